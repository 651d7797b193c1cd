/*
 * Implements the strategy where one number is picked per position for two positions. The
 * constructor sets counters 1 and 2 to range 1 to 11. Execute reads the ticked numbers of the
 * first and second bars and checks that each row is non-empty and not smaller than its counter.
 * CountNoteAmount then builds two lists of "a b" pair strings, dropping pairs whose numbers are
 * equal. One list holds every pair from the ticked rows, the other the pairs from a random subset
 * of each row chosen by RandSelectNumber. The random list goes to DisplayPreviewNumber, and a form
 * flag records whether any pair exists.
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
        /// 定义：前二直选复式
        /// 範例01 02
        /// </summary>
        public partial class FiveOfElevenRandNumberTheFirstTwoDuplex : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Sets both counters to range 1 to 11 and value 1 each time the strategy is created,
            /// which StartLayout does on every switch to this mode.
            /// </summary>
            public FiveOfElevenRandNumberTheFirstTwoDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;


                for (int _iPlayerChoiceCount = 1; _iPlayerChoiceCount <= 2; _iPlayerChoiceCount++)
                {
                    var m_iNud_PlayerChoiceCount = m_oMainFormObject.Controls.Find("nudRandNumber" + _iPlayerChoiceCount, true).FirstOrDefault() as NumericUpDown;
                    m_iNud_PlayerChoiceCount.Maximum = 11;
                    m_iNud_PlayerChoiceCount.Minimum = 1;
                    m_iNud_PlayerChoiceCount.Value = 1;
                }
            }

            public void Execute(object sender, EventArgs e)
            {
                string[][] _nAAstSelectedState = new string[2][];
                var _nLiNud_PlayerChoiceCount = new List<NumericUpDown>();

                // Row 0 holds the first bar's ticked numbers, row 1 the second bar's.
                _nAAstSelectedState = SaveCheckedState();

                for (int _i = 1; _i <= _nAAstSelectedState.Length; _i++)
                {
                    _nLiNud_PlayerChoiceCount.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + _i, true).FirstOrDefault() as NumericUpDown);
                }

                if (_nAAstSelectedState[ 0].Length != 0 && _nAAstSelectedState[ 1].Length != 0)
                {
                    // Each counter may not exceed its row's ticked count; RandSelectNumber relies
                    // on this so it never draws from an empty row.
                    if ( _nLiNud_PlayerChoiceCount[ 0].Value <= _nAAstSelectedState[ 0].Length && _nLiNud_PlayerChoiceCount[ 1].Value <= _nAAstSelectedState[ 1].Length)
                    {
                        CountNoteAmount(_nAAstSelectedState);
                    }
                    else
                    {
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请每一列至少勾选一个号码。");
                }
            }

            /// <summary>
            /// Returns two rows of ticked numbers in ascending order, as strings "1" to "11"
            /// without zero padding. The shared list is copied with ToArray and then cleared, so
            /// each row gets its own array.
            /// </summary>
            private string[][] SaveCheckedState()
            {
                string[][] nAAstSelectedState = new string[2][];
                List<string> _nLiSelectedState = new List<string>();
                string tmpSelected = "";

                for (int _iBar = 1; _iBar <= 2; _iBar++)
                {
                    switch (_iBar)
                    {
                        case 1:
                            tmpSelected = "chkFirstBarRandNumber";
                            break;
                        case 2:
                            tmpSelected = "chkSecondBarRandNumber";
                            break;
                    }

                    for (int _i = 1; _i <= 11; _i++)
                    {
                        CheckBox _oChk_SelectedState = m_oMainFormObject.Controls.Find(tmpSelected + _i, true).FirstOrDefault() as CheckBox;

                        if (_oChk_SelectedState.Checked)
                        {
                            _nLiSelectedState.Add("" + _i);
                        }
                    }
                    nAAstSelectedState[_iBar - 1] = _nLiSelectedState.ToArray();
                    _nLiSelectedState.Clear();
                }
                return nAAstSelectedState;
            }

            private void CountNoteAmount(string[][] p_nAAstSelectedNumber)
            {
                List<string> _nLinAssembleNumber_ = new List<string>();
                List<string> _nLinNotRepAssembleNumber_ = new List<string>();

                // AllAssemble must run first. NotRepeatAssemble calls RandSelectNumber, which
                // writes shortened rows back into this same jagged array, so afterwards it no
                // longer holds every ticked number.
                _nLinAssembleNumber_ = AllAssemble(p_nAAstSelectedNumber);
                _nLinNotRepAssembleNumber_ = NotRepeatAssemble(p_nAAstSelectedNumber);

                // The test passes whenever either list has a pair; m_isSaveFiveOfElevenDuplex
                // records the outcome before the preview is shown or cleared.
                if (_nLinNotRepAssembleNumber_.Count > 0 || (_nLinNotRepAssembleNumber_.Count < 1 && _nLinAssembleNumber_.Count > 0))
                {
                    m_oMainFormObject.m_isSaveFiveOfElevenDuplex = true;
                    DisplayPreviewNumber(_nLinNotRepAssembleNumber_);
                }
                else
                {
                    m_oMainFormObject.m_isSaveFiveOfElevenDuplex = false;
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，随机产生重复的号码。");
                }
            }

            /// <summary>
            /// Builds the cross product of the two rows and keeps pairs whose parts differ. The
            /// check splits on the space and flags any part whose first IndexOf position is earlier
            /// than its own index. Example rows {1, 2} and {2, 3} give 1 2, 1 3, 2 2 and 2 3; 2 2
            /// is dropped, leaving 3.
            /// </summary>
            private List<string> AllAssemble(string[][] p_nAAstSelectedNumber)
            {
                //組合成號碼
                string stPairNumber;

                var f_nLiSelectedList_ = new List<string>();
                var _nLiAssembleNumber_ = new List<string>();


                for (int _i = 0; _i < p_nAAstSelectedNumber[0].Length; _i++)
                {
                    stPairNumber = "";
                    for (int _i2 = 0; _i2 < p_nAAstSelectedNumber[1].Length; _i2++)
                    {
                        stPairNumber = stPairNumber + p_nAAstSelectedNumber[0][_i] + " " + p_nAAstSelectedNumber[1][_i2];
                        f_nLiSelectedList_.Add(stPairNumber);
                        stPairNumber = "";
                    }
                }
                for (int _i = 0; _i < f_nLiSelectedList_.Count; _i++)
                {
                    string[] tmpSelectedComp = f_nLiSelectedList_[_i].Split(' ');
                    int tmpArrIndex = -1;
                    bool isNotRepeat = true;
                    for (int _i2 = 0; _i2 < tmpSelectedComp.Length; _i2++)
                    {
                        tmpArrIndex = Array.IndexOf(tmpSelectedComp, tmpSelectedComp[_i2]);
                        if (tmpArrIndex != _i2)
                        {
                            isNotRepeat = false;
                        }
                    }
                    if (isNotRepeat == true)
                    {
                        _nLiAssembleNumber_.Add(f_nLiSelectedList_[_i]);
                    }
                }
                return _nLiAssembleNumber_;
            }

            /// <summary>
            /// Uses the same pairing and equal-pair filter as AllAssemble, but over the random rows
            /// from RandSelectNumber, so the result can change on each call.
            /// </summary>
            private List<string> NotRepeatAssemble(string[][] p_nAAstSelectedNumber)
            {
                //組合成號碼，然後丟出去給下方DisplayPreviewNumber()，增加隨機數字
                string stPairNumber;
                string[][] nAAstRandSelectedNumber = new string[2][];
                var _nLiSelectedList_ = new List<string>();
                var _nLiAssembleNumber_ = new List<string>();

                nAAstRandSelectedNumber = RandSelectNumber(p_nAAstSelectedNumber);

                for (int _i = 0; _i < nAAstRandSelectedNumber[0].Length; _i++)
                {
                    stPairNumber = "";
                    for (int _i2 = 0; _i2 < nAAstRandSelectedNumber[1].Length; _i2++)
                    {
                        stPairNumber = stPairNumber + nAAstRandSelectedNumber[0][_i] + " " + nAAstRandSelectedNumber[1][_i2];
                        _nLiSelectedList_.Add(stPairNumber);
                        stPairNumber = "";
                    }
                }
                for (int _i = 0; _i < _nLiSelectedList_.Count; _i++)
                {
                    string[] nIncSelectedComp = _nLiSelectedList_[_i].Split(' ');
                    int nIncArrIndex = -1;
                    bool isNotRepeat = true;
                    for (int _nIncFiveOfElevBasicIndex = 0; _nIncFiveOfElevBasicIndex < nIncSelectedComp.Length; _nIncFiveOfElevBasicIndex++)
                    {
                        nIncArrIndex = Array.IndexOf(nIncSelectedComp, nIncSelectedComp[_nIncFiveOfElevBasicIndex]);
                        if (nIncArrIndex != _nIncFiveOfElevBasicIndex)
                        {
                            isNotRepeat = false;
                        }
                    }
                    if (isNotRepeat == true)
                    {
                        _nLiAssembleNumber_.Add(_nLiSelectedList_[_i]);
                    }
                }
                return _nLiAssembleNumber_;
            }

            /// <summary>
            /// For row i it draws as many numbers as counter i+1 shows, without replacement. After
            /// each pick, Where rebuilds the row without that value and assigns it back into the
            /// caller's array. Ticked numbers are distinct, so this removes exactly one entry.
            /// </summary>
            private string[][] RandSelectNumber(string[][] p_nAAstSelectedNumber)
            {
                var _oRndSelectedIndex_ = new Random(Guid.NewGuid().GetHashCode());
                var _nLiNud_PlayerChoice = new List<NumericUpDown>();

                var _nAAstSelectedState = new string[2][];

                var nLstTmpRandnubmer_ = new List<string>();

                int _iRandomTemp = 0;

                for (int _i = 1; _i <= 2; _i++)
                {
                    _nLiNud_PlayerChoice.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + _i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int _i = 0; _i < 2; _i++)
                {
                    for (int _i2 = 0; _i2 < _nLiNud_PlayerChoice[_i].Value; _i2++)
                    {
                        _iRandomTemp = _oRndSelectedIndex_.Next(0, p_nAAstSelectedNumber[_i].Length);
                        nLstTmpRandnubmer_.Add(p_nAAstSelectedNumber[_i][_iRandomTemp]);
                        // The temp list is cleared per row, so entry _i2 is the value picked in
                        // this pass.
                        p_nAAstSelectedNumber[_i] = p_nAAstSelectedNumber[_i].Where(val => val != nLstTmpRandnubmer_[_i2]).ToArray();
                    }
                    _nAAstSelectedState[_i] = nLstTmpRandnubmer_.ToArray();
                    nLstTmpRandnubmer_.Clear();
                }
                return _nAAstSelectedState;
            }
        }
    }
}
