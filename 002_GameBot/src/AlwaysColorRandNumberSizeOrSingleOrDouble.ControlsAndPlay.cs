/*
 * Lays out and drives a random pick mode in which each row of four checkboxes stands for big,
 * small, odd and even. The layout methods look up controls on the main form by name. They show
 * one, two or three nudRandNumber boxes and move the refresh button, the preview box and the
 * amount inputs to positions that depend on the play selected in cboPlayDenomination. ClearContent
 * unchecks every pick and all-select checkbox.
 * AlwaysColorRandNumberSizeOrSingleOrDoublePlay.Execute reads the checked boxes of each visible
 * row and checks them against the nudRandNumber counts. It then draws that many random picks per
 * row, multiplies the row sizes into a note count and writes every cross-row combination to
 * rtfPreviewNumber. The two classes meet only through the form's controls: the play class counts
 * its rows from which nudRandNumber boxes are visible, so the layout must be set before Execute
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    /// <summary>
    /// 彩色球随机表A面大小、单双个数玩法
    /// </summary>
    partial class AlwaysColorRandNumber
    {
        /// <summary>
        /// 随机面大小、单双个数玩法介面设定
        /// </summary>
        public partial class AlwaysColorRandNumberSizeOrSingleOrDouble : iPlayClass
        {
            /// <summary>
            /// 随机面大小、单双个数显示
            /// </summary>
            private void ShowAndHideNumericUpDownForSizeOrSingleDoubleNumber()
            {
                // Every lookup in this file searches the form's whole control tree by name and
                // casts with as, so a missing or differently typed control yields null and the
                // first member access on it throws.
                ComboBox oComboBox = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                NumericUpDown oNumericUpDown;

                //歸零金額輸
                NumericUpDown nudTimeVote = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudTimeVoteAdditional = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;

                //超過金額停止減法
                NumericUpDown oNudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;

                Label oLabPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // The vote and limit boxes are placed by offsets from labPlayName, so moving that
                // label moves them too; nudTimeVote at +320 and nudTimeVoteAdditional at +415
                // share one row, and nudLimitMaxMultiple at +368 sits 30 px lower.
                nudTimeVote.Location = new Point(oLabPlayName.Location.X + 320, oLabPlayName.Location.Y + 343);
                nudTimeVoteAdditional.Location = new Point(oLabPlayName.Location.X + 415, oLabPlayName.Location.Y + 343);
                oNudLimitMaxMultiple.Location = new Point(oLabPlayName.Location.X + 368, oLabPlayName.Location.Y + 373);

                // Only the first pick-count box is shown, at the fixed point (7, 65), and boxes 2
                // to 5 are hidden, which leaves SaveCheckedState exactly one visible row to read.
                for (int i = 1; i <= 5; i++) 
                {
                    oNumericUpDown = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (i == 1)
                    {
                        oNumericUpDown.Location = new Point(7, 65);
                        oNumericUpDown.Visible = true;
                    }
                    else
                    {
                        oNumericUpDown.Visible = false;
                    }
                }
            }

            /// <summary>
            /// 隱藏數字方塊控制
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                // Applies the same amount-box layout as the one-row method above, then shows two
                // or three pick-count boxes depending on the selected play.
                ComboBox oComboBox = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                NumericUpDown oNumericUpDown;

                //歸零金額輸
                NumericUpDown nudTimeVote = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudTimeVoteAdditional = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;

                //超過金額停止減法
                NumericUpDown oNudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;

                Label oLabPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                nudTimeVote.Location = new Point(oLabPlayName.Location.X + 320, oLabPlayName.Location.Y + 343);
                nudTimeVoteAdditional.Location = new Point(oLabPlayName.Location.X + 415, oLabPlayName.Location.Y + 343);
                oNudLimitMaxMultiple.Location = new Point(oLabPlayName.Location.X + 368, oLabPlayName.Location.Y + 373);

                // Rows are 70 px apart: box 1 at y 65, box 2 at y 135 and, for three-row plays,
                // box 3 at y 205; box 3 is hidden first, so it stays hidden unless the switch
                // below shows it again for the current play.
                for (int i = 1; i <= 5; i++)
                {
                    oNumericUpDown = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;

                    if (i == 1)
                    {
                        oNumericUpDown.Location = new Point(7, 65);
                        oNumericUpDown.Visible = true;
                    }
                    else if (i == 2)
                    {
                        oNumericUpDown.Location = new Point(7, 135);
                        oNumericUpDown.Visible = true;
                    }
                    else
                    {
                        oNumericUpDown.Visible = false;
                    }
                }

                // The match is on the exact item text; 前三, 中三 and 后三 add box 3, while 前二, 后二 and
                // any other text leave two rows.
                switch (oComboBox.SelectedItem.ToString())
                {
                    case "后二":
                    case "前二":
                        break;
                    case "后三":
                    case "中三":
                    case "前三":
                        oNumericUpDown = m_oMainFormObject.Controls.Find("nudRandNumber3", true).FirstOrDefault() as NumericUpDown;
                        oNumericUpDown.Location = new Point(7, 205);
                        oNumericUpDown.Visible = true;
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// 移動按鈕位置
            /// </summary>
            private void MoveButton()
            {
                // Moves btnRefreshRandNumber under the last input row of the selected play; each
                // group of play names has one fixed position, and text not listed leaves the
                // button where it is.
                ComboBox oComboBox = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Button oButton = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                
                // x stays at 215; y is 135 for the three-position count plays, 165 for the four-
                // and five-star count plays, 195 for two rows and 265 for three rows, which is 70
                // px below the two-row position, the same spacing as the pick-count boxes.
                switch (oComboBox.SelectedItem.ToString())
                {
                    case "后二":
                    case "前二":
                        oButton.Location = new Point(215, 195);
                        break;
                    case "五星大小个数":
                    case "四星大小个数":
                    case "五星单双个数":
                    case "四星单双个数":
                        oButton.Location = new Point(215, 165);
                        break;
                    case "前三大小个数":
                    case "中三大小个数":
                    case "后三大小个数":
                    case "前三单双个数":
                    case "中三单双个数":
                    case "后三单双个数":
                        oButton.Location = new Point(215, 135);
                        break;
                    case "后三":
                    case "中三":
                    case "前三":
                        oButton.Location = new Point(215, 265);
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// 移動預覽號碼RichTextBox位置
            /// </summary>
            private void MoveRichtextBox()
            {
                // Places rtfPreviewNumber using the same groups as MoveButton, and in every case
                // its y is 30 px below the button's (225 vs 195, 195 vs 165, 165 vs 135, 295 vs
                // 265), so a change to one switch needs the matching change in the other.
                ComboBox oComboBox = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                RichTextBox oRichTextBox = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                switch (oComboBox.SelectedItem.ToString())
                {
                    case "后二":
                    case "前二":
                        oRichTextBox.Location = new Point(8, 225);
                        break;
                    case "五星大小个数":
                    case "四星大小个数":
                    case "五星单双个数":
                    case "四星单双个数":
                        oRichTextBox.Location = new Point(8, 195);
                        break;
                    case "前三大小个数":
                    case "中三大小个数":
                    case "后三大小个数":
                    case "前三单双个数":
                    case "中三单双个数":
                    case "后三单双个数":
                        oRichTextBox.Location = new Point(8, 165);
                        break;
                    case "后三":
                    case "中三":
                    case "前三":
                        oRichTextBox.Location = new Point(8, 295);
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// 移動金額輸入框
            /// </summary>
            private void MoveTextBox()
            {
                // txtFreeMultiple shares nudTimeVote's x offset of 320, and its y offset of 363
                // lies between the 343 row of the vote boxes and the 373 row of
                // nudLimitMaxMultiple, so all four controls follow labPlayName together.
                TextBox oTextBox = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                Label oLabPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                oTextBox.Location = new Point(oLabPlayName.Location.X + 320, oLabPlayName.Location.Y + 363);
            }

            /// <summary>
            /// 清除所有勾選
            /// </summary>
            private void ClearContent()
            {
                // Resets the bet panel whatever play is selected: the note label goes to 0, the
                // preview is emptied, and every pick and all-select checkbox of every layout is
                // unchecked. Each name must exist on the form, because a failed lookup gives null
                // and setting Checked then throws.
                Label oLabNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox oRtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                CheckBox oCheckBox;

                oLabNoteNumberCount.Text = "0 注";
                oRtfPreviewNumber.Text = "";

                //重置全選按鈕
                oCheckBox = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;

                oCheckBox = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;

                oCheckBox = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;

                oCheckBox = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;

                oCheckBox = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;

                oCheckBox = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;

                oCheckBox = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;

                oCheckBox = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;

                oCheckBox = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;
                //重置號碼
                for (int i = 0; i < 10; i++)
                {
                    // Each of the five positions has digit checkboxes with suffixes 0 through 9.
                    oCheckBox = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Checked = false;
                }
                // The size/odd-even rows use one number sequence: 1-4 for the first row, 5-8 for
                // the second and 9-12 for the third, the same split that SaveCheckedState reads.
                for (int i = 1; i <= 12; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Checked = false;
                }
                // chkAddedValue boxes run from suffix 0 to 45, 46 boxes in all.
                for (int i = 0; i <46; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Checked = false;
                }

                //初始化大小、單雙的全選按鈕
                oCheckBox = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;

                oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Checked = false;

                //初始化大小、單雙
                for (int i = 0; i <= 5; i++)
                {
                    // Both count groups use suffixes 0 to 5 inclusive, six boxes each, and both
                    // are cleared in the same pass.
                    oCheckBox = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Checked = false;

                    oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Checked = false;
                }
            }
        }


        /// <summary>
        /// 随机面大小、单双个数玩法
        /// </summary>
        public class AlwaysColorRandNumberSizeOrSingleOrDoublePlay : iPlayGameStrategy
        {
            /// <summary>
            /// Main form whose control tree every method here searches by name; it is set once, in
            /// the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberSizeOrSingleOrDoublePlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown oNumericUpDown;

                // Each row has four checkboxes, so the first three pick-count boxes get the range
                // 1 to 4 and start at 1; boxes 4 and 5 keep whatever range they already had.
                for (int i = 1; i <= 3; i++)
                {
                    oNumericUpDown = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    oNumericUpDown.Maximum = 4;
                    oNumericUpDown.Minimum = 1;
                    oNumericUpDown.Value = 1;
                }
            }


            /// <summary>
            /// 開始下注
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // Runs the pick pipeline in order, each step feeding the next: read the checked
                // rows, require at least one pick per row, require each count to be no larger than
                // its row's picks, draw random picks, multiply them into a note count, then build
                // and show the combinations. A failed check clears the note label and preview
                // before its alert, so no result from an earlier run stays on screen.
                List<string[]> lnAstCheckedState = new List<string[]>();
                List<string[]> lnAstRandNumber = new List<string[]>();
                int iNoteAmount = 0;

                lnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(lnAstCheckedState))  //檢查每一個號碼的勾選數是否大於0
                {
                    if (CheckSelectCount(lnAstCheckedState))    //檢查選取個數是否大於勾選個數
                    {
                        lnAstRandNumber = RandSelectNumber(lnAstCheckedState);      //在勾選的號碼中隨機組合號碼
                        iNoteAmount = CountNoteAmount(lnAstRandNumber);             //計算注數
                        PlayCombinations(lnAstRandNumber, iNoteAmount);             //下注
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请每一列至少勾选一个号码。");
                }
            }


            /// <summary>
            /// 保存勾選狀態
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                // Returns one string array per visible pick-count box, holding the suffix numbers
                // of the checked chkSizeOrSingleOrDouble boxes in that row; with two rows where
                // boxes 1, 3 and 6 are checked it returns ["1","3"] and ["6"].
                List<string[]> lnAstCheckedState = new List<string[]>();
                List<string> lnLstTemp = new List<string>();

                NumericUpDown oNumericUpDown;
                CheckBox oCheckBox;

                int iNumericUpDownCount = 0;                                                //數字方塊的數量
                string strCheckBox = "chkSizeOrSingleOrDouble";

                //計算可見的數字方塊的數量
                for (int i = 1; i <= 5; i++)
                {
                    // The row count comes from visibility alone, so it depends on
                    // ShowAndHideNumericUpDown or its one-row variant having run for the current
                    // play.
                    oNumericUpDown = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (oNumericUpDown.Visible == true)
                    {
                        iNumericUpDownCount++;
                    }
                }

                //保存每一列的號碼勾選狀態
                for (int j = 0; j < iNumericUpDownCount; j++)
                {
                    // Row 0 reads suffixes 1-4 and row 1 reads 5-8; every row from index 2 on
                    // falls into the else branch and reads 9-12.
                    if (j == 0)
                    {
                        for (int i = 1; i <= 4; i++)
                        {
                            oCheckBox = m_oMainFormObject.Controls.Find(strCheckBox + i, true).FirstOrDefault() as CheckBox;
                            if (oCheckBox.Checked == true)
                            {
                                lnLstTemp.Add(i.ToString());
                            }
                        }
                    }
                    else if (j == 1)
                    {
                        for (int i = 5; i <= 8; i++)
                        {
                            oCheckBox = m_oMainFormObject.Controls.Find(strCheckBox + i, true).FirstOrDefault() as CheckBox;
                            if (oCheckBox.Checked == true)
                            {
                                lnLstTemp.Add(i.ToString());
                            }
                        }
                    }
                    else
                    {
                        for (int i = 9; i <= 12; i++)
                        {
                            oCheckBox = m_oMainFormObject.Controls.Find(strCheckBox + i, true).FirstOrDefault() as CheckBox;
                            if (oCheckBox.Checked == true)
                            {
                                lnLstTemp.Add(i.ToString());
                            }
                        }
                    }

                    // ToArray copies the current row before the shared list is cleared for the
                    // next one, so each array keeps its own picks; a row with nothing checked
                    // yields an empty array, which CheckCheckBoxCount rejects.
                    lnAstCheckedState.Add(lnLstTemp.ToArray());
                    lnLstTemp.Clear();
                }

                return lnAstCheckedState;
            }


            /// <summary>
            /// 檢查采集的勾選狀態
            /// </summary>
            private Boolean CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                //檢查勾選的號碼數量
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Fails on the first row with no checked box; an empty list has no rows that
                    // can fail, so it returns true.
                    if (p_nLnAstCheckedState[i].Length < 1)
                    {
                        return false;
                    }
                }
                return true;
            }


            /// <summary>
            /// 檢查選取個數對應的號碼勾選個數
            /// </summary>
            private Boolean CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown oNumericUpDown;

                //檢查選取個數是否多於勾選個數
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Row i is compared with nudRandNumber(i+1); for example, a count of 3 with
                    // only 2 boxes checked returns false. Passing this check keeps
                    // RandSelectNumber from drawing from an emptied row.
                    oNumericUpDown = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    if (oNumericUpDown.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }


            /// <summary>
            /// 從已勾選的號碼中隨機選出個數
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                // For each row, draws as many distinct picks as that row's pick-count box asks
                // for, with no repeats, and keeps them in draw order.
                List<string[]> lnAstRandNumber = new List<string[]>();
                // Seeding from a new Guid's hash gives each call its own seed.
                Random oRandom = new Random(Guid.NewGuid().GetHashCode()); 
                List<NumericUpDown> nLstNumericUpDown = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int iRandamNubmer = 0;                      //隨機號碼值

                //新增每一列的數字方塊至List中
                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    nLstNumericUpDown.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                
                //在每列已勾選的號碼中隨機挑選出每列的選取個數的號碼
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < nLstNumericUpDown[i].Value; j++)
                    {
                        // Next excludes its upper bound, so the index always falls within the
                        // picks still left in the row.
                        iRandamNubmer = oRandom.Next(0, p_nLnAstCheckedState[i].Length);                                               //產生隨機亂數
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][iRandamNubmer]);                                                //把每列已勾選的號碼中隨機出選取個數的號碼
                        // Removing the drawn value shrinks the row so the value cannot be drawn
                        // again; nLstTmpRandnubmer_[j] is the value just added, because the list
                        // is cleared for each row. For example, row ["1","3","4"] with count 2:
                        // index 1 gives "3" and leaves ["1","4"], then a second draw takes one of
                        // those. The shrunk array replaces the entry in the caller's list, so that
                        // list no longer holds the full checked state afterwards.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();        //在下次隨機的陣列中排除已抓到的號碼
                    }
                    lnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return lnAstRandNumber;
            }


            /// <summary>
            /// 計算注數
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                // Starts at 1 and multiplies by each row's pick count, so rows of 2, 3 and 1 picks
                // give 6 notes; with the 1-4 ranges the total stays between 1 and 64. The label is
                // updated before the value is returned.
                int iNoteAmount = 1;
                Label oLabNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    iNoteAmount = iNoteAmount * p_nLnAstRandNumber[i].Length;
                }

                oLabNoteNumberCount.Text = iNoteAmount + " 注";                                         //显示当前注数

                return iNoteAmount;
            }


            /// <summary>
            /// 下注
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
            {
                List<string> nLstCombinations = new List<string>();
                List<int> iLstRecord = new List<int>();
                // iCalculateData works as an odometer: it holds one current index per row, the
                // last row turns fastest and it carries into the row before it.
                int[] iCalculateData = new int[p_nLnAstRandNumber.Count];   //記憶號碼第幾個在陣列中
                string strBig = "";
                string strSmall = "";
                string strSingle = "";

                //初始化迴圈用的變數
                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    iCalculateData[i] = 0;
                }

                // Runs once per note, so when p_iNoteAmount is the product of row lengths from
                // CountNoteAmount the odometer visits each cross-row combination exactly once.
                // Rows 0 and 1 are read every time, so at least two rows are expected.
                for (int j = 0; j < p_iNoteAmount; j++)
                {

                    //把每個號碼轉換為大小單雙
                    switch (p_nLnAstRandNumber[0][iCalculateData[0]])
                    {
                        // Each row keeps its own suffix range: row 0 maps 1-4, row 1 maps 5-8 and
                        // row 2 maps 9-12 to 大, 小, 单, 双 in that order. The three strings keep
                        // their last value from one iteration to the next.
                        case "1":
                            strBig = "大";
                            break;
                        case "2":
                            strBig = "小";
                            break;
                        case "3":
                            strBig = "单";
                            break;
                        case "4":
                            strBig = "双";
                            break;
                    }

                    switch (p_nLnAstRandNumber[1][iCalculateData[1]])
                    {
                        case "5":
                            strSmall = "大";
                            break;
                        case "6":
                            strSmall = "小";
                            break;
                        case "7":
                            strSmall = "单";
                            break;
                        case "8":
                            strSmall = "双";
                            break;
                    }

                    // Three rows give a space-separated triple; any other row count takes the else
                    // branch and uses only rows 0 and 1.
                    if (iCalculateData.Length == 3)
                    {
                        switch (p_nLnAstRandNumber[2][iCalculateData[2]])
                        {
                            case "9":
                                strSingle = "大";
                                break;
                            case "10":
                                strSingle = "小";
                                break;
                            case "11":
                                strSingle = "单";
                                break;
                            case "12":
                                strSingle = "双";
                                break;
                        }

                        nLstCombinations.Add(strBig + " " + strSmall + " " + strSingle);

                        //最後一個數字方塊(變數)的值累加
                        iCalculateData[2]++;

                        //如果此數字方塊(變數)超過此列號碼的個數
                        if (iCalculateData[2] > p_nLnAstRandNumber[2].Length - 1)
                        {
                            // Carry: when the last row wraps to 0 the middle index advances, and
                            // when that wraps too the first index advances. For example, row
                            // lengths 1, 2, 2 give (0,0,0), (0,0,1), (0,1,0), (0,1,1), four notes
                            // in that order.
                            iCalculateData[1]++;
                            iCalculateData[2] = 0;

                            //如果此數字方塊(變數)超過此列號碼的個數
                            if (iCalculateData[1] > p_nLnAstRandNumber[1].Length - 1)
                            {
                                iCalculateData[0] = iCalculateData[0] + 1;
                                iCalculateData[1] = 0;
                            }
                        }
                    }
                    else
                    {
                        nLstCombinations.Add(strBig + " " + strSmall);

                        //最後一個數字方塊(變數)的值累加
                        iCalculateData[1]++;

                        //如果最後一個數字方塊(變數)超過最後一列號碼的個數
                        if (iCalculateData[1] > p_nLnAstRandNumber[1].Length - 1)
                        {
                            // Two-row carry: lengths 2 and 2 give (0,0), (0,1), (1,0), (1,1).
                            // After the last note the first index passes the end, but the loop has
                            // already reached p_iNoteAmount, so that index is never read.
                            iCalculateData[0] = iCalculateData[0] + 1;
                            iCalculateData[1] = 0;
                        }
                    }

                }

                // The combinations are only written to the preview box here.
                DisplayPreviewNumber(nLstCombinations);
            }


            /// <summary>
            /// 顯示預覽號碼
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Rebuilds the preview text from scratch with one combination per line, joined by
                // \n and with no trailing newline, so an empty list leaves the box empty.
                RichTextBox oRtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                oRtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    oRtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                        oRtfPreviewNumber.Text += "\n";

                }
            }


            /// <summary>
            /// 清除預覽號碼
            /// </summary>
            private void ClearPreviewNumber()
            {
                // Resets the two controls that CountNoteAmount and DisplayPreviewNumber write;
                // Execute calls it on each failed check.
                Label oLabNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox oRtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                oLabNoteNumberCount.Text = "0 注";
                oRtfPreviewNumber.Text = "";
            }
        }
    }
}
