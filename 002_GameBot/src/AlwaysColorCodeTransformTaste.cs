/*
 * Moves, shows, hides and resets controls on the main form for the AlwaysColorCodeTransform plays,
 * and keeps a bet list for a guess-not-drawn variant. The Taste class only changes layout and
 * check states; most positions are fixed offsets from labPlayName, so moving that label moves the
 * whole group. The GuessUnshownPlay class reads the ten chkMillon boxes into one array, joins the
 * checked digits with '&' into a bet string, and adds or edits rows of dgvCodeRotationNumberList.
 * A grid cell click splits the stored string and checks those boxes again. Every lookup searches
 * the form's controls by name, recursively, and assumes the control exists.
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
        public partial class AlwaysColorCodeTransformTaste : iPlayClass
        {
            /// <summary>
            /// Positions the rule, double-mode and timed-vote labels relative to labPlayName, then
            /// hides the five digit-position labels this play does not use. With labPlayName at
            /// (10, 20), labChangeNumberRule goes to (14, 328) and labDoubleMode to (14, 358). If
            /// any named label is missing, Find returns nothing, the cast gives null, and the first
            /// property access throws NullReferenceException.
            /// </summary>
            private void ShowAndModifyLabel()
            {
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;

                Label labChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                Label labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                labChangeNumberRule.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 308);
                labDoubleMode.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 338);
                labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 363);
                // labTimesVoteInfo and labFreeDoublePrompt get the same point, labPlayName plus
                // (320, 398), so they overlap wherever both are visible.
                labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
                labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
                labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);

                labMillion.Visible = false;
                labThousand.Visible = false;
                labHundred.Visible = false;
                labTen.Visible = false;
                labDigits.Visible = false;
            }
            /// <summary>
            /// Places the three option check boxes beside the rule labels and shows the chkMillon
            /// group: the all-select box plus chkMillon0 through chkMillon9. Only Visible is set on
            /// that group, so those boxes keep whatever positions they already had.
            /// </summary>
            private void ShowAndHideBar()
            {
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                CheckBox chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                chkIsTimesVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 315);

                CheckBox chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                chkIsRepeatDouble.Location = new Point(labPlayName.Location.X + 460, labPlayName.Location.Y + 315);

                CheckBox chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                chkIsFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 338);

                CheckBox chkMillonAllSelect = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonAllSelect.Visible = true;

                // Ten boxes, suffixes 0 to 9. These are the same boxes SaveCheckedState and
                // ClearCheckBoxValue read and clear.
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkMillon = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkMillon.Visible = true;
                }
            }
            /// <summary>
            /// Same option check box placement as ShowAndHideBar. It then lays out the eight
            /// chkSumSizeOrSingleOrDouble boxes in two rows of four, with the all-select box at the
            /// head of the first row.
            /// </summary>
            private void ShowAndHideBarForSumSize()
            {
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                CheckBox chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                chkIsTimesVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 315);

                CheckBox chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                chkIsRepeatDouble.Location = new Point(labPlayName.Location.X + 460, labPlayName.Location.Y + 315);

                CheckBox chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                chkIsFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 338);

                //全選
                CheckBox chkSumSizeAllSelect = m_oMainFormObject.Controls.Find("chkSumSizeAllSelect", true).FirstOrDefault() as CheckBox;
                // Uses absolute coordinates, not offsets from labPlayName, so this grid stays put
                // if the label moves.
                chkSumSizeAllSelect.Location = new Point(15, 155);
                chkSumSizeAllSelect.Visible = true;

                ////大 小單雙
                for (int i = 1; i < 5; i++)
                {
                    CheckBox chkSumSizeOrSingleOrDouble = m_oMainFormObject.Controls.Find("chkSumSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    // Spacing is 60 pixels: i = 1 to 4 gives x = 75, 135, 195, 255 at y = 155.
                    chkSumSizeOrSingleOrDouble.Location = new Point(15 + 60 * i, 155);
                    chkSumSizeOrSingleOrDouble.Visible = true;
                }

                for (int i = 5; i < 9; i++)
                {
                    CheckBox chkSumSizeOrSingleOrDouble = m_oMainFormObject.Controls.Find("chkSumSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    // Subtracting 4 restarts the columns, so i = 5 to 8 gives x = 75, 135, 195,
                    // 255 again, one row down at y = 185.
                    chkSumSizeOrSingleOrDouble.Location = new Point(15 + 60 * (i - 4), 185);
                    chkSumSizeOrSingleOrDouble.Visible = true;
                }
            }
            /// <summary>
            /// Same option placement, then lays out chkStud1 to chkStud5: four on the first row and
            /// the fifth alone on the second row.
            /// </summary>
            private void ShowAndHideBarForStud()
            {
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                CheckBox chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                chkIsTimesVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 315);

                CheckBox chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                chkIsRepeatDouble.Location = new Point(labPlayName.Location.X + 460, labPlayName.Location.Y + 315);

                CheckBox chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                chkIsFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 338);

                //全選
                CheckBox chkStudAllSelect = m_oMainFormObject.Controls.Find("chkStudAllSelect", true).FirstOrDefault() as CheckBox;
                chkStudAllSelect.Location = new Point(15, 155);
                chkStudAllSelect.Visible = true;

                ////1~5
                for (int i = 1; i < 5; i++)
                {
                    CheckBox chkOneColorCodeNumber = m_oMainFormObject.Controls.Find("chkStud" + i, true).FirstOrDefault() as CheckBox;
                    chkOneColorCodeNumber.Location = new Point(15 + 60 * i, 155);
                    chkOneColorCodeNumber.Visible = true;
                }

                 // This loop runs once, for i = 5, and places chkStud5 at (15 + 60 * 1, 185) =
                 // (75, 185), under chkStud1.
                 for (int i = 5; i < 6; i++)
                {
                    CheckBox chkOneColorCodeNumber = m_oMainFormObject.Controls.Find("chkStud" + i, true).FirstOrDefault() as CheckBox;
                    chkOneColorCodeNumber.Location = new Point(15 + 60 * (i - 4), 185);
                    chkOneColorCodeNumber.Visible = true;
                }
            }

            /// <summary>
            /// Same pattern as the Stud layout, applied to chkBaccarat1 to chkBaccarat5 and the
            /// chkBaccaratAllSelect box.
            /// </summary>
            private void ShowAndHideBarForBaccarat()
            {
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                CheckBox chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                chkIsTimesVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 315);

                CheckBox chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                chkIsRepeatDouble.Location = new Point(labPlayName.Location.X + 460, labPlayName.Location.Y + 315);

                CheckBox chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                chkIsFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 338);

                //全選
                CheckBox chkBaccaratAllSelect = m_oMainFormObject.Controls.Find("chkBaccaratAllSelect", true).FirstOrDefault() as CheckBox;
                chkBaccaratAllSelect.Location = new Point(15, 155);
                chkBaccaratAllSelect.Visible = true;

                ////1~5
                for (int i = 1; i < 5; i++)
                {
                    CheckBox chkBaccarat = m_oMainFormObject.Controls.Find("chkBaccarat" + i, true).FirstOrDefault() as CheckBox;
                    chkBaccarat.Location = new Point(15 + 60 * i, 155);
                    chkBaccarat.Visible = true;
                }

                 // Runs only for i = 5 and puts chkBaccarat5 at (75, 185), starting the second
                 // row.
                 for (int i = 5; i < 6; i++)
                {
                    CheckBox chkBaccarat = m_oMainFormObject.Controls.Find("chkBaccarat" + i, true).FirstOrDefault() as CheckBox;
                    chkBaccarat.Location = new Point(15 + 60 * (i - 4), 185);
                    chkBaccarat.Visible = true;
                }
            }
            /// <summary>
            /// Lines up the four add, edit, delete and clear buttons in one row at y = 220, 65
            /// pixels apart (x = 10, 75, 140, 205), inside the panel that ChangePanelSize sets to
            /// 280 by 250.
            /// </summary>
            private void MoveButton()
            {
                Button btnAddCodeRotationNumber = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                btnAddCodeRotationNumber.Location = new Point(10, 220);

                Button btnEditCodeRotationNumber = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                btnEditCodeRotationNumber.Location = new Point(75, 220);

                Button btnDeleteCodeRotationNumber = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                btnDeleteCodeRotationNumber.Location = new Point(140, 220);

                Button btnClearCodeRotationNumber = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                btnClearCodeRotationNumber.Location = new Point(205, 220);
            }
            /// <summary>
            /// Places the two rule combo boxes 68 pixels right of where the matching labels sit.
            /// The labels are at X + 4, so the combos are at X + 72, and each combo is 5 pixels
            /// above its label.
            /// </summary>
            private void MoveComboBox()
            {
                ComboBox cboBetChangeNumberRule;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                cboBetChangeNumberRule.Location = new Point(labPlayName.Location.X + 70 + 2, labPlayName.Location.Y + 303);

                // The same local variable is reused here to hold cboBetDoubleMode, so this call
                // positions the double-mode combo, not the rule combo.
                cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                cboBetChangeNumberRule.Location = new Point(labPlayName.Location.X + 70 + 2, labPlayName.Location.Y + 333);
            }
            /// <summary>
            /// Puts the two timed-vote spinners side by side on the labTimeVoteSelect row (Y +
            /// 362). It puts nudLimitMaxMultiple between the two info labels at Y + 393.
            /// </summary>
            private void MoveNumericUpDown()
            {
                NumericUpDown nudTimeVote = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudTimeVoteAdditional = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;

                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                nudTimeVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 362);
                nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 415, labPlayName.Location.Y + 362);
                nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 368, labPlayName.Location.Y + 393);
            }
            /// <summary>
            /// Puts txtFreeMultiple at the same point as nudTimeVote (X + 320, Y + 363, one pixel
            /// lower), so the two share that slot.
            /// </summary>
            private void MoveTextBox()
            {
                TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                txtFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363);
            }
            /// <summary>
            /// Fixed size. MoveButton's row at y = 220 and the check box rows at y = 155 and 185
            /// fall inside this 280 by 250 area.
            /// </summary>
            private void ChangePanelSize()
            {
                Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                pnlBetNumber.Size = new Size(280, 250);
            }
            /// <summary>
            /// Resets the play to its start state: both combos go to their first item, all bet rows
            /// are removed, and every box in all four check box groups is unchecked, each group's
            /// all-select box included. Setting SelectedIndex to 0 requires each combo to hold at
            /// least one item, or it throws ArgumentOutOfRangeException.
            /// </summary>
            private void ClearContent()
            {
                CheckBox chk;
                ComboBox cboBetChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                cboBetChangeNumberRule.SelectedIndex = 0;
                cboBetDoubleMode.SelectedIndex = 0;
                dgvCodeRotationNumberList.Rows.Clear();

                chk = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }

                chk = m_oMainFormObject.Controls.Find("chkSumSizeAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                // The group ranges match the layout methods: chkSumSizeOrSingleOrDouble 1 to 8,
                // chkStud 1 to 5, chkBaccarat 1 to 5, and chkMillon 0 to 9 above.
                for (int i = 1; i < 9; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkSumSizeOrSingleOrDouble"+i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }

                chk = m_oMainFormObject.Controls.Find("chkStudAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                for (int i = 1; i < 6; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkStud" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }

                chk = m_oMainFormObject.Controls.Find("chkBaccaratAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                for (int i = 1; i < 6; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkBaccarat" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }
        }
        public partial class AlwaysColorCodeTransformGuessUnshownPlay:iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form that every control lookup in this class searches. It is set once by the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformGuessUnshownPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
            /// <summary>
            /// Loads the bet from the clicked row back into the chkMillon boxes so the user can
            /// change it and press the edit button. RowIndex -1 is the column header row, so header
            /// clicks do nothing.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dataGridView = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    if (dataGridView.RowCount > 0)
                    {
                        CheckBox chk;
                        String stCurrentValue = "";
                        List<String[]> nLnAstKeepOldValue = new List<String[]>();

                        // Column 1 holds the string built by BetNumber. For example, "1&4&7"
                        // splits into ["1", "4", "7"].
                        stCurrentValue = dataGridView.CurrentRow.Cells[1].Value.ToString();//顯示當前所選號碼                 
                        nLnAstKeepOldValue.Add(stCurrentValue.Split('&'));

                        // Every box is cleared before the stored digits are applied, so only the
                        // digits of this row end up checked.
                        ClearCheckBoxValue();

                        for (int j = 0; j < nLnAstKeepOldValue[0].Length; j++)
                        {
                            // Each split part is added to "chkMillon" as its suffix, so "4" checks
                            // chkMillon4. This lookup expects each part to be a single digit from
                            // 0 to 9.
                            chk = m_oMainFormObject.Controls.Find("chkMillon" + nLnAstKeepOldValue[0][j], true).FirstOrDefault() as CheckBox;
                            chk.Checked = true;

                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }
            /// <summary>
            /// Handles both the add and edit buttons, told apart by the button's text. It reads the
            /// checked digits, checks them against the minimum count for the selected play, and
            /// then appends a new row or overwrites the current one.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btn = sender as Button;
                List<String[]> nLnAstKeepOldValue,nLnAstAnyArrangeValue;
                String stBuyNumber = "";
                DataGridView dataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                
                nLnAstKeepOldValue = SaveCheckedState();

                int iTotalCheckNumbers = 0;
                string stNumberDenomination="";

                ComboBox cboPlayDetailMenu = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                // Maps the selected play to how many digits must be checked, and to the Chinese
                // numeral used in the alert. An item that matches no case leaves the count at 0
                // and the numeral empty.
                switch (cboPlayDetailMenu.SelectedItem.ToString())
                {
                    case "猜1不出":
                        iTotalCheckNumbers = 1;
                        stNumberDenomination = "一";
                        break;
                    case "猜2不出":
                        iTotalCheckNumbers = 2;
                        stNumberDenomination = "二";
                        break;
                    case "猜3不出":
                        iTotalCheckNumbers = 3;
                        stNumberDenomination = "三";
                        break;
                    case "猜4不出":
                        iTotalCheckNumbers = 4;
                        stNumberDenomination = "四";
                        break;
                    case "猜5不出":
                        iTotalCheckNumbers = 5;
                        stNumberDenomination = "五";
                        break;               
                }

                // Same as Length >= iTotalCheckNumbers. With "猜3不出" selected, 2 checked digits
                // gives 2 > 2, which is false, so the user is asked to check at least three. 3 or
                // more checked digits passes.
                if (nLnAstKeepOldValue[0].Length >iTotalCheckNumbers-1)
                {

                    // Editing needs an existing row to overwrite, so an empty grid is refused
                    // before any bet string is built.
                    if (dataGridView.RowCount < 1 && btn.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }

                    stBuyNumber = BetNumber(nLnAstKeepOldValue);
                    // The number of entries GetAllArrange returns for the checked digits and the
                    // required count is stored as the row's note count.
                    nLnAstAnyArrangeValue = GetAllArrange(nLnAstKeepOldValue, iTotalCheckNumbers);


                    switch (btn.Text)
                    {
                        case "添加":

                            // At most 30 rows. The limit applies only to adding; editing keeps the
                            // same row count.
                            if (dataGridView.RowCount >= 30)
                            {
                                m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                return;
                            }

                            AddBetNumber(stBuyNumber, nLnAstAnyArrangeValue.Count); //顯示現在玩了什麼
                            break;

                        case "修改":

                            EditBetNumber(stBuyNumber, nLnAstAnyArrangeValue.Count);
                            break;
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少勾选" + stNumberDenomination + "个号码。");
                    return;
                }
            }
            /// <summary>
            /// Appends a row of (sequence number, bet string, note count). The first row gets 1
            /// because RowCount is read before the add. The new row is then selected and made
            /// current, so a later edit targets it.
            /// </summary>
            private void AddBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                dataGridView.Rows.Add(dataGridView.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dataGridView.Rows[dataGridView.RowCount - 1].Selected = true;
                // Setting CurrentCell is what moves CurrentRow, which EditBetNumber and the cell
                // click handler use.
                dataGridView.CurrentCell = dataGridView.Rows[dataGridView.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }
            /// <summary>
            /// Overwrites the bet string and note count of the current row. The sequence number in
            /// column 0 is left unchanged. When the grid is empty, nothing changes, and the check
            /// boxes stay checked.
            /// </summary>
            private void EditBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dataGridView.RowCount > 0)
                {
                    dataGridView.Rows[dataGridView.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dataGridView.Rows[dataGridView.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// Collects the checked digits in ascending order from 0 to 9 and wraps them as the
            /// only array in a list. Callers always read element [0]. If no box is checked, that
            /// array is empty.
            /// </summary>
            private List<String[]> SaveCheckedState()
            {
                List<String[]> nLnAstNumber = new List<String[]>();
                List<String> nLstCheckedNumber = new List<String>();

                for (int j = 0; j <= 9; j++)
                {
                    CheckBox chkMillon = m_oMainFormObject.Controls.Find("chkMillon" + j, true).FirstOrDefault() as CheckBox;

                    if (chkMillon.Checked)
                    {
                        nLstCheckedNumber.Add(j.ToString());
                    }
                }
                nLnAstNumber.Add(nLstCheckedNumber.ToArray());

                return nLnAstNumber;
            }
            /// <summary>
            /// Joins the checked digits with '&amp;' and no trailing separator: ["2", "5", "8"]
            /// becomes "2&amp;5&amp;8", and an empty array becomes an empty string. The cell click
            /// handler reverses this by splitting on '&amp;'.
            /// </summary>
            private string BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                String betNumber = "";

                for (int j = 0; j < p_nLnAstSelectedNumber[0].Length; j++)
                {
                    betNumber += p_nLnAstSelectedNumber[0][j];
                    if (j < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        betNumber += "&";
                    }
                }

                return betNumber;
            }
            /// <summary>
            /// Unchecks the all-select box and chkMillon0 to chkMillon9. It runs after every add or
            /// edit, and before a clicked row's digits are reapplied.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox chk = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                for (int j = 0; j <= 9; j++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkMillon" + j, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }
        }
    }
}
