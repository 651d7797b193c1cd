/*
 * Reworks the shared main form for two bet layouts and lets the user pick NiuNiu bet items through
 * 15 numbered checkboxes. Every control is reached with Controls.Find by name, and many positions
 * are offsets from labPlayName, so moving that label shifts most of the layout. For NiuNiu,
 * Execute reads the ticked boxes, joins their texts with '&' into a grid row that also holds a
 * note count (adds capped at 30 rows), and the grid's cell click splits a row's text back into
 * ticks. For LongHu, the constructor hooks cboPlayTypes so each play-type pick fills
 * cboPlayDenomination from the BetData menu. Each denomination pick then runs StartLayout, which
 * swaps the old button and cell-click handlers for fresh AlwaysColorCodeTransformLongHuPlay
 * objects, lays out the form and clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// NiuNiu版型
        /// </summary>
        public partial class AlwaysColorCodeTransformNiuNiu : iPlayClass
        {
            /// <summary>
            /// 修正部位數字位置
            /// </summary>
            private void ShowAndModifyLabel()
            {
                // Each control is looked up by name anywhere in the main form's control tree.
                // FirstOrDefault followed by 'as' yields null when a name is missing or the type
                // differs, and the property writes below then throw.
                Label labMillion = this.m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = this.m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits = this.m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;

                Label labNumberRule = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoublemode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                Label labTimesVote = this.m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo2 = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label labFreeDoublePrompt = this.m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // Labels are placed as offsets from labPlayName, so the block moves with that
                // label. The change-rule label lands at Y+368 and the double-mode label 30 px
                // lower at Y+398, both at X+4.
                labNumberRule.Location = new System.Drawing.Point((labPlayName.Location.X + 4), (labPlayName.Location.Y + 308 + 60));
                labDoublemode.Location = new System.Drawing.Point((labPlayName.Location.X + 4), (labPlayName.Location.Y + 338 + 60));
                labTimesVote.Location = new System.Drawing.Point((labPlayName.Location.X + 375), (labPlayName.Location.Y + 363));
                // labTimesVoteInfo and labFreeDoublePrompt both go to (X+320, Y+398), and
                // labTimesVoteInfo2 sits 130 px to the right on the same row.
                labTimesVoteInfo.Location = new System.Drawing.Point((labPlayName.Location.X + 320), (labPlayName.Location.Y + 398));
                labTimesVoteInfo2.Location = new System.Drawing.Point((labPlayName.Location.X + 450), (labPlayName.Location.Y + 398));
                labFreeDoublePrompt.Location = new System.Drawing.Point((labPlayName.Location.X + 320), (labPlayName.Location.Y + 398));

                // The five place-value labels are hidden for this layout, and nothing in this
                // method shows them again.
                labMillion.Visible = false;
                labThousand.Visible = false;
                labHundred.Visible = false;
                labTen.Visible = false;
                labDigits.Visible = false;
            }
            /// <summary>
            /// 顯示並修改checkBox座標
            /// </summary>
            private void ShowAndHideBar()
            {
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                CheckBox chkSelectTimes = this.m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                // The times-vote and repeat-double boxes share one row at Y+315 (670 - 355), 140
                // px apart. The free-multiple box below reuses the same variable and sits at
                // Y+338.
                chkSelectTimes.Location = new System.Drawing.Point((labPlayName.Location.X + 320), (labPlayName.Location.Y + (670 - 355)));
                chkSelectTimes = this.m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                chkSelectTimes.Location = new System.Drawing.Point((labPlayName.Location.X + 460), (labPlayName.Location.Y + (670 - 355)));
                chkSelectTimes = this.m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                chkSelectTimes.Location = new System.Drawing.Point((labPlayName.Location.X + 320), (labPlayName.Location.Y + 338));

                // The select-all box and the 15 numbered boxes use absolute form coordinates, not
                // labPlayName offsets.
                chkSelectTimes = this.m_oMainFormObject.Controls.Find("chkNiuNiuAllSelect", true).FirstOrDefault() as CheckBox;
                chkSelectTimes.Location = new System.Drawing.Point(30, 155);
                chkSelectTimes.Visible = true;
                // j counts grid rows and grows each time i reaches a multiple of 4 past 0, so the
                // boxes fill 4 columns 60 px apart and rows 30 px apart. Example: i = 5 gives j =
                // 1 and point (135, 185), and i = 14 gives j = 3 and (195, 245), so the 15 boxes
                // form rows of 4, 4, 4 and 3.
                int j = 0;
                for (int i = 0; i < 15; i++)
                {
                    if ((i != 0) && ((i % 4) == 0))
                        j++;
                    // The boxes must be named chkNiuNiu0 to chkNiuNiu14. The number in each name
                    // is the same index the cell-click handler maps item texts to.
                    chkSelectTimes = this.m_oMainFormObject.Controls.Find("chkNiuNiu" + i, true).FirstOrDefault() as CheckBox;
                    chkSelectTimes.Location = new System.Drawing.Point(75 + 60 * (i % 4), 155 + 30 * j);
                    chkSelectTimes.Visible = true;
                }
            }
            /// <summary>
            /// 調整Button座標
            /// </summary>
            private void MoveButton()
            {
                // The four code-list buttons go in one row at y = 280 (335 - 55), 65 px apart
                // starting at x = 10. One variable is reused for each lookup.
                Button btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                btnAddCodeRotationNumber.Location = new System.Drawing.Point(10, (335 - 55));

                btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                btnAddCodeRotationNumber.Location = new System.Drawing.Point(75, (335 - 55));

                btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                btnAddCodeRotationNumber.Location = new System.Drawing.Point(140, (335 - 55));

                btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                btnAddCodeRotationNumber.Location = new System.Drawing.Point(205, (335 - 55));
            }
            /// <summary>
            /// 移動cboSelect位置
            /// </summary>
            private void MoveComboBox()
            {
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                ComboBox cboSelect = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                // Each combo box sits 68 px right of its label and 5 px above it: Y+363 for the
                // change-rule combo and Y+393 for the double-mode combo, against the label rows at
                // Y+368 and Y+398.
                cboSelect.Location = new System.Drawing.Point((labPlayName.Location.X + 70 + 2), (labPlayName.Location.Y + 303 + 60));

                cboSelect = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                cboSelect.Location = new System.Drawing.Point((labPlayName.Location.X + 70 + 2), (labPlayName.Location.Y + 333 + 60));
            }
            /// <summary>
            /// 移動nud位置
            /// </summary>
            private void MoveNumericUpDown()
            {
                NumericUpDown nudTimeVote = this.m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudTimeVoteAdditional = this.m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudLimitMaxMultiple = this.m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                // nudTimeVote and nudTimeVoteAdditional share the row at Y+362, 95 px apart.
                // nudLimitMaxMultiple goes on the next row at X+368, Y+393.
                nudTimeVote.Location = new System.Drawing.Point((labPlayName.Location.X + 320), (labPlayName.Location.Y + 362));
                nudTimeVoteAdditional.Location = new System.Drawing.Point((labPlayName.Location.X + 415), (labPlayName.Location.Y + 362));
                nudLimitMaxMultiple.Location = new System.Drawing.Point((labPlayName.Location.X + 368), (labPlayName.Location.Y + 393));
            }
            /// <summary>
            /// 移動txt位置
            /// </summary>
            private void MoveTextBox()
            {
                TextBox txtFreeMultiple = this.m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                // txtFreeMultiple takes almost the same spot as nudTimeVote, at the same X and one
                // pixel lower (Y+363 against Y+362).
                txtFreeMultiple.Location = new System.Drawing.Point((labPlayName.Location.X + 320), (labPlayName.Location.Y + 363));
            }

            /// <summary>
            /// 改變pnlbetNumber面板大小
            /// </summary>
            private void ChangePanelSize()
            {
                Panel p_pnlbetNumber = this.m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                // The bet-number panel gets a fixed 280 x 310 size, independent of labPlayName.
                p_pnlbetNumber.Size = new System.Drawing.Size(280, 310);
            }

            /// <summary>
            /// 清空介面內容
            /// </summary>
            private void ClearContent()
            {
                ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                CheckBox chkNiuNiuAllSelect = this.m_oMainFormObject.Controls.Find("chkNiuNiuAllSelect", true).FirstOrDefault() as CheckBox;
                // Both combo boxes go back to their first entry, which needs each of them to hold
                // at least one item.
                cboBetChangeNumberRule.SelectedIndex = 0;
                cboBetDoubleMode.SelectedIndex = 0;

                // Removing every grid row drops all stored bet strings. The select-all box and the
                // 15 numbered boxes are then unticked, with the loop reusing one variable for each
                // box.
                dgvCodeRotationNumberList.Rows.Clear();
                chkNiuNiuAllSelect.Checked = false;
                for (int i = 0; i < 15; i++)
                {
                    chkNiuNiuAllSelect = this.m_oMainFormObject.Controls.Find("chkNiuNiu" + i, true).FirstOrDefault() as CheckBox;
                    chkNiuNiuAllSelect.Checked = false;
                }

            }
        }
        /// <summary>
        /// Strategy object for NiuNiu. Its Execute runs on the add and edit buttons, and its
        /// cell-click handler reloads a grid row into the checkboxes. It keeps only the main form
        /// reference and finds every control by name on each call.
        /// </summary>
        public class AlwaysColorCodeTransformNiuNiuPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form whose control tree every method searches. It is set once by the
            /// constructor.
            /// </summary>
            MainForm m_oMainFormObject;
            public AlwaysColorCodeTransformNiuNiuPlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

            }
            /// <summary>
            /// Turns the '&amp;'-joined item text of the current row back into ticked boxes,
            /// reversing what SaveCheckedState and BetNumber build.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;
                // Row index -1 is the header row, so header clicks are ignored.
                if (e.RowIndex.Equals(-1))
                    return;
                // With no rows, a click only clears the ticks.
                if (dgvCodeRotationNumberList.RowCount < 1)
                {
                    ClearCheckBoxValue();
                    return;
                }
                string p_stBetValue = "";
                List<string[]> p_listSelect = new List<string[]>();
                // The text is read from CurrentRow rather than from e.RowIndex. Column 1 holds the
                // joined string written by AddBetNumber or EditBetNumber.
                p_stBetValue = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                p_listSelect.Add(p_stBetValue.Split('&'));
                // Ticks are cleared after the text is read and before it is reapplied, so only the
                // row's items end up ticked.
                ClearCheckBoxValue();
                // checkIndex lives outside the loop, so a token that matches no case keeps the
                // index of the token before it, or 0 for the first token.
                int checkIndex = 0;
                for (int i = 0; i < p_listSelect[0].Length; i++)
                {
                    // Each case maps an item text to its box index, so these texts must equal the
                    // box Text values that SaveCheckedState collects. Example: a cell holding
                    // 牛大&牛双&牛牛 ticks chkNiuNiu0, chkNiuNiu3 and chkNiuNiu14.
                    switch (p_listSelect[0][i])
                    {
                        case "牛大":
                            checkIndex = 0;
                            break;
                        case "牛小":
                            checkIndex = 1;
                            break;
                        case "牛单":
                            checkIndex = 2;
                            break;
                        case "牛双":
                            checkIndex = 3;
                            break;
                        case "无牛":
                            checkIndex = 4;
                            break;
                        case "牛一":
                            checkIndex = 5;
                            break;
                        case "牛二":
                            checkIndex = 6;
                            break;
                        case "牛三":
                            checkIndex = 7;
                            break;
                        case "牛四":
                            checkIndex = 8;
                            break;
                        case "牛五":
                            checkIndex = 9;
                            break;
                        case "牛六":
                            checkIndex = 10;
                            break;
                        case "牛七":
                            checkIndex = 11;
                            break;
                        case "牛八":
                            checkIndex = 12;
                            break;
                        case "牛九":
                            checkIndex = 13;
                            break;
                        case "牛牛":
                            checkIndex = 14;
                            break;
                    }
                    CheckBox chkSelect = this.m_oMainFormObject.Controls.Find("chkNiuNiu" + checkIndex.ToString(), true).FirstOrDefault() as CheckBox;
                    chkSelect.Checked = true;
                }
            }
            /// <summary>
            /// Shared click handler for the add and edit buttons. The button's Text, 添加 or 修改,
            /// picks the action, and any other text does nothing once the checks pass.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btn = sender as Button;
                List<string[]> ListSelectedNumber;
                List<string[]> ListBetNumber;
                string p_cBetNumber = "";
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // The selection comes back as a one-element list whose array holds the ticked box
                // texts in box-index order. An empty array means nothing is ticked.
                ListSelectedNumber = SaveCheckedState();

                if (ListSelectedNumber[0].Length != 0)
                {
                    // Editing needs an existing row to write into, while adding to an empty grid
                    // is allowed.
                    if (dgvCodeRotationNumberList.RowCount < 1 && btn.Text == "修改")
                    {
                        this.m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        // p_cBetNumber is the '&'-joined string stored in column 1. GetAllArrange
                        // with 1 returns one array per ticked item, so its Count is the note count
                        // stored in column 2. Example: three ticked boxes give a count of 3.
                        p_cBetNumber = BetNumber(ListSelectedNumber);
                        ListBetNumber = GetAllArrange(ListSelectedNumber, 1);
                        switch (btn.Text)
                        {
                            case "添加":
                                // Adds stop at 30 rows. Edits are not limited because they
                                // overwrite the current row.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                    AddBetNumber(p_cBetNumber, (ListBetNumber.Count));
                                else
                                    this.m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                break;
                            case "修改":
                                EditBetNumber(p_cBetNumber, (ListBetNumber.Count));
                                break;
                        }
                    }
                }
                else
                {
                    this.m_oMainFormObject.Alert("请至少勾选一个号码。");
                }
            }
            #region Button單純方法

            /// <summary>
            /// 將結果新增到DataGridView
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Column 0 gets RowCount + 1, evaluated before the row is added, so rows are
                // numbered from 1 in insertion order.
                dgvCodeRotationNumberList.Rows.Add(new object[] { dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount });
                // The new last row is selected and made current, so the cell-click reload and a
                // following edit both act on it. The ticks are then cleared for the next entry.
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 將結果寫入到dataGridView中選定行
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // The row-count check guards the CurrentRow access. The edit overwrites only
                // columns 1 and 2 and leaves the row number in column 0.
                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            /// <summary>
            /// 將勾選紀錄
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                // Scans chkNiuNiu0 to chkNiuNiu14 in order and keeps the Text of each ticked box.
                // The texts are wrapped as the single array of a list, the shape that BetNumber
                // and GetAllArrange read from index 0.
                List<string[]> ListBetNumber = new List<string[]>();
                List<string> ListCheckText = new List<string>();
                for (int i = 0; i < 15; i++)
                {
                    CheckBox chkSave = this.m_oMainFormObject.Controls.Find("chkNiuNiu" + i, true).FirstOrDefault() as CheckBox;
                    if (chkSave.Checked)
                    {
                        ListCheckText.Add(chkSave.Text);
                    }
                }
                ListBetNumber.Add(ListCheckText.ToArray());
                return ListBetNumber;
            }

            /// <summary>
            /// 將勾選的號碼以&amp;串接成投注字串
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Joins the first array with '&' between items and none at the ends. Example: {牛大,
                // 牛小} gives 牛大&牛小, and an empty array gives an empty string.
                string stSelectNumber = "";
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stSelectNumber += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stSelectNumber += "&";
                    }
                }
                return stSelectNumber;
            }

            /// <summary>
            /// 單純 按過一次按鈕checkBox會全部取消勾取
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Unticks the select-all box first, then all 15 numbered boxes.
                CheckBox chkSave = this.m_oMainFormObject.Controls.Find("chkNiuNiuAllSelect", true).FirstOrDefault() as CheckBox;
                chkSave.Checked = false;
                for (int i = 0; i < 15; i++)
                {
                    chkSave = this.m_oMainFormObject.Controls.Find("chkNiuNiu" + i, true).FirstOrDefault() as CheckBox;
                    chkSave.Checked = false;
                }
            }

            /// <summary>
            /// 取得單開號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">勾選中的號碼</param>
            /// <param name="selectCount">單開數字</param>
            /// <returns></returns>
            private List<string[]> GetAllArrange(List<string[]> p_nLnAstSelectedNumber, int selectCount)
            {
                //将结果集放入可变的队列中
                List<string[]> list = new List<string[]>();
                //元素个数
                int totalCount = p_nLnAstSelectedNumber[0].Length;
                //p数组存储选中数字在lnAstSelectedNumber中的下标，初始值为最小下标的元素

                int[] p = new int[selectCount];
                //p数组中的指针标志
                int pos = selectCount - 1;
                // p starts as the first combination, indexes 0 to selectCount-1. This needs at
                // least selectCount items, and Execute only calls it with a non-empty selection
                // and selectCount 1.
                for (int i = 0; i < selectCount; i++)
                {
                    p[i] = i;
                }

                // Each pass stores the combination p points at, then advances p to the next one in
                // lexicographic order. Every selectCount-sized subset is produced once, with its
                // indexes ascending.
                for (; ; )
                {
                    //取出用p存储的选中数字元素，得一种结果
                    List<string> combination = new List<string>();
                    for (int i = 0; i < selectCount; i++)
                    {
                        combination.Add(p_nLnAstSelectedNumber[0][(p[i])]);
                    }
                    list.Add(combination.ToArray());


                    // While the last index can still move right, only that index is advanced.
                    // Example with 3 items and selectCount 1: p goes 0, 1, 2, giving three
                    // one-item arrays.
                    if (p[pos] < totalCount - 1)
                    {
                        //如果p[pos]不是totalCount中最大的数值
                        //编列结果的指针指向最后一个数
                        p[pos]++;
                    }
                    else
                    {
                        //回溯到p[pos-1]，如果p[pos-1]小于totalCount-1指向(p[pos-1]+1)
                        //否则回溯到元素p[pos]前边的未回溯过的元素，依次回溯p[pos-2],p[pos-3]指向（p[pos-i]+1)
                        int j;
                        // Otherwise the loop walks left while each index sits exactly one below
                        // its right neighbour. The first gap it finds marks the index that can
                        // still grow.
                        for (j = pos; j > 0; j--)
                        {
                            if (p[j - 1] != (p[j] - 1))
                            {
                                break;
                            }
                        }
                        // j reaching 0 means the indexes are packed at the top, which is the last
                        // combination, so the list is complete. Example with 3 items and
                        // selectCount 2: the output is (0,1), (0,2), (1,2), and p = (1,2) stops
                        // here.
                        if (j == 0)
                        {
                            return list;
                        }
                        // The index left of the gap is raised by one, and every index after it is
                        // reset to consecutive values, giving the smallest combination with that
                        // prefix.
                        p[j - 1]++;
                        for (int k = j; k < selectCount; k++)
                        {
                            p[k] = p[k - 1] + 1;
                        }
                    }
                }
                #endregion
            }


        }
        /// <summary>
        /// LongHu版型
        /// </summary>
        public partial class AlwaysColorCodeTransformLongHu : iPlayClass
        {
            /// <summary>
            /// The form searched for every control. It is set by the constructor before any handler
            /// is hooked.
            /// </summary>
            MainForm m_oMainFormObject;
            public AlwaysColorCodeTransformLongHu(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                ComboBox cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // The play-type handler is detached before it is attached. Removal matches the
                // same method on the same object, so it only drops an earlier subscription of this
                // instance.
                cboPlayTypes.SelectedIndexChanged -= new EventHandler(cboPlayTypes_SelectedIndexChanged);
                cboPlayTypes.SelectedIndexChanged += new EventHandler(cboPlayTypes_SelectedIndexChanged);

                // Selecting the first play type raises SelectedIndexChanged when the index
                // actually changes, which fills the denomination list and starts the layout.
                cboPlayTypes.SelectedIndex = 0;
            }
            /// <summary>
            /// 選定cbobox2後反向設置選取內容
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader_ = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // cboBetPlayDegree is the control named cboPlayDenomination.
                ComboBox cboBetPlayDegree = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                string[] stNowSelectType;
                List<string> Lnstdata = new List<string>();
                // Keeps the menu entries whose title contains the header combo's selected text.
                // Among them, the first entry whose gtitle equals the selected play type supplies
                // the method names, so such an entry must exist.
                List<LotteryMenuData> cbo3Datas =
                BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.FindAll(delegate(LotteryMenuData data)
                {
                    return data.title.Contains(cboPlayHeader_.SelectedItem.ToString());
                });
                // The same Find runs on every loop test and on every add. Each realdata item
                // contributes its app_methodname, in list order.
                for (int i = 0; i < cbo3Datas.Find(x => x.data.gtitle.ToString() == cboPlayTypes_.SelectedItem.ToString()).data.realdata.Count; i++)
                {
                    Lnstdata.Add(cbo3Datas.Find(x => x.data.gtitle.ToString() == cboPlayTypes_.SelectedItem.ToString()).data.realdata[i].app_methodname);
                }
                stNowSelectType = Lnstdata.ToArray();
                // The old names are cleared before the new ones are added, so the list shows only
                // the current play type's methods.
                cboBetPlayDegree.Items.Clear();


                cboBetPlayDegree.Items.AddRange(stNowSelectType);
                // StartLayout is detached and then reattached, so this object's handler stays
                // subscribed once however often the play type changes. Index 0 then selects the
                // first method.
                cboBetPlayDegree.SelectedIndexChanged -= new EventHandler(StartLayout);
                cboBetPlayDegree.SelectedIndexChanged += new EventHandler(StartLayout);
                cboBetPlayDegree.SelectedIndex = 0;
            }
            public void PlayDenomination()
            {
                Button btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                // A strategy is created only when none is set. StartLayout always sets one first
                // through ChoiceStrategy.
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new AlwaysColorCodeTransformLongHuPlay(m_oMainFormObject);
                }
                // StartLayout removes the old strategy's Execute before replacing it and then
                // calls this method, so the buttons move over to the new strategy.
                btnAddCodeRotationNumber.Click += new EventHandler(m_I_PlayStrategy.Execute);
                btnEditCodeRotationNumber.Click += new EventHandler(m_I_PlayStrategy.Execute);
            }

            /// <summary>
            /// Replaces the strategy whose Execute PlayDenomination attaches. It does not change
            /// any button subscription itself.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }
            /// <summary>
            /// 初始攵版面
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox cbobox = sender as ComboBox;
                Label labCheckNumberinfo = this.m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Button btnAddCodeRotationNumber = (Button)this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault();
                Button btnEditCodeRotationNumber = (Button)this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault();
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // The check-number info label is hidden for this layout.
                labCheckNumberinfo.Visible = false;
                // Old handlers are removed before the objects are replaced. Delegate removal
                // matches the target object, so once m_I_PlayStrategy or the shared cell-click
                // object points to a new instance, the old subscriptions could no longer be
                // removed this way.
                if (m_I_PlayStrategy != null)
                {
                    btnAddCodeRotationNumber.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                    btnEditCodeRotationNumber.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                }
                // The cell-click object is static on MainForm and shared by every layout, so the
                // one detached here is whichever was stored last.
                if(MainForm.m_I_CodeTransformCellClick!=null)
                {
                    dgvCodeRotationNumberList.CellClick -= new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }
                NeedsCloseObject(m_oMainFormObject);
                GeneralLayout();
                // Two separate AlwaysColorCodeTransformLongHuPlay objects are made: one for grid
                // cell clicks, stored on MainForm, and one as the button strategy.
                MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformLongHuPlay(m_oMainFormObject);
                ChoiceStrategy(new AlwaysColorCodeTransformLongHuPlay(m_oMainFormObject));
                // The cell handler is attached only after the new object is stored, so the grid
                // calls the current one.
                dgvCodeRotationNumberList.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                // The combos, rows and ticks are reset before PlayDenomination hooks the buttons
                // to the new strategy.
                ClearContent();              
                PlayDenomination();
            }
            /// <summary>
            /// 共同版型
            /// </summary>
            private void GeneralLayout()
            {
                // Runs the layout steps in a fixed order: labels, checkboxes, buttons, combo
                // boxes, numeric boxes, text box, then panel size.
                ShowAndModifyLabel();
                ShowAndHideBar();
                MoveButton();
                MoveComboBox();
                MoveNumericUpDown();
                MoveTextBox();
                ChangePanelSize();
            }
        }
    }
}
