/*
 * Drives the "optional" number-picking area of the main form, which has five rows of ten digit
 * checkboxes named chkMillon, chkThousand, chkHundred, chkTen and chkDigits, each with suffix 0 to
 * 9. Every control is reached by name with a recursive Controls.Find. The duplex strategy's
 * Execute reads the boxes into five digit arrays and checks that enough rows hold picks for the
 * play chosen in cboPlayDenomination. It then builds every cross-row combination to count the bets
 * and, when the count is at most 10000, stores a '&'/'|' encoded line with its count in
 * dgvCodeRotationNumberList and keeps the form's m_nLstOptionalNumberOfBits in step with the grid
 * rows. Clicking a grid row decodes that line back into checked boxes, while the shared optional
 * class hides controls of other plays and resets inputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        #region 号码玩法

        /// <summary>
        /// 任选
        /// </summary>
        public partial class AlwaysColorCodeTransformOptional : iPlayClass
        {
            /// <summary>
            /// 隐藏与本玩法无关的checkbox
            /// </summary>
            private void ShowAndHideBar()
            {
                // Each lookup searches the whole control tree by name and casts with as, so a name
                // absent from the form yields null and the Visible assignment throws
                // NullReferenceException; the names here must match the form's controls exactly.
                CheckBox chkSizeAllSelect1 = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkSizeAllSelect1.Visible = false;
                CheckBox chkSizeAllSelect2 = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                chkSizeAllSelect2.Visible = false;
                CheckBox chkAddedValueAllSelect = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkAddedValueAllSelect.Visible = false;

                // Covers chkSizeOrSingleOrDouble1 through chkSizeOrSingleOrDouble12; the counter
                // starts at 1, so no box with suffix 0 is looked up in this group.
                for (int chkSizeOrSingleOrDouble = 1; chkSizeOrSingleOrDouble < 13; chkSizeOrSingleOrDouble++)
                {
                    CheckBox chkSizeOrSingleOrDoubleAllSelect = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + chkSizeOrSingleOrDouble, true).FirstOrDefault() as CheckBox;
                    chkSizeOrSingleOrDoubleAllSelect.Visible = false;
                }
                // Covers the 46 boxes chkAddedValue0 through chkAddedValue45.
                for (int chkAddedValue = 0; chkAddedValue < 46; chkAddedValue++)
                {
                    CheckBox chkAddedValueArray = m_oMainFormObject.Controls.Find("chkAddedValue" + chkAddedValue, true).FirstOrDefault() as CheckBox;
                    chkAddedValueArray.Visible = false;
                }

                CheckBox chkSpecialNumberAllSelect = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkSpecialNumberAllSelect.Visible = false;

                // Covers chkSpecialNumber0 to chkSpecialNumber2.
                for (int iSpecialNumber = 0; iSpecialNumber < 3; iSpecialNumber++)
                {
                    CheckBox chkSpecialNumberArray = m_oMainFormObject.Controls.Find("chkSpecialNumber" + iSpecialNumber, true).FirstOrDefault() as CheckBox;
                    chkSpecialNumberArray.Visible = false;
                }

                CheckBox chkSizeNumberAllSelect = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkSizeNumberAllSelect.Visible = false;
                CheckBox chkSingleDoubleNumberAllSelect = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkSingleDoubleNumberAllSelect.Visible = false;

                // One loop serves both six-box groups, chkSizeNumber0 to 5 and
                // chkSingleDoubleNumber0 to 5, because they share the same suffix range.
                for (int iChkArray = 0; iChkArray < 6; iChkArray++)
                {
                    CheckBox chkSizeNumberArray = m_oMainFormObject.Controls.Find("chkSizeNumber" + iChkArray, true).FirstOrDefault() as CheckBox;
                    chkSizeNumberArray.Visible = false;
                    CheckBox chkSingleDoubleNumberArray = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + iChkArray, true).FirstOrDefault() as CheckBox;
                    chkSingleDoubleNumberArray.Visible = false;
                }

                CheckBox chkSizeAllSelect3 = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                chkSizeAllSelect3.Visible = false;
                // The bound '<= 12' visits suffixes 1 to 12 inclusive.
                for (int chkSizeOrSingleOrDouble = 1; chkSizeOrSingleOrDouble <= 12; chkSizeOrSingleOrDouble++)
                {
                    CheckBox chkSizeOrSingleOrDoubleAllSelect = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + chkSizeOrSingleOrDouble, true).FirstOrDefault() as CheckBox;
                    chkSizeOrSingleOrDoubleAllSelect.Visible = false;
                }
            }

            /// <summary>
            /// 清空用户输入的内容
            /// </summary>
            private void ClearContent()
            {
                //改码规则
                ComboBox cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                // Index 0 is taken as the default entry, so each of these combos must hold at
                // least one item or the assignment throws ArgumentOutOfRangeException.
                cboBetChangeNumberRule.SelectedIndex = 0;
                //改码方式
                ComboBox cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                cboBetDoubleMode.SelectedIndex = 0;
                //改码列表
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Rows.Clear removes every saved bet line at once.
                dgvCodeRotationNumberList.Rows.Clear();
                //千万位
                CheckBox chkOptionalMillion = m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                // The position toggles chkOptionalMillion and chkOptionalThousand are reset before
                // the per-row all-select boxes and the digit boxes.
                chkOptionalMillion.Checked = false;
                //千位
                CheckBox chkOptionalThousand = m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                chkOptionalThousand.Checked = false;
                //千万位单位号码
                CheckBox chkMillonAllSelect = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonAllSelect.Checked = false;
                //千位单位号码
                CheckBox chkThousandAllSelect = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkThousandAllSelect.Checked = false;
                //百位单位号码
                CheckBox chkHundredAllSelect = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkHundredAllSelect.Checked = false;
                //十位单位号码
                CheckBox chkTenAllSelect = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkTenAllSelect.Checked = false;
                //个位单位号码
                CheckBox chkDigitsAllSelect = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkDigitsAllSelect.Checked = false;
                //千万位单位列
                for (int chkMillonSerial = 0; chkMillonSerial < 10; chkMillonSerial++)
                {
                    // Digit boxes carry suffixes 0 to 9 equal to the digit they stand for;
                    // SaveCheckedState and the grid click decoder rely on the same naming.
                    CheckBox chkMillon = m_oMainFormObject.Controls.Find("chkMillon" + chkMillonSerial, true).FirstOrDefault() as CheckBox;
                    chkMillon.Checked = false;
                }
                //千位单位列
                for (int chkThousandSerial = 0; chkThousandSerial < 10; chkThousandSerial++)
                {
                    CheckBox chkThousand = m_oMainFormObject.Controls.Find("chkThousand" + chkThousandSerial, true).FirstOrDefault() as CheckBox;
                    chkThousand.Checked = false;
                }
                //百位单位列
                for (int chkHundredSerial = 0; chkHundredSerial < 10; chkHundredSerial++)
                {
                    CheckBox chkHundred = m_oMainFormObject.Controls.Find("chkHundred" + chkHundredSerial, true).FirstOrDefault() as CheckBox;
                    chkHundred.Checked = false;
                }
                //十位单位列
                for (int chkTenSerial = 0; chkTenSerial < 10; chkTenSerial++)
                {
                    CheckBox chkTen = m_oMainFormObject.Controls.Find("chkTen" + chkTenSerial, true).FirstOrDefault() as CheckBox;
                    chkTen.Checked = false;
                }
                //个位单位列
                for (int chkDigitsSerial = 0; chkDigitsSerial < 10; chkDigitsSerial++)
                {
                    CheckBox chkDigits = m_oMainFormObject.Controls.Find("chkDigits" + chkDigitsSerial, true).FirstOrDefault() as CheckBox;
                    chkDigits.Checked = false;
                }
            }
        }

        /// <summary>
        /// 任选直选复式
        /// </summary>
        public class AlwaysColorCodeTransformOptionalDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// 主窗体
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="p_oMainFormObject">主窗体</param>
            public AlwaysColorCodeTransformOptionalDuplex(MainForm p_oMainFormObject)
            {
                // The form reference is the only state this strategy keeps; every control it reads
                // or writes is looked up through it on each call.
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 点击号码列表里相应的已挑选的号码里勾选相应的号码
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The sender is taken as the grid itself; e.RowIndex is -1 for a click on the
                // column header row, and such a click does nothing.
                DataGridView tempDataGridView = sender as DataGridView;
                if(!e.RowIndex.Equals(-1))
                {
                    // The boxes are restored from the line only when the grid has at least one
                    // row; otherwise they are just cleared.
                    if (tempDataGridView.RowCount > 0)
                    {
                        CheckBox targetCheckBox;
                        string tempBetNumberLine = "";
                        string tempCheckBoxKeyWord = "";
                        List<string[]> tempSaveListCheckBoxState = new List<string[]>();
                        // The line is read from CurrentRow's column 1, where AddBetNumber and
                        // EditBetNumber store BetNumber's output, e.g. '|1&3||5|': five '|'
                        // separated segments in row order Millon, Thousand, Hundred, Ten, Digits,
                        // each listing picked digits joined by '&'.
                        tempBetNumberLine = tempDataGridView.CurrentRow.Cells[1].Value.ToString();
                        // The split array is wrapped in a list and always read back as element 0.
                        tempSaveListCheckBoxState.Add(tempBetNumberLine.Split('|'));
                        //每次点击前都现把已经勾选上的号码的状态清除
                        ClearCheckBoxValue();
                        // Walks however many segments the line has; a line built from
                        // SaveCheckedState's five arrays has exactly five.
                        for (int iBetNumber = 0; iBetNumber < tempSaveListCheckBoxState[0].Length; iBetNumber++)
                        {
                            // Segment position picks the row prefix, so segment order must match
                            // BetNumber's row order.
                            switch (iBetNumber)
                            {
                                case 0:
                                    tempCheckBoxKeyWord = "chkMillon";
                                    break;
                                case 1:
                                    tempCheckBoxKeyWord = "chkThousand";
                                    break;
                                case 2:
                                    tempCheckBoxKeyWord = "chkHundred";
                                    break;
                                case 3:
                                    tempCheckBoxKeyWord = "chkTen";
                                    break;
                                case 4:
                                    tempCheckBoxKeyWord = "chkDigits";
                                    break;
                            }
                            // An empty segment means no digit was picked in that row; for
                            // '|1&3||5|' only segments 1 and 3 are non-empty.
                            if (!string.IsNullOrEmpty(tempSaveListCheckBoxState[0][iBetNumber]))
                            {
                                string[] tempBetNumber = tempSaveListCheckBoxState[0][iBetNumber].Split('&');
                                //把相应的checkbox控件勾选
                                for (int i = 0; i < tempBetNumber.Length; i++)
                                {
                                    // Prefix plus digit rebuilds the box name: segment 1 of
                                    // '|1&3||5|' checks chkThousand1 and chkThousand3, and segment
                                    // 3 checks chkTen5.
                                    targetCheckBox = m_oMainFormObject.Controls.Find(tempCheckBoxKeyWord + tempBetNumber[i], true).FirstOrDefault() as CheckBox;
                                    targetCheckBox.Checked = true;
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
            /// 具体执行
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // Validates the current picks, counts the bets they produce, then appends or
                // overwrites one grid line; each failing path only shows an alert and leaves the
                // grid and the form's list unchanged.
                DataGridView tempDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // The clicked button's Text, '添加' or '修改', later decides between appending a row
                // and overwriting the current one.
                Button tempBtn = sender as Button;
                List<string[]> tempLnAstCheckStateMatrix;
                List<string[]> tempSelectedCheckedState;
                List<string> tempLnAstDemFigure = new List<string>();
                string tempBetNumber = "";
                string tempSaveCheckStateText = "";

                int tempMinSelectRow = 0;

                //第几游戏的复式最少投几行
                tempMinSelectRow = MinSelectRow();
                //选号区所有复选框的状态
                tempLnAstCheckStateMatrix = SaveCheckedState();

                // A play needing N rows passes when at least N of the five arrays are non-empty; a
                // play name MinSelectRow does not recognise gives N = 0, which always passes.
                if (CheckCheckBoxCount(tempLnAstCheckStateMatrix, tempMinSelectRow))
                {
                    // Editing needs an existing row to overwrite, while adding into an empty grid
                    // is allowed.
                    if (tempDataGridView.RowCount < 1 && tempBtn.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        //去除选中列中空数组，得到被选中的列
                        tempSelectedCheckedState = (from x in tempLnAstCheckStateMatrix where x.Length != 0 select x).ToList();

                        // Only non-empty rows reach the builders, kept in Millon-to-Digits order;
                        // when N is not 2, 3 or 4 no builder runs and the list stays empty, giving
                        // a bet count of 0.
                        switch (tempMinSelectRow)
                        {
                            case 2:
                                tempLnAstDemFigure = OptionalTwoPlayCombinations(tempSelectedCheckedState);//获取当前复式的所有组合
                                break;
                            case 3:
                                tempLnAstDemFigure = OptionalThreePlayCombinations(tempSelectedCheckedState);
                                break;
                            case 4:
                                tempLnAstDemFigure = OptionalFourPlayCombinations(tempSelectedCheckedState);
                                break;
                        }
                        // Each combination string is one bet, so Count is the bet count; the whole
                        // list is built before this check, and five full rows in a pick-four play
                        // give 5 × 10^4 = 50000 strings, above the limit.
                        if (tempLnAstDemFigure.Count <= 10000)
                        {
                            // The encoded line keeps all five rows, empty ones as empty segments,
                            // so the click decoder can map each segment back to its row by
                            // position.
                            tempBetNumber = BetNumber(tempLnAstCheckStateMatrix);
                            #region  保存选中的格子，由于不能每一种玩法都保存完整一行的号码，所以只发各玩法位置的号码，保留行的空位存数组
                            // Walking from index 4 down to 0 writes the position letters in
                            // Digits-to-Millon order: picks in Thousand and Ten give 's_q_' here,
                            // trimmed to 's_q' below.
                            for (int iColumn = tempLnAstCheckStateMatrix.Count - 1; iColumn > -1; iColumn--)
                            {
                                if (tempLnAstCheckStateMatrix[iColumn].Length != 0)
                                {
                                    switch (iColumn)
                                    {
                                        case 0:
                                            tempSaveCheckStateText += "w";
                                            break;
                                        case 1:
                                            tempSaveCheckStateText += "q";
                                            break;
                                        case 2:
                                            tempSaveCheckStateText += "b";
                                            break;
                                        case 3:
                                            tempSaveCheckStateText += "s";
                                            break;
                                        case 4:
                                            tempSaveCheckStateText += "g";
                                            break;
                                    }
                                    tempSaveCheckStateText += "_";
                                }
                            }
                            //最后一个下划线是多余的，当有下划线时去除
                            if (tempSaveCheckStateText.LastIndexOf('_') > -1)
                            {
                                // Cutting at the last '_' removes only the trailing separator,
                                // since every letter is followed by one; with no picked rows there
                                // is no '_' and the tag stays empty.
                                tempSaveCheckStateText = tempSaveCheckStateText.Substring(0, tempSaveCheckStateText.LastIndexOf('_'));
                            }
                            #endregion

                            // Any other button text matches neither case, so nothing is stored.
                            switch (tempBtn.Text)
                            {
                                case "添加":
                                    //当已添加的行数还小于30时可以继续添加，否则会提示到30个就无法添加
                                    if (tempDataGridView.RowCount < 30)
                                    {
                                        // The tag is appended in the same step as the grid row, so
                                        // list index i describes grid row i; the edit branch
                                        // relies on this when it writes at CurrentRow.Index.
                                        m_oMainFormObject.m_nLstOptionalNumberOfBits.Add(tempSaveCheckStateText);
                                        AddBetNumber(tempBetNumber, tempLnAstDemFigure.Count);
                                    }
                                    else
                                    {
                                        // The limit is checked against rows already present, so
                                        // the grid holds at most 30 lines.
                                        m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                    }
                                    break;
                                case "修改":
                                    // Overwrites the tag at the current row's index; CurrentRow is
                                    // the row last added or last clicked, since AddBetNumber moves
                                    // the current cell to each new row.
                                    m_oMainFormObject.m_nLstOptionalNumberOfBits[tempDataGridView.CurrentRow.Index] = tempSaveCheckStateText;
                                    EditBetNumber(tempBetNumber, tempLnAstDemFigure.Count);
                                    break;
                            }
                        }
                        else
                        {
                            m_oMainFormObject.Alert("超过一万注，请重新选择。");
                        }
                    }
                }
                else
                {
                    // The message inserts N, the play's required row count.
                    m_oMainFormObject.Alert("请五列中至少任选" + tempMinSelectRow + "列，而选中的列至少勾选一个号码。");
                }
            }

            /// <summary>
            /// 添加挑选的号码
            /// </summary>
            /// <param name="p_stBetnumber">挑选的号码</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView tempDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Column 0 gets a 1-based serial from the row count before insertion, column 1 the
                // encoded line and column 2 the bet count; after the add, RowCount - 1 addresses
                // the new row.
                tempDataGridView.Rows.Add(tempDataGridView.RowCount + 1, p_stBetnumber, p_iNoteCount);
                tempDataGridView.Rows[tempDataGridView.RowCount - 1].Selected = true;
                // Moving CurrentCell makes the new row CurrentRow, which the edit branch and the
                // click decoder read.
                tempDataGridView.CurrentCell = tempDataGridView.Rows[tempDataGridView.RowCount - 1].Cells[1];
                // Clears the picks so the next line starts from an empty grid of boxes.
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改已挑选号码
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView tempDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // With no rows there is no current row to write to, so nothing happens; Execute
                // already rejects editing an empty grid.
                if (tempDataGridView.RowCount > 0)
                {
                    // Only the encoded line and the bet count change; the serial in column 0 stays
                    // as it was.
                    tempDataGridView.Rows[tempDataGridView.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    tempDataGridView.Rows[tempDataGridView.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 该玩法最少需要选几行，即组合中最少为几个数字的组合
            /// </summary>
            /// <returns></returns>
            private int MinSelectRow()
            {
                // The count comes from the exact text of the selected item; SelectedItem must be
                // set or ToString throws NullReferenceException.
                ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                int tempResultNumber = 0;
                // Any text other than the three matched names leaves the result at 0.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "任选二直选复式"://当前是任选二组合
                        tempResultNumber = 2;
                        break;
                    case "任选三直选复式":
                        tempResultNumber = 3;
                        break;
                    case "任选四直选复式":
                        tempResultNumber = 4;
                        break;
                }
                return tempResultNumber;
            }

            /// <summary>
            /// 保存当前玩家挑选的号码（每一位只存放勾选的号码，未勾选时为空数组）
            /// </summary>
            /// <returns>玩家挑选的号码（每一位只存放勾选的号码，未勾选时为空数组）</returns>
            private List<string[]> SaveCheckedState()
            {
                // The result always holds five arrays, index 0 for Millon through 4 for Digits;
                // e.g. only Thousand1 and Thousand3 checked gives ['1','3'] at index 1 and empty
                // arrays at the other four.
                List<string[]> tempResultCheckState = new List<string[]>();
                List<string> tempRowsCheckState = new List<string>();//用于存放一行中已勾选的号码
                string tempBetNumberArea = "";

                //判断那一位的本数
                for (int iBetNumber = 0; iBetNumber < 5; iBetNumber++)
                {
                    switch (iBetNumber)
                    {
                        case 0:
                            tempBetNumberArea = "chkMillon";
                            break;
                        case 1:
                            tempBetNumberArea = "chkThousand";
                            break;
                        case 2:
                            tempBetNumberArea = "chkHundred";
                            break;
                        case 3:
                            tempBetNumberArea = "chkTen";
                            break;
                        case 4:
                            tempBetNumberArea = "chkDigits";
                            break;
                    }
                    // Box suffix equals the digit, so each array holds strings '0' to '9' in
                    // ascending order.
                    for (int iCheckBoxSerial = 0; iCheckBoxSerial < 10; iCheckBoxSerial++)
                    {
                        CheckBox chkTargetCheckBox = m_oMainFormObject.Controls.Find(tempBetNumberArea + iCheckBoxSerial, true).FirstOrDefault() as CheckBox;
                        if (chkTargetCheckBox.Checked)
                        {
                            tempRowsCheckState.Add(iCheckBoxSerial.ToString());//选中的添加数字，未选中的不添加，即是空数组
                        }
                    }
                    // ToArray copies the list's current contents, so clearing the reused list
                    // afterwards does not empty the stored array.
                    tempResultCheckState.Add(tempRowsCheckState.ToArray());//检查完一整行了，然后重置选中状态用于下一次计算
                    tempRowsCheckState.Clear();
                }
                return tempResultCheckState;
            }

            /// <summary>
            /// 检查是否存在存在足够的列头
            /// </summary>
            /// <param name="p_iMinRowCount">该玩法的最少列头</param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState, int p_iMinRowCount)
            {
                int tempRowCount = 0;

                //检查剩余的列头
                for (int iSelectColumn = 0; iSelectColumn < p_nLnAstCheckedState.Count; iSelectColumn++)
                {
                    // A row counts once however many digits it has; e.g. picks in Thousand and Ten
                    // give 2, which meets a pick-two play but not a pick-three one.
                    if (p_nLnAstCheckedState[iSelectColumn].Length != 0)
                    { 
                        tempRowCount++;
                    }
                }

                //如果没有足够的列头则返回错误
                if (tempRowCount < p_iMinRowCount) 
                    return false; 
                else 
                    return true;
            }

            /// <summary>
            /// 任选二玩法
            /// </summary>
            /// <param name="p_nLnAstNoZeroSelectedNumber">所选号码</param>
            /// <returns>组合后剩余的号码组合</returns>
            private List<string> OptionalTwoPlayCombinations(List<string[]> p_nLnAstNoZeroSelectedNumber)
            {
                // Builds one 'a b' string for each pair of rows i < j and each digit a of row i
                // with b of row j; rows {1,2},{3},{4} give '1 3','1 4','2 3','2 4','3 4', that is
                // 2·1 + 2·1 + 1·1 = 5.
                List<string> tempResultCombination = new List<string>();
                List<int> tempBetCount = new List<int>();
                string tempResponsitory = "";

                int tempBitPlaceOne = 0;
                int tempBitPlaceTwo = 0;
                int iSecondBitPlace = 0;
                int iSecondBitCount = 0;
                
                // tempBitPlaceOne is the fixed first row and tempBitPlaceTwo its digit index;
                // iSecondBitPlace and iSecondBitCount walk the later rows and their digits.
                while(tempBitPlaceOne<p_nLnAstNoZeroSelectedNumber.Count)
                {
                    //先预个位为一固定位，其次个位该位固定位目前横列上第一个数，将该个位和其他位数进行组合
                    tempBitPlaceTwo = 0;
                    // The last row has no later row to pair with, so the check below skips it and
                    // it adds nothing as a first row.
                    iSecondBitPlace = tempBitPlaceOne + 1;
                    iSecondBitCount = 0;
                    //若预选位数已选中为最后一个了，则循环结束
                    if (iSecondBitPlace < p_nLnAstNoZeroSelectedNumber.Count)
                    {
                        while (tempBitPlaceTwo < p_nLnAstNoZeroSelectedNumber[tempBitPlaceOne].Length)
                        {
                            tempResponsitory = tempResponsitory + p_nLnAstNoZeroSelectedNumber[tempBitPlaceOne][tempBitPlaceTwo] + " " + p_nLnAstNoZeroSelectedNumber[iSecondBitPlace][iSecondBitCount];

                            tempResultCombination.Add(tempResponsitory);
                            tempResponsitory = "";

                            // When the second row runs out of digits the walk moves to the next
                            // row; when rows run out it restarts at the row after the fixed one
                            // and advances the fixed row's digit, which ends the inner loop after
                            // that row's last digit.
                            iSecondBitCount++;
                            if (iSecondBitCount >= p_nLnAstNoZeroSelectedNumber[iSecondBitPlace].Length)
                            { 
                                iSecondBitPlace++;
                                iSecondBitCount = 0;
                            }
                            if (iSecondBitPlace >= p_nLnAstNoZeroSelectedNumber.Count)
                            {
                                iSecondBitPlace = tempBitPlaceOne + 1;
                                tempBitPlaceTwo++;
                            }
                        }
                    }
                    //下次循环，预选在小的位数换下一个数，固定位换下一固定位，并重置各项参数
                    tempBitPlaceOne++;
                }
                return tempResultCombination;
            }

            /// <summary>
            /// 任选三玩法
            /// </summary>
            /// <param name="p_nLnAstNoZeroSelectedNumber">所选号码</param>
            /// <returns>组合后剩余的号码组合</returns>
            private List<string> OptionalThreePlayCombinations(List<string[]> p_nLnAstNoZeroSelectedNumber)
            {
                // Works like the pick-two builder with one more level: for fixed row i it builds
                // 'a b c' strings for rows i < j < k, stepping the third digit fastest.
                List<string> tempResultCombination = new List<string>();
                List<int> tempBetCount = new List<int>();
                string tempSplit = "";
                int tempBitPlaceOne = 0;
                int tempBitPlaceTwo = 0;
                int iSecondBitPlace = tempBitPlaceOne + 1;
                int iThirdBitPlace = tempBitPlaceOne + 2;
                int iSecondBitCount = 0;
                int iThirdBitCount = 0;

                // The fixed row stops two before the end so two later rows exist; with fewer than
                // three rows the loop does not run and the list is empty.
                while (tempBitPlaceOne < p_nLnAstNoZeroSelectedNumber.Count - 2)
                {
                    //先预个位为一固定位，其次个位该位固定位目前横列上第一个数，将该个位和其他位数进行组合
                    iSecondBitPlace = tempBitPlaceOne + 1;
                    iThirdBitPlace = tempBitPlaceOne + 2;
                    tempBitPlaceTwo = 0;
                    iSecondBitCount = 0;
                    iThirdBitCount = 0;
                    while (tempBitPlaceTwo < p_nLnAstNoZeroSelectedNumber[tempBitPlaceOne].Length)
                    {
                        tempSplit = tempSplit + p_nLnAstNoZeroSelectedNumber[tempBitPlaceOne][tempBitPlaceTwo] + " " + p_nLnAstNoZeroSelectedNumber[iSecondBitPlace][iSecondBitCount] + " " + p_nLnAstNoZeroSelectedNumber[iThirdBitPlace][iThirdBitCount];

                        tempResultCombination.Add(tempSplit);
                        tempSplit = "";

                        // Carry order is third digit, third row, second digit (third row restarts
                        // after the second), second row (both counts reset), fixed digit; rows
                        // {1},{2},{3},{4} give '1 2 3','1 2 4','1 3 4','2 3 4'.
                        iThirdBitCount++;
                        if (iThirdBitCount >= p_nLnAstNoZeroSelectedNumber[iThirdBitPlace].Length)
                        {
                            iThirdBitPlace++;
                            iThirdBitCount = 0;
                        }
                        if (iThirdBitPlace >= p_nLnAstNoZeroSelectedNumber.Count)
                        {
                            iSecondBitCount++;
                            iThirdBitPlace = iSecondBitPlace + 1;
                            iThirdBitCount = 0;
                        }
                        if (iSecondBitCount >= p_nLnAstNoZeroSelectedNumber[iSecondBitPlace].Length)
                        {
                            iSecondBitPlace++;
                            iThirdBitPlace = iSecondBitPlace + 1;
                            iSecondBitCount = 0;
                            iThirdBitCount = 0;
                        }
                        // Once the second row reaches the last row there is no room for a third,
                        // so the walk restarts at rows i+1 and i+2 for the fixed row's next digit.
                        if (iSecondBitPlace >= p_nLnAstNoZeroSelectedNumber.Count - 1)
                        {
                            iSecondBitPlace = tempBitPlaceOne + 1;
                            iThirdBitPlace = tempBitPlaceOne + 2;
                            tempBitPlaceTwo++;
                        }
                    }
                    //下次循环，预选在小的位数换下一个数，固定位换下一固定位，并重置各项参数
                    tempBitPlaceOne++;
                }
                return tempResultCombination;
            }

            /// <summary>
            /// 任选四玩法
            /// </summary>
            /// <param name="p_nLnAstNoZeroSelectedNumber">所选号码</param>
            /// <returns>组合后剩余的号码组合</returns>
            private List<string> OptionalFourPlayCombinations(List<string[]> p_nLnAstNoZeroSelectedNumber)
            {
                // Extends the same carry chain to four rows i < j < k < l, building 'a b c d';
                // rows {1},{2},{3},{4},{5} give '1 2 3 4','1 2 3 5','1 2 4 5','1 3 4 5','2 3 4 5'.
                List<string> tempResultCombination = new List<string>();
                List<int> tempBetCount = new List<int>();
                string tempResponsitory = "";
                int tempBitPlaceOne = 0;
                int tempBitPlaceTwo = 0;
                int iSecondBitPlace = 0;
                int iThirdBitPlace = 0;
                int iFourthBitPlace = 0;
                int iSecondBitCount = 0;
                int iThirdBitCount = 0;
                int iFourthBitCount = 0;

                // The fixed row stops three before the end so three later rows exist; fewer than
                // four rows leave the list empty.
                while (tempBitPlaceOne < p_nLnAstNoZeroSelectedNumber.Count - 3)
                {
                    //先预个位为一固定位，其次个位该位固定位目前横列上第一个数，将该个位和其他位数进行组合
                    iSecondBitPlace = tempBitPlaceOne + 1;
                    iThirdBitPlace = tempBitPlaceOne + 2;
                    iFourthBitPlace = tempBitPlaceOne + 3;
                    tempBitPlaceTwo = 0;
                    iSecondBitCount = 0;
                    iThirdBitCount = 0;
                    iFourthBitCount = 0;
                    while (tempBitPlaceTwo < p_nLnAstNoZeroSelectedNumber[tempBitPlaceOne].Length)
                    {
                        tempResponsitory = tempResponsitory + p_nLnAstNoZeroSelectedNumber[tempBitPlaceOne][tempBitPlaceTwo] + " " + p_nLnAstNoZeroSelectedNumber[iSecondBitPlace][iSecondBitCount] + " " + p_nLnAstNoZeroSelectedNumber[iThirdBitPlace][iThirdBitCount] + " " + p_nLnAstNoZeroSelectedNumber[iFourthBitPlace][iFourthBitCount];

                        tempResultCombination.Add(tempResponsitory);
                        tempResponsitory = "";

                        // Each check below carries into the next slower counter, and placing a
                        // slower row resets the faster rows to start right after it.
                        iFourthBitCount++;
                        if (iFourthBitCount >= p_nLnAstNoZeroSelectedNumber[iFourthBitPlace].Length)
                        {
                            iFourthBitPlace++;
                            iFourthBitCount = 0;
                        }
                        if (iFourthBitPlace >= p_nLnAstNoZeroSelectedNumber.Count)
                        {
                            iThirdBitCount++;
                            iFourthBitPlace = iThirdBitPlace + 1;
                            iFourthBitCount = 0;
                        }
                        if (iThirdBitCount >= p_nLnAstNoZeroSelectedNumber[iThirdBitPlace].Length)
                        {
                            iThirdBitPlace++;
                            iFourthBitPlace = iThirdBitPlace + 1;
                            iThirdBitCount = 0;
                            iFourthBitCount = 0;
                        }
                        // With the third row at the last row there is no room for a fourth, so the
                        // second row's digit advances and the third and fourth rows restart right
                        // after the second.
                        if (iThirdBitPlace >= p_nLnAstNoZeroSelectedNumber.Count - 1)
                        {
                            iSecondBitCount++;
                            iThirdBitPlace = iSecondBitPlace + 1;
                            iFourthBitPlace = iThirdBitPlace + 1;
                        }
                        if (iSecondBitCount >= p_nLnAstNoZeroSelectedNumber[iSecondBitPlace].Length)
                        {
                            iSecondBitPlace++;
                            iThirdBitPlace = iSecondBitPlace + 1;
                            iFourthBitPlace = iThirdBitPlace + 1;
                            iSecondBitCount = 0;
                            iThirdBitCount = 0;
                            iFourthBitCount = 0;
                        }
                        // With the second row at Count - 2 there is no room for two more rows, so
                        // the walk restarts at rows i+1, i+2, i+3 for the fixed row's next digit.
                        if (iSecondBitPlace >= p_nLnAstNoZeroSelectedNumber.Count - 2)
                        {
                            iSecondBitPlace = tempBitPlaceOne + 1;
                            iThirdBitPlace = tempBitPlaceOne + 2;
                            iFourthBitPlace = tempBitPlaceOne + 3;
                            tempBitPlaceTwo++;
                        }
                    }
                    //下次循环，预选在小的位数换下一个数，固定位换下一固定位，并重置各项参数
                    tempBitPlaceOne++;
                }
                return tempResultCombination;
            }

            /// <summary>
            /// 格式化投注号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">所选号码</param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Joins each row's digits with '&' and the rows with '|', keeping empty rows as
                // empty segments: [[],['1','3'],[],['5'],[]] gives '|1&3||5|'; the click decoder
                // splits on these same two characters.
                string tempResult = "";
                for (int iLnAstSelectedNumberRow = 0; iLnAstSelectedNumberRow < p_nLnAstSelectedNumber.Count; iLnAstSelectedNumberRow++)
                {
                    for (int iLnAstSelectedNumberColumn = 0; iLnAstSelectedNumberColumn < p_nLnAstSelectedNumber[iLnAstSelectedNumberRow].Length; iLnAstSelectedNumberColumn++)
                    {
                        tempResult += p_nLnAstSelectedNumber[iLnAstSelectedNumberRow][iLnAstSelectedNumberColumn];
                        // '&' goes only between digits and '|' only between rows, so no separator
                        // trails; five empty rows give '||||'.
                        if (iLnAstSelectedNumberColumn < p_nLnAstSelectedNumber[iLnAstSelectedNumberRow].Length - 1)
                        {
                            tempResult += "&";
                        }
                    }
                    if (iLnAstSelectedNumberRow < p_nLnAstSelectedNumber.Count - 1)
                    {
                        tempResult += "|";
                    }
                }
                return tempResult;
            }

            /// <summary>
            /// 清除checkbox中的值
            /// </summary>
            private void ClearCheckBoxValue()
            {
                //以下内容为清除已勾选上的按钮
                //千万位单位号码
                CheckBox chkMillonAllSelect = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                // Resets the five all-select boxes and the 50 digit boxes only; the combos,
                // position toggles and grid rows stay as they are.
                chkMillonAllSelect.Checked = false;

                //千位单位号码
                CheckBox chkThousandAllSelect = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkThousandAllSelect.Checked = false;

                //百位单位号码
                CheckBox chkHundredAllSelect = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkHundredAllSelect.Checked = false;

                //十位单位号码
                CheckBox chkTenAllSelect = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkTenAllSelect.Checked = false;

                //个位单位号码
                CheckBox chkDigitsAllSelect = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkDigitsAllSelect.Checked = false;

                //千万位单位号码
                for (int chkMillonSerial = 0; chkMillonSerial < 10; chkMillonSerial++)
                {
                    // Each Find call searches the whole control tree, so one call of this method
                    // runs 55 searches.
                    CheckBox chkMillon = m_oMainFormObject.Controls.Find("chkMillon" + chkMillonSerial, true).FirstOrDefault() as CheckBox;
                    chkMillon.Checked = false;
                }

                //千位单位号码
                for (int chkThousandSerial = 0; chkThousandSerial < 10; chkThousandSerial++)
                {
                    CheckBox chkThousand = m_oMainFormObject.Controls.Find("chkThousand" + chkThousandSerial, true).FirstOrDefault() as CheckBox;
                    chkThousand.Checked = false;
                }

                //百位单位号码
                for (int chkHundredSerial = 0; chkHundredSerial < 10; chkHundredSerial++)
                {
                    CheckBox chkHundred = m_oMainFormObject.Controls.Find("chkHundred" + chkHundredSerial, true).FirstOrDefault() as CheckBox;
                    chkHundred.Checked = false;
                }

                //十位单位号码
                for (int chkTenSerial = 0; chkTenSerial < 10; chkTenSerial++)
                {
                    CheckBox chkTen = m_oMainFormObject.Controls.Find("chkTen" + chkTenSerial, true).FirstOrDefault() as CheckBox;
                    chkTen.Checked = false;
                }

                //个位单位号码
                for (int chkDigitsSerial = 0; chkDigitsSerial < 10; chkDigitsSerial++)
                {
                    CheckBox chkDigits = m_oMainFormObject.Controls.Find("chkDigits" + chkDigitsSerial, true).FirstOrDefault() as CheckBox;
                    chkDigits.Checked = false;
                }

            }
        }

        /// <summary>
        /// 任选组选
        /// </summary>
        public partial class AlwaysColorCodeTransformOptionalGroup : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// 主窗体
            /// </summary>
            private GameBot.MainForm m_oMainFormObject;

            /// <summary>
            /// 改码类别最少的列数
            /// </summary>
            private int m_iMinRowCount = 0;

            /// <summary>
            /// 玩家当前选择的号码数
            /// </summary>
            int m_iCurrentCount = 0;

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="p_oMainFormObject">主窗体</param>
            public AlwaysColorCodeTransformOptionalGroup(MainForm p_oMainFormObject)
            {
                // The play name is read once, here, so m_iMinRowCount reflects the selection when
                // the object is built, not later changes.
                m_oMainFormObject = p_oMainFormObject;

                ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                // '任选二组选复式' needs 2 rows and '组三' or '组六' need 3; any other text leaves
                // m_iMinRowCount at 0, and a null SelectedItem makes ToString throw.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "任选二组选复式":
                        m_iMinRowCount = 2;
                        break;
                    case "组三":
                    case "组六":
                        m_iMinRowCount = 3;
                        break;
                }
            }
        }

        #endregion
    }
}
