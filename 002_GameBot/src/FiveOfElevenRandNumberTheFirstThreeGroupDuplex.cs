/*
 * Handles a play where the player ticks numbers from 1 to 11 in the first bar and sets in
 * nudRandNumber1 how many to draw (k). Execute draws k of the ticked numbers at random and counts
 * the bets as the number of 3-number combinations of k. It then prints those combinations into the
 * preview box. The steps run in a fixed order: SaveCheckedState, CountNoteAmount (which also
 * writes the count label), ProduceRandNumber, a sort, then DisplayPreviewNumber. Controls are
 * looked up by name on m_oMainFormObject on each call, so nothing is kept between clicks.
 */
using GameBot;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    public partial class FiveOfElevenRandNumber
    {
        /// <summary>
        /// 定义：前三组选复式
        /// 注数：nC3
        /// </summary>
        public partial class FiveOfElevenRandNumberTheFirstThreeGroupDuplex : iPlayGameStrategy
        {
            /// <summary>
            /// Needs at least three ticked numbers and k no larger than the ticked count; otherwise
            /// it shows an alert, and when k is too large it clears the count and preview first.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                var _iNud_PlayerChoiceCount = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                //保存界面CheckBox选择状态
                var _nLiPlayerChoice = new List<int>();
                //随机产生的选择
                var _nLiRandSelectList = new List<int>();
                int _iPlayerChoiceCount = Convert.ToInt32(_iNud_PlayerChoiceCount.Value);
                int _iNoteAmount = 0;

                //取出勾选的号码，存进List容器中
                _nLiPlayerChoice = SaveCheckedState();
                if (_nLiPlayerChoice.Count > 2)
                {
                    if (_iPlayerChoiceCount <= _nLiPlayerChoice.Count)
                    {
                        // The count depends on k alone, so it is computed before the draw: any
                        // k-number draw gives C(k,3) triples, whichever numbers come out.
                        _iNoteAmount = CountNoteAmount(_iPlayerChoiceCount);
                        // ProduceRandNumber removes the drawn entries from _nLiPlayerChoice as it
                        // goes; the list is not read again afterwards.
                        _nLiRandSelectList = ProduceRandNumber(_nLiPlayerChoice, _iPlayerChoiceCount);
                        // DisplayPreviewNumber relies on ascending order to print each triple in
                        // increasing order.
                        _nLiRandSelectList.Sort();
                        DisplayPreviewNumber(_nLiRandSelectList, _iNoteAmount);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("0注，请至少勾选三个号码。");
                }
            }

            /// <summary>
            /// Returns the ticked first-bar numbers as ints, in ascending order, read from
            /// chkFirstBarRandNumber1 to chkFirstBarRandNumber11.
            /// </summary>
            private List<int> SaveCheckedState()
            {
                var _nLiCheckedState = new List<int>();

                for (int _iCboBarIndex = 1; _iCboBarIndex <= 11; _iCboBarIndex++)
                {
                    CheckBox _chkCboBarRandNumber = m_oMainFormObject.Controls.Find(("chkFirstBarRandNumber" + _iCboBarIndex), true).FirstOrDefault() as CheckBox;

                    if (_chkCboBarRandNumber.Checked)
                    {
                        _nLiCheckedState.Add(_iCboBarIndex);
                    }
                }
                return _nLiCheckedState;
            }

            /// <summary>
            /// Computes C(k,3) as k!/(k-3)!/6. The second loop divides out 1 to k-3 one at a time,
            /// and each partial result k!/j! is whole, so no remainder is lost. Example k = 5: 120,
            /// then /1 and /2 give 60, then /6 gives 10. For k below 3 the second loop does not run
            /// and integer division by 6 gives 0.
            /// </summary>
            private int CountNoteAmount(int p_iRandSelectCount)
            {
                var _labNoteAmount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                int _iCalculationNumber = 1;

                for (int _iCalTheNoteAmountIndex = 1; _iCalTheNoteAmountIndex <= p_iRandSelectCount; _iCalTheNoteAmountIndex++)
                {
                    _iCalculationNumber *= _iCalTheNoteAmountIndex;
                }
                for (int _iCalTheNoteAmountIndex = 1; _iCalTheNoteAmountIndex <= (p_iRandSelectCount) - 3; _iCalTheNoteAmountIndex++)
                {
                    _iCalculationNumber /= _iCalTheNoteAmountIndex;
                }
                _iCalculationNumber /= 6;
                _labNoteAmount.Text = _iCalculationNumber.ToString() + " 注";
                return _iCalculationNumber;
            }

            /// <summary>
            /// Draws the given count of distinct numbers: each pass takes a random index into what
            /// is left and removes that entry from the caller's list. The count must not exceed the
            /// list length.
            /// </summary>
            private List<int> ProduceRandNumber(List<int> p_nLiAddSelectNumber, int p_iRandSelectCount)
            {
                int _iRandomTemp = 0;

                var _oRandIndex = new Random(Guid.NewGuid().GetHashCode());
                var _nLiRandTempIndex = new List<int>();

                while (p_iRandSelectCount > 0)
                {
                    _iRandomTemp = _oRandIndex.Next(0, p_nLiAddSelectNumber.Count);
                    _nLiRandTempIndex.Add(p_nLiAddSelectNumber[_iRandomTemp]);
                    p_nLiAddSelectNumber.RemoveAt(_iRandomTemp);
                    p_iRandSelectCount--;
                }
                return _nLiRandTempIndex;
            }

            /// <summary>
            /// Prints up to 50 triples in index order, one per line. Three pointers act as nested
            /// loops i &lt; j &lt; l. The third advances on every line. When the third reaches
            /// Count, the second moves up and the third restarts just after it. When the second
            /// reaches Count - 1, the first moves up and the other two reset. Example [1, 3, 5, 8]
            /// with 4 notes: 01 03 05, 01 03 08, 01 05 08, 03 05 08.
            /// </summary>
            private void DisplayPreviewNumber(List<int> p_nLiAddRandnumber, int p_iNoteAmount)
            {
                var _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                _rtfPreviewNumber.Text = "";

                int _iArithmeticFirstPoint = 0;
                int _iArithmeticSecondPoint = 1;
                int _iArithmeticThirdPoint = 2;

                if (p_iNoteAmount > 50)
                {
                    p_iNoteAmount = 50;
                }

                for (int _icStar = 0; _icStar < p_iNoteAmount; _icStar++)
                {
                    // The first number gets a 0 prefix unchecked. It sits at index at most Count -
                    // 3 of a sorted list of distinct values up to 11, so it is at most 9.
                    _rtfPreviewNumber.Text = _rtfPreviewNumber.Text + "0" + p_nLiAddRandnumber[_iArithmeticFirstPoint] + " ";
                    // Both branches differ only in zero-padding the second number; the third
                    // number and the pointer steps are the same.
                    if (Convert.ToInt32(p_nLiAddRandnumber[_iArithmeticSecondPoint]) < 10)
                    {

                        _rtfPreviewNumber.Text = _rtfPreviewNumber.Text + "0" + p_nLiAddRandnumber[_iArithmeticSecondPoint] + " ";
                        if (Convert.ToInt32(p_nLiAddRandnumber[_iArithmeticThirdPoint]) < 10)
                        {
                            _rtfPreviewNumber.Text = _rtfPreviewNumber.Text + "0" + p_nLiAddRandnumber[_iArithmeticThirdPoint] + "\n";
                            _iArithmeticThirdPoint++;
                        }
                        else
                        {
                            _rtfPreviewNumber.Text = _rtfPreviewNumber.Text + p_nLiAddRandnumber[_iArithmeticThirdPoint] + "\n";
                            _iArithmeticThirdPoint++;
                        }
                        if (_iArithmeticThirdPoint == (p_nLiAddRandnumber.Count))
                        {
                            _iArithmeticSecondPoint++;
                            _iArithmeticThirdPoint = _iArithmeticSecondPoint + 1;
                        }
                    }
                    else
                    {
                        _rtfPreviewNumber.Text = _rtfPreviewNumber.Text + p_nLiAddRandnumber[_iArithmeticSecondPoint] + " ";
                        if (Convert.ToInt32(p_nLiAddRandnumber[_iArithmeticThirdPoint]) < 10)
                        {
                            _rtfPreviewNumber.Text = _rtfPreviewNumber.Text + "0" + p_nLiAddRandnumber[_iArithmeticThirdPoint] + "\n";
                            _iArithmeticThirdPoint++;
                        }
                        else
                        {
                            _rtfPreviewNumber.Text = _rtfPreviewNumber.Text + p_nLiAddRandnumber[_iArithmeticThirdPoint] + "\n";
                            _iArithmeticThirdPoint++;
                        }
                        if (_iArithmeticThirdPoint == (p_nLiAddRandnumber.Count))
                        {
                            _iArithmeticSecondPoint++;
                            _iArithmeticThirdPoint = _iArithmeticSecondPoint + 1;
                        }
                    }
                    // Runs after the third pointer has moved and possibly wrapped; once the second
                    // pointer is on the last index, no triple is left for the current first
                    // number.
                    if (_iArithmeticSecondPoint == (p_nLiAddRandnumber.Count - 1))
                    {
                        _iArithmeticFirstPoint++;
                        _iArithmeticSecondPoint = _iArithmeticFirstPoint + 1;
                        _iArithmeticThirdPoint = _iArithmeticSecondPoint + 1;
                    }
                }
                //最後都多打一個换行符号，這裡移除換行符
                _rtfPreviewNumber.Text = _rtfPreviewNumber.Text.Substring(0, _rtfPreviewNumber.Text.LastIndexOf("\n"));
            }

            /// <summary>
            /// Resets the count label to zero notes and empties the preview box.
            /// </summary>
            private void ClearPreviewNumber()
            {
                var _labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                var _rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                _labNoteNumberCount.Text = "0 注";
                _rtfPreviewNumber.Text = "";
            }
        }
    }
}
