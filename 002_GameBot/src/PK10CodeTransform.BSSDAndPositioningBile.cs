/*
 * Rearranges the main form for a ten-position 大/小/单/双 bet editor, moves data between its
 * checkboxes and a bet grid, and sets up the positioning-bile play. PK10CodeTransformBSSD lines up
 * the ten BSSD label rows, the rule and mode combos and the grid buttons, and hides the five-bar
 * number checkboxes. PK10CodeTransformBSSDDuplex reads ten rows of four checkboxes, joins them
 * into one string such as "大&单|||||||||", and adds it to or overwrites it in the grid; clicking a
 * grid row splits that string back and re-checks the boxes. Every step finds its controls by name
 * with Controls.Find(name, true), so these names must match controls on the form. The
 * positioning-bile constructor fills the denomination combo from BetData, hooks StartLayout, and
 * fires it by selecting the first item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    public partial class PK10CodeTransform
    {
        /// <summary>
        /// 大、小、单、双
        /// </summary>
        public partial class PK10CodeTransformBSSD : iPlayClass
        {
            #region Method
            /// <summary>
            /// Lays out the BSSD view from the top of the panel downward: the ten BSSD labels go in
            /// one column at x=3, starting at y=155 and 30 px apart (155, 185 … 425). The two
            /// caption labels then go at p_iYPoint and 30 px below it. MoveComboBox uses the same
            /// two Y values, so each caption lines up with its combo.
            /// </summary>
            private void DuplexLabel(int p_iYPoint)
            {
                // Each named control must exist: `as` plus FirstOrDefault gives null for a missing
                // name, and the property set that follows then throws.
                Label LabCheckNumberInfo_ = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label LabThirdNumberInfo_ = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label LabSecondNumberInfo_ = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                Label LabFourthNumberInfo_ = m_oMainFormObject.Controls.Find("labFourthNumber", true).FirstOrDefault() as Label;
                Label LabFifthNumberInfo_ = m_oMainFormObject.Controls.Find("labFifthNumber", true).FirstOrDefault() as Label;
                Label LabCheckNumberinfo_ = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Label LabChangeNumberRuleInfo_ = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label LabDoubleModeInfo_ = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;


                // Hides the single-number labels so they do not overlap the BSSD rows placed
                // below.
                LabCheckNumberInfo_.Visible = false;
                LabThirdNumberInfo_.Visible = false;
                LabSecondNumberInfo_.Visible = false;
                LabFourthNumberInfo_.Visible = false;
                LabFifthNumberInfo_.Visible = false;
                LabCheckNumberinfo_.Visible = false;

                Label LabFirstBSSDNumberInfo_ = m_oMainFormObject.Controls.Find("labFirstBSSDNumber", true).FirstOrDefault() as Label;
                Label LabSecondBSSDNumberInfo_ = m_oMainFormObject.Controls.Find("labSecondBSSDNumber", true).FirstOrDefault() as Label;
                Label LabThirdBSSDNumberInfo_ = m_oMainFormObject.Controls.Find("labThirdBSSDNumber", true).FirstOrDefault() as Label;
                Label LabFourthBSSDNumberInfo_ = m_oMainFormObject.Controls.Find("labFourthBSSDNumber", true).FirstOrDefault() as Label;
                Label LabFifthBSSDNumberInfo_ = m_oMainFormObject.Controls.Find("labFifthBSSDNumber", true).FirstOrDefault() as Label;
                Label LabSixthBSSSDNumberInfo_ = m_oMainFormObject.Controls.Find("labSixthBSSDNumber", true).FirstOrDefault() as Label;
                Label LabSeventhBSSDNumberInfo_ = m_oMainFormObject.Controls.Find("labSeventhBSSDNumber", true).FirstOrDefault() as Label;
                Label LabEighthBSSDNumberInfo_ = m_oMainFormObject.Controls.Find("labEighthBSSDNumber", true).FirstOrDefault() as Label;
                Label LabNinthBSSDNumberInfo_ = m_oMainFormObject.Controls.Find("labNinthBSSDNumber", true).FirstOrDefault() as Label;
                Label LabTenthBSSDNumberInfo_ = m_oMainFormObject.Controls.Find("labTenthBSSDNumber", true).FirstOrDefault() as Label;

                // Ten rows spaced 30 px apart; row n sits at y = 155 + 30·(n−1), e.g. the fifth
                // row is at 155 + 120 = 275.
                LabFirstBSSDNumberInfo_.Location = new Point(3, 155);
                LabFirstBSSDNumberInfo_.Visible = true;
                LabSecondBSSDNumberInfo_.Location = new Point(3, 185);
                LabSecondBSSDNumberInfo_.Visible = true;
                LabThirdBSSDNumberInfo_.Location = new Point(3, 215);
                LabThirdBSSDNumberInfo_.Visible = true;
                LabFourthBSSDNumberInfo_.Location = new Point(3, 245);
                LabFourthBSSDNumberInfo_.Visible = true;
                LabFifthBSSDNumberInfo_.Location = new Point(3, 275);
                LabFifthBSSDNumberInfo_.Visible = true;
                LabSixthBSSSDNumberInfo_.Location = new Point(3, 305);
                LabSixthBSSSDNumberInfo_.Visible = true;
                LabSeventhBSSDNumberInfo_.Location = new Point(3, 335);
                LabSeventhBSSDNumberInfo_.Visible = true;
                LabEighthBSSDNumberInfo_.Location = new Point(3, 365);
                LabEighthBSSDNumberInfo_.Visible = true;
                LabNinthBSSDNumberInfo_.Location = new Point(3, 395);
                LabNinthBSSDNumberInfo_.Visible = true;
                LabTenthBSSDNumberInfo_.Location = new Point(3, 425);
                LabTenthBSSDNumberInfo_.Visible = true;

                // The captions stay at x=4 and follow the caller's Y. For p_iYPoint = 455 they
                // land at 455 and 485.
                LabChangeNumberRuleInfo_.Location = new Point(4, p_iYPoint);
                LabDoubleModeInfo_.Location = new Point(4, p_iYPoint + 30);
            }
            /// <summary>
            /// Moves the four code-rotation buttons onto one horizontal line at p_iYPoint. Each
            /// keeps its current X, so their spacing from the designer is unchanged.
            /// </summary>
            private void MoveButton(int p_iYPoint)
            {
                Button BtnAddCodeRotationNumbe = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button BtnEditCodeRotationNumbe = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                Button BtnDeleteCodeRotationNumbe = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                Button BtnClearCodeRotationNumbe = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;

                BtnAddCodeRotationNumbe.Location = new Point(BtnAddCodeRotationNumbe.Location.X, p_iYPoint);
                BtnEditCodeRotationNumbe.Location = new Point(BtnEditCodeRotationNumbe.Location.X, p_iYPoint);
                BtnDeleteCodeRotationNumbe.Location = new Point(BtnDeleteCodeRotationNumbe.Location.X, p_iYPoint);
                BtnClearCodeRotationNumbe.Location = new Point(BtnClearCodeRotationNumbe.Location.X, p_iYPoint);
            }
            /// <summary>
            /// Places both combos at x=70, the first at p_iYPoint and the second 30 px below it,
            /// matching the caption labels positioned by DuplexLabel.
            /// </summary>
            private void MoveComboBox(int p_iYPoint)
            {

                ComboBox CboBetChangeNumberRule_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox CboBetDoubleMode_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;

                CboBetChangeNumberRule_.Location = new Point(70, p_iYPoint);
                CboBetDoubleMode_.Location = new Point(70, p_iYPoint + 30);
            }
            /// <summary>
            /// Hides the controls of the five-bar number layout: five all-select boxes and 50
            /// number boxes, ten per bar.
            /// </summary>
            private void HideCheckBox()
            {
                CheckBox ChkBoxOrtherAllSetlect_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                ChkBoxOrtherAllSetlect_.Visible = false;
                ChkBoxOrtherAllSetlect_ = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                ChkBoxOrtherAllSetlect_.Visible = false;
                ChkBoxOrtherAllSetlect_ = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                ChkBoxOrtherAllSetlect_.Visible = false;
                ChkBoxOrtherAllSetlect_ = m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault() as CheckBox;
                ChkBoxOrtherAllSetlect_.Visible = false;
                ChkBoxOrtherAllSetlect_ = m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
                ChkBoxOrtherAllSetlect_.Visible = false;

                // The number boxes of the five bars are suffixed 1 to 10, unlike the BSSD boxes,
                // which use 0 to 3.
                for (int i = 1; i < 11; i++)
                {
                    ChkBoxOrtherAllSetlect_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    ChkBoxOrtherAllSetlect_.Visible = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    ChkBoxOrtherAllSetlect_ = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    ChkBoxOrtherAllSetlect_.Visible = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    ChkBoxOrtherAllSetlect_ = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    ChkBoxOrtherAllSetlect_.Visible = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    ChkBoxOrtherAllSetlect_ = m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    ChkBoxOrtherAllSetlect_.Visible = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    ChkBoxOrtherAllSetlect_ = m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    ChkBoxOrtherAllSetlect_.Visible = false;
                }
            }
            #endregion
        }
        /// <summary>
        /// 大,小,单,双。正反混合均可进行此转码操作。
        /// </summary>
        public class PK10CodeTransformBSSDDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            #region Field Definition.
            /// <summary>
            /// Main form whose whole control tree is searched by name in every method of this
            /// class.
            /// </summary>
            private MainForm m_oMainFormObject;
            #endregion

            #region Contruction
            public PK10CodeTransformBSSDDuplex(MainForm p_oMainFormObject)
            {
                // Only stores the form. Controls are looked up again on each call, so nothing is
                // cached between calls.
                m_oMainFormObject = p_oMainFormObject;
            }
            #endregion

            #region Method
            /// <summary>
            /// 将表格一列的值解析拆分到程序中的CheckBox控件中。
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The grid that raised the click, taken from sender rather than looked up by name.
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;

                // RowIndex -1 is the column-header row, so header clicks change nothing.
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows the boxes are only cleared, not filled from the grid.
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox chkCheckBox;
                        string stRowNumberValue_ = "";
                        string stChild_ = "";
                        string stCheckBoxName = "";
                        List<string[]> NumberSplit_ = new List<string[]>();
                        string stSingleNumber = "";

                        // Column 1 holds the bet string written by AddBetNumber or EditBetNumber.
                        // Splitting on '|' gives one segment per position, and the loop below
                        // reads segments 0 to 9, so the string needs the ten segments BetNumber
                        // produces.
                        stRowNumberValue_ = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        // The list holds only this one split array, so every read below uses
                        // NumberSplit_[0].
                        NumberSplit_.Add(stRowNumberValue_.Split('|'));

                        // Unchecks every box first, so that selections from the previously shown
                        // row do not stay checked alongside this row's values.
                        ClearCheckBoxValue();
                        for (int i = 0; i < 10; i++)
                        {
                            stSingleNumber = NumberSplit_[0][i];
                            // Splits one position's segment on '&' into its selected options. An
                            // empty segment gives a single empty string, which the check further
                            // down skips.
                            string[] NumberSplitValue_ = stSingleNumber.Split('&');
                            if (stSingleNumber != null)
                            {
                                // Picks the name prefix of the checkbox row for position i, from 0
                                // (first) to 9 (tenth).
                                switch (i)
                                {
                                    case 0:
                                        stCheckBoxName = "chkFirstBSSDNumber";
                                        break;
                                    case 1:
                                        stCheckBoxName = "chkSecondBSSDNumber";
                                        break;
                                    case 2:
                                        stCheckBoxName = "chkThirdBSSDNumber";
                                        break;
                                    case 3:
                                        stCheckBoxName = "chkFourthBSSDNumber";
                                        break;
                                    case 4:
                                        stCheckBoxName = "chkFifthBSSDNumber";
                                        break;
                                    case 5:
                                        stCheckBoxName = "chkSixthBSSDNumber";
                                        break;
                                    case 6:
                                        stCheckBoxName = "chkSeventhBSSDNumber";
                                        break;
                                    case 7:
                                        stCheckBoxName = "chkEighthBSSDNumber";
                                        break;
                                    case 8:
                                        stCheckBoxName = "chkNinthBSSDNumber";
                                        break;
                                    case 9:
                                        stCheckBoxName = "chkTenthBSSDNumber";
                                        break;
                                }


                                for (int j = 0; j < NumberSplitValue_.Length; j++)
                                {
                                    stChild_ = NumberSplitValue_[j];

                                    // Turns an option's text into the checkbox suffix 0–3. Text
                                    // that matches no case is kept as it is and used directly as
                                    // the suffix. A round trip only restores the same boxes if box
                                    // suffixes 0–3 carry exactly these texts, since
                                    // SaveCheckedState stores each box's Text.
                                    switch (stChild_)
                                    {
                                        case "大":
                                            stChild_ = "0";
                                            break;
                                        case "小":
                                            stChild_ = "1";
                                            break;
                                        case "单":
                                            stChild_ = "2";
                                            break;
                                        case "双":
                                            stChild_ = "3";
                                            break;
                                    }
                                    // Skips the empty option produced by a position with nothing
                                    // selected, e.g. the segments of "大&单|||||||||" after the
                                    // first.
                                    if (!stChild_.Equals(""))
                                    {
                                        // For example, position index 2 with option "单" checks
                                        // chkThirdBSSDNumber2.
                                        chkCheckBox = m_oMainFormObject.Controls.Find(stCheckBoxName + stChild_, true).FirstOrDefault() as CheckBox;
                                        chkCheckBox.Checked = true;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // With an empty grid there is nothing to load, so the editor is only
                        // reset.
                        ClearCheckBoxValue();
                    }
                }
            }
            /// <summary>
            /// 为方法调用提供数据加工模式。
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // The button's caption selects the action: "添加" appends a row and "修改" overwrites
                // the current row.
                Button btn_ = sender as Button;
                List<string[]> p_stLnAstSelectNumber_ = new List<string[]>();
                string p_stTransbetNum;
                int p_iNoteCount;
                // The grid is found by name here, since sender is the button and not the grid.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                //获取转码控件中的选择的号码。
                p_stLnAstSelectNumber_ = SaveCheckedState();

                //判断是否安全选择号码。
                int iResult = 0;
                // SaveCheckedState builds one entry for each of the ten positions. The total of
                // their lengths is the number of options checked across all positions.
                if (p_stLnAstSelectNumber_.Count.Equals(10)) //转码控件中号码个数
                {
                    for (int i = 0; i < 10; i++)
                    {
                        iResult += p_stLnAstSelectNumber_[i].Length;
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
                // At least one option must be checked anywhere before a row is added or edited.
                if (iResult > 0) //判断是否有选择的号码存在。
                {
                    //如果修改按钮按下。dgvCodeRotationNumberList.RowCount等于0。
                    if (dgvCodeRotationNumberList.RowCount < 1 && btn_.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }
                    else
                    {
                        // Both values come from the same selection. The note count equals iResult,
                        // one note per checked option.
                        p_stTransbetNum = BetNumber(p_stLnAstSelectNumber_);
                        p_iNoteCount = CountNoteAmount(p_stLnAstSelectNumber_);

                        if (p_stLnAstSelectNumber_.Count > 0)
                        {
                            switch (btn_.Text)
                            {
                                case "添加":
                                    // The grid holds at most 30 rows. The 31st add is refused with
                                    // an alert and no row is added.
                                    if (dgvCodeRotationNumberList.RowCount < 30)
                                    {
                                        AddBetNumber(p_stTransbetNum, p_iNoteCount);
                                    }
                                    else
                                    {

                                        m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                    }
                                    break;
                                case "修改":
                                    // Editing has no row limit, because it replaces the current
                                    // row rather than adding one.
                                    EditBetNumber(p_stTransbetNum, p_iNoteCount);
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            m_oMainFormObject.Alert("0注，重复的号码，请重新选择。");
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }
            /// <summary>
            /// Appends one row with three columns: a 1-based sequence number (RowCount + 1 before
            /// adding), the bet string, and the note count. It then makes that row current and
            /// clears the checkboxes.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //添加投注号码
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                //将最新添加的行设置为第一个选中的单元格
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                //设置焦点， 自动显示最后一行
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];

                // Resets the editor so the next group starts from no selections.
                ClearCheckBoxValue();
            }
            /// <summary>
            /// Overwrites the bet string and note count of the grid's current row. Column 0, the
            /// sequence number, is left unchanged.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // On an empty grid nothing is changed and the checkboxes are not cleared.
                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    // CurrentRow decides which row is replaced, so the row the user last clicked
                    // or added is the one edited.
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    ClearCheckBoxValue();
                }
            }
            /// <summary>
            /// Serializes the selection: the options within a position are joined with '&amp;' and
            /// the ten positions with '|'. For example, 大 and 单 in the first position and nothing
            /// elsewhere give "大&amp;单" followed by nine '|'. Positions with nothing selected stay
            /// empty, so the result always has ten segments. The list must have at least ten
            /// entries.
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stResult_ = "";
                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        stResult_ += p_nLnAstSelectedNumber[i][j];
                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            stResult_ += "&";
                        }
                    }

                    // No separator follows the tenth position, so splitting on '|' gives exactly
                    // ten parts.
                    if (i < 9)
                    {
                        stResult_ += "|";
                    }
                }
                return stResult_;
            }
            /// <summary>
            /// Each checked option counts as one note, summed across the ten positions. The example
            /// above gives 2 notes, and a selection with every box checked gives 40.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstSelectedNumber)
            {
                int iResult_ = 0;
                for (int i = 0; i < 10; i++)
                {
                    iResult_ += p_nLnAstSelectedNumber[i].Length;
                }
                return iResult_;
            }
            /// <summary>
            /// 检查CheckBox的呈选择状态，返回保存的状态值。
            /// 返回值中每一项对应一个名次中选中的大、小、单、双。
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                // Reads the form in fixed order: positions 1 to 10, each with boxes suffixed 0 to
                // 3. It returns one array per position holding the Text of its checked boxes. The
                // result always has ten entries, some of them empty arrays.
                List<string[]> CheckBoxListValue_ = new List<string[]>();
                List<string> LnAstNumber_ = new List<string>();
                string stCheckBoxName = "";
                // Unlike the cell-click loop, this counter runs from 1 to 10, so its cases are one
                // higher while naming the same rows.
                for (int i = 1; i <= 10; i++)
                {
                    switch (i)
                    {
                        case 1:
                            stCheckBoxName = "chkFirstBSSDNumber";
                            break;
                        case 2:
                            stCheckBoxName = "chkSecondBSSDNumber";
                            break;
                        case 3:
                            stCheckBoxName = "chkThirdBSSDNumber";
                            break;
                        case 4:
                            stCheckBoxName = "chkFourthBSSDNumber";
                            break;
                        case 5:
                            stCheckBoxName = "chkFifthBSSDNumber";
                            break;
                        case 6:
                            stCheckBoxName = "chkSixthBSSDNumber";
                            break;
                        case 7:
                            stCheckBoxName = "chkSeventhBSSDNumber";
                            break;
                        case 8:
                            stCheckBoxName = "chkEighthBSSDNumber";
                            break;
                        case 9:
                            stCheckBoxName = "chkNinthBSSDNumber";
                            break;
                        case 10:
                            stCheckBoxName = "chkTenthBSSDNumber";
                            break;
                    }
                    // Every position has exactly four option boxes, suffixed 0 to 3.
                    for (int j = 0; j < 4; j++)
                    {
                        CheckBox chkCheckBox = m_oMainFormObject.Controls.Find(stCheckBoxName + j, true).FirstOrDefault() as CheckBox;
                        if (chkCheckBox.Checked)
                        {
                            // The box's caption, not its index, is stored, so the caption text
                            // becomes the text saved in the grid string.
                            LnAstNumber_.Add(chkCheckBox.Text.ToString());
                        }
                    }

                    // ToArray copies the collected options, so clearing the reused list on the
                    // next line does not empty the array already stored.
                    CheckBoxListValue_.Add(LnAstNumber_.ToArray());
                    LnAstNumber_.Clear();
                }
                return CheckBoxListValue_;
            }
            /// <summary>
            /// Resets the editor: unchecks the ten per-position all-select boxes and then the 40
            /// option boxes. After this, SaveCheckedState returns ten empty arrays.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox chkCheckBox = m_oMainFormObject.Controls.Find("chkFirstBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                chkCheckBox.Checked = false;
                chkCheckBox = m_oMainFormObject.Controls.Find("chkSecondBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                chkCheckBox.Checked = false;
                chkCheckBox = m_oMainFormObject.Controls.Find("chkThirdBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                chkCheckBox.Checked = false;
                chkCheckBox = m_oMainFormObject.Controls.Find("chkFourthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                chkCheckBox.Checked = false;
                chkCheckBox = m_oMainFormObject.Controls.Find("chkFifthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                chkCheckBox.Checked = false;
                chkCheckBox = m_oMainFormObject.Controls.Find("chkSixthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                chkCheckBox.Checked = false;
                chkCheckBox = m_oMainFormObject.Controls.Find("chkSeventhBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                chkCheckBox.Checked = false;
                chkCheckBox = m_oMainFormObject.Controls.Find("chkEighthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                chkCheckBox.Checked = false;
                chkCheckBox = m_oMainFormObject.Controls.Find("chkNinthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                chkCheckBox.Checked = false;
                chkCheckBox = m_oMainFormObject.Controls.Find("chkTenthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
                chkCheckBox.Checked = false;

                for (int i = 0; i < 4; i++)
                {
                    chkCheckBox = m_oMainFormObject.Controls.Find("chkFirstBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkCheckBox.Checked = false;
                }
                for (int i = 0; i < 4; i++)
                {
                    chkCheckBox = m_oMainFormObject.Controls.Find("chkSecondBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkCheckBox.Checked = false;
                }
                for (int i = 0; i < 4; i++)
                {
                    chkCheckBox = m_oMainFormObject.Controls.Find("chkThirdBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkCheckBox.Checked = false;
                }
                for (int i = 0; i < 4; i++)
                {
                    chkCheckBox = m_oMainFormObject.Controls.Find("chkFourthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkCheckBox.Checked = false;
                }
                for (int i = 0; i < 4; i++)
                {
                    chkCheckBox = m_oMainFormObject.Controls.Find("chkFifthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkCheckBox.Checked = false;
                }
                for (int i = 0; i < 4; i++)
                {
                    chkCheckBox = m_oMainFormObject.Controls.Find("chkSixthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkCheckBox.Checked = false;
                }
                for (int i = 0; i < 4; i++)
                {
                    chkCheckBox = m_oMainFormObject.Controls.Find("chkSeventhBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkCheckBox.Checked = false;
                }
                for (int i = 0; i < 4; i++)
                {
                    chkCheckBox = m_oMainFormObject.Controls.Find("chkEighthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkCheckBox.Checked = false;
                }
                for (int i = 0; i < 4; i++)
                {
                    chkCheckBox = m_oMainFormObject.Controls.Find("chkNinthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkCheckBox.Checked = false;
                }
                for (int i = 0; i < 4; i++)
                {
                    chkCheckBox = m_oMainFormObject.Controls.Find("chkTenthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkCheckBox.Checked = false;
                }
            }
            #endregion
        }
        /// <summary>
        /// 定位胆投注方式，根据投注方案自动调栏目、玩法和投注号码。
        /// </summary>
        public partial class PK10CodeTransformPositioningBile : iPlayClass
        {
            #region Field Definition.
            /// <summary>
            /// Main form whose control tree is searched for the combos and panel used by this play.
            /// </summary>
            private MainForm m_oMainFormObject;
            #endregion
            #region Contruction
            /// <summary>
            /// Setting up this play requires cboPlayHeader to have a selected item, and the
            /// matching menu entry to have at least one method. Otherwise the lookup or the index
            /// assignment below throws.
            /// </summary>
            public PK10CodeTransformPositioningBile(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox CboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Panel pnlBetNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                // Resizes the bet-number panel to 280 × 450 for this play.
                pnlBetNumber_.Size = new Size(280, 450);

                List<string> LnAstMethodname = new List<string>();
                // Finds the app_menu entry whose title contains the selected header text and
                // collects the app_methodname of each of its realdata items. The same Find runs
                // again on every pass and for the count, so each call must yield the same entry.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    LnAstMethodname.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] stLnAstMethodname = LnAstMethodname.ToArray();
                // Replaces any earlier items, so switching plays does not mix method names from
                // different headers.
                CboPlayDenomination_.Items.Clear();
                CboPlayDenomination_.Items.AddRange(stLnAstMethodname);
                // Removing the handler before adding it keeps StartLayout attached once, even when
                // this constructor runs again on the same combo. Removing a handler that is not
                // attached does nothing.
                CboPlayDenomination_.SelectedIndexChanged -= StartLayout;
                CboPlayDenomination_.SelectedIndexChanged += StartLayout;
                // Items.Clear left no selection, so choosing index 0 changes the selection and
                // raises SelectedIndexChanged, which runs StartLayout for the first method.
                CboPlayDenomination_.SelectedIndex = 0;

                // These layout calls run after StartLayout has already been raised by the
                // selection above.
                ShowAndHideCheckBox();
                MoveButton();
                MoveComboBox();
            }
            #endregion
        }
    }

}
