/*
 * Handles bet entry for the five-ball pick-two modes of a number-picking panel on the main
 * WinForms form, reaching every control by name through a recursive Controls.Find. In the two
 * strategy classes, Execute reads the ticked checkboxes into one array per bar, encodes them with
 * BetNumber as two-digit numbers joined by '&' (with '|' between bars), counts the bets, and adds
 * or overwrites a row in the bet grid. Each grid cell-click handler parses that string back into
 * ticks. The not-positioning play class rebuilds the play-mode list and, on each mode change,
 * swaps the button and grid handlers held in static fields, detaching the old ones before
 * attaching the new ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    public partial class FiveOfElevenCodeTransform
    {

        /// <summary>
        /// 五球：任选二：直选复式
        /// </summary>
        public partial class FiveOfElevenCodeTransformTheFirstTwo : iPlayClass
        {
            /// <summary>
            /// 隐藏多余的checkBox
            /// </summary>
            private void HideCheckBox()
            {
                // Hides the third-bar, odd/even and median controls so that only the first two
                // number bars stay visible. FirstOrDefault yields null when no control has the
                // name, so every name looked up here must exist on the form.
                CheckBox CheckBoxControl = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                CheckBoxControl.Visible = false;

                CheckBoxControl = m_oMainFormObject.Controls.Find("chkSingleAndDoubleBarAllSelect", true).FirstOrDefault() as CheckBox;
                CheckBoxControl.Visible = false;

                CheckBoxControl = m_oMainFormObject.Controls.Find("chkGuessMedianBarAllSelect", true).FirstOrDefault() as CheckBox;
                CheckBoxControl.Visible = false;

                // The third bar has boxes numbered 1 to 11, the odd/even boxes 0 to 5 and the
                // median boxes 1 to 7, so each loop bound has to match those name suffixes.
                for (int iLn_Loop = 1; iLn_Loop <= 11; iLn_Loop++)
                {
                    CheckBoxControl = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + iLn_Loop, true).FirstOrDefault() as CheckBox;
                    CheckBoxControl.Visible = false;
                }

                for (int iLn_Loop = 0; iLn_Loop <= 5; iLn_Loop++)
                {
                    CheckBoxControl = m_oMainFormObject.Controls.Find("chkSingleAndDouble" + iLn_Loop, true).FirstOrDefault() as CheckBox;
                    CheckBoxControl.Visible = false;
                }

                for (int iLn_Loop = 1; iLn_Loop <= 7; iLn_Loop++)
                {
                    CheckBoxControl = m_oMainFormObject.Controls.Find("chkGuessMedian" + iLn_Loop, true).FirstOrDefault() as CheckBox;
                    CheckBoxControl.Visible = false;
                }

            }

            /// <summary>
            /// 清空文本
            /// </summary>
            private void ClearControlvalue()
            {
                CheckBox CheckBoxControl;

                // Puts both combo boxes back on their first entry and empties the bet list before
                // unticking both bars, which returns the panel to a blank entry state.
                ComboBox cboBetChangeNumberRule_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                cboBetChangeNumberRule_.SelectedIndex = 0;
                cboBetDoubleMode_.SelectedIndex = 0;
                // Clearing the rows drops every stored bet string, so a later cell click has
                // nothing to restore ticks from.
                dgvCodeRotationNumberList_.Rows.Clear();

                CheckBoxControl = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                CheckBoxControl.Checked = false;

                CheckBoxControl = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                CheckBoxControl.Checked = false;

                // Both bars use boxes numbered 1 to 11, the same range that SaveCheckedState
                // scans.
                for (int iLn_Loop = 1; iLn_Loop <= 11; iLn_Loop++)
                {
                    CheckBoxControl = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + iLn_Loop, true).FirstOrDefault() as CheckBox;
                    CheckBoxControl.Checked = false;
                }

                for (int iLn_Loop = 1; iLn_Loop <= 11; iLn_Loop++)
                {
                    CheckBoxControl = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + iLn_Loop, true).FirstOrDefault() as CheckBox;
                    CheckBoxControl.Checked = false;
                }

            }

        }

        /// <summary>
        /// 五球：任选二：直选复式：对单
        /// </summary>
        public class FiveOfElevenCodeTransformTheFirstTwoDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form whose controls this strategy reads and writes; every method finds its
            /// controls on it by name.
            /// </summary>
            private MainForm m_oMainFormObject;

            public FiveOfElevenCodeTransformTheFirstTwoDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            #region 号码列表单击，重置checkBox

            /// <summary>
            /// Restores the checkbox ticks from the bet string of the current grid row, reversing
            /// what BetNumber produced.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvFiveOfElevenCodeTransform_ = sender as DataGridView;

                // RowIndex -1 is the column header, so a header click leaves the ticks unchanged.
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows, a click only clears the ticks.
                    if (dgvFiveOfElevenCodeTransform_.RowCount > 0)
                    {
                        CheckBox chkCheckBoxState_;
                        String stSelectNumber_ = "";
                        String stChecboxNmuber_ = "";
                        String stChecboxName_ = "";
                        //五球代码转换任选二（直选复式：对单）
                        List<String[]> nLnAstSelectedNumber_ = new List<String[]>();

                        // Reads CurrentRow rather than e.RowIndex. Cell 1 holds the bet string
                        // written by AddBetNumber or EditBetNumber.
                        stSelectNumber_ = dgvFiveOfElevenCodeTransform_.CurrentRow.Cells[1].Value.ToString();

                        // Splitting on '|' gives one segment per bar, e.g. "01&05|03&11" gives
                        // "01&05" and "03&11"; the list holds only this one array.
                        nLnAstSelectedNumber_.Add(stSelectNumber_.Split('|'));

                        // The old ticks are cleared first so that only this row's numbers end up
                        // checked.
                        this.ClearCheckBoxValue();

                        for (int iLn_LoopSelectType = 0; iLn_LoopSelectType < nLnAstSelectedNumber_[0].Length; iLn_LoopSelectType++)
                        {
                            // The segment's index is matched against the select-type enum values
                            // to choose the checkbox name prefix for that bar.
                            switch (iLn_LoopSelectType)
                            {
                                case (int)FiveOfElevenCodeTransformSelectType.TheFirstRandNumber:
                                    stChecboxName_ = "chkFirstBarRandNumber";
                                    break;
                                case (int)FiveOfElevenCodeTransformSelectType.TheSecondRandNumber:
                                    stChecboxName_ = "chkSecondBarRandNumber";
                                    break;
                            }

                            // An empty segment leaves that bar with no ticks.
                            if (!String.IsNullOrEmpty(nLnAstSelectedNumber_[0][iLn_LoopSelectType]))
                            {
                                String[] stAstNumber_ = nLnAstSelectedNumber_[0][iLn_LoopSelectType].Split('&');

                                for (int iLn_Loop = 0; iLn_Loop < stAstNumber_.Length; iLn_Loop++)
                                {
                                    // Numbers below 10 are stored zero-padded, so the leading '0'
                                    // is dropped to match the checkbox names: "05" becomes "5" and
                                    // targets chkFirstBarRandNumber5, while "11" is used
                                    // unchanged.
                                    if (Convert.ToInt32(stAstNumber_[iLn_Loop]) < 10)
                                    {
                                        stChecboxNmuber_ = stAstNumber_[iLn_Loop].Substring(1);
                                    }
                                    else
                                    {
                                        stChecboxNmuber_ = stAstNumber_[iLn_Loop];
                                    }

                                    chkCheckBoxState_ = m_oMainFormObject.Controls.Find(stChecboxName_ + stChecboxNmuber_, true).FirstOrDefault() as CheckBox;
                                    chkCheckBoxState_.Checked = true;
                                }
                            }
                        }

                    }
                    else
                    {
                        this.ClearCheckBoxValue();
                    }

                }
            }

            #endregion

            /// <summary>
            /// 投注号码添加与改变
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // The clicked button's caption decides the action, "添加" to add or "修改" to edit.
                // The same handler serves both buttons.
                Button ClickedCtrlVar_ = sender as Button;
                List<String[]> nLtAstSelectedNumber_;
                String stCodeTransform_ = "";
                int iLn_NoteCount_ = 0;

                DataGridView dgvFiveOfElevenCodeTransform_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                nLtAstSelectedNumber_ = this.SaveCheckedState();
                // Each of the two bars needs at least one tick. Otherwise an alert asks for one
                // number per column and nothing changes.
                if (nLtAstSelectedNumber_[0].Length != 0 && nLtAstSelectedNumber_[1].Length != 0)
                {
                    // An edit needs an existing row to overwrite, so an edit on an empty list is
                    // refused before anything is computed.
                    if (dgvFiveOfElevenCodeTransform_.RowCount < 1 && ClickedCtrlVar_.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }

                    stCodeTransform_ = this.BetNumber(nLtAstSelectedNumber_);
                    // The count leaves out pairs that repeat a number. For example, first bar
                    // {1,2} and second bar {2,3} give four pairs; "2 2" is dropped, so the count
                    // is 3.
                    iLn_NoteCount_ = this.CountNoteAmount(nLtAstSelectedNumber_);

                    // The count is zero only when every pair repeats a number, e.g. {4} in both
                    // bars. Such a selection is rejected with an alert and not stored.
                    if (iLn_NoteCount_ > 0)
                    {
                        switch (ClickedCtrlVar_.Text)
                        {
                            case "添加":
                                // The list holds at most 30 bets: adds succeed while there are 0
                                // to 29 rows, and the 31st add only shows an alert.
                                if (dgvFiveOfElevenCodeTransform_.RowCount < 30)
                                {
                                    AddBetNumber(stCodeTransform_, iLn_NoteCount_);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;
                            case "修改":
                                // An edit replaces the current row in place, so the 30-row limit
                                // does not apply to it.
                                this.EditBetNumber(stCodeTransform_, iLn_NoteCount_);
                                break;
                        }
                    }
                    else
                    {
                        m_oMainFormObject.Alert("0注，重复的号码，请重新选择。");
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请每一列至少选择一个号码。");
                    return;
                }

            }

            /// <summary>
            /// 添加至app列表中
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void AddBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                // Appends a row holding a sequence number, the bet string and the note count. The
                // sequence number is RowCount + 1, read before the add, so rows are numbered from
                // 1.
                DataGridView dgvFiveOfElevenCodeTransform_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                dgvFiveOfElevenCodeTransform_.Rows.Add(
                    dgvFiveOfElevenCodeTransform_.RowCount + 1,
                    p_stBetnumber,
                    p_iNoteCount);
                // Selecting the new row and making its bet cell current means a later edit or cell
                // click, both of which read CurrentRow, works on this row.
                dgvFiveOfElevenCodeTransform_.Rows[dgvFiveOfElevenCodeTransform_.RowCount - 1].Selected = true;
                dgvFiveOfElevenCodeTransform_.CurrentCell = dgvFiveOfElevenCodeTransform_.Rows[dgvFiveOfElevenCodeTransform_.RowCount - 1].Cells[1];
                this.ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改app列表中的一项
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void EditBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                // Overwrites the bet string and count of the current row. The guard skips the
                // update when the list is empty.
                DataGridView dgvFiveOfElevenCodeTransform_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgvFiveOfElevenCodeTransform_.RowCount > 0)
                {
                    dgvFiveOfElevenCodeTransform_.Rows[dgvFiveOfElevenCodeTransform_.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvFiveOfElevenCodeTransform_.Rows[dgvFiveOfElevenCodeTransform_.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    this.ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 保存checkbox占击状态
            /// </summary>
            private List<String[]> SaveCheckedState()
            {
                // Builds one array per bar, index 0 for the first bar and index 1 for the second.
                // Each array holds the ticked numbers in ascending order as unpadded strings such
                // as "3".
                List<String[]> nLtAstSelectedNumber_ = new List<String[]>();
                List<String> nLtSelectedNumber_ = new List<string>();
                string stChecboxName_ = "";

                for (int iLn_LoopTypes = 1; iLn_LoopTypes <= 2; iLn_LoopTypes++)
                {
                    switch (iLn_LoopTypes)
                    {
                        case 1:
                            stChecboxName_ = "chkFirstBarRandNumber";
                            break;
                        case 2:
                            stChecboxName_ = "chkSecondBarRandNumber";
                            break;
                    }

                    for (int iLn_Loop = 1; iLn_Loop <= 11; iLn_Loop++)
                    {
                        CheckBox chkCheckBoxState_ = m_oMainFormObject.Controls.Find(stChecboxName_ + iLn_Loop, true).FirstOrDefault() as CheckBox;
                        if (chkCheckBoxState_.Checked)
                        {
                            nLtSelectedNumber_.Add(iLn_Loop.ToString());
                        }
                    }

                    // ToArray copies the list before Clear empties it, so reusing one list for
                    // both bars leaves the array already stored intact.
                    nLtAstSelectedNumber_.Add(nLtSelectedNumber_.ToArray());
                    nLtSelectedNumber_.Clear();
                }
                return nLtAstSelectedNumber_;
            }

            /// <summary>
            /// 清空选中号码
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Unticks both select-all boxes and all 22 number boxes. It runs after every add
                // or edit and before ticks are restored from a row.
                CheckBox CheckBoxControl;

                CheckBoxControl = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                CheckBoxControl.Checked = false;

                CheckBoxControl = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                CheckBoxControl.Checked = false;

                for (int iLn_Loop = 1; iLn_Loop <= 11; iLn_Loop++)
                {
                    CheckBoxControl = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + iLn_Loop, true).FirstOrDefault() as CheckBox;
                    CheckBoxControl.Checked = false;
                }

                for (int iLn_Loop = 1; iLn_Loop <= 11; iLn_Loop++)
                {
                    CheckBoxControl = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + iLn_Loop, true).FirstOrDefault() as CheckBox;
                    CheckBoxControl.Checked = false;
                }
            }

            /// <summary>
            /// 下注号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                // Builds the stored bet string: each number is padded to two digits, numbers in a
                // bar are joined by '&', and the two bars are joined by '|'. For example, {1,10}
                // and {3} give "01&10|03".
                String stBetNumbers_ = "";

                for (int iLn_LoopTypes = 0; iLn_LoopTypes < 2; iLn_LoopTypes++)
                {
                    for (int iLn_Loop = 0; iLn_Loop < p_nLnAstSelectedNumber[iLn_LoopTypes].Length; iLn_Loop++)
                    {
                        if (Convert.ToInt32(p_nLnAstSelectedNumber[iLn_LoopTypes][iLn_Loop]) < 10)
                        {
                            stBetNumbers_ += "0" + p_nLnAstSelectedNumber[iLn_LoopTypes][iLn_Loop];
                        }
                        else
                        {
                            stBetNumbers_ += p_nLnAstSelectedNumber[iLn_LoopTypes][iLn_Loop];
                        }

                        if (iLn_Loop < p_nLnAstSelectedNumber[iLn_LoopTypes].Length - 1)
                        {
                            stBetNumbers_ += "&";
                        }
                    }

                    // The '|' is written only after the first bar, so the string has exactly one
                    // separator and the cell click splits it back into two segments.
                    if (iLn_LoopTypes < 1)
                    {
                        stBetNumbers_ += "|";
                    }
                }

                return stBetNumbers_;
            }

            /// <summary>
            /// 计算注码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private int CountNoteAmount(List<String[]> p_nLnAstSelectedNumber)
            {
                // The note count is the number of pairs that NotRepeatAssemble keeps.
                int iNoteAmount_ = 0;
                List<String> nLtSelectedNumber_ = new List<String>();
                List<String> nLtNotRepeatNumber_ = new List<String>();

                nLtNotRepeatNumber_ = this.NotRepeatAssemble(p_nLnAstSelectedNumber);
                iNoteAmount_ = nLtNotRepeatNumber_.Count;

                return iNoteAmount_;
            }

            /// <summary>
            /// 获取不重复的组合
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private List<String> NotRepeatAssemble(List<String[]> p_nLnAstSelectedNumber)
            {
                // Forms every first-bar/second-bar pair as "a b", then keeps only the pairs whose
                // two numbers differ.
                string stSelected_ = "";

                List<String> nLtSelectedNumber_ = new List<string>();
                List<String> nLtNotRepeatNumber_ = new List<String>();

                // This is a cross product: 3 first-bar numbers and 2 second-bar numbers make 6
                // strings, with the first-bar number changing slowest.
                for (int iLn_Loop = 0; iLn_Loop < p_nLnAstSelectedNumber[(int)FiveOfElevenCodeTransformSelectType.TheFirstRandNumber].Length; iLn_Loop++)
                {
                    stSelected_ = "";
                    for (int iLn_LoopInner = 0; iLn_LoopInner < p_nLnAstSelectedNumber[(int)FiveOfElevenCodeTransformSelectType.TheSecondRandNumber].Length; iLn_LoopInner++)
                    {
                        stSelected_ += p_nLnAstSelectedNumber[(int)FiveOfElevenCodeTransformSelectType.TheFirstRandNumber][iLn_Loop] + " " + p_nLnAstSelectedNumber[(int)FiveOfElevenCodeTransformSelectType.TheSecondRandNumber][iLn_LoopInner];
                        nLtSelectedNumber_.Add(stSelected_);
                        stSelected_ = "";
                    }
                }

                for (int iLn_Loop = 0; iLn_Loop < nLtSelectedNumber_.Count; iLn_Loop++)
                {
                    string[] stAstSelectedNmuber_ = nLtSelectedNumber_[iLn_Loop].Split(' ');

                    int iLn_Index = -1;
                    bool Bln_Result = true;

                    // If a number's first index in the pair is not its own position, it also
                    // appears earlier, so the pair repeats a number and is dropped. For "7 7",
                    // IndexOf returns 0 at position 1.
                    for (int iLn_LoopInner = 0; iLn_LoopInner < stAstSelectedNmuber_.Length; iLn_LoopInner++)
                    {
                        iLn_Index = Array.IndexOf(stAstSelectedNmuber_, stAstSelectedNmuber_[iLn_LoopInner]);

                        if (iLn_Index != iLn_LoopInner)
                        {
                            Bln_Result = false;
                        }
                    }

                    if (Bln_Result)
                    {
                        nLtNotRepeatNumber_.Add(nLtSelectedNumber_[iLn_Loop]);
                    }
                }
                return nLtNotRepeatNumber_;
            }
        }

        /// <summary>
        /// 五球：任选二：直选复式：对组：对单
        /// </summary>
        public class FiveOfElevenCodeTransformTheFirstTwoGroupDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form whose controls this group strategy reads and writes.
            /// </summary>
            private MainForm m_oMainFormObject;

            public FiveOfElevenCodeTransformTheFirstTwoGroupDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 号码列表单击，重置checkBox
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // Restores first-bar ticks from the current row. This mode stores a single set, so
                // the string is split only on '&'; "02&07&11" ticks 2, 7 and 11.
                DataGridView dgvFiveOfElevenCodeTransform_ = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows, a click only clears the ticks.
                    if (dgvFiveOfElevenCodeTransform_.RowCount > 0)
                    {
                        CheckBox chkCheckBoxState_;
                        String stSelectNumber_ = "";
                        String stChecboxNmuber_ = "";
                        List<String[]> nLnAstSelectedNumber_ = new List<String[]>();

                        stSelectNumber_ = dgvFiveOfElevenCodeTransform_.CurrentRow.Cells[1].Value.ToString();

                        nLnAstSelectedNumber_.Add(stSelectNumber_.Split('&'));

                        this.ClearCheckBoxValue();

                        for (int iLn_Loop = 0; iLn_Loop < nLnAstSelectedNumber_[0].Length; iLn_Loop++)
                        {

                            // The same padding rule as the two-bar mode applies: "02" targets
                            // chkFirstBarRandNumber2.
                            if (Convert.ToInt32(nLnAstSelectedNumber_[0][iLn_Loop]) < 10)
                            {
                                stChecboxNmuber_ = nLnAstSelectedNumber_[0][iLn_Loop].Substring(1);
                            }
                            else
                            {
                                stChecboxNmuber_ = nLnAstSelectedNumber_[0][iLn_Loop];
                            }

                            chkCheckBoxState_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + stChecboxNmuber_, true).FirstOrDefault() as CheckBox;
                            chkCheckBoxState_.Checked = true;
                        }

                    }
                    else
                    {
                        this.ClearCheckBoxValue();
                    }

                }
            }

            /// <summary>
            /// 投注号码添加与改变
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // The button caption selects add or edit, as in the two-bar strategy.
                Button ClickedCtrlVar_ = sender as Button;
                List<String[]> nLtAstSelectedNumber_;
                String stCodeTransform_ = "";
                int iLn_NoteCount_ = 0;

                DataGridView dgvFiveOfElevenCodeTransform_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                nLtAstSelectedNumber_ = this.SaveCheckedState();
                // At least two numbers must be ticked because each bet is a pair taken from one
                // set. With two or more numbers the count is at least 1, so no zero-count check
                // follows.
                if (nLtAstSelectedNumber_[0].Length > 1)
                {
                    if (dgvFiveOfElevenCodeTransform_.RowCount < 1 && ClickedCtrlVar_.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }

                    stCodeTransform_ = this.BetNumber(nLtAstSelectedNumber_);
                    iLn_NoteCount_ = this.CountNoteAmount(nLtAstSelectedNumber_);
                    switch (ClickedCtrlVar_.Text)
                    {
                        case "添加":
                            // The same 30-row limit applies as in the two-bar mode.
                            if (dgvFiveOfElevenCodeTransform_.RowCount < 30)
                            {
                                AddBetNumber(stCodeTransform_, iLn_NoteCount_);
                            }
                            else
                            {
                                m_oMainFormObject.Alert("投注号码不能超过30笔。");
                            }
                            break;
                        case "修改":
                            this.EditBetNumber(stCodeTransform_, iLn_NoteCount_);
                            break;
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少勾选二个号码。");
                    return;
                }
            }

            /// <summary>
            /// 添加至app列表中
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void AddBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                // Appends a row with sequence number, bet string and count, then selects it so
                // that later edits and cell clicks target it.
                DataGridView dgvFiveOfElevenCodeTransform_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                dgvFiveOfElevenCodeTransform_.Rows.Add(
                    dgvFiveOfElevenCodeTransform_.RowCount + 1,
                    p_stBetnumber,
                    p_iNoteCount);
                dgvFiveOfElevenCodeTransform_.Rows[dgvFiveOfElevenCodeTransform_.RowCount - 1].Selected = true;
                dgvFiveOfElevenCodeTransform_.CurrentCell = dgvFiveOfElevenCodeTransform_.Rows[dgvFiveOfElevenCodeTransform_.RowCount - 1].Cells[1];
                this.ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改app列表中的一项
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void EditBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                // Overwrites the current row's string and count only when the list has rows.
                DataGridView dgvFiveOfElevenCodeTransform_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgvFiveOfElevenCodeTransform_.RowCount > 0)
                {
                    dgvFiveOfElevenCodeTransform_.Rows[dgvFiveOfElevenCodeTransform_.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvFiveOfElevenCodeTransform_.Rows[dgvFiveOfElevenCodeTransform_.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    this.ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 保存checkbox占击状态
            /// </summary>
            private List<String[]> SaveCheckedState()
            {
                // Reads only the first bar and returns it as the single array at index 0, which is
                // where BetNumber and CountNoteAmount read it.
                List<String[]> nLtAstSelectedNumber_ = new List<String[]>();
                List<String> nLtSelectedNumber_ = new List<string>();

                for (int iLn_Loop = 1; iLn_Loop <= 11; iLn_Loop++)
                {
                    CheckBox chkCheckBoxState_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + iLn_Loop, true).FirstOrDefault() as CheckBox;
                    if (chkCheckBoxState_.Checked)
                    {
                        nLtSelectedNumber_.Add(iLn_Loop.ToString());
                    }
                }
                nLtAstSelectedNumber_.Add(nLtSelectedNumber_.ToArray());

                return nLtAstSelectedNumber_;
            }

            /// <summary>
            /// 下注号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                // Uses the same two-digit padding and '&' join as the two-bar string but has no
                // '|'; {2,7,11} gives "02&07&11".
                String stBetNumbers_ = "";
                int iLn_LoopTypes = 0;

                for (int iLn_Loop = 0; iLn_Loop < p_nLnAstSelectedNumber[iLn_LoopTypes].Length; iLn_Loop++)
                {
                    if (Convert.ToInt32(p_nLnAstSelectedNumber[iLn_LoopTypes][iLn_Loop]) < 10)
                    {
                        stBetNumbers_ += "0" + p_nLnAstSelectedNumber[iLn_LoopTypes][iLn_Loop];
                    }
                    else
                    {
                        stBetNumbers_ += p_nLnAstSelectedNumber[iLn_LoopTypes][iLn_Loop];
                    }

                    if (iLn_Loop < p_nLnAstSelectedNumber[iLn_LoopTypes].Length - 1)
                    {
                        stBetNumbers_ += "&";
                    }
                }
                return stBetNumbers_;
            }

            /// <summary>
            /// 清空选中号码
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox CheckBoxControl;

                CheckBoxControl = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                CheckBoxControl.Checked = false;

                for (int iLn_Loop = 1; iLn_Loop <= 11; iLn_Loop++)
                {
                    CheckBoxControl = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + iLn_Loop, true).FirstOrDefault() as CheckBox;
                    CheckBoxControl.Checked = false;
                }
            }

            /// <summary>
            /// 计算注数
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private int CountNoteAmount(List<String[]> p_nLnAstSelectedNumber)
            {
                // Computes n choose 2, the number of unordered pairs from n ticked numbers, as
                // n!/(n-2)!/2. For n=4: 24, then divided by 2 gives 12, then halved gives 6.
                int iNoteAmount_ = 1;

                // n is at most 11, and 11! = 39916800 fits in an int.
                for (int iLn_Loop = 1; iLn_Loop <= p_nLnAstSelectedNumber[0].Length; iLn_Loop++)
                {
                    iNoteAmount_ *= iLn_Loop;
                }

                // Each division is exact because after dividing by 1 to k the running value is
                // n!/k!, an integer. For n=11 this leaves 110.
                for (int iLn_Loop = 1; iLn_Loop <= p_nLnAstSelectedNumber[0].Length - 2; iLn_Loop++)
                {
                    iNoteAmount_ /= iLn_Loop;
                }
                // Halving removes the order within a pair. n(n-1) is always even, so nothing is
                // lost; n=11 gives 55.
                iNoteAmount_ /= 2;

                return iNoteAmount_;
            }

        }

        /// <summary>
        /// 五球：任选二：不定位
        /// </summary>
        public partial class FiveOfElevenCodeTransformIndefinitePosition : iPlayClass
        {
            /// <summary>
            /// The form whose layout and controls this play class changes.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Fills the play-mode combo from bet data, hooks StartLayout to it, then rearranges
            /// the layout. Items.Clear resets SelectedIndex to -1, so setting it to 0 changes the
            /// index and runs StartLayout once during construction.
            /// </summary>
            public FiveOfElevenCodeTransformIndefinitePosition(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<String> nLcPlayDenomination_ = new List<String>();
                // Finds the first app_menu entry whose title contains the selected header text and
                // collects the app_methodname of each of its realdata items. The search runs again
                // in the loop condition and body on every pass.
                for (int iLn_Loop = 0; iLn_Loop < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; iLn_Loop++)
                {
                    nLcPlayDenomination_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(
                      x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[iLn_Loop].app_methodname);
                }
                String[] stAstPlayDenomination_ = nLcPlayDenomination_.ToArray();

                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(stAstPlayDenomination_);

                // Removing before adding keeps this instance's StartLayout attached at most once.
                // A delegate bound to a different instance compares unequal and is not removed.
                cboPlayDenomination_.SelectedIndexChanged -= new EventHandler(StartLayout);
                cboPlayDenomination_.SelectedIndexChanged += new EventHandler(StartLayout);
                cboPlayDenomination_.SelectedIndex = 0;
                
                // These layout steps run after the first StartLayout, so they act on controls that
                // have already been reset.
                this.HideAndMoveLabel();
                this.ShowAndHideCheckBox();
                this.MoveButton();
                this.MoveComboBox();
                this.ChangePanelSize();

            }

            /// <summary>
            /// 修改玩法，改变布局
            /// </summary>
            public void PlayDenomination()
            {
                // Attaches the current strategy's Execute to both buttons, creating a
                // not-positioning strategy if none is set. The previous strategy's handler must be
                // detached first, or one click would run both.
                Button btnAddButton_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditButton_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // After StartLayout calls ChoiceStrategy the field is already set, so this
                // fallback only matters when the method is called on its own.
                if (FiveOfElevenCodeTransform.m_I_PlayStrategy == null)
                {
                    FiveOfElevenCodeTransform.m_I_PlayStrategy = new FiveOfElevenCodeTransformNotPositioning(m_oMainFormObject);
                }
                btnAddButton_.Click += new EventHandler(FiveOfElevenCodeTransform.m_I_PlayStrategy.Execute);
                btnEditButton_.Click += new EventHandler(FiveOfElevenCodeTransform.m_I_PlayStrategy.Execute);

            }

            /// <summary>
            /// Stores the strategy in the static field of FiveOfElevenCodeTransform, which
            /// PlayDenomination and StartLayout read and which outlives this instance.
            /// </summary>
            private new void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                FiveOfElevenCodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }
            #region 事件

            /// <summary>
            /// 整体布局
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(Object sender, EventArgs e)
            {
                // Runs on every play-mode change: it swaps the button and grid handlers for new
                // not-positioning objects, resets the inputs, then rebinds the buttons.
                ComboBox cboPlayDenomination_ = sender as ComboBox;
                Button btnAddButton_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditButton_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                //加载玩法
                if (FiveOfElevenCodeTransform.m_I_PlayStrategy != null)
                {
                    // Delegate removal matches on both the target object and the method, so this
                    // detaches exactly the Execute of the strategy still in the static field. It
                    // must run before ChoiceStrategy replaces that field, or the old handler would
                    // stay attached.
                    btnAddButton_.Click -= new EventHandler(FiveOfElevenCodeTransform.m_I_PlayStrategy.Execute);
                    btnEditButton_.Click -= new EventHandler(FiveOfElevenCodeTransform.m_I_PlayStrategy.Execute);
                }


                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // Does the same swap for the grid click handler held in MainForm's static
                    // field, so only one cell-click handler stays active.
                    dgvCodeRotationNumberList_.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                MainForm.m_I_CodeTransformCellClick = new FiveOfElevenCodeTransformNotPositioning(m_oMainFormObject);
                dgvCodeRotationNumberList_.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;



                // This strategy is a separate object from the cell-click handler created above,
                // though both are built on the same form.
                this.ChoiceStrategy(new FiveOfElevenCodeTransformNotPositioning(m_oMainFormObject));
                // The inputs are reset before the new button handlers go live.
                this.ClearControlvalue();
                // Must come after ChoiceStrategy so that the new strategy's Execute is the one
                // attached.
                this.PlayDenomination();

            }

            #endregion

            #region 方法

            /// <summary>
            /// 图层变动
            /// </summary>
            private void HideAndMoveLabel()
            {
                // Hides the three bar title labels, shows a hint asking for one or more numbers,
                // and moves the change-rule and double-mode labels to x 4, at 284 and 314 pixels
                // below the input-number label.
                Label labFNumLabel_ = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label labSNumLabel_ = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label labTNumLabel_ = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                Label labGuessNumberinfo_ = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Label labBetChangeRuleLabel_ = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labBetDoubleModeLabel_ = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                Label labInputNumberLabel_ = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;

                labFNumLabel_.Visible = false;
                labSNumLabel_.Visible = false;
                labTNumLabel_.Visible = false;

                labGuessNumberinfo_.Visible = true;
                // The "\n" splits the hint over two lines.
                labGuessNumberinfo_.Text = "(任意选择1个或\n1个以上号码。)";
                // Both positions are computed from the input-number label's Y, so they move with
                // that label.
                labBetChangeRuleLabel_.Location = new Point(4, labInputNumberLabel_.Location.Y + 284);
                labBetDoubleModeLabel_.Location = new Point(4, labInputNumberLabel_.Location.Y + 314);
            }
            #endregion

        }

    }
}
