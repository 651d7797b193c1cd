/*
 * Builds the spin boxes for the bet settings and handles the select-all check boxes, each of which
 * drives a group of numbered check boxes on the main form. Every handler finds its controls by
 * name with a recursive Controls.Find on m_oMainFormObject instead of keeping references. The
 * named controls must therefore exist somewhere in the form's control tree when an event fires;
 * otherwise the "as" cast gives null and the next member access throws. Two spin boxes keep a
 * lower-bound relation between them. Each select-all box is paired with a per-item handler that
 * clears it whenever one item is unchecked. Setting Checked or Value from code raises the same
 * events a user would, so these handlers set each other off, and the comparisons they make end
 * each chain after one step.
 */
using System;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace GameBot
{
    public partial class AlwaysColorDynamicControl
    {
        /// <summary>
        /// Creates four spin boxes on pnlProgramDetail and five on the given panel through
        /// m_oDynamicControlExec.Exec, and wires two change handlers. It sets Visible to false on
        /// every box it creates except nudMultiple. p_pnlBetNumber must already be inside
        /// m_oMainFormObject's control tree, because the closing loop finds the panel's boxes by
        /// searching from the form.
        /// </summary>
        private void AlwaysColorNumericUpDown(Panel p_pnlBetNumber)
        {
            // Each new decimal(new int[] { n, 0, 0, 0 }) uses System.Decimal's four-int bit
            // layout: low, middle and high words, then flags. With only the low word set and flags
            // zero, the value is just n, so the two decimal arguments here are 1,000,000 and 1.
            // The object array is positional and goes to Exec as it is, so its order must match
            // what Exec expects for this control kind.
            NumericUpDown _nudMultiple = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { 320, 287, new decimal(new int[] { 1000000, 0, 0, 0 }), new decimal(new int[] { 1, 0, 0, 0 }), "nudMultiple", 110, 25, 13, m_oMainFormObject.pnlProgramDetail });
            // The handler looks up nudLimitMaxMultiple by name on every change, so it can only act
            // once that box has been created further down.
            _nudMultiple.ValueChanged += new System.EventHandler(nudMultiple_ValueChanged);

            NumericUpDown _nudTimeVote = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { 320, 362, new decimal(new int[] { 1000, 0, 0, 0 }), new decimal(new int[] { 1, 0, 0, 0 }), "nudTimeVote", 55, 25, 1, m_oMainFormObject.pnlProgramDetail });
            _nudTimeVote.Visible = false;

            NumericUpDown _nudTimeVoteAdditional = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { 415, 362, new decimal(new int[] { 1000, 0, 0, 0 }), new decimal(new int[] { 0, 0, 0, 0 }), "nudTimeVoteAdditional", 55, 25, 1, m_oMainFormObject.pnlProgramDetail });
            _nudTimeVoteAdditional.Visible = false;

            NumericUpDown _nudLimitMaxMultiple = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { 368, 395, new decimal(new int[] { 1000000, 0, 0, 0 }), new decimal(new int[] { 1, 0, 0, 0 }), "nudLimitMaxMultiple", 80, 25, 1, m_oMainFormObject.pnlProgramDetail });
            // The stored value is assigned before ValueChanged is hooked on the next line, so
            // loading it does not run nudLimitMaxMultiple_ValueChanged. NumericUpDown.Value throws
            // ArgumentOutOfRangeException if the stored number lies outside the control's Minimum
            // and Maximum.
            _nudLimitMaxMultiple.Value = (decimal)UserData.Instance.P_R_I_MAX_DOUBLE_BET;
            _nudLimitMaxMultiple.ValueChanged += new System.EventHandler(nudLimitMaxMultiple_ValueChanged);
			_nudLimitMaxMultiple.Visible = false;

			// The names nudRandNumber1 to nudRandNumber5 are what the loop below builds from its
			// prefix and its range 1 to 5. Renaming or adding a box here means changing that loop
			// to match.
			m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { 7, 58, new decimal(new int[] { 10, 0, 0, 0 }), new decimal(new int[] { 1, 0, 0, 0 }), "nudRandNumber1", 60, 25, 20, p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { 7, 118, new decimal(new int[] { 10, 0, 0, 0 }), new decimal(new int[] { 1, 0, 0, 0 }), "nudRandNumber2", 60, 25, 31, p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { 7, 178, new decimal(new int[] { 10, 0, 0, 0 }), new decimal(new int[] { 1, 0, 0, 0 }), "nudRandNumber3", 60, 25, 42, p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { 7, 238, new decimal(new int[] { 10, 0, 0, 0 }), new decimal(new int[] { 1, 0, 0, 0 }), "nudRandNumber4", 60, 25, 53, p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), new object[] { 7, 298, new decimal(new int[] { 10, 0, 0, 0 }), new decimal(new int[] { 1, 0, 0, 0 }), "nudRandNumber5", 60, 25, 64, p_pnlBetNumber });

            // Hides the five boxes just created by finding them again by name. A misspelled name,
            // or a panel outside the form's tree, makes FirstOrDefault return null and the Visible
            // assignment throw.
            for (int i = 1; i <= 5; i++)
            {
                NumericUpDown nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber"+i, true).FirstOrDefault() as NumericUpDown;
                nudRandNumber.Visible = false;
            }
        }

        /// <summary>
        /// Raises nudLimitMaxMultiple to match nudMultiple whenever nudMultiple moves above it, so
        /// the limit never sits below the multiple. Example: the limit is 3 and the multiple is
        /// raised to 5, so the limit becomes 5. That assignment raises the limit box's own
        /// ValueChanged and runs nudLimitMaxMultiple_ValueChanged, which finds the two values equal
        /// and changes nothing, so the chain ends there.
        /// </summary>
        private void nudMultiple_ValueChanged(Object sender, EventArgs e)
        {
            NumericUpDown txtMultiple = sender as NumericUpDown;
            NumericUpDown nudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;

            // Only a lower limit triggers a change. Equal values, or a multiple lowered below the
            // limit, leave the limit alone.
            if (nudLimitMaxMultiple.Value < txtMultiple.Value)
            {
                nudLimitMaxMultiple.Value = txtMultiple.Value;
            }
        }

        /// <summary>
        /// Undoes any attempt to lower the limit below nudMultiple. With the multiple at 10, typing
        /// 7 into the limit box snaps it back to 10. The assignment re-enters this same handler
        /// through ValueChanged; the second pass sees equal values and stops.
        /// </summary>
        private void nudLimitMaxMultiple_ValueChanged(Object sender, EventArgs e)
        {
            NumericUpDown nudLimitMaxMultiple = sender as NumericUpDown;
            NumericUpDown txtMultiple = m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;

            if (nudLimitMaxMultiple.Value < txtMultiple.Value)
            {
                nudLimitMaxMultiple.Value = txtMultiple.Value;
            }
        }

        /// <summary>
        /// Moves the select-all check box with the grid's new scroll position. A position above 6
        /// moves it to Left -10, and a position of 5 or less puts it back at Left 5. A position of
        /// exactly 6 matches neither branch, so the box stays put. Example: scrolling from 4 to 7
        /// gives -10, scrolling back to 6 keeps -10, and reaching 5 restores 5.
        /// </summary>
        private void dgvOpenVoteBetNumberList_Scroll(Object sender, ScrollEventArgs e)
        {
            CheckBox chkOpenVoteSelectAll = m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;
            if (e.NewValue > 6)
            {
                chkOpenVoteSelectAll.Left = -10;
            }
            else if (e.NewValue <= 5)
            {
                chkOpenVoteSelectAll.Left = 5;
            }
        }

        /// <summary>
        /// Copies the select-all box's state into column 0 of every row. The box must be a child
        /// control of the grid itself. The row loop reads it from the grid's own Controls and takes
        /// the first match, which throws IndexOutOfRangeException if the grid holds no such child.
        /// </summary>
        private void chkOpenVoteSelectAll_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkOpenVoteSelectAll = m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;
            DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;

            // Calling RefreshEdit first discards any uncommitted edit in the current cell, so a
            // pending check-box edit cannot write over the values set below. The second call,
            // after the loop, reloads the editing control from the new cell value so what is shown
            // matches.
            dgvOpenVoteBetNumberList.RefreshEdit();
            foreach (DataGridViewRow row in dgvOpenVoteBetNumberList.Rows)
                row.Cells[0].Value = ((CheckBox)dgvOpenVoteBetNumberList.Controls.Find("chkOpenVoteSelectAll", true)[0]).Checked;
            dgvOpenVoteBetNumberList.RefreshEdit();
        }

        /// <summary>
        /// Clears the select-all box when a row's check box is being turned off; turning one on
        /// never sets it.
        /// </summary>
        private void dgvOpenVoteBetNumberList_CellContentClick(Object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgvOpenVoteBetNumberList = sender as DataGridView;
            CheckBox chkOpenVoteSelectAll = m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;

            // RowIndex -1 is the column header row, so clicks on headers are ignored.
            if (!e.RowIndex.Equals(-1))
            {
                // The column comes from CurrentCell rather than e.ColumnIndex, so this test relies
                // on the click having already made the clicked cell current.
                if (dgvOpenVoteBetNumberList.CurrentCell.ColumnIndex == 0)
                {
                    dgvOpenVoteBetNumberList.BeginEdit(true);
                    // After BeginEdit, Value still holds the state from before the click, because
                    // the toggle sits in the editing state until EndEdit commits it. True here
                    // therefore means the click is unchecking the row. The cast throws if Value is
                    // null, as for a row whose check cell was never set.
                    if ((bool)dgvOpenVoteBetNumberList.CurrentCell.Value)
                    {
                        // Setting Checked raises the select-all box's CheckedChanged, so whatever
                        // handler is attached to that event also runs.
                        chkOpenVoteSelectAll.Checked = false;
                    }
                    // EndEdit commits the toggled value to the cell, so the row's new state is
                    // stored before the handler returns.
                    dgvOpenVoteBetNumberList.EndEdit();
                }
            }
        }

        /// <summary>
        /// Sets chkMillon0 through chkMillon9, ten boxes, to the state of chkMillonAllSelect. Each
        /// assignment that changes a box raises that box's CheckedChanged. When clearing, the
        /// per-box handler sets the select-all box to false, which it already is, so no further
        /// event follows.
        /// </summary>
        private void chkMillonAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkMillonAllSelect = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkMillon;

            if (chkMillonAllSelect.Checked)
            {
                for (int i = 0; i < 10; i++)
                {
                    chkMillon = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkMillon.Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < 10; i++)
                {
                    chkMillon = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkMillon.Checked = false;
                }
            }
        }

        /// <summary>
        /// Meant to be attached to each box in the group. Unchecking any one box clears the
        /// select-all box, but checking a box never sets it, even when all ten end up checked.
        /// </summary>
        private void chkMillonCancelAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkMillonAllSelect = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkMillon = sender as CheckBox;
            if (!chkMillon.Checked)
            {
                chkMillonAllSelect.Checked = false;
            }
        }

        /// <summary>
        /// Same pattern as the millions group, applied to chkThousand0 through chkThousand9.
        /// </summary>
        private void chkThousandAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkThousandAllSelect = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkThousand;

            if (chkThousandAllSelect.Checked)
            {
                for (int i = 0; i < 10; i++)
                {
                    chkThousand = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkThousand.Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < 10; i++)
                {
                    chkThousand = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkThousand.Checked = false;
                }
            }
        }

        /// <summary>
        /// Per-box handler for the thousands group; it only ever clears chkThousandAllSelect, never
        /// sets it.
        /// </summary>
        private void chkThousandCancelAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkThousandAllSelect = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkThousand = sender as CheckBox;
            if (!chkThousand.Checked)
            {
                chkThousandAllSelect.Checked = false;
            }
        }

        /// <summary>
        /// Same pattern for chkHundred0 through chkHundred9. A missing name in this range throws
        /// partway through, leaving the earlier boxes already changed.
        /// </summary>
        private void chkHundredAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkHundredAllSelect = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkHundred;

            if (chkHundredAllSelect.Checked)
            {
                for (int i = 0; i < 10; i++)
                {
                    chkHundred = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkHundred.Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < 10; i++)
                {
                    chkHundred = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkHundred.Checked = false;
                }
            }
        }

        /// <summary>
        /// Per-box handler for the hundreds group; an unchecked sender clears chkHundredAllSelect.
        /// </summary>
        private void chkHundredCancelAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkHundredAllSelect = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkHundred = sender as CheckBox;
            if (!chkHundred.Checked)
            {
                chkHundredAllSelect.Checked = false;
            }
        }

        /// <summary>
        /// Same pattern for chkTen0 through chkTen9.
        /// </summary>
        private void chkTenAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkTenAllSelect = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkTen;

            if (chkTenAllSelect.Checked)
            {
                for (int i = 0; i < 10; i++)
                {
                    chkTen = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chkTen.Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < 10; i++)
                {
                    chkTen = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chkTen.Checked = false;
                }
            }
        }

        /// <summary>
        /// Per-box handler for the tens group; it only clears chkTenAllSelect.
        /// </summary>
        private void chkTenCancelAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkTenAllSelect = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkTen = sender as CheckBox;
            if (!chkTen.Checked)
            {
                chkTenAllSelect.Checked = false;
            }
        }

        /// <summary>
        /// Same pattern for chkDigits0 through chkDigits9.
        /// </summary>
        private void chkDigitsAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkDigitsAllSelect = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkDigits;

            if (chkDigitsAllSelect.Checked)
            {
                for (int i = 0; i < 10; i++)
                {
                    chkDigits = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chkDigits.Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < 10; i++)
                {
                    chkDigits = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chkDigits.Checked = false;
                }
            }
        }

        /// <summary>
        /// Per-box handler for the digits group; an unchecked sender clears chkDigitsAllSelect.
        /// </summary>
        private void chkDigitsCancelAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkDigitsAllSelect = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkDigits = sender as CheckBox;
            if (!chkDigits.Checked)
            {
                chkDigitsAllSelect.Checked = false;
            }
        }

        /// <summary>
        /// This group has three boxes, chkSpecialNumber0 to chkSpecialNumber2. Both loop bounds
        /// must change if a box is added.
        /// </summary>
        private void chkSpecialNumberAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkSpecialNumberAllSelect = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkSpecialNumber;

            if (chkSpecialNumberAllSelect.Checked)
            {
                for (int i = 0; i < 3; i++)
                {
                    chkSpecialNumber = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkSpecialNumber.Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < 3; i++)
                {
                    chkSpecialNumber = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkSpecialNumber.Checked = false;
                }
            }
        }

        /// <summary>
        /// Per-box handler for the three special-number boxes; it only clears
        /// chkSpecialNumberAllSelect.
        /// </summary>
        private void chkSpecialNumberCancelAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkSpecialNumberAllSelect = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkSpecialNumber = sender as CheckBox;
            if (!chkSpecialNumber.Checked)
            {
                chkSpecialNumberAllSelect.Checked = false;
            }
        }

        /// <summary>
        /// Six boxes, chkSingleDoubleNumber0 to chkSingleDoubleNumber5; both loops use the bound 6.
        /// </summary>
        private void chkSingleDoubleNumberAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkSingleDoubleNumberAllSelect = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkSingleDoubleNumber;

            if (chkSingleDoubleNumberAllSelect.Checked)
            {
                for (int i = 0; i < 6; i++)
                {
                    chkSingleDoubleNumber = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkSingleDoubleNumber.Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < 6; i++)
                {
                    chkSingleDoubleNumber = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkSingleDoubleNumber.Checked = false;
                }
            }
        }

        /// <summary>
        /// Per-box handler for the six single/double boxes; it only clears
        /// chkSingleDoubleNumberAllSelect.
        /// </summary>
        private void chkSingleDoubleNumberCancelAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkSingleDoubleNumberAllSelect = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkSingleDoubleNumber = sender as CheckBox;
            if (!chkSingleDoubleNumber.Checked)
            {
                chkSingleDoubleNumberAllSelect.Checked = false;
            }
        }

        /// <summary>
        /// Six boxes, chkSizeNumber0 to chkSizeNumber5, follow the select-all state.
        /// </summary>
        private void chkSizeNumberAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkSizeNumberAllSelect = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkSizeNumber;

            if (chkSizeNumberAllSelect.Checked)
            {
                for (int i = 0; i < 6; i++)
                {
                    chkSizeNumber = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkSizeNumber.Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < 6; i++)
                {
                    chkSizeNumber = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkSizeNumber.Checked = false;
                }
            }
        }

        /// <summary>
        /// Despite its name, this is the per-box handler for the size group. It clears
        /// chkSizeNumberAllSelect when its sender becomes unchecked.
        /// </summary>
        private void chkSizelAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkSizeNumberAllSelect = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkSizeNumber = sender as CheckBox;
            if (!chkSizeNumber.Checked)
            {
                chkSizeNumberAllSelect.Checked = false;
            }
        }

        /// <summary>
        /// Numbering here starts at 1. The loop runs i from 1 while i is below 9, so it covers
        /// chkSumSizeOrSingleOrDouble1 through chkSumSizeOrSingleOrDouble8, eight boxes in all, and
        /// no box 0 is looked up.
        /// </summary>
        private void chkSumSizeAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkSumSizeAllSelect = m_oMainFormObject.Controls.Find("chkSumSizeAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkSumSizeOrSingleOrDouble;

            if (chkSumSizeAllSelect.Checked)
            {
                for (int i = 1; i < 9; i++)
                {
                    chkSumSizeOrSingleOrDouble = m_oMainFormObject.Controls.Find("chkSumSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkSumSizeOrSingleOrDouble.Checked = true;
                }
            }
            else
            {
                for (int i = 1; i < 9; i++)
                {
                    chkSumSizeOrSingleOrDouble = m_oMainFormObject.Controls.Find("chkSumSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkSumSizeOrSingleOrDouble.Checked = false;
                }
            }
        }

        /// <summary>
        /// Per-box handler for the eight sum boxes; an unchecked sender clears chkSumSizeAllSelect.
        /// </summary>
        private void chkSumSizeCancelAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkSumSizeAllSelect = m_oMainFormObject.Controls.Find("chkSumSizeAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkSumSizeOrSingleOrDouble = sender as CheckBox;
            if (!chkSumSizeOrSingleOrDouble.Checked)
            {
                chkSumSizeAllSelect.Checked = false;
            }
        }

        /// <summary>
        /// Covers chkStud1 through chkStud5; both ends are inclusive because the loop uses &lt;= 5.
        /// The local variable is named chkSingle but holds each chkStud box in turn.
        /// </summary>
        private void chkStudAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkStudAllSelect = m_oMainFormObject.Controls.Find("chkStudAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkSingle;

            if (chkStudAllSelect.Checked)
            {
                for (int i = 1; i <= 5; i++)
                {
                    chkSingle = m_oMainFormObject.Controls.Find("chkStud" + i, true).FirstOrDefault() as CheckBox;
                    chkSingle.Checked = true;
                }
            }
            else
            {
                for (int i = 1; i <= 5; i++)
                {
                    chkSingle = m_oMainFormObject.Controls.Find("chkStud" + i, true).FirstOrDefault() as CheckBox;
                    chkSingle.Checked = false;
                }
            }
        }

        /// <summary>
        /// Per-box handler for the chkStud boxes; it only clears chkStudAllSelect.
        /// </summary>
        private void chkStudCancelAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkStudAllSelect = m_oMainFormObject.Controls.Find("chkStudAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkSingle = sender as CheckBox;
            if (!chkSingle.Checked)
            {
                chkStudAllSelect.Checked = false;
            }
        }

        /// <summary>
        /// Covers chkBaccarat1 through chkBaccarat5, inclusive, numbered from 1 like the chkStud
        /// group.
        /// </summary>
        private void chkBaccaratAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkBaccaratAllSelect = m_oMainFormObject.Controls.Find("chkBaccaratAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkBaccarat;

            if (chkBaccaratAllSelect.Checked)
            {
                for (int i = 1; i <= 5; i++)
                {
                    chkBaccarat = m_oMainFormObject.Controls.Find("chkBaccarat" + i, true).FirstOrDefault() as CheckBox;
                    chkBaccarat.Checked = true;
                }
            }
            else
            {
                for (int i = 1; i <= 5; i++)
                {
                    chkBaccarat = m_oMainFormObject.Controls.Find("chkBaccarat" + i, true).FirstOrDefault() as CheckBox;
                    chkBaccarat.Checked = false;
                }
            }
        }

        /// <summary>
        /// Per-box handler for the chkBaccarat boxes. An unchecked sender clears
        /// chkBaccaratAllSelect, which raises that box's CheckedChanged in turn.
        /// </summary>
        private void chkBaccaratCancelAllSelect_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkBaccaratAllSelect = m_oMainFormObject.Controls.Find("chkBaccaratAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkSingle = sender as CheckBox;
            if (!chkSingle.Checked)
            {
                chkBaccaratAllSelect.Checked = false;
            }
        }
    }
}
