/*
 * Holds two parts of the 彩餘彩金 number-pick screen on MainForm. AlwaysColorRandNumberTaste lays out
 * and resets controls: it moves vote, multiple, button and preview controls to fixed or
 * labPlayName-relative spots, shows the baccarat boxes, leaves only nudRandNumber1 visible, and
 * unchecks every pick box when the game type changes. AlwaysColorRandNumberTastePlay is a pick
 * strategy. Its Execute gathers the checked digits per visible position, checks the counts against
 * the nudRandNumber controls, draws Value distinct digits at random per position, then lists every
 * combination of the first position's draw and updates the note count and preview. Both classes
 * find controls by name through a recursive Controls.Find, so each named control must exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 彩餘彩金其他玩法
    /// </summary>
    /// 
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberTaste : iPlayClass
        {
            /// <summary>
            /// 改變位置顯示和隱藏controls(麻雀盛筵專屬)
            /// </summary>         
            /// 
            private void ShowAndHideBarForBaccarat()
            {
                // The labPlayName location is the anchor: the three vote option boxes are placed
                // at offsets from it, two on one row 140 pixels apart and the free-multiple box 23
                // pixels lower.
                Label labPlayname = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                CheckBox chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                CheckBox chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                CheckBox chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox; ;
                CheckBox chkBaccaratAllSelect = m_oMainFormObject.Controls.Find("chkBaccaratAllSelect", true).FirstOrDefault() as CheckBox; ;
                CheckBox chkBaccarat;

                chkIsTimesVote.Location = new Point(labPlayname.Location.X + 320, labPlayname.Location.Y + 315);
                chkIsRepeatDouble.Location = new Point(labPlayname.Location.X + 460, labPlayname.Location.Y + 315);
                chkIsFreeMultiple.Location = new Point(labPlayname.Location.X + 320, labPlayname.Location.Y + 338);

                // The select-all box and the baccarat boxes are only shown here; nothing in this
                // method hides them again.
                chkBaccaratAllSelect.Location = new Point(75, 35);
                chkBaccaratAllSelect.Visible = true;
                // chkBaccarat1 to 3 go on the row at y=35, 60 pixels apart: x = 125, 185, 245.
                for (int i = 1; i < 4; i++)
                {
                    chkBaccarat = m_oMainFormObject.Controls.Find("chkBaccarat" + i, true).FirstOrDefault() as CheckBox;
                    chkBaccarat.Location = new Point(125 + (60 * (i - 1)), 35);
                    chkBaccarat.Visible = true;
                }
                // chkBaccarat4 and 5 go on a second row at y=65, at x = 125 and 185, under the
                // first two.
                for (int i = 4; i < 6; i++)
                {
                    chkBaccarat = m_oMainFormObject.Controls.Find("chkBaccarat" + i, true).FirstOrDefault() as CheckBox;
                    chkBaccarat.Location = new Point(125 + (60 * (i - 4)), 65);
                    chkBaccarat.Visible = true;
                }
            }

            /// <summary>
            /// 改變位置顯示和隱藏NumericUpDown
            /// </summary>
            /// 
            private void ShowAndHideNumericUpDown()
            {
                NumericUpDown nudRandNumber;
                NumericUpDown nudTimeVote = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudTimeVoteAdditional = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
                Label labPlayname = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // The vote count, its additional field and the max-multiple limit are placed
                // relative to labPlayName, below the vote option boxes.
                nudTimeVote.Location = new Point(labPlayname.Location.X + 320, labPlayname.Location.Y + 362);
                nudTimeVoteAdditional.Location = new Point(labPlayname.Location.X + 415, labPlayname.Location.Y + 362);
                nudLimitMaxMultiple.Location = new Point(labPlayname.Location.X + 368, labPlayname.Location.Y + 393);

                // Only nudRandNumber1 stays visible, at (7,58); numbers 2 to 5 are hidden. A pick
                // strategy that counts visible nudRandNumber controls therefore reads just the
                // chkMillon row under this layout.
                for (int i = 1; i < 6; i++)
                {
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (i == 1)
                    {
                        nudRandNumber.Location = new Point(7, 58);
                        nudRandNumber.Visible = true;
                    }
                    else
                    {
                        nudRandNumber.Visible = false;
                    }
                }
            }

            /// <summary>
            /// 改變位置顯示和隱藏Button
            /// </summary>
            /// 
            private void MoveButton()
            {
                Button btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // Absolute position on its container, not relative to labPlayName.
                btnRefreshRandNumber.Location = new Point(215, 125);
            }
            /// <summary>
            /// 改變位置顯示和隱藏RichTextBox
            /// </summary>
            /// 
            private void MoveRichtextBox()
            {
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumber.Location = new Point(8, 155);
            }

            /// <summary>
            /// 改變位置顯示和隱藏TextBox
            /// </summary>
            /// 
            private void MoveTextBox()
            {
                TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                Label labPlayname = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // Placed relative to labPlayName, at the same horizontal offset as nudTimeVote.
                txtFreeMultiple.Location = new Point(labPlayname.Location.X + 320, labPlayname.Location.Y + 363);
            }

            /// <summary>
            /// 更換彩別時，清除畫面上之內容項目
            /// </summary>
            private void ClearContent()
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                //chkMillon
                CheckBox chkMillonAllSelect = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                //chkThousand
                CheckBox chkThousandAllSelect = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                //chkHundred
                CheckBox chkHundredAllSelect = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                //chkTen
                CheckBox chkTenAllSelect = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                //chkDigits
                CheckBox chkDigitsAllSelect = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                //chkSizeAllSelect
                CheckBox chkSizeAllSelect1 = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                CheckBox chkSizeAllSelect2 = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                CheckBox chkSizeAllSelect3 = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                //chkAddedValueAllSelect
                CheckBox chkAddedValueAllSelect = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                //chkSumSizeAllSelect
                CheckBox chkSumSizeAllSelect = m_oMainFormObject.Controls.Find("chkSumSizeAllSelect", true).FirstOrDefault() as CheckBox;
                //chkStudAllSelect
                CheckBox chkStudAllSelect = m_oMainFormObject.Controls.Find("chkStudAllSelect", true).FirstOrDefault() as CheckBox;
                //chkBaccarat
                CheckBox chkBaccaratAllSelect = m_oMainFormObject.Controls.Find("chkBaccaratAllSelect", true).FirstOrDefault() as CheckBox;

                // Leaves the note count and preview in the same empty state that
                // ClearPreviewNumber produces.
                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";

                // chkSizeAllSelect3 is hidden rather than unchecked, while the first two size
                // select-all boxes are unchecked.
                chkSizeAllSelect1.Checked = false;
                chkSizeAllSelect2.Checked = false;
                chkSizeAllSelect3.Visible = false;
                chkAddedValueAllSelect.Checked = false;

                // Each digit row clears its select-all box, then each of the ten boxes numbered 0
                // to 9.
                chkMillonAllSelect.Checked = false;
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkMillon = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkMillon.Checked = false;
                }

                chkThousandAllSelect.Checked = false;
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkThousand = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkThousand.Checked = false;
                }

                chkHundredAllSelect.Checked = false;
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkHundred = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkHundred.Checked = false;
                }

                chkTenAllSelect.Checked = false;
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkTen = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chkTen.Checked = false;
                }

                chkDigitsAllSelect.Checked = false;
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkDigits = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chkDigits.Checked = false;
                }

                // The size/odd/even boxes are numbered 1 to 12.
                for (int i = 1; i < 13; i++)
                {
                    CheckBox chkSizeOrSingleOrDouble = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkSizeOrSingleOrDouble.Checked = false;
                }

                // The added-value boxes are numbered 0 to 45, 46 in all.
                for (int i = 0; i < 46; i++)
                {
                    CheckBox chkAddedValue = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkAddedValue.Checked = false;
                }

                chkSumSizeAllSelect.Checked = false;
                // The sum size/odd/even boxes are numbered 1 to 8.
                for (int i = 1; i < 9; i++)
                {
                    CheckBox chkSumSizeOrSingleOrDouble = m_oMainFormObject.Controls.Find("chkSumSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkSumSizeOrSingleOrDouble.Checked = false;
                }

                chkStudAllSelect.Checked = false;
                // The stud and baccarat groups each run 1 to 5.
                for (int i = 1; i < 6; i++)
                {
                    CheckBox chkStud = m_oMainFormObject.Controls.Find("chkStud" + i, true).FirstOrDefault() as CheckBox;
                    chkStud.Checked = false;
                }

                chkBaccaratAllSelect.Checked = false;
                for (int i = 1; i < 6; i++)
                {
                    CheckBox chkBaccarat = m_oMainFormObject.Controls.Find("chkBaccarat" + i, true).FirstOrDefault() as CheckBox;
                    chkBaccarat.Checked = false;
                }
            }
        }

        /// <summary>
        /// 彩餘彩金其他玩法
        /// </summary>
        /// 
        public class AlwaysColorRandNumberTastePlay : iPlayGameStrategy
        {
            /// <summary>
            /// Form whose controls hold every input and output of this strategy.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Fixes nudRandNumber1 to the range 1 to 10 with value 1; Maximum is set first so the
            /// range is never inverted.
            /// </summary>
            public AlwaysColorRandNumberTastePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                nudRandNumber1.Maximum = 10;
                nudRandNumber1.Minimum = 1;
                nudRandNumber1.Value = 1;
            }

            /// <summary>
            /// Same flow as the other pick strategies. With Minimum 1, any position with no box
            /// checked fails the first check.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> lstAllCheckedState = new List<string[]>();
                List<string[]> lstTmpAstRandNumber = new List<string[]>();

                NumericUpDown nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                // The arrays in this list are replaced by trimmed copies during RandSelectNumber,
                // so the list is not the raw checked state afterward.
                lstAllCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(lstAllCheckedState))
                {
                    if (CheckSelectCount(lstAllCheckedState))
                    {
                        //亂數挑選數字
                        lstTmpAstRandNumber = RandSelectNumber(lstAllCheckedState);
                        //播放組合
                        PlayCombinations(lstTmpAstRandNumber);
                    }
                    else
                    {
                        //預覽清空
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    //預覽清空
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请至少勾选" + nudRandNumber.Minimum + "个号码。");
                }
            }

            /// <summary>
            /// 將勾選狀態存入陣列
            /// </summary>
            /// <returns>勾選狀態陣列</returns>
            /// 
            private List<string[]> SaveCheckedState()
            {
                List<string[]> lstTmpCheckedState = new List<string[]>();
                List<string> lstTmpString = new List<string>();
                NumericUpDown nudRandNumber;
                CheckBox chkCheckBox;

                int nVisibleNudCount = 0;   //控制NumericUpDown元件可見性個數
                string strTmpCbkName_ = "";   //checkBox元件名稱

                // Counts only how many nudRandNumber controls are visible; the first that-many
                // digit rows are then read in the order Millon, Thousand, Hundred, Ten, Digits.
                for (int i = 1; i <= 5; i++)
                {
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;

                    if (nudRandNumber.Visible)
                    {
                        nVisibleNudCount++;
                    }
                }

                for (int i = 0; i < nVisibleNudCount; i++)
                {
                    #region switch

                    switch (i)
                    {
                        case 0:
                            strTmpCbkName_ = "chkMillon";
                            break;
                        case 1:
                            strTmpCbkName_ = "chkThousand";
                            break;
                        case 2:
                            strTmpCbkName_ = "chkHundred";
                            break;
                        case 3:
                            strTmpCbkName_ = "chkTen";
                            break;
                        case 4:
                            strTmpCbkName_ = "chkDigits";
                            break;
                    }

                    #endregion

                    // Digits 0 to 9 are gathered in ascending order as strings, one array per
                    // position, possibly empty.
                    for (int j = 0; j < 10; j++)
                    {
                        chkCheckBox = m_oMainFormObject.Controls.Find(strTmpCbkName_ + j, true).FirstOrDefault() as CheckBox;
                        if (chkCheckBox.Checked)
                        {
                            lstTmpString.Add(j + "");
                        }
                    }
                    lstTmpCheckedState.Add(lstTmpString.ToArray());
                    lstTmpString.Clear();
                }
                return lstTmpCheckedState;
            }

            /// <summary>
            /// 檢查是否勾選個數不能小於元件張數。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">勾選狀態</param>
            /// <returns>是否可播放</returns>
            /// 
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // With Minimum fixed at 1, this only rejects a position with nothing checked.
                    if ((decimal)p_nLnAstCheckedState[i].Length < nudRandNumber1.Minimum) return false;
                }
                return true;
            }

            /// <summary>
            /// 檢查是否選取個數不能大於元件張數。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">勾選狀態</param>
            /// <returns>是否可播放</returns>
            /// 
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;

                    // Value must not exceed the checked count. This keeps RandSelectNumber from
                    // drawing out of an emptied array.
                    if (nudRandNumber.Value > (decimal)p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 亂數挑選數字
            /// </summary>
            /// <param name="p_nLnAstCheckedState">勾選狀態</param>
            /// <returns>亂數挑選數字之陣列</returns>
            /// 
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> lstResult = new List<string[]>();
                // Seeded from a fresh Guid's hash code on each call.
                var random = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> lstNud = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int nInitialValue_ = 0; //亂數初始值

                // Position i is paired with nudRandNumber(i+1), the same pairing CheckSelectCount
                // used.
                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    lstNud.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Draws Value digits per position. Each draw takes a random index into the
                    // current array, then removes every equal string, so no digit repeats. Trace:
                    // ["1","3","7"] with Value 2; Next(0,3)=1 takes "3" and leaves ["1","7"];
                    // Next(0,2)=0 takes "1"; the result is ["3","1"] in draw order, not sorted.
                    for (int j = 0; j < lstNud[i].Value; j++)
                    {
                        nInitialValue_ = random.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][nInitialValue_]);
                        //刪除array[i]中與被亂數挑到的值一樣的內容
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    lstResult.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return lstResult;
            }

            /// <summary>
            /// 計算選號注數
            /// </summary>
            /// <param name="p_nLstCombinations">組合後之陣列</param>
            /// 
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                // Label text is the combination count plus " 注": six combinations give "6 注".
                labNoteNumberCount.Text = p_nLstCombinations.Count + " 注";
            }

            /// <summary>
            /// 排列組合
            /// </summary>
            /// <param name="p_nLnAstRandNumber">組合後之陣列</param>
            /// 
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                // Lists every r-element combination of the first drawn array, with r taken from
                // nudRandNumber1.Minimum, not Value, and n from that array's length. Only position
                // 0 is used. Each combination is its digits joined by single spaces.
                List<string> listResult = new List<string>();
                List<string[]> lstArray = new List<string[]>();

                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                int r = Convert.ToInt32(nudRandNumber1.Minimum);
                int n = p_nLnAstRandNumber[0].Length;
                int[] j = new int[r];
                int i = r - 1;
                string s = "";

                // Index vector j starts at 0..r-1, the first combination.
                for (int a = 0; a < r; a++)
                {
                    j[a] = a;
                }


                // Each pass emits the digits at indices j, then advances j to the next combination
                // in lexicographic index order.
                while (true)
                {
                    List<string> ddd = new List<string>();
                    for (int k = 0; k < r; k++)
                    {
                        s += p_nLnAstRandNumber[0][j[k]];

                        if (k < r - 1)
                        {
                            s += " ";
                        }
                    }

                    listResult.Add(s);
                    s = "";

                    // The last index moves right while it has room.
                    if (j[i] < (n - 1))
                    {
                        ++j[i];
                    }
                    else
                    {
                        // Otherwise scan left past indices packed tight against their right
                        // neighbour. If the scan reaches 0, j is n-r..n-1, the final combination,
                        // and the loop ends.
                        int temp = i;

                        while (temp > 0 && j[temp - 1] == (j[temp] - 1))
                        {
                            --temp;
                        }
                        if (temp == 0)
                        {
                            break;
                        }
                        // Bump the first index with room, then reset every index to its right to
                        // consecutive values. Trace r=2 on ["3","7","1","5"]: j visits
                        // [0,1],[0,2],[0,3],[1,2],[1,3],[2,3], giving "3 7","3 1","3 5","7 1","7
                        // 5","1 5", six = C(4,2). With r=1, each drawn digit becomes its own line.
                        ++j[temp - 1];
                        for (var m = temp; m < r; ++m)
                        {
                            j[m] = j[m - 1] + 1;
                        }
                    }
                }

                // The note count is updated before the preview, both from the same list.
                CountNoteAmount(listResult);
                DisplayPreviewNumber(listResult);
            }

            /// <summary>
            /// 顯示預覽號碼
            /// </summary>
            /// <param name="p_nLstCombinations">組合後之陣列</param>
            /// 
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // Text is cleared, then lines are appended with "\n" between them and none after
                // the last: ["3 7","3 1"] gives "3 7\n3 1".
                rtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1) rtfPreviewNumber.Text += "\n";
                }
            }

            /// <summary>
            /// 清空預覽號碼
            /// </summary>
            /// 
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Empty state used whenever a check fails.
                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }
    }
}
