/*
 * Runs a WinForms betting screen for two play types. One part lays out the shared MainForm: it
 * moves, hides and resets controls. Two strategy classes each turn ticked checkboxes into a
 * bet-group row in the dgvCodeRotationNumberList grid, and load a clicked row back into the ticks.
 * Each control is found by name through a recursive Controls.Find on the form, and the strategy
 * classes keep no state but that form. In each strategy, Execute reads the ticks with
 * SaveCheckedState and joins them with '&' in BetNumber. AddBetNumber or EditBetNumber then writes
 * the row and ClearCheckBoxValue unticks, and the CellClick handler reverses this by splitting the
 * stored string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    internal partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// 本期长反转后三
        /// </summary>
        public partial class AlwaysColorCodeTransformTheLastThree : iPlayClass
        {
            //隐藏次数和连投模式的设置选项 并调整其位置
            private void ShowAndHideBar()
            {
                // labPlayName is the anchor for the positions below, since each moved control is
                // placed at a fixed offset from it. Every lookup result is used without a null
                // check, so each name searched here must exist on the form as a control of the
                // cast type.
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                CheckBox checkbox = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                // chkIsTimesVote and chkIsRepeatDouble share one row 140 pixels apart, and
                // chkIsFreeMultiple sits 23 pixels below the first. With the label at (10, 20)
                // they land at (330, 335), (470, 335) and (330, 358).
                checkbox.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 315);

                checkbox = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                checkbox.Location = new Point(labPlayName.Location.X + 460, labPlayName.Location.Y + 315);

                checkbox = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                checkbox.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 338);

                checkbox = m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                // From here on controls are only hidden; their Checked values are left as they
                // are.
                checkbox.Visible = false;

                checkbox = m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                checkbox.Visible = false;

                checkbox = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                checkbox.Visible = false;

                checkbox = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                checkbox.Visible = false;

                checkbox = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                checkbox.Visible = false;

                checkbox = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                checkbox.Visible = false;

                checkbox = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                checkbox.Visible = false;

                checkbox = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                checkbox.Visible = false;

                checkbox = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                checkbox.Visible = false;


                // Digit boxes chkTen0 to chkTen9, then chkDigits0 to chkDigits9 below, ten each.
                for (int i = 0; i < 10; i++)
                {
                    checkbox = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    checkbox.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    checkbox = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    checkbox.Visible = false;
                }

                // The chkAddedValue series runs from 0 to 45, 46 boxes; ClearContent unticks the
                // same range.
                for (int i = 0; i < 46; i++)
                {
                    checkbox = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    checkbox.Visible = false;
                }

                checkbox = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                checkbox.Visible = false;

                // This series is numbered from 1, not 0, and twelve boxes are hidden here, while
                // ClearContent and the size/odd-even strategy class touch only 1 to 4.
                for (int i = 1; i <= 12; i++)
                {
                    checkbox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    checkbox.Visible = false;
                }
               

                checkbox = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                checkbox.Visible = false;

                for (int i = 0; i < 3; i++)
                {
                    checkbox = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    checkbox.Visible = false;
                }

                checkbox = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                checkbox.Visible = false;

                checkbox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                checkbox.Visible = false;

                // chkSizeNumber and chkSingleDoubleNumber share indexes 0 to 5, so one loop hides
                // both series.
                for (int i = 0; i < 6; i++)
                {
                    checkbox = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    checkbox.Visible = false;

                    checkbox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    checkbox.Visible = false;
                }
            }


            //调整按钮位置
            private void MoveButton(int p_iYPoint)
            {
                Button btnAdd = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEdit = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnDelete = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnClear = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;

                // Only the vertical position changes: each of the four grid buttons keeps its own
                // X, so they line up on one row at p_iYPoint without horizontal realignment.
                btnAdd.Location = new Point(btnAdd.Location.X, p_iYPoint);
                btnEdit.Location = new Point(btnEdit.Location.X, p_iYPoint);
                btnDelete.Location = new Point(btnDelete.Location.X, p_iYPoint);
                btnClear.Location = new Point(btnClear.Location.X, p_iYPoint);
            }

            //调整下拉选单位置
            private void MoveComboBox(int p_iXPoint,int p_iYPoint)
            {
                ComboBox cmboSingleDoubleRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cmboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;

                // cboBetChangeNumberRule goes 2 pixels right of the given X and cboBetDoubleMode
                // stacks 30 pixels below it; for (100, 200) they land at (102, 200) and (102,
                // 230).
                cmboSingleDoubleRule.Location = new Point(p_iXPoint + 2, p_iYPoint);
                cmboBetDoubleMode.Location = new Point(p_iXPoint + 2, p_iYPoint + 30);
            }

            //调整控件位置
            private void MoveNumericUpDown()
            {
                NumericUpDown nudTimeVote = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudTimeVoteAdditional = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // nudTimeVote and nudTimeVoteAdditional share row Y+362, 95 pixels apart, and
                // nudLimitMaxMultiple sits 31 pixels lower at X+368, between them. They use the
                // same anchor as the checkboxes in ShowAndHideBar at Y+315 and Y+338.
                nudTimeVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 362);
                nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 415, labPlayName.Location.Y + 362);
                nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 368, labPlayName.Location.Y + 393);
            }

            //调整控件位置
            private void MoveTextBox()
            {
                TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // X+320, Y+363 is one pixel below where MoveNumericUpDown puts nudTimeVote, so the
                // two controls take almost the same place on the form.
                txtFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363);
            }

            /// <summary>
            /// 清除页面所有控件的值
            /// </summary>
            private void ClearContent()
            {
                CheckBox checkbox = null;

                ComboBox cmboSingleDoubleRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cmboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                
                
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Setting SelectedIndex to 0 needs each combo box to hold at least one item; on an
                // empty list it throws ArgumentOutOfRangeException.
                cmboSingleDoubleRule.SelectedIndex = 0;
                cmboBetDoubleMode.SelectedIndex = 0;
                //自动转码下注列表
                dgvCodeRotationNumberList.Rows.Clear();

                //本期长万位必选控件
                checkbox = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                // In each group the select-all box is unticked before its single boxes.
                checkbox.Checked = false;
                checkbox = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                checkbox.Checked = false;
                checkbox = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                checkbox.Checked = false;
                checkbox = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                checkbox.Checked = false;
                checkbox = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                checkbox.Checked = false;

                // Ten boxes, 0 to 9, are unticked for each of the chkMillon, chkThousand and
                // chkHundred groups.
                for (int i = 0; i < 10; i++)
                {
                    checkbox = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    checkbox.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    checkbox = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    checkbox.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    checkbox = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    checkbox.Checked = false;
                }

                for (int i = 0; i < 46; i++)
                {
                    checkbox = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    checkbox.Checked = false;
                }

                for (int i = 0; i < 3; i++)
                {
                    checkbox = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    checkbox.Checked = false;
                }

                checkbox = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                checkbox.Checked = false;

                // Only chkSizeOrSingleOrDouble1 to 4 are unticked, the same four that
                // AlwaysColorCodeTransformTheThreeHeZhiSizeOrSingleOrDouble reads and clears;
                // boxes 5 to 12 keep their state.
                for (int i = 1; i <= 4; i++)
                {
                    checkbox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    checkbox.Checked = false;
                }

            }
        }
    #region
        /// <summary>
        /// 本期长反转后三和值尾数
        /// </summary>
        public class AlwaysColorCodeTransformTheThreeHeZhiWeiShu : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The only state is the form reference; each control this class reads or writes is
            /// looked up on this form by name at every call.
            /// </summary>
            MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformTheThreeHeZhiWeiShu(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 下注列表CellClick事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;

                // RowIndex -1 is the column header row, so a header click changes nothing.
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows no ticks are restored, and the current ticks are only
                    // cleared.
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        String stCellValue = "";
                        List<String[]> p_nLnAstBetNumberValue = new List<String[]>(); //获取下注组的里的下注号码


                        CheckBox checkbox; //根据获取的值设置相应的控制

                        // The row comes from CurrentRow, not from e.RowIndex. Column 1 holds the
                        // bet string that AddBetNumber or EditBetNumber wrote, e.g. "1&3&7".
                        stCellValue = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();

                        // The list wraps one array so the data has the same shape SaveCheckedState
                        // returns; index 0 is the only group.
                        p_nLnAstBetNumberValue.Add(stCellValue.Split('&'));

                        // Ticks are cleared first, so after the loop only this row's digits are
                        // ticked and nothing left from the previous selection remains.
                        ClearCheckBoxValue();

                        for (int i = 0; i < p_nLnAstBetNumberValue[0].Length; i++)
                        {
                            // Each part is appended straight to the control name: "1&3&7" ticks
                            // chkMillon1, chkMillon3 and chkMillon7, so each part must be a digit
                            // 0 to 9 to match a box.
                            checkbox = m_oMainFormObject.Controls.Find("chkMillon" + p_nLnAstBetNumberValue[0][i], true).FirstOrDefault() as CheckBox;
                            checkbox.Checked = true;
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 下注列表添加事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // The button caption picks the action: "添加" adds a row and "修改" edits the current
                // row. Any other caption passes the checks and then does nothing.
                Button btnCalculate = sender as Button;

                List<String[]> p_nLnAstSelectedNumber; //获取勾上的号码
                String p_stBetNumber = ""; //依获取的号码创建下注号码
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                p_nLnAstSelectedNumber = SaveCheckedState();

                // Checks run in this order: an empty selection alerts first, then an edit on an
                // empty grid, and only after both is the bet string built.
                if (p_nLnAstSelectedNumber[0].Length != 0)
                {
                    if (dgvCodeRotationNumberList.RowCount < 1 && btnCalculate.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        p_stBetNumber = BetNumber(p_nLnAstSelectedNumber);

                        switch (btnCalculate.Text)
                        {
                            case "添加":
                                // RowCount must be below 30 before the add, so the grid holds at
                                // most 30 groups and the 31st add only alerts.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    // The note count is the number of ticked digits: three ticked
                                    // digits give a count of 3.
                                    AddBetNumber(p_stBetNumber, p_nLnAstSelectedNumber[0].Length);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;
                            case "修改":
                                EditBetNumber(p_stBetNumber, p_nLnAstSelectedNumber[0].Length);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少勾选一个号码。");
                }
            }

            /// <summary>
            /// 添加下注组到投注区域
            /// </summary>
            /// <param name="p_stBetnumber">添加的下注号码</param>
            /// <param name="p_iNoteCount">下注笔数</param>
            private void AddBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // The sequence number is RowCount + 1 taken before the row is added. With two rows
                // the new row gets 3 in column 0, the bet string in column 1 and the count in
                // column 2.
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);

                // Selecting the new row and making its cell 1 current means a following edit,
                // which writes through CurrentRow, targets this row.
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];

                // Unticking after the add leaves the boxes empty for the next group.
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改下注组到投注区域
            /// </summary>
            /// <param name="p_stBetnumber">更改下注号码</param>
            /// <param name="p_iNoteCount">下注笔数</param>
            private void EditBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Guards the CurrentRow access below; Execute already stops an edit on an empty
                // grid before reaching here.
                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    // Only columns 1 and 2 are replaced, so the sequence number in column 0 stays
                    // as it was.
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 判断checkbox有无被勾上
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                List<String[]> p_nLnAstSelectedNumber = new List<String[]>();

                #region 长本万位选号码
                List<String> stMillionCollection = new List<String>();

                // Boxes are read from 0 up to 9, so the digits come out ascending whatever the
                // tick order: ticking 7 then 2 yields ["2", "7"].
                for (int i = 0; i <= 9; i++)
                {
                    CheckBox checkbox = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    if (checkbox.Checked)
                        stMillionCollection.Add(i.ToString());
                }

                // Always a one-element list; an empty array here is what Execute tests to alert
                // that nothing is ticked.
                p_nLnAstSelectedNumber.Add(stMillionCollection.ToArray());
                #endregion

                return p_nLnAstSelectedNumber;
            }

            /// <summary>
            /// 下注号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">选择的下注号码</param>
            /// <returns>下注号码</returns>
            private String BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                String p_nLnAstTheThreeHeZhiWeiShuBetNumber = "";

                //判断是否已经选择了本期长万位
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    // Parts are joined with '&' and no trailing separator: ["2", "7"] becomes
                    // "2&7" and ["5"] becomes "5". This is the format the CellClick handler splits
                    // again.
                    p_nLnAstTheThreeHeZhiWeiShuBetNumber += p_nLnAstSelectedNumber[0][i];

                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        p_nLnAstTheThreeHeZhiWeiShuBetNumber += "&";
                    }
                }

                return p_nLnAstTheThreeHeZhiWeiShuBetNumber;
            }

            /// <summary>
            /// 清除勾选
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox checkbox = null;
                // Unticks the select-all box and chkMillon0 to chkMillon9, the same ten boxes
                // SaveCheckedState reads.
                checkbox = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                checkbox.Checked = false;

                for (int j = 0; j < 10; j++)
                {
                    checkbox = m_oMainFormObject.Controls.Find("chkMillon" + j, true).FirstOrDefault() as CheckBox;
                    checkbox.Checked = false;
                }
            }

        }

        /// <summary>
        /// 本期长反转后三大小单双
        /// </summary>
        public class AlwaysColorCodeTransformTheThreeHeZhiSizeOrSingleOrDouble : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Holds only the form reference, like the digit strategy class, but works on
            /// chkSizeOrSingleOrDouble1 to 4 instead of the chkMillon digits.
            /// </summary>
            MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformTheThreeHeZhiSizeOrSingleOrDouble(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 下注列表CellClick事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        String stCellValue = "";
                        List<String[]> p_nLnAstBetNumberValue = new List<String[]>(); //获取下注组的里的下注号码


                        CheckBox checkbox; //根据获取的值设置相应的控制

                        // Column 1 holds checkbox texts joined by '&', as SaveCheckedState and
                        // BetNumber produced them.
                        stCellValue = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();

                        p_nLnAstBetNumberValue.Add(stCellValue.Split('&'));

                        ClearCheckBoxValue();

                        int ivalue = 0;

                        for (int i = 0; i < p_nLnAstBetNumberValue[0].Length; i++)
                        {
                            // Maps each stored text back to a box index: 大 to 1, 小 to 2, 单 to 3, 双
                            // to 4, and any other text to 0. The round trip holds only when boxes
                            // 1 to 4 carry exactly these texts, because SaveCheckedState stores
                            // the Text, not the index.
                            switch (p_nLnAstBetNumberValue[0][i])
                            {
                                case "大":
                                    ivalue = 1;
                                    break;
                                case "小":
                                    ivalue = 2;
                                    break;
                                case "单":
                                    ivalue = 3;
                                    break;
                                case "双":
                                    ivalue = 4;
                                    break;
                                default:
                                    ivalue = 0;
                                    break;
                            }

                            checkbox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + ivalue, true).FirstOrDefault() as CheckBox;
                            checkbox.Checked = true;
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 下注列表添加事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // Follows the same add and edit flow and checks as the digit strategy's Execute;
                // here the note count is the number of ticked options, from 1 to 4.
                Button btnCalculate = sender as Button;

                List<String[]> p_nLnAstSelectedNumber; //获取勾上的号码
                String p_stBetNumber = ""; //依获取的号码创建下注号码
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                p_nLnAstSelectedNumber = SaveCheckedState();

                if (p_nLnAstSelectedNumber[0].Length != 0)
                {
                    if (dgvCodeRotationNumberList.RowCount < 1 && btnCalculate.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        p_stBetNumber = BetNumber(p_nLnAstSelectedNumber);

                        switch (btnCalculate.Text)
                        {
                            case "添加":
                                // Same 30-row ceiling as the digit strategy: adding stops once the
                                // grid has 30 rows.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    AddBetNumber(p_stBetNumber, p_nLnAstSelectedNumber[0].Length);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;
                            case "修改":
                                EditBetNumber(p_stBetNumber, p_nLnAstSelectedNumber[0].Length);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少勾选一个号码。");
                }
            }

            /// <summary>
            /// 添加下注组到投注区域
            /// </summary>
            /// <param name="p_stBetnumber">添加的下注号码</param>
            /// <param name="p_iNoteCount">下注笔数</param>
            private void AddBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // The sequence number again is the row count before the add, plus one.
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);

                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改下注组到投注区域
            /// </summary>
            /// <param name="p_stBetnumber">更改下注号码</param>
            /// <param name="p_iNoteCount">下注笔数</param>
            private void EditBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    // Overwrites the bet text and count of the current row and keeps its sequence
                    // number.
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 判断checkbox有无被勾上
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                List<String[]> p_nLnAstSelectedNumber = new List<String[]>();
                #region 大小单双

                List<String> stSizeOrSingleOrDoubleCollection = new List<String>();

                // Reads boxes 1 to 4 in order and keeps each box's Text rather than its index, so
                // ticking box 3 and then box 1 yields the text of box 1 first.
                for (int i = 1; i <= 4; i++)
                {
                    CheckBox checkbox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    if (checkbox.Checked)
                        stSizeOrSingleOrDoubleCollection.Add(checkbox.Text);
                }

                p_nLnAstSelectedNumber.Add(stSizeOrSingleOrDoubleCollection.ToArray());

                #endregion
                return p_nLnAstSelectedNumber;
            }

            /// <summary>
            /// 下注号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">选择的下注号码</param>
            /// <returns>下注号码</returns>
            private String BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                String p_nLnAstTheThreeHeZhiSizeOrSingleOrDoubleBetNumber = "";


                //判断是否已经选择了大小单双
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    // Joined with '&' as in the digit class: options with texts 大 and 单 give
                    // "大&单".
                    p_nLnAstTheThreeHeZhiSizeOrSingleOrDoubleBetNumber += p_nLnAstSelectedNumber[0][i];

                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        p_nLnAstTheThreeHeZhiSizeOrSingleOrDoubleBetNumber += "&";
                    }
                }

                return p_nLnAstTheThreeHeZhiSizeOrSingleOrDoubleBetNumber;
            }

            /// <summary>
            /// 清除勾选
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox checkbox = null;
                #region 大小单双
                // Unticks chkSizeAllSelect1 and boxes 1 to 4, the same set ClearContent resets.
                checkbox = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                checkbox.Checked = false;

                for (int j = 1; j <= 4; j++)
                {
                    checkbox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + j, true).FirstOrDefault() as CheckBox;
                    checkbox.Checked = false;
                }
                #endregion

            }

        }
    #endregion
    }
}
