/*
 * Sets up and drives a number-picking panel on the main form for a five-position digit game,
 * reaching every control by name with Controls.Find, which also searches nested containers. The
 * positioning helpers hide unrelated check boxes, show the five rows of digit boxes 0–9 with their
 * select-all boxes, and place spinners, the refresh button, the preview box and a text box at
 * fixed or label-relative points; ClearContent resets the selections.
 * AlwaysColorRandNumberLocateBravery limits the five count spinners to 0–10. Its Execute reads the
 * checked digits per row, validates the counts, draws that many distinct digits per row at random,
 * and writes a bet count and one preview line per digit. Each lookup result is used without a null
 * check, so every named control must exist on the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GameBot;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        #region public class AlwaysColorRandNumberPositioningBile : iPlayClass
        public partial class AlwaysColorRandNumberPositioningBile : iPlayClass
        {
            /// <summary>
            /// 顯示並整理其它bar
            /// </summary>
            private void ShowAndHideBar()
            {
                // Anchor for the relative placements below: each position is an offset from this
                // label, so a label at (10, 20) puts chkIsTimesVote at (330, 335) and
                // chkIsRepeatDouble at (470, 335).
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                //改變倍投加碼、重覆投注及免費複式checkBox的位置
                CheckBox chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                chkIsTimesVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 315);

                CheckBox chkIsRepeatDouble = this.m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                chkIsRepeatDouble.Location = new Point(labPlayName.Location.X + 460, labPlayName.Location.Y + 315);

                CheckBox chkIsFreeMultiple = this.m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                // Same x as chkIsTimesVote but 23 pixels lower (338 vs 315), stacking the two
                // boxes in one column.
                chkIsFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 338);

                #region 關閉和重新設定checkbox
                //關閉可選萬位
                CheckBox chkOptionalMillion = this.m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                // The per-position optional boxes are hidden here while the select-all boxes for
                // the same five positions are shown below, so each row offers select-all instead.
                chkOptionalMillion.Visible = false;

                //關閉可選千位
                CheckBox chkOptionalThousand = this.m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                chkOptionalThousand.Visible = false;

                //關閉可選百位
                CheckBox chkOptionalHundred = this.m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                chkOptionalHundred.Visible = false;

                //關閉可選十位
                CheckBox chkOptionalTen = this.m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                chkOptionalTen.Visible = false;

                //關閉可選个位
                CheckBox chkOptionalDigits = this.m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                chkOptionalDigits.Visible = false;

                //開啟萬位全選
                CheckBox chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonAllSelect.Visible = true;

                //開啟千位全選
                CheckBox chkThousandAllSelect = this.m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkThousandAllSelect.Visible = true;

                //開啟百位全選
                CheckBox chkHundredAllSelect = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkHundredAllSelect.Visible = true;

                //開啟十位全選
                CheckBox chkTenAllSelect = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkTenAllSelect.Visible = true;

                //開啟个位全選
                CheckBox chkDigitsAllSelect = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkDigitsAllSelect.Visible = true;

                //關閉大小撈單雙
                CheckBox chkSizeAllSelect1 = this.m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkSizeAllSelect1.Visible = false;

                //關閉大小單雙
                CheckBox chkSizeAllSelect2 = this.m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                chkSizeAllSelect2.Visible = false;

                //關閉中獎號碼增值全選
                CheckBox chkAddedValueAllSelect = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkAddedValueAllSelect.Visible = false;

                // Shows digit boxes 0–9 for all five positions; SaveCheckedState later reads these
                // same names (prefix plus digit) to build its rows.
                for (int i = 0; i < 10; i++)
                {
                    //開啟萬位碼
                    CheckBox chkMillon = this.m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkMillon.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    //開啟千位碼
                    CheckBox chkThousand = this.m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkThousand.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    //開啟百位碼
                    CheckBox chkHundred = this.m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkHundred.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    //開啟十位碼
                    CheckBox chkTen = this.m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chkTen.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    //開啟个位碼
                    CheckBox chkDigits = this.m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chkDigits.Visible = true;
                }

                //關閉大小撈單雙
                for (int i = 1; i < 13; i++)
                {
                    // These names run from 1 to 12, unlike the zero-based digit boxes;
                    // ClearContent unchecks the same 1..12 range.
                    CheckBox chkSizeOrSingleOrDouble = this.m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkSizeOrSingleOrDouble.Visible = false;
                }

                //關閉中獎號碼增值
                for (int i = 0; i < 46; i++)
                {
                    // Indices 0 to 45, the same range ClearContent unchecks.
                    CheckBox chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkAddedValue.Visible = false;
                }

                //關閉特殊號碼全選
                CheckBox chkSpecialNumberAllSelect = this.m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkSpecialNumberAllSelect.Visible = false;

                //關閉大尾、中數、小尾
                for (int i = 0; i < 3; i++)
                {
                    // Three boxes, indices 0 to 2.
                    CheckBox chkSpecialNumber = this.m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkSpecialNumber.Visible = false;
                }

                //關閉大小全選
                CheckBox chkSizeNumberAllSelect = this.m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkSizeNumberAllSelect.Visible = false;

                //關閉單雙全選
                CheckBox chkSingleDoubleNumberAllSelect = this.m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkSingleDoubleNumberAllSelect.Visible = false;

                //關閉大小及單雙
                for (int i = 0; i < 6; i++)
                {
                    //關閉大小
                    CheckBox chkSizeNumber = this.m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkSizeNumber.Visible = false;

                    //關閉單雙
                    CheckBox chkSingleDoubleNumber = this.m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkSingleDoubleNumber.Visible = false;
                }
                #endregion
            }

            /// <summary>
            /// 顯示並整理numericUpDown
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                // Looks up the three multiple-bet spinners and the anchor label. A label at (10,
                // 20) puts nudTimeVote at (330, 382), nudTimeVoteAdditional 95 pixels to its right
                // at (425, 382), and nudLimitMaxMultiple at (378, 413).
                NumericUpDown nudTimeVote = this.m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudTimeVoteAdditional = this.m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudLimitMaxMultiple = this.m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                nudTimeVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 362);
                nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 415, labPlayName.Location.Y + 362);
                nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 368, labPlayName.Location.Y + 393);

                // Places the first three count spinners at absolute points 60 pixels apart (y 58,
                // 118, 178); spinners 4 and 5 keep their current location. All five end up
                // visible, which matters because SaveCheckedState counts visible spinners to
                // decide how many rows to read.
                for (int i = 1; i <= 5; i++)
                {
                    NumericUpDown nudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;

                    if (i == 1)
                    {
                        nudRandNumber.Location = new Point(7, 58);
                    }
                    else if (i == 2)
                    {
                        nudRandNumber.Location = new Point(7, 118);
                    }
                    else if (i == 3)
                    {
                        nudRandNumber.Location = new Point(7, 178);
                    }

                    nudRandNumber.Visible = true;
                }
            }

            /// <summary>
            /// 移動button的位置
            /// </summary>
            private void MoveButton()
            {
                // An absolute point in the button's parent container, not an offset from
                // labPlayName like the check boxes.
                Button btnRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                btnRefreshRandNumber.Location = new Point(215, 350);
            }

            /// <summary>
            /// 移動預覽結果的文字框
            /// </summary>
            private void MoveRichtextBox()
            {
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Absolute placement, below the third count spinner at y 178.
                rtfPreviewNumber.Location = new Point(8, 383);
            }

            /// <summary>
            /// 移動文字方塊
            /// </summary>
            private void MoveTextBox()
            {
                //改變免費複式文字框的位置
                TextBox txtFreeMultiple = this.m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                // Same x as chkIsFreeMultiple and 25 pixels lower (363 vs 338), so the text box
                // sits under that check box.
                txtFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363);
            }

            /// <summary>
            /// 清空選號區
            /// </summary>
            private void ClearContent()
            {
                // Resets the bet-count label and the preview to the same empty state that
                // ClearPreviewNumber produces, then goes on to the select-all and number boxes
                // that ShowAndHideBar manages.
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                labNoteNumberCount.Text = "0 注";

                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumber.Text = "";

                CheckBox chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonAllSelect.Checked = false;

                CheckBox chkThousandAllSelect = this.m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkThousandAllSelect.Checked = false;

                CheckBox chkHundredAllSelect = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkHundredAllSelect.Checked = false;

                CheckBox chkTenAllSelect = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkTenAllSelect.Checked = false;

                CheckBox chkDigitsAllSelect = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkDigitsAllSelect.Checked = false;

                CheckBox chkSizeAllSelect1 = this.m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkSizeAllSelect1.Checked = false;

                CheckBox chkSizeAllSelect2 = this.m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                chkSizeAllSelect2.Checked = false;

                CheckBox chkSizeAllSelect3 = this.m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                chkSizeAllSelect3.Visible = false;

                CheckBox chkAddedValueAllSelect = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkAddedValueAllSelect.Checked = false;

                // Unchecks digits 0–9 of all five positions, the names SaveCheckedState reads, so
                // it would return only empty rows afterwards.
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkMillon = this.m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkMillon.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkThousand = this.m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkThousand.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkHundred = this.m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkHundred.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkTen = this.m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chkTen.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkDigits = this.m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chkDigits.Checked = false;
                }

                // Runs 1..12 inclusive, the same boxes that ShowAndHideBar hides with i < 13.
                for (int i = 1; i <= 12; i++)
                {
                    CheckBox chkSizeOrSingleOrDouble = this.m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkSizeOrSingleOrDouble.Checked = false;
                }

                for (int i = 0; i < 46; i++)
                {
                    CheckBox chkAddedValue = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkAddedValue.Checked = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Strategy for the random pick: each of up to five rows (ten-thousands down to units, by
        /// the box name prefixes) has a count spinner, and Execute draws that many distinct checked
        /// digits from the row. Execute has an event-handler signature, so it can be attached
        /// directly to a control event.
        /// </summary>
        public class AlwaysColorRandNumberLocateBravery : iPlayGameStrategy
        {
            /// <summary>
            /// Form on which every method looks up its controls by name; set once in the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberLocateBravery(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                // Limits every count spinner to 0–10 and zeroes it. Maximum is set first, and
                // Value 0 lies inside the final range. With all spinners at 0, CheckCheckBoxCount
                // fails until the user raises at least one of them.
                for (int i = 1; i <= 5; i++)
                {
                    NumericUpDown nudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;

                    nudRandNumber.Maximum = 10;
                    nudRandNumber.Minimum = 0;
                    nudRandNumber.Value = 0;
                }
            }

            /// <summary>
            /// Runs SaveCheckedState, then two checks, then RandSelectNumber, CountNoteAmount and
            /// DisplayPreviewNumber. If either check fails, the preview and count are cleared
            /// before the alert, so no earlier result stays on screen.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();
                int nNoteAmount = 0;

                nLnAstCheckedState = this.SaveCheckedState();

                // Passes when at least one row has a checked digit and a count above zero.
                if (this.CheckCheckBoxCount(nLnAstCheckedState))
                {
                    // Fails when any row asks for more digits than it has checked.
                    // RandSelectNumber relies on this: drawing from a row with no digits left
                    // would index an empty array.
                    if (this.CheckSelectCount(nLnAstCheckedState))
                    {
                        // RandSelectNumber replaces the rows of the list it is given with the
                        // undrawn digits, so after this line nLnAstCheckedState no longer reflects
                        // the checked boxes.
                        nLnAstRandNumber = this.RandSelectNumber(nLnAstCheckedState);
                        nNoteAmount = this.CountNoteAmount(nLnAstRandNumber);

                        this.DisplayPreviewNumber(nLnAstRandNumber);
                    }
                    else
                    {
                        this.ClearPreviewNumber();
                        this.m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    this.ClearPreviewNumber();
                    this.m_oMainFormObject.Alert("0注，請五列中至少一列中最少勾选一个号码，從有勾选号码的列中至少一个选取个数要大于0。");
                }
            }

            /// <summary>
            /// 將五列號碼是否勾選的情況存起來，回傳陣列
            /// </summary>
            /// <returns>回傳五列號碼是否勾選的情況</returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>(); //回傳用陣列
                List<string> nLstTmpState = new List<string>(); //暫存用陣列
                int nCheckBoxAmount = 0; //計算紀錄checkbox的數量
                string nChkCheckBoxName = ""; //紀錄目前勾選的checkbox

                #region 計算顯示中的選取個數欄位數量
                // Only the number of visible spinners matters, not which ones are visible: with
                // three visible, rows 0–2 (chkMillon, chkThousand, chkHundred) are read.
                for (int i = 1; i <= 5; i++)
                {
                    NumericUpDown nudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;

                    if (nudRandNumber.Visible)
                    {
                        nCheckBoxAmount++;
                    }
                }
                #endregion

                for (int i = 0; i < nCheckBoxAmount; i++)
                {
                    // Maps the row index to a check box name prefix. With at most five spinners, i
                    // stays within 0–4, so a case always matches.
                    switch (i)
                    {
                        case 0://勾選萬位數
                            nChkCheckBoxName = "chkMillon";
                            break;
                        case 1://勾選千位數
                            nChkCheckBoxName = "chkThousand";
                            break;
                        case 2://勾選百位數
                            nChkCheckBoxName = "chkHundred";
                            break;
                        case 3://勾選十位數
                            nChkCheckBoxName = "chkTen";
                            break;
                        case 4://勾選个位數
                            nChkCheckBoxName = "chkDigits";
                            break;
                    }

                    // Collects the checked digits as strings in ascending order. Boxes 1, 4 and 7
                    // checked give {"1","4","7"}; none checked gives an empty array, which keeps
                    // the row in place.
                    for (int j = 0; j < 10; j++)
                    {
                        CheckBox chkCheckBox = this.m_oMainFormObject.Controls.Find(nChkCheckBoxName + j, true).FirstOrDefault() as CheckBox;

                        if (chkCheckBox.Checked)
                        {
                            nLstTmpState.Add(j.ToString());
                        }
                    }

                    // ToArray copies the buffer, so clearing it for the next row leaves the stored
                    // array intact.
                    nLnAstCheckedState.Add(nLstTmpState.ToArray());
                    nLstTmpState.Clear();
                }

                // One array per visible spinner, where index i is row i and pairs with spinner
                // i+1.
                return nLnAstCheckedState;
            }

            /// <summary>
            /// 檢查numericupdown中的號碼不為零要有勾選號碼
            /// </summary>
            /// <param name="p_nLnAstCheckedState">五列號碼是否勾選的情況</param>
            /// <returns>回傳是否要繼續執行</returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Row i pairs with spinner i+1, and the method returns true at the first row with
                // checked digits and a count above 0. Rows {} and {"3"} with counts 5 and 1 pass
                // at row 1, while {"3"} alone with count 0 fails.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    NumericUpDown nudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;

                    if (p_nLnAstCheckedState[i].Length != 0 && nudRandNumber.Value > 0)
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// 檢查選取個數為小於勾選個數
            /// </summary>
            /// <param name="p_nLnAstCheckedState">五列號碼是否勾選的情況</param>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                // Compares each row's count with its number of checked digits: {"1","4"} with
                // count 3 fails. An empty row with count 0 passes, and so does a row with checked
                // digits and count 0, which just contributes nothing.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    NumericUpDown nudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;

                    if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// 隨機選號碼
            /// </summary>
            /// <param name="p_nLnAstCheckedState">五列號碼是否勾選的情況</param>
            /// <returns>回傳隨機出來的號碼</returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstRandNumber = new List<string[]>(); //回傳
                // Seeds from the hash of a new GUID rather than the default seed, so the seed
                // varies from one call to the next.
                Random rndNumber = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nudNumericUpDownList = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int nTmpIndexNumber = 0;

                // Collects spinners 1..Count in order, so list index i pairs with row i.
                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    nudNumericUpDownList.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    //隨機號碼的長度為nudRandNumber的值
                    for (int j = 0; j < nudNumericUpDownList[i].Value; j++)
                    {
                        // Draws without replacement: pick an index into the remaining digits,
                        // record that digit, then drop it from the row. The loop bound re-reads
                        // the spinner's decimal Value on each pass. For row {"1","4","7"} with
                        // count 2, index 1 gives "4" and leaves {"1","7"}; index 0 then gives "1",
                        // so the row yields {"4","1"}.
                        nTmpIndexNumber = rndNumber.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][nTmpIndexNumber]);
                        // nLstTmpRandnubmer_[j] is the digit just added, because the buffer is
                        // cleared for each row. The digits in a row are unique, so the filter
                        // removes exactly one entry, and its result replaces the array in the
                        // caller's list.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }

                    // Copy, then clear, as in SaveCheckedState. A row with count 0 adds an empty
                    // array, which keeps row positions aligned with the switch in
                    // DisplayPreviewNumber.
                    nLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return nLnAstRandNumber;
            }

            /// <summary>
            /// 計算注數
            /// </summary>
            /// <param name="p_nLnAstRandNumber">隨機號碼</param>
            /// <returns>回傳號碼數量注數</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                // The bet count is the total number of drawn digits across all rows: rows of 2, 0
                // and 1 digits give 3, shown as "3 注".
                int nBetAmount = 0;
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    nBetAmount += p_nLnAstRandNumber[i].Length;
                }

                labNoteNumberCount.Text = nBetAmount + " 注";

                return nBetAmount;
            }

            /// <summary>
            /// 顯示預覽號碼
            /// </summary>
            /// <param name="p_nLnAstRandNumber">隨機號碼</param>
            private void DisplayPreviewNumber(List<string[]> p_nLnAstRandNumber)
            {
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // Rebuilds the preview from scratch, so no lines from an earlier draw remain.
                rtfPreviewNumber.Text = "";

                // Each drawn digit becomes its own line of five comma-separated slots, with the
                // digit in its row's position and "-" elsewhere. Digit 7 in row 2 gives
                // "-,-,7,-,-". Lines follow row order, and within a row they follow draw order.
                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    for (int j = 0; j < p_nLnAstRandNumber[i].Length; j++)
                    {
                        switch (i)
                        {
                            case 0:
                                rtfPreviewNumber.Text += p_nLnAstRandNumber[i][j] + ",-,-,-,-" + "\n";
                                break;
                            case 1:
                                rtfPreviewNumber.Text += "-," + p_nLnAstRandNumber[i][j] + ",-,-,-" + "\n";
                                break;
                            case 2:
                                rtfPreviewNumber.Text += "-,-," + p_nLnAstRandNumber[i][j] + ",-,-" + "\n";
                                break;
                            case 3:
                                rtfPreviewNumber.Text += "-,-,-," + p_nLnAstRandNumber[i][j] + ",-" + "\n";
                                break;
                            case 4:
                                rtfPreviewNumber.Text += "-,-,-,-," + p_nLnAstRandNumber[i][j] + "\n";
                                break;
                        }
                    }
                }

                // Removes the trailing newline after the last line. With no digits the text is
                // empty, LastIndexOf returns -1, and nothing is cut.
                if (rtfPreviewNumber.Text.LastIndexOf("\n") > -1)
                {
                    rtfPreviewNumber.Text = rtfPreviewNumber.Text.Substring(0, rtfPreviewNumber.Text.LastIndexOf("\n"));
                }
            }

            /// <summary>
            /// 清空預覽區
            /// </summary>
            private void ClearPreviewNumber()
            {
                // Execute calls this when a check fails; it resets the same label text and preview
                // that ClearContent resets.
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }

        #region public class AlwaysColorRandNumberNotPositioning : iPlayClass
        public partial class AlwaysColorRandNumberNotPositioning : iPlayClass
        {
            /// <summary>
            /// Form on which the layout helpers look up controls; it is assigned before any helper
            /// runs.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 建構子
            /// </summary>
            public AlwaysColorRandNumberNotPositioning(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;
                this.m_oMainFormObject = p_oMainFormobject;
                // The handler is subscribed before SelectedIndex is set, so it can react to the
                // initial selection. SelectedIndexChanged fires only if index 0 differs from the
                // current index.
                ComboBox cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                cboPlayTypes.SelectedIndexChanged += new EventHandler(cboPlayTypes_SelectedIndexChanged);
                cboPlayTypes.SelectedIndex = 0;

                // NeedsCloseObject runs on the form first, and the layout helpers then run in this
                // fixed order.
                AlwaysColorRandNumber.NeedsCloseObject(m_oMainFormObject);
                ShowAndModifyLabel();
                ShowAndHideBar();
                ShowAndHideNumericUpDown();
                MoveButton();
                MoveRichtextBox();
                MoveTextBox();
            }
        }
        #endregion
    }
}
