/*
 * Lays out, hides and resets WinForms controls on a shared main form, and turns ticked digit
 * checkboxes into bet strings kept in the dgvCodeRotationNumberList grid. Controls are never held
 * in fields: each method looks them up again by name through m_oMainFormObject.Controls.Find with
 * recursive search, so the form must carry every name used here. The two strategy classes work in
 * a loop. A click on a grid row parses that row's bet string and re-ticks the matching boxes. A
 * click on the add or modify button reads the boxes, builds a bet string and note count, and then
 * appends a row (at most 30) or overwrites the current one. After each change the boxes are
 * cleared for the next entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        #region 重慶、江蘇、廣西、貴州快三→快模越碼C：AlwaysColorCodeTransformTwoStars
        public partial class AlwaysColorCodeTransformTwoStars : iPlayClass
        {
            /// <summary>
            /// 顯示與隱藏右下投注設定
            /// </summary>
            private void ShowAndHideBar()
            {
                // Every position set below is an offset from labPlayName, so moving that label
                // moves the whole bottom-right block with it. The result of each Find is cast with
                // "as" and used at once, so each name must exist with the expected control type.
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                CheckBox chkIsTimesVote,
                         chkIsRepeatDouble,
                         chkIsFreeMultiple,
                         chkOptionalMillion,
                         chkOptionalThousand,
                         chkOptionalHundred,
                         chkOptionalTen,
                         chkOptionalDigits,
                         chkHundredAllSelect,
                         chkTenAllSelect,
                         chkDigitsAllSelect,
                         chkSizeAllSelect1,
                         chkSizeAllSelect2,
                         chkSpecialNumberAllSelect,
                         chkSizeNumberAllSelect,
                         chkSingleDoubleNumberAllSelect,
                         chkSizeAndSingleOrDoubleAllSelect,
                         chkSizeAllSelect3;

                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                // Offsets put chkIsTimesVote and chkIsRepeatDouble on one row 140 px apart, with
                // chkIsFreeMultiple 23 px lower. For example, with labPlayName at (10, 20),
                // chkIsTimesVote lands at (330, 335) and chkIsFreeMultiple at (330, 358).
                chkIsTimesVote.Location = new System.Drawing.Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 315);

                chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                chkIsRepeatDouble.Location = new System.Drawing.Point(labPlayName.Location.X + 460, labPlayName.Location.Y + 315);

                chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                chkIsFreeMultiple.Location = new System.Drawing.Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 338);

                chkOptionalMillion = m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                // From here on the method only hides controls. It never sets Visible back to true,
                // so showing them again is up to whatever code runs for other play modes.
                chkOptionalMillion.Visible = false;

                chkOptionalThousand = m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                chkOptionalThousand.Visible = false;

                chkOptionalHundred = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                chkOptionalHundred.Visible = false;

                chkOptionalTen = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                chkOptionalTen.Visible = false;

                chkOptionalDigits = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                chkOptionalDigits.Visible = false;

                chkHundredAllSelect = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkHundredAllSelect.Visible = false;

                chkTenAllSelect = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkTenAllSelect.Visible = false;

                chkDigitsAllSelect = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkDigitsAllSelect.Visible = false;

                chkSizeAllSelect1 = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkSizeAllSelect1.Visible = false;

                chkSizeAllSelect2 = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                chkSizeAllSelect2.Visible = false;

                // The variable is only a temporary holder here. Each pass hides one of chkHundred0
                // to chkHundred9. The same pattern follows for chkTen0–9 and chkDigits0–9.
                for (int i = 0; i < 10; i++)
                {
                    chkOptionalHundred = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkOptionalHundred.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkOptionalTen = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chkOptionalTen.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkOptionalDigits = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chkOptionalDigits.Visible = false;
                }

                chkSizeAllSelect3 = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                chkSizeAllSelect3.Visible = false;

                // These names are numbered from 1, so the loop covers chkSizeOrSingleOrDouble1 to
                // chkSizeOrSingleOrDouble12, unlike the zero-based loops around it.
                for (int i = 1; i <= 12; i++)
                {
                    chkSizeAndSingleOrDoubleAllSelect = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkSizeAndSingleOrDoubleAllSelect.Visible = false;
                }

                chkSpecialNumberAllSelect = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkSpecialNumberAllSelect.Visible = false;
                // Hides chkSpecialNumber0, chkSpecialNumber1 and chkSpecialNumber2 after their
                // all-select box.
                for (int i = 0; i < 3; i++)
                {
                    chkSpecialNumberAllSelect = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkSpecialNumberAllSelect.Visible = false;
                }

                chkSizeNumberAllSelect = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkSizeNumberAllSelect.Visible = false;

                chkSingleDoubleNumberAllSelect = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkSingleDoubleNumberAllSelect.Visible = false;
                // One loop hides two parallel sets of six, chkSizeNumber0–5 and
                // chkSingleDoubleNumber0–5, so both sets must have the same count.
                for (int i = 0; i < 6; i++)
                {
                    chkSizeNumberAllSelect = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkSizeNumberAllSelect.Visible = false;

                    chkSingleDoubleNumberAllSelect = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkSingleDoubleNumberAllSelect.Visible = false;
                }
            }

            /// <summary>
            /// 調整右下按鈕位置
            /// </summary>
            /// <param name="p_iYPoint">y軸</param>
            private void MoveButton(int p_iYPoint)
            {
                Button btnAddCode,
                       btnEditCode,
                       btnDeleteCode,
                       btnClearCode;
                // Only the Y coordinate is replaced. Each button keeps its own X, so the four
                // buttons end up in one row at p_iYPoint.
                btnAddCode = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                btnEditCode = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                btnDeleteCode = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                btnClearCode = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                btnAddCode.Location = new System.Drawing.Point(btnAddCode.Location.X, p_iYPoint);
                btnEditCode.Location = new System.Drawing.Point(btnEditCode.Location.X, p_iYPoint);
                btnDeleteCode.Location = new System.Drawing.Point(btnDeleteCode.Location.X, p_iYPoint);
                btnClearCode.Location = new System.Drawing.Point(btnClearCode.Location.X, p_iYPoint);
            }

            /// <summary>
            /// 調整右下組選框位置
            /// </summary>
            private void MoveComboBox(int p_iXPoint,int p_iYPoint)
            {
                ComboBox cboBetChangeNumberRule;
                ComboBox cboBetDoubleMode;

                cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;

                // Both combo boxes are shifted 2 px right of the given X, and the second sits 30
                // px lower. For example, (100, 200) places cboBetChangeNumberRule at (102, 200)
                // and cboBetDoubleMode at (102, 230).
                cboBetChangeNumberRule.Location = new System.Drawing.Point(p_iXPoint+2, p_iYPoint);
                cboBetDoubleMode.Location = new System.Drawing.Point(p_iXPoint+2, p_iYPoint +30);
            }

            /// <summary>
            /// 調整右下NumericUpDown位置
            /// </summary>
            private void MoveNumericUpDown()
            {
                NumericUpDown nudTimeVote,
                              nudTimeVoteAdditional,
                              nudLimitMaxMultiple;
                // nudTimeVote and nudTimeVoteAdditional share the row at labPlayName.Y + 362, 95
                // px apart. nudLimitMaxMultiple goes 31 px lower at X + 368.
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                nudTimeVote = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                nudTimeVote.Location = new System.Drawing.Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 362);

                nudTimeVoteAdditional = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                nudTimeVoteAdditional.Location = new System.Drawing.Point(labPlayName.Location.X + 415, labPlayName.Location.Y + 362);

                nudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
                nudLimitMaxMultiple.Location = new System.Drawing.Point(labPlayName.Location.X + 368, labPlayName.Location.Y + 393);
            }

            /// <summary>
            /// 調整右下TextBox位置
            /// </summary>
            private void MoveTextBox()
            {
                TextBox txtFreeMultiple;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                // This places txtFreeMultiple at almost the same spot as nudTimeVote in
                // MoveNumericUpDown (same X, one pixel lower).
                txtFreeMultiple.Location = new System.Drawing.Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363);
            }

            /// <summary>
            /// 清除上次操作
            /// </summary>
            private void ClearContent()
            {
                CheckBox chkOptional;
                ComboBox cboBetChangeNumberRule;
                ComboBox cboBetDoubleMode;
                DataGridView dgvCodeRotationNumber;
                // Resets the bottom-right inputs to a blank state. Both combo boxes go back to
                // their first item, which requires each to hold at least one item. The bet grid
                // loses all its rows, and all digit and added-value checkboxes are unticked.
                cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                dgvCodeRotationNumber = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                cboBetChangeNumberRule.SelectedIndex = 0;
                cboBetDoubleMode.SelectedIndex = 0;
                dgvCodeRotationNumber.Rows.Clear();

                chkOptional = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkOptional.Checked = false;

                chkOptional = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkOptional.Checked = false;

                // The added-value group is larger than the digit groups. Its boxes run
                // chkAddedValue0 to chkAddedValue45, which is 46 boxes, as the loop below shows.
                chkOptional = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkOptional.Checked = false;
                for (int i = 0; i < 10; i++)
                {
                    chkOptional = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkOptional.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkOptional = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkOptional.Checked = false;
                }

                for (int i = 0; i < 46; i++)
                {
                    chkOptional = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkOptional.Checked = false;
                }
            }
        }
        #endregion

        #region 吉林快三快模色料→Union(x, ...)、吉林快三→Union 第2骰單式越碼C：AlwaysColorCodeTransformTheSecondDuplex
        /// <summary>
        /// Strategy for a two-group digit bet. Ticked boxes in the chkMillon and chkThousand groups
        /// (digits 0–9 each) become a string such as "1&amp;3|0". Digits inside a group are joined
        /// by '&amp;' and the two groups by '|'. The note count is the product of the group sizes.
        /// </summary>
        public class AlwaysColorCodeTransformTheSecondDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The only state the class keeps. Everything else is read from, and written back to,
            /// the form's controls.
            /// </summary>
            private MainForm m_oMainFormObject;
            public AlwaysColorCodeTransformTheSecondDuplex(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }
            /// <summary>
            /// 玩法換碼時，儲存現在GridView點到Row原有號碼
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgwBetList = sender as DataGridView;
                // A RowIndex of -1 means a column header was clicked, so header clicks leave the
                // checkboxes untouched.
                if (!e.RowIndex.Equals(-1))
                {
                    // Digits are ticked again whenever the grid holds a row;
                    // otherwise the boxes are just cleared.
                    if (dgwBetList.RowCount > 0)
                    {
                        CheckBox chkOptional;
                        string stBetNumber = "",
                               stBetNumberGroup = "";
                        List<string[]> nLnAstSelectedNumber = new List<string[]>();
                        // Column 1 holds the bet string written by AddBetNumber or EditBetNumber.
                        // Splitting on '|' gives one entry per group, and the list wraps that
                        // single array.
                        stBetNumber = dgwBetList.CurrentRow.Cells[1].Value.ToString();
                        nLnAstSelectedNumber.Add(stBetNumber.Split('|'));
                        // Boxes are cleared before re-ticking so that digits from a previously
                        // clicked row do not remain checked.
                        ClearCheckBoxValue();
                        //將兩列投注號碼解開，藉由勾選CheckBox，讓人知道上一筆與下一筆有何不同
                        for (int i = 0; i < nLnAstSelectedNumber[0].Length; i++)
                        {
                            // Group index 0 maps to chkMillon and 1 to chkThousand. For any later
                            // index the prefix keeps its last value. Strings built by BetNumber
                            // always have exactly two groups, so only cases 0 and 1 occur for
                            // them.
                            switch (i) 
                            {
                                case 0:
                                    stBetNumberGroup = "chkMillon";
                                    break;
                                case 1:
                                    stBetNumberGroup = "chkThousand";
                                    break;
                            }
                            // An empty group is skipped. Without this, splitting "" on '&' would
                            // give one empty entry and look up a box named with only the prefix.
                            if (!string.IsNullOrEmpty(nLnAstSelectedNumber[0][i]))
                            {
                                string[] stBetNumberArray = nLnAstSelectedNumber[0][i].Split('&');
                                for (int j = 0; j < stBetNumberArray.Length; j++)
                                {
                                    // The box name is the group prefix plus the digit. For
                                    // example, "1&3|0" ticks chkMillon1, chkMillon3 and
                                    // chkThousand0.
                                    chkOptional = m_oMainFormObject.Controls.Find(stBetNumberGroup + stBetNumberArray[j], true).FirstOrDefault() as CheckBox;
                                    chkOptional.Checked = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 當按下添加或修改按鈕時，檢查每一個群組是否有投號
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // The pressed button's caption chooses the action: "添加" adds a row and "修改"
                // modifies the current one. A button with any other caption only computes the
                // values and changes nothing.
                Button btnActionCode = sender as Button;
                List<string[]> nLnAstBetNumber;
                string stBetNumber = "";
                int iNoteCount = 0;
                DataGridView dgvCodeRotationNumber = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                nLnAstBetNumber = SaveCheckedState();
                // Both groups must have at least one digit ticked. Otherwise the note count would
                // be zero.
                if (CheckCheckBoxCount(nLnAstBetNumber)==true)
                {
                    // Modify needs an existing row to overwrite, so on an empty grid it stops with
                    // an alert before anything is built.
                    if (dgvCodeRotationNumber.RowCount < 1 && btnActionCode.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }
                    stBetNumber = BetNumber(nLnAstBetNumber);
                    iNoteCount = CountNoteAmount(nLnAstBetNumber);
                    switch (btnActionCode.Text)
                    {
                        case "添加":
                            // The grid holds at most 30 rows. A grid with 29 rows still accepts
                            // one more; at 30 the alert is shown instead.
                            if (dgvCodeRotationNumber.RowCount < 30)
                            {
                                AddBetNumber(stBetNumber, iNoteCount);
                            }
                            else
                            {
                                m_oMainFormObject.Alert("投注号码不能超过30笔。");
                            }
                            break;
                        case "修改":
                            EditBetNumber(stBetNumber, iNoteCount);
                            break;
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请每一列至少选择一个号码。");
                }
            }

            /// <summary>
            /// 新增一筆投號記錄至號碼明細
            /// </summary>
            /// <param name="p_stBetnumber">投號號碼</param>
            /// <param name="p_iNoteCount">投號注數</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumber = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Column 0 is a 1-based sequence number taken from the current row count. A grid
                // with 2 rows gets a new row numbered 3. Existing rows are never renumbered here.
                dgvCodeRotationNumber.Rows.Add(dgvCodeRotationNumber.RowCount + 1,
                                                    p_stBetnumber,
                                                    p_iNoteCount);
                // The new row is selected and made current. A following modify then targets it,
                // and the CellClick handler reads it through CurrentRow.
                dgvCodeRotationNumber.Rows[dgvCodeRotationNumber.RowCount - 1].Selected = true;
                dgvCodeRotationNumber.CurrentCell = dgvCodeRotationNumber.Rows[dgvCodeRotationNumber.RowCount - 1].Cells[1];
                // Clearing after the grid update leaves the boxes empty for the next entry, so
                // they no longer match the added row.
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改被點選的號碼明細
            /// </summary>
            /// <param name="p_stBetnumber">投號號碼</param>
            /// <param name="p_iNoteCount">投號注數</param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumber = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (dgvCodeRotationNumber.RowCount > 0)
                {
                    // Only the bet string and the note count are replaced. The row's sequence
                    // number in column 0 stays as it was.
                    dgvCodeRotationNumber.Rows[dgvCodeRotationNumber.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumber.Rows[dgvCodeRotationNumber.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 儲存CheckBox勾選的值
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstNumberCombine = new List<string[]>();
                List<string> nLnStrNumberCombine = new List<string>();
                string stBetNumberGroup = "";
                CheckBox chkOptional;

                // Groups are read in a fixed order, chkMillon first and then chkThousand.
                // BetNumber and the CellClick parser depend on this same order.
                for (int i = 0; i < 2; i++)
                {
                    switch (i)
                    {
                        case 0:
                            stBetNumberGroup = "chkMillon";
                            break;
                        case 1:
                            stBetNumberGroup = "chkThousand";
                            break;
                    }
                    // Digits are read in ascending order 0–9, so each group's array is always
                    // sorted whatever order the boxes were ticked in.
                    for (int j = 0; j < 10; j++)
                    {
                        chkOptional = m_oMainFormObject.Controls.Find(stBetNumberGroup + j, true).FirstOrDefault() as CheckBox;
                        if (chkOptional.Checked==true)
                        {
                            nLnStrNumberCombine.Add(j.ToString());
                        }
                    }
                    // ToArray takes a copy before the shared working list is cleared, so reusing
                    // one list for both groups does not empty the arrays already stored.
                    nLnAstNumberCombine.Add(nLnStrNumberCombine.ToArray());
                    nLnStrNumberCombine.Clear();
                }
                // The result always has exactly two arrays, and either one may be empty.
                return nLnAstNumberCombine;
            }

            /// <summary>
            /// 投注號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBetNumber = "";
                // The loop bound assumes exactly two groups, as SaveCheckedState returns. Digits
                // are joined with '&', and a '|' follows only the first group. For example,
                // [["1","3"],["0"]] gives "1&3|0", and [["5"],["2","7"]] gives "5|2&7".
                for (int i = 0; i < 2; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        stBetNumber += p_nLnAstSelectedNumber[i][j];
                        if (j < p_nLnAstSelectedNumber[i].Length-1)
                        {
                            stBetNumber += "&";
                        }
                    }
                    if (i < 1)
                    {
                        stBetNumber += "|";
                    }
                }
                return stBetNumber;
            }

            /// <summary>
            /// 取消CheckBox值的勾選
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox chkOptional;
                // Unticks the two all-select boxes and then the 20 digit boxes, chkMillon0–9 and
                // chkThousand0–9.
                chkOptional = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkOptional.Checked = false;

                chkOptional = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkOptional.Checked = false;
                for (int i = 0; i < 10; i++)
                {
                    chkOptional = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkOptional.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkOptional = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkOptional.Checked = false;
                }
            }

            /// <summary>
            /// 檢查每一列CheckBox有沒有至少勾一個號碼
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Returns false at the first empty group. An empty list passes, because the loop
                // never runs.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length<1)
                        return false;
                }
                return true;
            }

            /// <summary>
            /// 計算投注注數
            /// </summary>
            /// <param name="p_nLnAstBetNumber"></param>
            /// <returns></returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                // The product starts at 1 and multiplies the size of each group. Two and one
                // ticked digits give 2 notes, and ten in each group give 100. Any empty group
                // makes the result 0, but Execute blocks that case through CheckCheckBoxCount.
                int iNoteCount = 1;
                for (int i = 0; i < p_nLnAstBetNumber.Count; i++)
                {
                    iNoteCount = iNoteCount * p_nLnAstBetNumber[i].Length;
                }
                return iNoteCount;
            }
        }
        #endregion

        #region 吉林快三→直选复式加值 越碼{1,2,3,4}：AlwaysColorCodeTransformTheDirectElectionAddesValue
        public partial class AlwaysColorCodeTransformTheDirectElectionAddesValue : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Strategy for a single group of added values. The ticked chkAddedValue boxes are
            /// joined by '&amp;' into one string with no '|'. The note count comes from
            /// PlayCombinations and ComputeNoteCount rather than from a product of group sizes.
            /// </summary>
            private MainForm m_oMainFormObject;
            public AlwaysColorCodeTransformTheDirectElectionAddesValue(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }
            /// <summary>
            /// 玩法換碼時，儲存現在GridView點到Row原有號碼
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgwBetList = sender as DataGridView;
                // Header clicks (RowIndex -1) are ignored, as in the two-group strategy.
                if (!e.RowIndex.Equals(-1))
                {
                    if (dgwBetList.RowCount > 0)
                    {
                        CheckBox chkOptional;
                        string stBetNumber = "";
                        List<string[]> nLnAstSelectedNumber = new List<string[]>();
                        // Column 1 of the current row is split only on '&', because this mode
                        // stores a single group.
                        stBetNumber = dgwBetList.CurrentRow.Cells[1].Value.ToString();
                        nLnAstSelectedNumber.Add(stBetNumber.Split('&'));
                        //將所有CheckBox的選取清除
                        ClearCheckBoxValue();
                        //勾選上次投注紀錄的CheckBox，讓人知道上一筆與下一筆有何不同
                        for (int i = 0; i < nLnAstSelectedNumber[0].Length; i++)
                        {
                            // Each stored value names its box directly. For example, "5&12" ticks
                            // chkAddedValue5 and chkAddedValue12.
                            chkOptional = m_oMainFormObject.Controls.Find("chkAddedValue" + nLnAstSelectedNumber[0][i], true).FirstOrDefault() as CheckBox;
                            chkOptional.Checked = true;
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 當按下添加或修改按鈕時，投注下一筆，或將新號碼替換至當前行
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // As in the two-group strategy, the button caption decides between adding ("添加")
                // and modifying ("修改").
                Button btnActionCode = sender as Button;
                List<string[]> nLnStrBetNumberForCheckBox;
                List<string[]> nLnLnStrBetNumberForCombinations;
                string stBetNumber = "";
                int iNoteCount = 0;
                DataGridView dgvCodeRotationNumber = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                nLnStrBetNumberForCheckBox = SaveCheckedState();
                // Only the first array returned by SaveCheckedState is tested, and it must hold at
                // least one ticked value before anything is built.
                if (nLnStrBetNumberForCheckBox[0].Length>0)
                {
                    if (dgvCodeRotationNumber.RowCount < 1 && btnActionCode.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }
                    stBetNumber = BetNumber(nLnStrBetNumberForCheckBox);
                    // The cast requires PlayCombinations to return a List<string[]>. The note
                    // count is then taken from that combination list, not from the count of ticked
                    // boxes.
                    nLnLnStrBetNumberForCombinations = (List<string[]>)PlayCombinations(nLnStrBetNumberForCheckBox);
                    iNoteCount = ComputeNoteCount(nLnLnStrBetNumberForCombinations);
                    switch (btnActionCode.Text)
                    {
                        case "添加":
                            // The same 30-row limit as the two-group strategy applies.
                            if (dgvCodeRotationNumber.RowCount < 30)
                            {
                                AddBetNumber(stBetNumber, iNoteCount);
                            }
                            else
                            {
                                m_oMainFormObject.Alert("投注号码不能超过30笔。");
                            }
                            break;
                        case "修改":
                            EditBetNumber(stBetNumber, iNoteCount);
                            break;
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少勾选一个号码。");
                }
            }

            /// <summary>
            /// 將當前投注號碼寫入至gridview中，供玩家再次確認
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumber = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Column 0 again gets RowCount + 1 as a 1-based sequence number. The new row then
                // becomes selected and current, so a later modify or cell click uses it.
                dgvCodeRotationNumber.Rows.Add(dgvCodeRotationNumber.RowCount + 1,
                                                    p_stBetnumber,
                                                    p_iNoteCount);
                dgvCodeRotationNumber.Rows[dgvCodeRotationNumber.RowCount - 1].Selected = true;
                dgvCodeRotationNumber.CurrentCell = dgvCodeRotationNumber.Rows[dgvCodeRotationNumber.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }
            /// <summary>
            /// 修改被點選的Grid上號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void EditBetNumber(string p_stBetnumber,int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumber = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (dgvCodeRotationNumber.RowCount > 0)
                {
                    // Overwrites only the bet string and note count of the current row, then
                    // clears the boxes for the next entry.
                    dgvCodeRotationNumber.Rows[dgvCodeRotationNumber.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumber.Rows[dgvCodeRotationNumber.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
        }
        #endregion
    }
}
