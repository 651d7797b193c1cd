/*
 * Builds bet entries for five-position digit plays on a Windows Forms main form. Every control is
 * reached by name through Controls.Find on the shared MainForm reference, not through fields. In
 * the duplex and five-code plays, Execute reads the ten digit checkboxes in each of five columns,
 * rejects any column with no pick, multiplies the pick counts into a note count, encodes the picks
 * as a string, and adds or rewrites a row in dgvCodeRotationNumberList. Clicking a grid row runs
 * the reverse path, splitting the stored string back into checked boxes. The five-stars partial
 * arranges, hides and resets the shared form controls for its play.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        #region 五星&五星复式玩法 OK

        /// <summary>
        /// 五星玩法
        /// </summary>
        public partial class AlwaysColorCodeTransformFiveStars : iPlayClass
        {
            /// <summary>
            /// Lays out the shared form for this play. The three option checkboxes go at fixed
            /// offsets from labPlayName, so moving that label moves them with it, and controls
            /// named for other plays are hidden. Every name looked up here must exist on the main
            /// form, because each Find result is cast and used at once with no null check. Example:
            /// with labPlayName at (10, 20), chkIsTimesVote lands at (330, 335) and
            /// chkIsFreeMultiple at (330, 358).
            /// </summary>
            private void ShowAndHideBar()
            {
                Label labFirstLaber = (Label)m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault();

                CheckBox chkFirstCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault();
                chkFirstCheckBox.Location = new Point(labFirstLaber.Location.X + 320, labFirstLaber.Location.Y + 315);

                CheckBox chkSecondCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault();
                chkSecondCheckBox.Location = new Point(labFirstLaber.Location.X + 460, labFirstLaber.Location.Y + 315);

                CheckBox chkThirdCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault();
                chkThirdCheckBox.Location = new Point(labFirstLaber.Location.X + 320, labFirstLaber.Location.Y + 338);

                CheckBox chkMillionCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault();
                // The five chkOptional boxes, one per position name, are hidden one by one before
                // the looped sets below.
                chkMillionCheckBox.Visible = false;

                CheckBox chkThousandCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault();
                chkThousandCheckBox.Visible = false;

                CheckBox chkHundredCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault();
                chkHundredCheckBox.Visible = false;

                CheckBox chkTenCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault();
                chkTenCheckBox.Visible = false;

                CheckBox chkDigitsCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault();
                chkDigitsCheckBox.Visible = false;

                CheckBox chkSizeAllSelect1CheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault();
                chkSizeAllSelect1CheckBox.Visible = false;

                CheckBox chkSizeAllSelect2CheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault();
                chkSizeAllSelect2CheckBox.Visible = false;

                CheckBox chkAddedValueAllSelectCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault();
                chkAddedValueAllSelectCheckBox.Visible = false;

                CheckBox chkSizeAllSelect3CheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault();
                chkSizeAllSelect3CheckBox.Visible = false;

                // Hides chkSizeOrSingleOrDouble1 to chkSizeOrSingleOrDouble12; this loop starts at
                // 1, unlike the zero-based sets that follow.
                for (int i = 1; i <= 12; i++)
                {
                    CheckBox chkSizeOrSingleOrDoubleCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault();
                    chkSizeOrSingleOrDoubleCheckBox.Visible = false;
                }

                // Covers chkAddedValue0 through chkAddedValue45, which is 46 boxes.
                for (int i = 0; i < 46; i++)
                {
                    CheckBox chkAddedValueCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault();
                    chkAddedValueCheckBox.Visible = false;
                }

                CheckBox chkSpecialNumberAllSelectCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault();
                chkSpecialNumberAllSelectCheckBox.Visible = false;

                for (int i = 0; i < 3; i++)
                {
                    CheckBox chkSpecialNumberCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault();
                    chkSpecialNumberCheckBox.Visible = false;
                }

                CheckBox chkSizeNumberAllSelectCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault();
                chkSizeNumberAllSelectCheckBox.Visible = false;

                CheckBox chkSingleDoubleNumberAllSelectCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault();
                chkSingleDoubleNumberAllSelectCheckBox.Visible = false;

                // One loop hides both six-box sets, indices 0 to 5, because they share the same
                // range.
                for (int i = 0; i < 6; i++)
                {
                    CheckBox chkSizeNumberCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault();
                    chkSizeNumberCheckBox.Visible = false;

                    CheckBox chkSingleDoubleNumberCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault();
                    chkSingleDoubleNumberCheckBox.Visible = false;
                }
            }

            /// <summary>
            /// Places the three numeric up-downs relative to labPlayName, as ShowAndHideBar does
            /// for the checkboxes. The two vote up-downs share one row 95 pixels apart, and
            /// nudLimitMaxMultiple sits 31 pixels lower, horizontally between them. The local named
            /// chkFirstCheckBox holds the label, not a checkbox.
            /// </summary>
            private void MoveNumericUpDown()
            {
                NumericUpDown numTimeVoteNumbericUpDown = (NumericUpDown)m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault();
                NumericUpDown numTimeVoteAdditionalNumbericUpDown = (NumericUpDown)m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault();
                NumericUpDown numLimitMaxMultipleNumbericUpDown = (NumericUpDown)m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault();

                Label chkFirstCheckBox = (Label)m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault();

                numTimeVoteNumbericUpDown.Location = new Point(chkFirstCheckBox.Location.X + 320, chkFirstCheckBox.Location.Y + 362);
                numTimeVoteAdditionalNumbericUpDown.Location = new Point(chkFirstCheckBox.Location.X + 415, chkFirstCheckBox.Location.Y + 362);
                numLimitMaxMultipleNumbericUpDown.Location = new Point(chkFirstCheckBox.Location.X + 368, chkFirstCheckBox.Location.Y + 393);
            }

            /// <summary>
            /// Puts txtFreeMultiple at an offset of (320, 363) from labPlayName, the same anchor
            /// the other layout methods use.
            /// </summary>
            private void MoveTextBox()
            {
                TextBox txtFreeMultipleTextBox = (TextBox)m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault();

                Label labFirstCheckBox = (Label)m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault();

                txtFreeMultipleTextBox.Location = new Point(labFirstCheckBox.Location.X + 320, labFirstCheckBox.Location.Y + 363);
            }

            /// <summary>
            /// Resets the play to a blank state. Both combo boxes go back to their first item,
            /// which requires each to hold at least one item. The bet grid loses all rows. The five
            /// all-select boxes and the fifty digit boxes chkMillon0 to chkDigits9 are unchecked,
            /// the same unchecking that ClearCheckBoxValue does in the duplex play.
            /// </summary>
            private void ClearContent()
            {
                CheckBox chkButton;
                ComboBox cboBetChangeNumberRuleComboBox = (ComboBox)m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault();
                ComboBox cboBetDoubleModeComboBox = (ComboBox)m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault();
                DataGridView dgvCodeRotationNumberListGridView = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                cboBetChangeNumberRuleComboBox.SelectedIndex = 0;
                cboBetDoubleModeComboBox.SelectedIndex = 0;
                dgvCodeRotationNumberListGridView.Rows.Clear();

                chkButton = (CheckBox)m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault();
                chkButton.Checked = false;

                chkButton = (CheckBox)m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault();
                chkButton.Checked = false;

                chkButton = (CheckBox)m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault();
                chkButton.Checked = false;

                chkButton = (CheckBox)m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault();
                chkButton.Checked = false;

                chkButton = (CheckBox)m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault();
                chkButton.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    chkButton = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault();
                    chkButton.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkButton = (CheckBox)m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault();
                    chkButton.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkButton = (CheckBox)m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault();
                    chkButton.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkButton = (CheckBox)m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault();
                    chkButton.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkButton = (CheckBox)m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault();
                    chkButton.Checked = false;
                }
            }
        }

        /// <summary>
        /// 五星复式玩法
        /// </summary>
        public class AlwaysColorCodeTransformFiveStarsDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            //声明MainForm
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Keeps the main form so every later lookup by control name goes through it. The class
            /// holds no other state, so all bet data lives in the grid and the checkboxes.
            /// </summary>
            public AlwaysColorCodeTransformFiveStarsDuplex(MainForm p_oMainFormObject)
            {
                //主画面物件
                m_oMainFormObject = p_oMainFormObject;
            }


            /// <summary>
            /// Restores a saved bet into the checkboxes. The string comes from column 1 of the
            /// current row, in the format BetNumber writes: '|' between the five positions and
            /// '&amp;' between digits in one position. Example: "1&amp;3|0|5&amp;7|2|9" checks
            /// chkMillon1, chkMillon3, chkThousand0, chkHundred5, chkHundred7, chkTen2 and
            /// chkDigits9. Header clicks arrive with RowIndex -1 and change nothing.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvGridView = (sender as DataGridView);

                if (!e.RowIndex.Equals(-1))
                {
                    // Clicking any row loads its bet back into the picks. Only an empty grid
                    // clears the picks instead.
                    if (dgvGridView.RowCount > 0)
                    {
                        CheckBox chkCheckBox;
                        string stBetnumber = "";
                        string selectedCheckBoxName = "";
                        List<string[]> nLnAstSelectedNumber = new List<string[]>();

                        // Reads the grid's current row rather than e.RowIndex; the cell value must
                        // be non-null for ToString to succeed.
                        stBetnumber = dgvGridView.CurrentRow.Cells[1].Value.ToString();

                        // The list only ever holds this one split array, so index 0 is used
                        // throughout.
                        nLnAstSelectedNumber.Add(stBetnumber.Split('|'));

                        // Unchecks everything first, so digits from a previously loaded row do not
                        // stay checked alongside the new ones.
                        ClearCheckBoxValue();

                        for (int j = 0; j < nLnAstSelectedNumber[0].Length; j++)
                        {
                            // Segment j of the split string maps to a column prefix, millon first
                            // and digits last, in the same order SaveCheckedState reads them.
                            switch (j)
                            {
                                case 0: selectedCheckBoxName = "chkMillon"; break;
                                case 1: selectedCheckBoxName = "chkThousand"; break;
                                case 2: selectedCheckBoxName = "chkHundred"; break;
                                case 3: selectedCheckBoxName = "chkTen"; break;
                                case 4: selectedCheckBoxName = "chkDigits"; break;
                            }

                            // An empty segment, such as the one between two adjacent '|', checks
                            // nothing for that column.
                            if (!string.IsNullOrEmpty(nLnAstSelectedNumber[0][j]))
                            {
                                string[] stAryCheckBoxValue = nLnAstSelectedNumber[0][j].Split('&');

                                for (int i = 0; i < stAryCheckBoxValue.Length; i++)
                                {
                                    // Each digit text is appended to the prefix to form a name
                                    // such as chkHundred5; a name with no matching control yields
                                    // null here.
                                    chkCheckBox = (CheckBox)m_oMainFormObject.Controls.Find(selectedCheckBoxName + stAryCheckBoxValue[i], true).FirstOrDefault();
                                    chkCheckBox.Checked = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        //清除按钮值
                        ClearCheckBoxValue();
                    }
                }

            }

            /// <summary>
            /// Implement
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // Handles both the add and edit buttons, and the button's Text decides which.
                // Checks run in this order: each column has a pick, edit needs an existing row,
                // the note count is at most 10000, and for add the grid has fewer than 30 rows. A
                // failing check shows an alert and leaves the grid and checkboxes unchanged. A
                // caption other than 添加 or 修改 passes validation and then does nothing.
                Button btnButton = (sender as Button);

                List<string[]> nLnAstBetNumber;
                string stBetNumber = "";
                int iNoteCount = 0;
                DataGridView dgvBetNumber = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                //保存目前各列选取的状态
                nLnAstBetNumber = SaveCheckedState();

                #region 检查是否有每一列至少选一个号码再按增加

                // The empty-column check comes before counting, so CountNoteAmount never sees a
                // zero-length column here and the count is at least 1.
                if (CheckCheckBoxCount(nLnAstBetNumber))
                {
                    // Editing needs a current row to overwrite, so 修改 on an empty grid stops here
                    // with an alert; 添加 on an empty grid continues.
                    if (dgvBetNumber.RowCount < 1 && btnButton.Text == "修改")
                    {
                        //抛出警告
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }
                    else
                    {
                        //计算总注数
                        iNoteCount = CountNoteAmount(nLnAstBetNumber);

                        // With ten digits per column the count can reach 100000, but the cap
                        // allows at most 10000. For example, 10×10×10×10×1 passes while
                        // 10×10×10×10×2 = 20000 is rejected.
                        if (iNoteCount > 10000)
                        {
                            m_oMainFormObject.Alert("超过一万注，请重新选择。");
                            return;
                        }

                        //从checkBox拿投注号码
                        stBetNumber = BetNumber(nLnAstBetNumber);

                        #region 新增
                        switch (btnButton.Text)
                        {
                            case "添加":
                                // A RowCount of 29 still allows one more add, so this path keeps
                                // the grid at 30 rows or fewer.
                                if (dgvBetNumber.RowCount < 30)
                                {
                                    //添加到datagridview上
                                    AddBetNumber(stBetNumber, iNoteCount);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                    return;
                                }
                                break;
                            #endregion

                            #region 修改
                            case "修改":
                                EditBetNumber(stBetNumber, iNoteCount);
                                break;
                                #endregion
                        }
                    }
                }
                else
                {
                    //抛出警告
                    m_oMainFormObject.Alert("请每一列至少选择一个号码。");
                }

                #endregion
            }

            /// <summary>
            /// 把每位数值添加到datagridview上
            /// </summary>
            /// <param name="p_stBetnumber">投注数字</param>
            /// <param name="p_iNoteCount">注数</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Appends a row of (sequence number, bet string, note count). The sequence is
                // RowCount + 1, so with 2 rows the new one is numbered 3. The new row is then
                // selected and made current so a following edit or cell click targets it, and the
                // picks are cleared for the next entry.
                DataGridView dgvBetNumber = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();
                dgvBetNumber.Rows.Add(dgvBetNumber.RowCount + 1, p_stBetnumber, p_iNoteCount);

                //datagridview选中状态为选取
                dgvBetNumber.Rows[dgvBetNumber.RowCount - 1].Selected = true;
                // Setting CurrentCell moves CurrentRow, which EditBetNumber and the cell-click
                // handler read; setting Selected alone does not move it.
                dgvBetNumber.CurrentCell = dgvBetNumber.Rows[dgvBetNumber.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 更改datagridview的号码
            /// </summary>
            /// <param name="p_stBetnumber">投注数字</param>
            /// <param name="p_iNoteCount">注数</param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Overwrites the bet string and note count of the current row in place, leaving
                // its sequence number in column 0. The RowCount guard matters because CurrentRow
                // is null on an empty grid. With no rows, nothing changes and the picks stay
                // checked.
                DataGridView dgvBetNumber = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();
                if (dgvBetNumber.RowCount > 0)
                {
                    dgvBetNumber.Rows[dgvBetNumber.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvBetNumber.Rows[dgvBetNumber.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 保存目前checkbox的各列选取状态
            /// </summary>
            /// <returns>BetNumber</returns>
            private List<string[]> SaveCheckedState()
            {
                // Reads the picks into five arrays in column order: millon, thousand, hundred,
                // ten, digits. Each array holds the checked digits as strings in ascending order 0
                // to 9. Example: checking 3 and then 1 in the first column yields ["1","3"]
                // whatever the click order. An unchecked column yields an empty array, which
                // CheckCheckBoxCount rejects.
                List<string[]> nLnAstBetNumber = new List<string[]>();
                List<string> stLsBetNumberRowValue = new List<string>();
                string selectedCheckBoxName = "";

                CheckBox chkCheckBox;

                for (int i = 0; i < 5; i++)
                {
                    switch (i)
                    {
                        case 0: selectedCheckBoxName = "chkMillon"; break;
                        case 1: selectedCheckBoxName = "chkThousand"; break;
                        case 2: selectedCheckBoxName = "chkHundred"; break;
                        case 3: selectedCheckBoxName = "chkTen"; break;
                        case 4: selectedCheckBoxName = "chkDigits"; break;
                    }

                    for (int j = 0; j < 10; j++)
                    {
                        chkCheckBox = (CheckBox)m_oMainFormObject.Controls.Find(selectedCheckBoxName + j.ToString(), true).FirstOrDefault();
                        if (chkCheckBox.Checked)
                        {
                            stLsBetNumberRowValue.Add(j.ToString());
                        }
                    }
                    // ToArray copies the current contents, so clearing the shared list afterwards
                    // does not empty the array already stored.
                    nLnAstBetNumber.Add(stLsBetNumberRowValue.ToArray());
                    stLsBetNumberRowValue.Clear();
                }
                return nLnAstBetNumber;
            }

            /// <summary>
            /// 以&amp;和|隔开,组合五位数值
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Encodes the picks as '&'-joined digits per column with '|' between columns,
                // always writing four '|' for five columns. Example: [1,3],[0],[5,7],[2],[9] gives
                // "1&3|0|5&7|2|9", which the cell-click handler splits back. The list must hold at
                // least five arrays, since indexes 0 to 4 are read.
                string betNumber = "";

                for (int i = 0; i < 5; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        betNumber += p_nLnAstSelectedNumber[i][j];
                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            betNumber += "&";
                        }
                    }
                    if (i < 4)
                    {
                        betNumber += "|";
                    }
                }
                return betNumber;
            }

            /// <summary>
            /// 清除checkbox选择的value
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Unchecks the five all-select boxes and then all fifty digit boxes. It runs after
                // every successful add or edit and before a row is loaded by a cell click.
                CheckBox chkCheckBox;
                chkCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault();
                chkCheckBox.Checked = false;

                chkCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault();
                chkCheckBox.Checked = false;

                chkCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault();
                chkCheckBox.Checked = false;

                chkCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault();
                chkCheckBox.Checked = false;

                chkCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault();
                chkCheckBox.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    chkCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault();
                    chkCheckBox.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault();
                    chkCheckBox.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault();
                    chkCheckBox.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault();
                    chkCheckBox.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault();
                    chkCheckBox.Checked = false;
                }
            }

            /// <summary>
            /// Returns false as soon as any column has no pick and true otherwise; an empty list
            /// returns true.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < 1)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// The note count is the product of the pick counts per column, since each combination
            /// of one digit per column is one note. Example: counts 2, 1, 3, 1, 2 give 12. A column
            /// with no picks makes the result 0, and an empty list gives 1. With at most ten digits
            /// in each of five columns, the product stays within int.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iNoteCount = 1;

                for (int i = 0; i < p_nLnAstBetNumber.Count; i++)
                {
                    iNoteCount = iNoteCount * p_nLnAstBetNumber[i].Length;
                }

                return iNoteCount;
            }

            /// <summary>
            /// Expands the picks into every one-digit-per-column combination as space-separated
            /// strings, using nAryIndex as an odometer. The last column's index advances each step,
            /// and each overflow carries into the column to its left. Carries are checked from
            /// column 4 down to 1, so one step can cascade through several columns. p_iNoteCount
            /// must not exceed the product of the column lengths. Example: [1,3],[0],[5],[2],[9,8]
            /// with 4 notes gives "1 0 5 2 9", "1 0 5 2 8", "3 0 5 2 9", "3 0 5 2 8".
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstBetNumber, int p_iNoteCount)
            {
                List<string> betCombineString = new List<string>();
                int[] nAryIndex = new int[p_nLnAstBetNumber.Count];
                int iCount = 0;

                for (int i = 0; i < p_nLnAstBetNumber.Count; i++)
                {
                    nAryIndex[i] = 0;
                }

                for (int i = 0; i < p_iNoteCount; i++)
                {
                    // iCount stays 0, so columns 0 to 4 of the list are read directly.
                    betCombineString.Add(p_nLnAstBetNumber[iCount + 0][nAryIndex[0]] + " " +
                                         p_nLnAstBetNumber[iCount + 1][nAryIndex[1]] + " " +
                                         p_nLnAstBetNumber[iCount + 2][nAryIndex[2]] + " " +
                                         p_nLnAstBetNumber[iCount + 3][nAryIndex[3]] + " " +
                                         p_nLnAstBetNumber[iCount + 4][nAryIndex[4]]);

                    nAryIndex[4]++;

                    // Carry example: if the last column has length 2, its index becomes 2 after
                    // the increment, so it resets to 0 and column 3 advances.
                    if (nAryIndex[4] > p_nLnAstBetNumber[iCount + 4].Length - 1)
                    {
                        nAryIndex[3]++;
                        nAryIndex[4] = 0;
                    }
                    if (nAryIndex[3] > p_nLnAstBetNumber[iCount + 3].Length - 1)
                    {
                        nAryIndex[2]++;
                        nAryIndex[3] = 0;
                    }
                    if (nAryIndex[2] > p_nLnAstBetNumber[iCount + 2].Length - 1)
                    {
                        nAryIndex[1]++;
                        nAryIndex[2] = 0;
                    }
                    if (nAryIndex[1] > p_nLnAstBetNumber[iCount + 1].Length - 1)
                    {
                        nAryIndex[0]++;
                        nAryIndex[1] = 0;
                    }
                }
            }
        }

        #endregion

        #region 五码特殊玩法 OK

        /// <summary>
        /// 五码特殊玩法
        /// </summary>
        public partial class AlwaysColorCodeTransformFiveMaTzuHe : iPlayGameStrategy, iCodeTransformCellClick
        {

            //声明MainForm
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Stores the main form; as in the duplex play, all state lives in the form's controls
            /// and the grid.
            /// </summary>
            public AlwaysColorCodeTransformFiveMaTzuHe(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// Uses the same parsing as the duplex play's handler. Column 1 of the current row is
            /// split on '|' into five position segments, and each segment on '&amp;' into digits,
            /// checking boxes such as chkTen2. The checkboxes are cleared first, and header clicks
            /// (RowIndex -1) do nothing.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvGridView = (sender as DataGridView);

                if (!e.RowIndex.Equals(-1))
                {
                    // As in the duplex play, an empty grid clears the picks rather than
                    // reloading them.
                    if (dgvGridView.RowCount > 0)
                    {
                        CheckBox chkCheckBox;
                        string stBetnumber = "";
                        string selectedCheckBoxName = "";
                        List<string[]> nLnAstSelectedNumber = new List<string[]>();

                        // The current row, not e.RowIndex, supplies the string, and the cell value
                        // must be non-null.
                        stBetnumber = dgvGridView.CurrentRow.Cells[1].Value.ToString();

                        nLnAstSelectedNumber.Add(stBetnumber.Split('|'));

                        ClearCheckBoxValue();

                        for (int j = 0; j < nLnAstSelectedNumber[0].Length; j++)
                        {
                            switch (j)
                            {
                                case 0: selectedCheckBoxName = "chkMillon"; break;
                                case 1: selectedCheckBoxName = "chkThousand"; break;
                                case 2: selectedCheckBoxName = "chkHundred"; break;
                                case 3: selectedCheckBoxName = "chkTen"; break;
                                case 4: selectedCheckBoxName = "chkDigits"; break;
                            }

                            // Empty segments are skipped, which leaves that column unchecked.
                            if (!string.IsNullOrEmpty(nLnAstSelectedNumber[0][j]))
                            {
                                string[] stAryCheckBoxValue = nLnAstSelectedNumber[0][j].Split('&');

                                for (int i = 0; i < stAryCheckBoxValue.Length; i++)
                                {
                                    chkCheckBox = (CheckBox)m_oMainFormObject.Controls.Find(selectedCheckBoxName + stAryCheckBoxValue[i], true).FirstOrDefault();
                                    chkCheckBox.Checked = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        //清除按钮值
                        ClearCheckBoxValue();
                    }
                }

            }


            /// <summary>
            /// Follows the same flow as the duplex Execute, through this class's own
            /// SaveCheckedState, CheckCheckBoxCount, CountNoteAmount, BetNumber and
            /// ClearCheckBoxValue. It validates the picks, refuses 修改 on an empty grid, caps the
            /// note count, encodes, then adds or edits according to the button's caption. The note
            /// cap here is 500000 instead of 10000; the 30-row cap for adds is the same.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btnButton = (sender as Button);

                List<string[]> nLnAstBetNumber;
                string stBetNumber = "";

                int iNoteCount = 0;
                DataGridView dgvBetNumber = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                //保存目前各列选取的状态
                nLnAstBetNumber = SaveCheckedState();

                #region 检查是否有每一列至少选一个号码再按增加

                if (CheckCheckBoxCount(nLnAstBetNumber))
                {
                    if (dgvBetNumber.RowCount < 1 && btnButton.Text == "修改")
                    {
                        //抛出警告
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }
                    else
                    {
                        //计算总注数
                        iNoteCount = CountNoteAmount(nLnAstBetNumber);

                        // A count above 500000 is rejected with an alert before anything is
                        // written to the grid.
                        if (iNoteCount > 500000)
                        {
                            m_oMainFormObject.Alert("超过五十万注，请重新选择。");
                            return;
                        }

                        //从checkBox拿投注号码
                        stBetNumber = BetNumber(nLnAstBetNumber);


                        #region 新增
                        switch (btnButton.Text)
                        {
                            case "添加":
                                // As in the duplex play, a grid already holding 30 rows refuses
                                // further adds; edits are not limited by row count.
                                if (dgvBetNumber.RowCount < 30)
                                {
                                    //添加到datagridview上
                                    AddBetNumber(stBetNumber, iNoteCount);
                                }
                                else
                                {
                                    //抛出警告
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                    return;
                                }
                                break;
                            #endregion

                            #region 修改
                            case "修改":
                                EditBetNumber(stBetNumber, iNoteCount);
                                break;
                                #endregion
                        }
                    }
                }
                else
                {
                    //抛出警告
                    m_oMainFormObject.Alert("请每一列至少选择一个号码。");
                }
                #endregion
            }

            /// <summary>
            /// 把每位数值添加到datagridview上
            /// </summary>
            /// <param name="p_stBetnumber">投注数字</param>
            /// <param name="p_iNoteCount">注数</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Appends (RowCount + 1, bet string, note count), then selects the new row and
                // makes its bet cell current so later edits and cell clicks act on it, and clears
                // the picks.
                DataGridView dgvBetNumber = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();
                dgvBetNumber.Rows.Add(dgvBetNumber.RowCount + 1, p_stBetnumber, p_iNoteCount);

                //datagridview选中状态为选取
                dgvBetNumber.Rows[dgvBetNumber.RowCount - 1].Selected = true;
                dgvBetNumber.CurrentCell = dgvBetNumber.Rows[dgvBetNumber.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 更改datagridview的号码
            /// </summary>
            /// <param name="p_stBetnumber">投注数字</param>
            /// <param name="p_iNoteCount">注数</param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Rewrites columns 1 and 2 of the current row. The RowCount check avoids reading
                // CurrentRow on an empty grid, where it is null, and in that case the picks stay
                // checked.
                DataGridView dgvBetNumber = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();
                if (dgvBetNumber.RowCount > 0)
                {
                    dgvBetNumber.Rows[dgvBetNumber.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvBetNumber.Rows[dgvBetNumber.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
        }

        #endregion
    }
}
