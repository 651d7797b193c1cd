/*
 * Drives the bet-options panel, the code-rotation grid, the issue and prize display, the bet log
 * and the per-second countdown on the main form. Option handlers look their controls up by name at
 * call time, then show, hide and place them from the play class, lottery type and header
 * selections. Grid helpers keep m_nLstOptionalNumberOfBits matched to the code-rotation rows. Bet
 * and prize updates go through UpdateUI with an eUpdateUI action. BetTimeRun replaces any running
 * GloryTimer with one that calls TimerCurrentBetTime on each run and TimerRequestNewIssue at the
 * end, using m_dRestBetTimeSec as the shared remaining time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Fits the multiple-bet controls to the current options. With the box unchecked, only the
        /// plain multiple label and spinner stay visible. With it checked, the free-multiple box
        /// picks between the free text entry and the spinner set, and the play class then sets
        /// where the spinner set sits. Positions are offsets from labPlayName, so moving that label
        /// moves the whole group.
        /// </summary>
        protected internal void chkIsTimesVote_CheckedChanged(object sender,EventArgs e )
        {
             // Each control is found by name with Controls.Find searching all child controls, so
             // lookups reach controls inside nested panels. Every lookup runs again on each call.
             CheckBox cbkIsTimesVote = this.Controls.Find("chkIsTimesVote",true).FirstOrDefault() as CheckBox;
             CheckBox cbkIsRepeatDouble = this.Controls.Find("chkIsRepeatDouble",true).FirstOrDefault() as CheckBox;
             CheckBox cbkIsFreeMultiple = this.Controls.Find("chkIsFreeMultiple",true).FirstOrDefault() as CheckBox;
             TextBox txtFreeMultiple = this.Controls.Find("txtFreeMultiple",true).FirstOrDefault() as TextBox;
             Label labTimesVoteInfo = this.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
             Label labTimesVoteInfo2 = this.Controls.Find("labTimesVoteInfo2",true).FirstOrDefault() as Label;
             Label labTimeVoteSelect = this.Controls.Find("labTimeVoteSelect",true).FirstOrDefault() as Label;
             Label labMultiple = this.Controls.Find("labMultiple", true).FirstOrDefault() as Label;
             Label labDoubleMode = this.Controls.Find("labDoubleMode",true).FirstOrDefault() as Label;           
             Label labFreeDoublePrompt = this.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
             Label labPlayName = this.Controls.Find("labPlayName", true).FirstOrDefault() as Label; ;
             NumericUpDown nudMultiple = this.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;            
             NumericUpDown nudTimeVote = this.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;            
             NumericUpDown nudTimeVoteAdditional = this.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
             NumericUpDown nudLimitMaxMultiple = this.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
             ComboBox cboBetChangeNumberRule = this.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
             ComboBox cboBetDoubleMode = this.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
             ComboBox cboPlayHeader = this.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
             ComboBox cboPlayDenomination = this.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
             // These play names get the taller layout further down. Each is compared with the
             // whole text of cboPlayDenomination's selected item.
             string[] arryGroup = new string[] { "任选二组选复式", "组三", "组六" };
              

             // The checked branch never hides cboBetDoubleMode or labDoubleMode. Only the
             // unchecked branch at the end does that.
             if (cbkIsTimesVote.Checked == true)
             {
                 cbkIsRepeatDouble.Visible = true;
                 cbkIsFreeMultiple.Visible = true;

                 // The two layouts are exclusive. Free multiple shows txtFreeMultiple and
                 // labFreeDoublePrompt, and the else branch shows the spinners and their labels.
                 // labFreeDoublePrompt shares its location with labTimesVoteInfo in every layout
                 // below.
                 if (cbkIsFreeMultiple.Checked == true)
                 {
                     txtFreeMultiple.Visible = true;
                     labMultiple.Visible = false;
                     labTimeVoteSelect.Visible = false;
                     labTimesVoteInfo.Visible = false;
                     labTimesVoteInfo2.Visible = false;
                     labFreeDoublePrompt.Visible = true;
                     nudMultiple.Visible = false;
                     nudTimeVote.Visible = false;
                     nudTimeVoteAdditional.Visible = false;
                     nudLimitMaxMultiple.Visible = false;

                 }
                 else
                 {
                     txtFreeMultiple.Visible = false;
                     labMultiple.Visible = true;
                     labTimeVoteSelect.Visible = true;
                     labTimesVoteInfo.Visible = true;
                     labTimesVoteInfo2.Visible = true;
                     labFreeDoublePrompt.Visible = false;
                     nudMultiple.Visible = true;
                     nudTimeVote.Visible = true;
                     nudTimeVoteAdditional.Visible = true;
                     nudLimitMaxMultiple.Visible = true;
                 }

                 // Only three play classes reposition controls. Any other selection keeps the
                 // visibility set above and leaves every location unchanged.
                 switch (cboPlayClass.SelectedItem.ToString())
                 {
                     case "定码轮换":

                         cboBetDoubleMode.Visible = true;
                         labDoubleMode.Visible = true;

                         // The double-mode combo is placed at the X of cboBetChangeNumberRule and
                         // 30 pixels below it.
                         cboBetDoubleMode.Location = new Point(cboBetChangeNumberRule.Location.X, cboBetChangeNumberRule.Location.Y + 30);

                         // Lottery types 0, 1, 4 and 5 use a 320-pixel X offset from labPlayName.
                         // Types 2 and 3 use 290, which moves the group 30 pixels left. Any other
                         // type leaves the controls where they are.
                         switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                         {
                             case "0":
                             case "1":
                             case "4":
                             case "5":
                                 // The group-play layout moves every row down. With labPlayName at
                                 // (10, 20), labTimeVoteSelect goes to (385, 406) instead of (385,
                                 // 383), and nudTimeVote goes to y 405 instead of 382. The info
                                 // labels move from 418 to 444, and nudLimitMaxMultiple moves from
                                 // 413 to 436.
                                 if (cboPlayHeader.SelectedItem.ToString() == "任选" && arryGroup.Contains(cboPlayDenomination.SelectedItem.ToString()))
                                 {
                                     labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 363 + 23);
                                     labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363 + 61);
                                     labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 130 + 320, labPlayName.Location.Y + 363 + 61);

                                     labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363 + 61);
                                     nudTimeVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 385);
                                     nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 320 + 95, labPlayName.Location.Y + 385);
                                     nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 320 + 48, labPlayName.Location.Y + 416);
                                 }
                                 else
                                 {
                                     labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 363);
                                     labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363 + 35);
                                     labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 130 + 320, labPlayName.Location.Y + 363 + 35);

                                     labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363 + 35);
                                     nudTimeVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 362);
                                     nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 320 + 95, labPlayName.Location.Y + 362);
                                     nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 320 + 48, labPlayName.Location.Y + 363 + 30);
                                 }

                                 break;

                             // Type 2 moves every control in this group except labTimeVoteSelect,
                             // which keeps whatever location it already had.
                             case "2":
                                 labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 290, labPlayName.Location.Y + 363 + 35);
                                 labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 130 + 290, labPlayName.Location.Y + 363 + 35);

                                 labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 290, labPlayName.Location.Y + 363 + 35);
                                 nudTimeVote.Location = new Point(labPlayName.Location.X + 290, labPlayName.Location.Y + 362);
                                 nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 290 + 95, labPlayName.Location.Y + 362);
                                 nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 290 + 48, labPlayName.Location.Y + 363 + 30);
                                 break;

                             // Type 3 uses the same offsets as type 2, and it also places
                             // labTimeVoteSelect at X offset 345.
                             case "3":
                                 labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 345, labPlayName.Location.Y + 363);
                                 labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 290, labPlayName.Location.Y + 363 + 35);
                                 labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 130 + 290, labPlayName.Location.Y + 363 + 35);

                                 labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 290, labPlayName.Location.Y + 363 + 35);
                                 nudTimeVote.Location = new Point(labPlayName.Location.X + 290, labPlayName.Location.Y + 362);
                                 nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 290 + 95, labPlayName.Location.Y + 362);
                                 nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 290 + 48, labPlayName.Location.Y + 363 + 30);

                                 break;
                         }

                         break;

                     // This class leaves the double-mode combo's visibility as it is. Only the
                     // first lottery type, "0", gets the taller group layout here, and the offsets
                     // match the 320-pixel layout above.
                     case "随机出号":

                         if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "0" && cboPlayHeader.SelectedItem.ToString() == "任选" && arryGroup.Contains(cboPlayDenomination.SelectedItem.ToString()))
                         {
                             labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 363 + 23);
                             labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363 + 61);
                             labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 130 + 320, labPlayName.Location.Y + 363 + 61);

                             labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363 + 61);
                             nudTimeVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 385);
                             nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 320 + 95, labPlayName.Location.Y + 385);
                             nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 320 + 48, labPlayName.Location.Y + 416);
                         }
                         else
                         {
                             labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 363);
                             labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363 + 35);
                             labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 130 + 320, labPlayName.Location.Y + 363 + 35);

                             labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363 + 35);
                             nudTimeVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 362);
                             nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 320 + 95, labPlayName.Location.Y + 362);
                             nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 320 + 48, labPlayName.Location.Y + 363 + 30);
                         }

                         break;


                     // Like the first play class, this one shows the double-mode combo 30 pixels
                     // below the change-number rule. Its spinners sit at y offset 360 rather than
                     // 362, and its select label at X offset 378.
                     case "开某投某":

                         cboBetDoubleMode.Visible = true;
                         labDoubleMode.Visible = true;

                         cboBetDoubleMode.Location = new Point(cboBetChangeNumberRule.Location.X, cboBetChangeNumberRule.Location.Y + 30);

                         labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 378, labPlayName.Location.Y + 363);
                         labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363 + 35);
                         labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 130 + 320, labPlayName.Location.Y + 363 + 35);

                         labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363 + 35);
                         nudTimeVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 360);
                         nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 320 + 95, labPlayName.Location.Y + 360);
                         nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 320 + 48, labPlayName.Location.Y + 363 + 30);

                         break;
                 }
             }
             else
             {
                 // Turning multiple-bet mode off hides both sub-options and every multiple-bet
                 // control. It leaves labMultiple and nudMultiple visible, so a single fixed
                 // multiple can still be entered.
                 cbkIsFreeMultiple.Visible = false;
                 cbkIsRepeatDouble.Visible = false;

                 txtFreeMultiple.Visible = false;
                 labMultiple.Visible = true;
                 labTimeVoteSelect.Visible = false;
                 labTimesVoteInfo.Visible = false;
                 labTimesVoteInfo2.Visible = false;
                 labFreeDoublePrompt.Visible = false;
                 nudMultiple.Visible = true;
                 nudTimeVote.Visible = false;
                 nudTimeVoteAdditional.Visible = false;
                 nudLimitMaxMultiple.Visible = false;

                 cboBetDoubleMode.Visible = false;
                 labDoubleMode.Visible = false;
             }
        }
        

        protected internal void chkIsRepeatDouble_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The confirmation dialog is shown only when the grid has rows. Confirming empties both
        /// the grid and m_nLstOptionalNumberOfBits, so the two stay matched. The dialog is disposed
        /// on every path.
        /// </summary>
        protected internal void btnClearCodeRotationNumber_Click(object sender, EventArgs e)
        {
            AskClearCodeRotationNumberList ACCRN = new AskClearCodeRotationNumberList();
            DataGridView dgvCodeRotationNumberList = this.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

            if (dgvCodeRotationNumberList.RowCount > 0)
            {
                if (ACCRN.ShowDialog() == DialogResult.OK)
                {
                    dgvCodeRotationNumberList.Rows.Clear();

                    m_nLstOptionalNumberOfBits.Clear();
                }
            }

            ACCRN.Dispose();
        }

        /// <summary>
        /// Removes the current code-rotation row after confirmation. It then renumbers the rows
        /// that follow, selects the new current row and replays a click on its third column, so the
        /// row's click handling runs as if the user had clicked it.
        /// </summary>
        protected internal void btnDeleteCodeRotationNumber_Click(object sender, EventArgs e)
        {
            AskDeleteCurrentSelectRow ADCSR = new AskDeleteCurrentSelectRow();
            ComboBox cboPlayHeader = this.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            DataGridView dgvCodeRotationNumberList = this.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
            DataGridViewCellEventArgs GridEvent;

            if (dgvCodeRotationNumberList.RowCount > 0)
            {
                if (ADCSR.ShowDialog() == DialogResult.OK)
                {
                    // Under the "任选" header the list holds one entry per grid row, so the entry at
                    // the current row's index is removed. Under other headers the list is emptied.
                    // This runs before the row is removed, while CurrentRow.Index still points at
                    // the deleted row.
                    if (cboPlayHeader.SelectedItem.ToString() == "任选")
                    {
                        m_nLstOptionalNumberOfBits.RemoveAt(Convert.ToInt32(dgvCodeRotationNumberList.CurrentRow.Index));
                    }
                    else
                    {
                        m_nLstOptionalNumberOfBits.Clear();
                    }

                    dgvCodeRotationNumberList.Rows.RemoveAt(dgvCodeRotationNumberList.CurrentRow.Index);

                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        // Renumbering starts at the current row's index, and rows before it keep
                        // their numbers. For example, if four rows remain and the current index is
                        // 1, rows 1 to 3 get the numbers 2, 3 and 4 in column 0.
                        for (int j = dgvCodeRotationNumberList.CurrentRow.Index; j < dgvCodeRotationNumberList.RowCount; j++)
                        {
                            dgvCodeRotationNumberList.Rows[j].Cells[0].Value = (j + 1);
                        }

                        dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Selected = true;
                        dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2];

                        // A click event is built for column 2 of the current row and passed
                        // straight to m_I_CodeTransformCellClick. The same handler code then runs
                        // for the new selection without a real mouse click.
                        GridEvent = new DataGridViewCellEventArgs(2, dgvCodeRotationNumberList.CurrentRow.Index);
                        m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick(dgvCodeRotationNumberList, GridEvent);
                    }
                }
            }

            ADCSR.Dispose();
        }

        /// <summary>
        /// Builds a read-only, full-row-select grid with one text column per entry in p_ColumnName.
        /// Headers come from p_ColumnText at the same index, so p_ColumnText needs at least as many
        /// entries. The grid is added to p_pnlContainer and returned. Each call replaces the
        /// m_DataGridViewTextBoxColumn array, so the field always refers to the columns of the last
        /// grid created.
        /// </summary>
        private System.Windows.Forms.DataGridView CreateDataGridView(float p_fFontSize, int p_iXPoint, int p_iYPoint, string p_stName, 
                                                                     short p_sWidth, short p_sHeight, System.Windows.Forms.Control p_pnlContainer, 
                                                                     string[] p_ColumnName, string[] p_ColumnText)
        {
            DataGridView DataGridA = new System.Windows.Forms.DataGridView();

            // BeginInit and SuspendLayout here are paired with EndInit and ResumeLayout(false) at
            // the end. All property changes between them are applied together when the grid is
            // attached.
            DataGridA.EnableHeadersVisualStyles = false;
            ((System.ComponentModel.ISupportInitialize)DataGridA).BeginInit();
            this.SuspendLayout();                                  

            // The columns are created empty and added to the grid at AddRange before they get
            // names or headers. The loop after the grid setup fills in those same column objects.
            m_DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn[p_ColumnName.Count()];
            for (int i = 0; i < p_ColumnName.Count(); i++)
            {
                m_DataGridViewTextBoxColumn[i] = new System.Windows.Forms.DataGridViewTextBoxColumn();
            }        

            //
            // DataGridView
            //
            DataGridA.Name = p_stName;
            DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridA.AllowUserToAddRows = false;
            DataGridA.AllowUserToDeleteRows = false;
            DataGridA.AllowUserToResizeColumns = false;
            DataGridA.AllowUserToResizeRows = false;
            DataGridA.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            DataGridA.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            DataGridA.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            // The header background comes from the shared color table under the key
            // "dataGridViewCellStyle1". A missing key there fails when the grid is built.
            dataGridViewCellStyle1.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle1"]; 
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", p_fFontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DataGridA.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            DataGridA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridA.Columns.AddRange(m_DataGridViewTextBoxColumn);
            DataGridA.Location = new System.Drawing.Point(p_iXPoint, p_iYPoint);
            DataGridA.MultiSelect = false;
            DataGridA.Name = DataGridA.Name;
            DataGridA.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DataGridA.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            DataGridA.RowHeadersVisible = false;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DataGridA.RowsDefaultCellStyle = dataGridViewCellStyle3;
            DataGridA.RowTemplate.Height = 24;
            DataGridA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            DataGridA.Size = new System.Drawing.Size(p_sWidth, p_sHeight);
            DataGridA.TabIndex = 2;

            // Every column gets the same fixed settings: read-only, not sortable, width 30 and the
            // caller's font size. Only the header text and the name differ from column to column.
            for (int i = 0; i < p_ColumnName.Count(); i++)
            {
                m_DataGridViewTextBoxColumn[i].HeaderText = p_ColumnText[i];
                m_DataGridViewTextBoxColumn[i].Name = p_ColumnName[i];
                m_DataGridViewTextBoxColumn[i].ReadOnly = true;
                m_DataGridViewTextBoxColumn[i].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                m_DataGridViewTextBoxColumn[i].Width = 30;
                m_DataGridViewTextBoxColumn[i].DefaultCellStyle.Font = new Font("微软雅黑", p_fFontSize);
            }
            DataGridA.ColumnHeadersDefaultCellStyle.Font = new Font("微软雅黑", p_fFontSize);            

            // Adding the grid to the container before EndInit means it is already parented when
            // initialization finishes.
            p_pnlContainer.Controls.Add(DataGridA);

            ((System.ComponentModel.ISupportInitialize)DataGridA).EndInit();
            this.ResumeLayout(false);

            return DataGridA;
        }

        /// <summary>
        /// Fills the issue labels and the previous-issue grid from the data held in
        /// BetData.Instance. It reads the current issue for the countdown title and the first
        /// previous entry for the last-draw label. When the previous list is empty, it shows the
        /// no-issue text instead.
        /// </summary>
        private void SetIssuePrizeUI()
        {
            Debug.Log("SetIssuePrizeUI");
            
            UpdateUI(labBetTimeTitle, eUpdateUI.SetLabel, "距第 " + BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue + " 期开奖：");
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_previouslist.Count > 0)
            {
                UpdateUI(labPreviousIssue, eUpdateUI.SetLabel, (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname + " 第 " + BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST.issue + " 期开奖"));
            }
            else
            {
                UpdateUI(labPreviousIssue, eUpdateUI.SetLabel, (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname + " 尚未有奖期"));
            }

            // The whole previous-issue collection goes to the grid in one UpdateUI call with the
            // AddPreIssueAndCodeGrid action.
            UpdateUI(dataPreviouslssue, eUpdateUI.AddPreIssueAndCodeGrid, BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO);
        }

        /// <summary>
        /// Refreshes the countdown title and the last-draw label from p_oLotteryDetail on each
        /// call. A row goes into the previous-issue grid only when the previous draw has a code and
        /// p_isNoIssue is false.
        /// </summary>
        private void UpdatePrizeUI(Getissueinfo p_oLotteryDetail, bool p_isNoIssue)
        {
            Debug.Log("UpdatePrizeUI");

            UpdateUI(labBetTimeTitle, eUpdateUI.SetLabel, "距第 " + p_oLotteryDetail.app_currentissue + " 期开奖：");
            UpdateUI(labPreviousIssue, eUpdateUI.SetLabel, BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname + " 第 " + p_oLotteryDetail.app_previousdata.issue + " 期开奖");

            if (p_oLotteryDetail.app_previousdata.code != null && p_oLotteryDetail.app_previousdata.code != "" && !p_isNoIssue)
            {         
                string[] Args = new string[] { p_oLotteryDetail.app_previousdata.issue, p_oLotteryDetail.app_previousdata.code };
 
                // An empty grid takes the row at once. A non-empty grid takes it only when the
                // first row's cell 0 is non-empty, differs from the incoming issue and
                // P_RW_WAIT_ADD_PREISSUE is set, so the same issue arriving again is not added
                // twice.
                if (!(dataPreviouslssue.Rows.Count > 0))
                {
                    UpdateUI(dataPreviouslssue, eUpdateUI.UpdateIssueAndPrizeGrid, Args);
                }
                else
                {
                    // The cell value is compared through object.Equals with the issue string, so
                    // it matches only when the cell holds an equal string.
                    if (dataPreviouslssue.Rows[0].Cells[0].Value != null && dataPreviouslssue.Rows[0].Cells[0].Value.ToString() != ""
                        && !dataPreviouslssue.Rows[0].Cells[0].Value.Equals(p_oLotteryDetail.app_previousdata.issue) && BetData.Instance.P_RW_WAIT_ADD_PREISSUE)
                    {
                        UpdateUI(dataPreviouslssue, eUpdateUI.UpdateIssueAndPrizeGrid, Args);
                    }
                }
            }
        }

        /// <summary>
        /// Turns one bet response into a row for dataPlayBetList and inserts it with the
        /// InsertBetGrid action. Afterwards, the grid is trimmed back to the count set in
        /// numBetLogCount.
        /// </summary>
        private void AddBetList(BetResponseHistory p_oBetResponseInfo, string p_stShowFirstState)
        {
            string stMethodName = "";

            // When the method name and type differ, ignoring case, they are joined as "type-name",
            // for example type "A" and name "B" give "A-B". When they match, only the name is
            // shown.
            if (string.Compare(p_oBetResponseInfo.stMethodName, p_oBetResponseInfo.stMethodType, true) != 0)
            {
                stMethodName = p_oBetResponseInfo.stMethodType + "-" + p_oBetResponseInfo.stMethodName;
            }
            else
            {
                stMethodName = p_oBetResponseInfo.stMethodName;
            }

            // Row values in column order: the five status columns in the middle all start with
            // p_stShowFirstState, and the last column always starts as "等待". Numeric fields are
            // turned into strings so the whole row is text.
            object[] Args = new string[]
            {
                p_oBetResponseInfo.stBetType,
                p_oBetResponseInfo.stDateTime,
                p_oBetResponseInfo.stLotteryName,
                p_oBetResponseInfo.stIssue,
                p_oBetResponseInfo.stProject,
                stMethodName,
                p_oBetResponseInfo.iTotalNum.ToString(),
                p_oBetResponseInfo.iDoubleTimes.ToString(),
                p_oBetResponseInfo.iRoundTimes.ToString(),
                p_oBetResponseInfo.stTotalAmount,
                p_stShowFirstState,
                p_stShowFirstState,
                p_stShowFirstState,
                p_stShowFirstState,
                p_stShowFirstState, 
                p_oBetResponseInfo.stMyCode,
                p_oBetResponseInfo.stPrizeCode,
                p_oBetResponseInfo.stWinOrLose,
                "等待"  
            };  

            UpdateUI(dataPlayBetList, eUpdateUI.InsertBetGrid, Args);

            // Trimming runs only when the row count exceeds the limit. For example, with a limit
            // of 100 and 101 rows, DeleteBetGrid is sent 100.
            if (Convert.ToInt32(numBetLogCount.Value) < dataPlayBetList.Rows.Count)
            {
                UpdateUI(dataPlayBetList, eUpdateUI.DeleteBetGrid, Convert.ToInt32(numBetLogCount.Value));
            }
        }

        /// <summary>
        /// Packs the row index, message and check flag into one ErrorBetGridStruct, because
        /// UpdateUI takes a single payload for the UpdateErrorBetGrid action.
        /// </summary>
        private void UpdateErrorBetList(int p_iIndex, string p_stErrorMsg, bool p_isNoneCheck)
        {
            ErrorBetGridStruct oErrorData = new ErrorBetGridStruct();

            oErrorData.iIndex = p_iIndex;
            oErrorData.stError = p_stErrorMsg;
            oErrorData.isNoneCheck = p_isNoneCheck;

            UpdateUI(dataPlayBetList, eUpdateUI.UpdateErrorBetGrid, oErrorData);
        }

        /// <summary>
        /// Runs once per bet-timer run while the betting window is open. It handles a login from
        /// elsewhere, the scheduled auto start and auto stop, the countdown and its low-time flag,
        /// and the wait-for-prize counter.
        /// </summary>
        private void TimerCurrentBetTime()
        {
            // After logging out, the rest of the method still runs, because there is no return
            // here.
            if (m_isOtherLogin)
            {
                MainFormLogout();
            }

            // Nothing below runs once m_dRestBetTimeSec has reached 0.
            if (m_dRestBetTimeSec > 0)
            {
                // The seconds are removed from the picker time before comparing. A start time of
                // 14:30:45 becomes 14:30:00, so the trigger fires on any run after that minute
                // begins.
                if (chkAutoStart.Checked && DateTime.Now > (dateAutoStartTime.Value.AddSeconds(dateAutoStartTime.Value.Second * -1)))
                {
                    if (m_isOpenAutoPlay)
                    {
                        m_oMgr.Receive((UInt16)eRecv_MainMgr.F2RequestAutoBet, new object[] { Convert.ToDouble(1), txtProfitMoreThan.Text, txtLossMoreThan.Text });
                    }

                    // The auto-start box is unchecked even when auto play is not open, so the
                    // scheduled start is tried at most once for each time it is checked.
                    UpdateUI(chkAutoStart, eUpdateUI.SetChecked, false);
                }

                // Auto stop uses the same minute-truncated comparison. It stops auto betting and
                // raises the alert only while auto play is open. In either case the box is
                // unchecked.
                if (chkAutoStop.Checked && DateTime.Now > (dateAutoStopTime.Value.AddSeconds(dateAutoStopTime.Value.Second * -1)))
                {
                    if (m_isOpenAutoPlay)
                    {
                        UpdateUI(chkAutoStop, eUpdateUI.SetChecked, false);

                        Set(eMainForm_Set.StopAutoBet, new object[] { false });

                        Alert("超过自动结束时间,关闭自动投注。");
                    }
                    else
                    {
                        UpdateUI(chkAutoStop, eUpdateUI.SetChecked, false);
                    }
                }

                // The count drops before the threshold test and display, so the labels show the
                // time left after this run.
                m_dRestBetTimeSec--;             

                // The low-time flag is sent on every run. With WAIT_BET_WHEN_LESS_TIME at 10, 11
                // seconds left sends false and 10 seconds left sends true.
                if (m_dRestBetTimeSec > UserData.Instance.WAIT_BET_WHEN_LESS_TIME)
                {
                    m_oMgr.Receive((UInt16)eRecv_MainMgr.F2BetTimeLess, new object[] { false });
                }
                else
                {
                    m_oMgr.Receive((UInt16)eRecv_MainMgr.F2BetTimeLess, new object[] { true });
                }

                // TimeSpan splits the remaining seconds into hour, minute and second parts, each
                // shown with two digits. For example, 3725 seconds shows 01, 02 and 05.
                TimeSpan t = TimeSpan.FromSeconds(m_dRestBetTimeSec);
                UpdateUI(labTimerH, eUpdateUI.SetLabel, t.Hours.ToString("00"));
                UpdateUI(labTimerM, eUpdateUI.SetLabel, t.Minutes.ToString("00"));
                UpdateUI(labTimerS, eUpdateUI.SetLabel, t.Seconds.ToString("00"));

                if (labWaitPrize.Visible)
                {
                    // While labWaitPrize is visible, the counter cycles up to one above the limit
                    // and then resets. With a limit of 3 it goes 1, 2, 3, 4, 0. When the label is
                    // hidden, the counter is held at 0.
                    if (m_ReappearRequestBetDataTime > m_LimitReappearRequestBetDataTime)
                    {
                        m_ReappearRequestBetDataTime = 0;
                    }
                    else
                    {
                        m_ReappearRequestBetDataTime++;
                    }
                }
                else
                {
                    m_ReappearRequestBetDataTime = 0;
                }
            }
        }

        /// <summary>
        /// The timer's final callback. It asks the manager for the next issue's bet data with no
        /// arguments.
        /// </summary>
        private void TimerRequestNewIssue()
        {
            m_oMgr.Receive((UInt16)eRecv_MainMgr.F2RequestNextBetData, new object[0]);
        }

        /// <summary>
        /// Starts the per-issue countdown from two date-time strings. Any running timer is stopped
        /// and dropped first, so only one countdown runs at a time.
        /// </summary>
        private void BetTimeRun(string p_stCurrenttime, string p_stStoptime)
        {
            if (m_oBetTimesTimer != null)
            {
                m_oBetTimesTimer.StopTimer(true);
                m_oBetTimesTimer = null;
            }

            // Both strings are parsed with Convert.ToDateTime. Text that cannot be parsed throws
            // before any timer is created.
            DateTime StartDate = Convert.ToDateTime(p_stCurrenttime);
            DateTime EndDate = Convert.ToDateTime(p_stStoptime);
            TimeSpan span = (EndDate - StartDate);
            // The labels are set from the unclamped span, and the clamp below changes only the
            // count given to the timer.
            m_dRestBetTimeSec = span.TotalSeconds;
            UpdateUI(labTimerH, eUpdateUI.SetLabel, span.Hours.ToString("00"));
            UpdateUI(labTimerM, eUpdateUI.SetLabel, span.Minutes.ToString("00"));
            UpdateUI(labTimerS, eUpdateUI.SetLabel, span.Seconds.ToString("00"));

            // A stop time at or before the current time still gives a one-second countdown, so
            // TimerCurrentBetTime runs once and the final callback still requests the next issue.
            if (m_dRestBetTimeSec <= 0)
            {
                m_dRestBetTimeSec = 1;
            }

            if (m_oBetTimesTimer == null)
            {
                // The timer is built with a 1000 interval, true, the remaining seconds as a count,
                // and the two callbacks. Convert.ToInt32 rounds the double to the nearest whole
                // number, so 59.6 seconds gives 60.
                m_oBetTimesTimer = new GloryTimer(
                                                    1000,
                                                    true,
                                                    Convert.ToInt32(m_dRestBetTimeSec),
                                                    new GloryTimer.dgTimerRun(this.TimerCurrentBetTime),
                                                    new GloryTimer.dgTimerFinal(this.TimerRequestNewIssue)
                                                 );
            }
        }
    }
}
