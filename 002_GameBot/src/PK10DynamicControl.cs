/*
 * Builds the PK10 program-settings controls inside the main form's pnlProgramDetail panel and
 * handles the events they raise. PK10Control is the entry point. On its first call it empties the
 * panel and creates a bet-number panel holding two grids, labels, combo boxes, spinners, number
 * and 大小单双 checkbox rows, and buttons, most of them hidden. On every call it then rebuilds the
 * play combos through PK10ComboBox. Handlers never keep references: they find controls by name
 * with Controls.Find on the form, so the names given at creation are what ties builders and
 * handlers together. Choosing a play header detaches old bindings, rebuilds the play-type combo
 * and hands the form to a factory class chosen by the header text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// Keeps no control references of its own. All state lives in the form's control tree and in
    /// MainForm members such as m_isControlsCreate, m_stIsSelectClass, cboPlayClass and the static
    /// handler holders that PK10ClearBindEvent detaches.
    /// </summary>
    public class PK10DynamicControl
    {
        /// <summary>
        /// Form whose control tree every lookup searches and whose pnlProgramDetail receives the
        /// built controls. It is set once in the constructor and never replaced.
        /// </summary>
        private MainForm m_oMainFormObject;
        /// <summary>
        /// Shared builder that every construction step calls with an eExec_DynamicControl kind,
        /// layout numbers and a parent. The code relies on it returning the new control already
        /// attached under that parent, because later steps find these controls by name through the
        /// form rather than through the returned reference.
        /// </summary>
        protected DynamicControlExec m_oDynamicControlExec = new DynamicControlExec();

        /* #################### Construct function #################### */
        public PK10DynamicControl(MainForm p_oMainFormObject)
        {
            // Only stores the form. No controls exist until PK10Control runs, and every handler
            // below assumes that call has already built them.
            this.m_oMainFormObject = p_oMainFormObject;
        }

        /* #################### Construct PK10 Control #################### */
        public void PK10Control()
        {
            // m_isControlsCreate makes the full build run once. Later calls skip straight to the
            // AutoScroll setting and PK10ComboBox, which rebuild only the play combos. The flag is
            // set at the very end, so if any step throws it stays false and the next call starts
            // again from an emptied panel.
            if (this.m_oMainFormObject.m_isControlsCreate.Equals(false))
            {
                // Walks from the last child to the first because disposing a child also takes it
                // out of the parent's collection. A forward index would skip every second control.
                // With three children the loop visits indices 2, 1 and 0, each still valid when
                // reached.
                for (int i = this.m_oMainFormObject.pnlProgramDetail.Controls.Count - 1; i >= 0; i--)
                {
                    // Each child is disposed, not just detached, so the window handles of the old
                    // controls are released before controls with the same names are created again.
                    Control control = this.m_oMainFormObject.pnlProgramDetail.Controls[i];

                    if (control != null)
                    { control.Dispose(); }
                }

                // Clear then leaves the panel with no children, so the name lookups used
                // everywhere cannot pick up a leftover control with a reused name.
                this.m_oMainFormObject.pnlProgramDetail.Controls.Clear();
                // The two entries for cboBetDoubleMode, in display order.
                string[] aGameplayDoubleMode = new string[] { "挂翻倍", "中翻倍" };


                // Bordered container at (4, 29) on pnlProgramDetail for the grids, number and rank
                // checkboxes, per-row spinners, buttons and preview box. It is created 270 pixels
                // tall, but AutoSize lets it grow to fit children placed lower, such as the rank
                // rows down to y 423 and nudRandNumber10 at y 572.
                Panel pnlBetNumberh = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Panel), 4, 29, "pnlBetNumber", 295, 270, 0, BorderStyle.FixedSingle, this.m_oMainFormObject.pnlProgramDetail);
                pnlBetNumberh.AutoSize = true;

                // The code-rotation grid goes in first at (0, 0) of the bet panel and starts
                // hidden. The open-vote grid added two steps later also sits at (0, 0), so
                // whichever is shown occupies the same area.
                PK10CodeTransformBetNubmerList(pnlBetNumberh);
                // Creates labPlayName on pnlProgramDetail. PK10ComboBox and PK10PlayTypeContent
                // place their combos at offsets from its location and fail if it is missing, so
                // this call must come before the PK10ComboBox call at the end of PK10Control.
                PK10Label(pnlBetNumberh);
                PK10OpenVoteBetNubmerList(pnlBetNumberh);

                // Money-mode combo at (320, 229), 23 pixels under the labMoneyMode heading at y
                // 206, filled from UserData's P_R_ST_MONEY_MODE list.
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, 320, 229, "cboMoneyMode", 110, 27, 11, ComboBoxStyle.DropDownList, 0, this.m_oMainFormObject.pnlProgramDetail, UserData.Instance.P_R_ST_MONEY_MODE);
                // Doubling-mode combo at (70, 335), filled with aGameplayDoubleMode. It lines up
                // with the hidden labDoubleMode caption at (4, 340) that PK10Label creates.
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, 70, 335, "cboBetDoubleMode", 118, 27, 21, ComboBoxStyle.DropDownList, 0, this.m_oMainFormObject.pnlProgramDetail, aGameplayDoubleMode);

                // Spinners for the multiple, the times-vote row, the limit row and the per-row
                // random counts. PK10NumericUpDown links nudMultiple and nudLimitMaxMultiple so
                // the limit never falls below the multiple.
                PK10NumericUpDown(pnlBetNumberh);
                // Five rows of ten number checkboxes, each row with its own All box. Each builder
                // wires the All box and its ten numbers to a matching pair of handlers further
                // down.
                PK10FirstCheckBox(pnlBetNumberh);
                PK10SecondCheckBox(pnlBetNumberh);
                PK10ThirdCheckBox(pnlBetNumberh);
                PK10FourthCheckBox(pnlBetNumberh);
                PK10FifthCheckBox(pnlBetNumberh);
                // Ten rank rows of 大, 小, 单 and 双 checkboxes with their own All boxes, spread from
                // y 153 to 423 in the bet panel. Like the number rows, they start hidden.
                PK10SingleAndDoubleCheckBox(pnlBetNumberh);


                // Visible by default, unlike the repeat and free-multiple boxes. Its Click goes to
                // a MainForm handler rather than to a handler here.
                CheckBox chkIsTimesVote = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 320, 317, "chkIsTimesVote", 44, 24, 8, "是否倍投", this.m_oMainFormObject.pnlProgramDetail);
                // Uses the shared contextlab color so the checkbox text matches the caption
                // labels.
                chkIsTimesVote.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                chkIsTimesVote.Click += new EventHandler(this.m_oMainFormObject.chkIsTimesVote_CheckedChanged);

                // Sits to the right of chkIsTimesVote on the same y 317 row and starts hidden. Its
                // Click also goes to MainForm.
                CheckBox chkIsRepeatDouble = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 460, 317, "chkIsRepeatDouble", 84, 24, 8, "循环倍投", this.m_oMainFormObject.pnlProgramDetail);
                chkIsRepeatDouble.Click += new EventHandler(this.m_oMainFormObject.chkIsRepeatDouble_CheckedChanged);
                chkIsRepeatDouble.Visible = false;

                // Hidden at creation and placed under chkIsTimesVote at y 340. Its local handler
                // swaps the multiple spinners for txtFreeMultiple and the free-input prompt.
                CheckBox chkIsFreeMultiple = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 320, 340, "chkIsFreeMultiple", 84, 24, 8, "自由倍数", this.m_oMainFormObject.pnlProgramDetail);
                chkIsFreeMultiple.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                // Wired to Click, not CheckedChanged: the handler reads Checked after the user's
                // toggle, and assigning Checked in code does not raise Click, so only user clicks
                // switch the layout.
                chkIsFreeMultiple.Click += new EventHandler(chkIsFreeMultiple_CheckedChanged);
                chkIsFreeMultiple.Visible = false;

                // Text box for a comma-separated list of multiples, placed at (320, 365) on the
                // same row as the times-vote spinners. chkIsFreeMultiple_CheckedChanged shows
                // either this box or those spinners.
                TextBox txtFreeMultiple = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.TextBox), 10F, 320, 365, "txtFreeMultiple", 220, 30, 11, this.m_oMainFormObject.pnlProgramDetail);
                txtFreeMultiple.Visible = false;
                // The buttons are created after the text box, but they go into the bet panel, not
                // pnlProgramDetail.
                PK10Button(pnlBetNumberh);

                // Preview box at (7, 270) inside the bet panel, below the 150-pixel code-rotation
                // grid and just under labPreviewNumber at y 245. It starts hidden.
                RichTextBox rtfPreviewNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.RichtextBox), 9F, 7, 270, "rtfPreviewNumber", 281, 128, 7, "", true, pnlBetNumberh);
                rtfPreviewNumber.Visible = false;
                // Set only after every control above exists, so a later call skips the whole block
                // and reuses what is already on the panel.
                this.m_oMainFormObject.m_isControlsCreate = true;
            }
            /** If other txt and nud ProgramSet not construct,don't need repeatly **/
            /** Because construct proide by multiple play item **/
            
            this.m_oMainFormObject.pnlProgramDetail.AutoScroll = true;
            // Runs on every call, even when the controls already exist, so the play combos are
            // rebuilt from the current m_stIsSelectClass and lottery menu each time.
            PK10ComboBox();
        }


        /* #################### Construct Bet Position List #################### */
        private void PK10CodeTransformBetNubmerList(Panel p_pnlBetNumber)
        {
            // Builds the hidden code-rotation grid with three read-only, unsortable columns of 65,
            // 145 and 65 pixels. They total 275, which fits inside the 280-pixel grid because row
            // headers are off.
            DataGridView dgvCodeRotationNumberList = new DataGridView();
            // Style 1 is used for column headers, style 2 for normal cells and style 3 for
            // alternating rows. Colors are read from UserData's color table by key.
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();

            /* #################### Register Column Position #################### */

            DataGridViewTextBoxColumn dgvTxtColCodeRotationNumberofBoard = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvTxtColCodeRotationBetNumber = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvTxtColCodeRotationNoteCount = new DataGridViewTextBoxColumn();


            /* #################### setting DataGridView attribute #################### */
            dgvCodeRotationNumberList.EnableHeadersVisualStyles = false;
            // Users cannot add or delete rows directly in the grid. The delete and clear buttons
            // wired in PK10Button call MainForm handlers for that.
            dgvCodeRotationNumberList.AllowUserToAddRows = false;
            dgvCodeRotationNumberList.AllowUserToDeleteRows = false;

            // Alternating rows get their own background but share the contextlab text color with
            // normal cells, so only the background stripes.
            dataGridViewCellStyle3.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvAlternatingCellStyle"];
            dataGridViewCellStyle3.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dgvCodeRotationNumberList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvHeadersDefaultCellStyle"];
            // The header font is 10-point 微软雅黑 with GDI character-set byte 136. Headers wrap, so
            // long header text can take more than one line.
            dataGridViewCellStyle1.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            // White header text on the themed header background. Header selection colors fall back
            // to the system highlight colors.
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvCodeRotationNumberList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            // AutoSize header height lets wrapped header text take the height it needs instead of
            // being clipped.
            dgvCodeRotationNumberList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Columns are added before DefaultCellStyle is assigned. The grid-wide default applies
            // to every column either way, so this order does not change the result.
            dgvCodeRotationNumberList.Columns.AddRange(new DataGridViewColumn[] { dgvTxtColCodeRotationNumberofBoard, dgvTxtColCodeRotationBetNumber, dgvTxtColCodeRotationNoteCount });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvDefaultCellStyle"];
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dataGridViewCellStyle2.SelectionBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvDefaultCellStyle_Selection"];
            dataGridViewCellStyle2.SelectionForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvCodeRotationNumberList.DefaultCellStyle = dataGridViewCellStyle2;

            dgvCodeRotationNumberList.Location = new Point(0, 0);
            dgvCodeRotationNumberList.Name = "dgvCodeRotationNumberList";
            // The grid and every column are read-only and selection covers one full row at a time,
            // so a click selects a whole row without entering edit mode.
            dgvCodeRotationNumberList.ReadOnly = true;
            dgvCodeRotationNumberList.RowHeadersVisible = false;
            dgvCodeRotationNumberList.RowTemplate.Height = 24;
            dgvCodeRotationNumberList.Size = new Size(280, 150);
            dgvCodeRotationNumberList.MultiSelect = false;
            dgvCodeRotationNumberList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCodeRotationNumberList.AllowUserToResizeColumns = false;
            dgvCodeRotationNumberList.AllowUserToResizeRows = false;
            dgvCodeRotationNumberList.BackgroundColor = Color.White;
            // AutoSizeColumnsMode None keeps the fixed widths set on each column below instead of
            // resizing them to content.
            dgvCodeRotationNumberList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgvCodeRotationNumberList.TabIndex = 0;

            dgvTxtColCodeRotationNumberofBoard.HeaderText = "局数";
            dgvTxtColCodeRotationNumberofBoard.Name = "dgvTxtColCodeRotationNumberofBoard";
            dgvTxtColCodeRotationNumberofBoard.ReadOnly = true;
            dgvTxtColCodeRotationNumberofBoard.Width = 65;
            // Sorting is off on every column, so rows stay in the order they were added.
            dgvTxtColCodeRotationNumberofBoard.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTxtColCodeRotationBetNumber.HeaderText = "号码";
            dgvTxtColCodeRotationBetNumber.Name = "dgvTxtColCodeRotationBetNumber";
            dgvTxtColCodeRotationBetNumber.ReadOnly = true;
            dgvTxtColCodeRotationBetNumber.Width = 145;
            dgvTxtColCodeRotationBetNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTxtColCodeRotationNoteCount.HeaderText = "注数";
            dgvTxtColCodeRotationNoteCount.Name = "dgvTxtColCodeRotationNoteCount";
            dgvTxtColCodeRotationNoteCount.ReadOnly = true;
            dgvTxtColCodeRotationNoteCount.Width = 65;
            dgvTxtColCodeRotationNoteCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            // Added hidden at (0, 0) of the bet panel, the same spot the open-vote grid uses.
            dgvCodeRotationNumberList.Visible = false;
            p_pnlBetNumber.Controls.Add(dgvCodeRotationNumberList);
        }
        /// <summary>
        /// Builds the hidden open-vote grid: a 20-pixel checkbox column for picking rows, a
        /// read-only 开出号码 column, and editable 正投号码 and 反投号码 columns. A select-all checkbox floats
        /// over the first header. Its three handlers keep that checkbox aligned while scrolling and
        /// keep it in step with the row checkboxes.
        /// </summary>
        private void PK10OpenVoteBetNubmerList(Panel p_pnlBetNumber)
        {
            Label labelObject = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            /* #################### Construct Bet Position List #################### */
            DataGridView dgvOpenVoteBetNumberList = new DataGridView();
            DataGridViewCellStyle dataGridViewCellStyle0 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();


            DataGridViewCheckBoxColumn dgvChkOpenVoteBetNumberIsExecute = new DataGridViewCheckBoxColumn();
            DataGridViewTextBoxColumn dgvTxtOpenVoteOpenNumber = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvTxtOpenVotePositiveBetNumber = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvTxtOpenVoteCounterBetNumber = new DataGridViewTextBoxColumn();
 


            /* #################### setting DataGridView attribute #################### */
            dgvOpenVoteBetNumberList.EnableHeadersVisualStyles = false;
            // Users cannot add, delete or resize rows or columns. Because column widths never
            // change, the floating select-all box keeps lining up with column 0.
            dgvOpenVoteBetNumberList.AllowUserToDeleteRows = false;
            dgvOpenVoteBetNumberList.AllowUserToAddRows = false;
            dgvOpenVoteBetNumberList.AllowUserToResizeColumns = false;
            dgvOpenVoteBetNumberList.AllowUserToResizeRows = false;

            // The color keys here differ from the code-rotation grid's keys, so the two grids can
            // be themed separately.
            dataGridViewCellStyle0.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle3"];
            dataGridViewCellStyle0.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dgvOpenVoteBetNumberList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle0;
            dgvOpenVoteBetNumberList.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle1"];
            // Header text uses a 6-point font so the titles fit the fixed 91-pixel columns. Body
            // cells use 10 points.
            dataGridViewCellStyle1.Font = new System.Drawing.Font("新細明體", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvOpenVoteBetNumberList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvOpenVoteBetNumberList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvOpenVoteBetNumberList.Columns.AddRange(new DataGridViewColumn[] { dgvChkOpenVoteBetNumberIsExecute, dgvTxtOpenVoteOpenNumber, dgvTxtOpenVotePositiveBetNumber, dgvTxtOpenVoteCounterBetNumber });
            // Cells are left-aligned by default. Only the 开出号码 column overrides this with centered
            // text through its own style.
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle2"];
            dataGridViewCellStyle2.Font = new System.Drawing.Font("新細明體", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            // The selection background is the same color as the normal background, so a selected
            // cell is not visibly highlighted.
            dataGridViewCellStyle2.SelectionBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle2"];
            dataGridViewCellStyle2.SelectionForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvOpenVoteBetNumberList.DefaultCellStyle = dataGridViewCellStyle2;


            dgvOpenVoteBetNumberList.Location = new System.Drawing.Point(0, 0);
            dgvOpenVoteBetNumberList.MultiSelect = false;
            dgvOpenVoteBetNumberList.Name = "dgvOpenVoteBetNumberList";
            // CellSelect with no row headers lets the user click single cells, which the checkbox
            // column and the editable bet columns need.
            dgvOpenVoteBetNumberList.RowHeadersVisible = false;
            dgvOpenVoteBetNumberList.RowTemplate.Height = 24;
            dgvOpenVoteBetNumberList.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvOpenVoteBetNumberList.Size = new System.Drawing.Size(298, 273);
            dgvOpenVoteBetNumberList.TabIndex = 0;

            dgvChkOpenVoteBetNumberIsExecute.FillWeight = 101.5228F;
            dgvChkOpenVoteBetNumberIsExecute.HeaderText = "";
            // MinimumWidth and Width are both 20 and the column cannot be resized, so the header
            // cell used to place the select-all box keeps a fixed size.
            dgvChkOpenVoteBetNumberIsExecute.MinimumWidth = 20;
            dgvChkOpenVoteBetNumberIsExecute.Name = "dgvChkOpenVoteBetNumberIsExecute";
            dgvChkOpenVoteBetNumberIsExecute.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // Column 0 is not marked read-only, so its checkboxes can be toggled. Its empty header
            // text leaves the space for the select-all box.
            dgvChkOpenVoteBetNumberIsExecute.Width = 20;

            dgvTxtOpenVoteOpenNumber.FillWeight = 99.49239F;
            dgvTxtOpenVoteOpenNumber.HeaderText = "开出号码";
            dgvTxtOpenVoteOpenNumber.Name = "dgvTxtOpenVoteOpenNumber";
            // Only the open-number column is read-only. The grid itself is not, so both bet-number
            // columns accept typed input.
            dgvTxtOpenVoteOpenNumber.ReadOnly = true;
            dgvTxtOpenVoteOpenNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dgvTxtOpenVoteOpenNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTxtOpenVoteOpenNumber.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvTxtOpenVoteOpenNumber.Width = 91;

            dgvTxtOpenVotePositiveBetNumber.FillWeight = 99.49239F;
            dgvTxtOpenVotePositiveBetNumber.HeaderText = "正投号码";
            dgvTxtOpenVotePositiveBetNumber.Name = "dgvTxtOpenVotePositiveBetNumber";
            dgvTxtOpenVotePositiveBetNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dgvTxtOpenVotePositiveBetNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTxtOpenVotePositiveBetNumber.Width = 91;

            dgvTxtOpenVoteCounterBetNumber.FillWeight = 99.49239F;
            dgvTxtOpenVoteCounterBetNumber.HeaderText = "反投号码";
            dgvTxtOpenVoteCounterBetNumber.Name = "dgvTxtOpenVoteCounterBetNumber";
            dgvTxtOpenVoteCounterBetNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dgvTxtOpenVoteCounterBetNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            // Widths 20 + 91 + 91 + 92 come to 294, four pixels under the 298-pixel grid width.
            dgvTxtOpenVoteCounterBetNumber.Width = 92;


            /** 增加複選框在 DataGrid 標題文字上 **/
            CheckBox chkOpenVoteSelectAll = this.PK10OpenVoteSelectAll();
            // Adding the checkbox to the grid's own Controls places it in grid coordinates. It
            // moves with the grid, and a recursive search from either the grid or the form finds
            // it by name.
            dgvOpenVoteBetNumberList.Controls.Add(chkOpenVoteSelectAll);

            /** 設置複選框位置接在標題文字後 **/
            DataGridViewHeaderCell cornerHeaderCell = dgvOpenVoteBetNumberList.Columns[0].HeaderCell;
            // Centers the box across column 0's header and sets its top from the content bounds
            // plus half the box height. For example, with ContentBounds.Left at 0 and a header
            // width of 20, x is 0 + (20 - 0) / 2 - 5 = 5, the same Left the scroll handler
            // restores. Integer division drops any fraction.
            chkOpenVoteSelectAll.Location = new System.Drawing.Point(
                cornerHeaderCell.ContentBounds.Left + ((cornerHeaderCell.Size.Width - cornerHeaderCell.ContentBounds.Left) / 2) - 5,
                cornerHeaderCell.ContentBounds.Top + ((cornerHeaderCell.ContentBounds.Bottom - cornerHeaderCell.ContentBounds.Top + chkOpenVoteSelectAll.Size.Height) / 2));

            // Wired to Click, not CheckedChanged. dgvOpenVoteBetNumberList_CellContentClick writes
            // Checked in code, and that write must not loop back here and rewrite every row.
            chkOpenVoteSelectAll.Click += new EventHandler(chkOpenVoteSelectAll_CheckedChanged);
            // A child control does not scroll with the grid's content, so the Scroll handler
            // repositions it by hand.
            dgvOpenVoteBetNumberList.Scroll += new ScrollEventHandler(dgvOpenVoteBetNumberList_Scroll);
            // CellContentClick fires for clicks on a cell's content, which in column 0 means the
            // checkbox glyph itself.
            dgvOpenVoteBetNumberList.CellContentClick += new DataGridViewCellEventHandler(dgvOpenVoteBetNumberList_CellContentClick);
            dgvOpenVoteBetNumberList.Visible = false;
            p_pnlBetNumber.Controls.Add(dgvOpenVoteBetNumberList);
        }

        /// <summary>
        /// Creates the 15 × 15 select-all box with no text and zero padding and margin, so only the
        /// glyph shows and it fits inside the 20-pixel header. The caller adds it to the grid and
        /// positions it.
        /// </summary>
        private CheckBox PK10OpenVoteSelectAll()
        {
            CheckBox chkSelectAll = new CheckBox();

            chkSelectAll.Size = new System.Drawing.Size(15, 15);
            chkSelectAll.BackColor = Color.Transparent;
            chkSelectAll.FlatStyle = FlatStyle.Standard;
            chkSelectAll.Name = "chkOpenVoteSelectAll";
            chkSelectAll.Text = "";
            chkSelectAll.Padding = new System.Windows.Forms.Padding(0);
            chkSelectAll.Margin = new System.Windows.Forms.Padding(0);

            return chkSelectAll;
        }


        /* #################### Construct Lable #################### */
        private void PK10Label(Panel p_pnlBetNumber)
        {
            // Creates every text label. Headings go on pnlProgramDetail at x 320, 59 pixels apart
            // (y 29, 88, 147, 206, 265). Row captions go inside the bet panel. Prompt labels start
            // hidden. The local label variable is reused so each prompt can be hidden right after
            // it is created.
            Label label = new Label();
            // labPlayName at (0, 2) is the anchor that PK10ComboBox and PK10PlayTypeContent offset
            // from. Moving it moves every play combo with it.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 12F, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 0, 2, "labPlayName", 74, 21, 0, "随机出号", this.m_oMainFormObject.pnlProgramDetail);

            // The five headings stack at 59-pixel steps. Each matching combo is placed 23 pixels
            // below its heading, for example cboPlayHeader at y 52 under the heading at y 29.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 29, "labPlayHeader", 72, 20, 17, "玩法标题 :", this.m_oMainFormObject.pnlProgramDetail);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 88, "labPlayTypes", 72, 20, 5, "玩法类型 :", this.m_oMainFormObject.pnlProgramDetail);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 147, "labPlayDenomination", 72, 20, 6, "玩法名称 :", this.m_oMainFormObject.pnlProgramDetail);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 206, "labMoneyMode", 72, 20, 7, "金额模式 :", this.m_oMainFormObject.pnlProgramDetail);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 265, "labMultiple", 72, 20, 0, "投注倍数 :", this.m_oMainFormObject.pnlProgramDetail);
            // Red prompt for free-multiple input. It shares the (320, 400) spot with
            // labTimesVoteInfo, and chkIsFreeMultiple_CheckedChanged shows one and hides the
            // other.
            String contextFreeDoublePrompt = "(输入格式示例:5,11,26,101。\n 数字之间用','区隔，请输入正整数\n 并勿输入非数字符号。)";
            label = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 320, 400, "labFreeDoublePrompt", 72, 20, 0, contextFreeDoublePrompt, this.m_oMainFormObject.pnlProgramDetail);
            label.Visible = false;
            // Caption between nudTimeVote at x 320 and nudTimeVoteAdditional at x 415 on the y 362
            // row, so the row reads as first spinner, this text, second spinner.
            label = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 378, 365, "labTimeVoteSelect", 72, 20, 0, "倍 加", this.m_oMainFormObject.pnlProgramDetail);
            label.Visible = false;

            // These two red labels frame nudLimitMaxMultiple at (368, 395): 上限为 at x 320 before it
            // and 倍 at x 450 after it, so the row reads as one phrase around the spinner.
            String contextTimesVote = "上限为";
            label = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 320, 400, "labTimesVoteInfo", 72, 20, 0, contextTimesVote, this.m_oMainFormObject.pnlProgramDetail);
            label.Visible = false;
            contextTimesVote = "倍";
            label = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 450, 400, "labTimesVoteInfo2", 72, 20, 0, contextTimesVote, this.m_oMainFormObject.pnlProgramDetail);
            label.Visible = false;

            // Captions for the five number rows, 57 pixels apart from y 28 to 256, placed beside
            // the checkbox rows in the bet panel.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 28, "labFirstNumber", 72, 20, 4, "第一位 :", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 85, "labSecondNumber", 72, 20, 4, "第二位 :", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 142, "labThirdNumber", 72, 20, 4, "第三位 :", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 199, "labFourthNumber", 72, 20, 4, "第四位 :", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 256, "labFifthNumber", 72, 20, 4, "第五位 :", p_pnlBetNumber);

            // Captions for the ten rank rows, 30 pixels apart from y 155 to 425. Each sits two
            // pixels below the rank checkbox row it labels, which runs from y 153 to 423.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 155, "labFirstBSSDNumber", 72, 20, 4, "冠军 :", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 185, "labSecondBSSDNumber", 72, 20, 4, "亚军 :", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 215, "labThirdBSSDNumber", 72, 20, 4, "第三名 :", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 245, "labFourthBSSDNumber", 72, 20, 4, "第四名 :", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 275, "labFifthBSSDNumber", 72, 20, 4, "第五名 :", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 305, "labSixthBSSDNumber", 72, 20, 4, "第六名 :", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 335, "labSeventhBSSDNumber", 72, 20, 4, "第七名 :", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 365, "labEighthBSSDNumber", 72, 20, 4, "第八名 :", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 395, "labNinthBSSDNumber", 72, 20, 4, "第九名 :", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 425, "labTenthBSSDNumber", 72, 20, 4, "第十名 :", p_pnlBetNumber);

            // Hidden captions on pnlProgramDetail: labInputNumber near the top left, and
            // labChangeNumberRule and labDoubleMode at y 310 and 340, next to
            // cboBetChangeNumberRule and cboBetDoubleMode.
            label = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 4, 26, "labInputNumber", 72, 20, 1, "输入号码 :", this.m_oMainFormObject.pnlProgramDetail);
            label.Visible = false;
            label = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 4, 310, "labChangeNumberRule", 72, 20, 17, "换号规则 :", this.m_oMainFormObject.pnlProgramDetail);
            label.Visible = false;
            label = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 4, 340, "labDoubleMode", 72, 20, 19, "翻倍方式 :", this.m_oMainFormObject.pnlProgramDetail);
            label.Visible = false;
            // Created with empty text at x -3 in the bet panel, so it starts just past the panel's
            // left edge.
            label = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 9F, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], -3, 175, "labCheckNumberinfo", 107, 17, 15, "", p_pnlBetNumber);
            label.Visible = false;
            // The only prompt created visible, placed beside chkIsTimesVote on the y 317 row.
            label = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 390, 318, "labRandBetDoublePrompt", 72, 20, 0, "(挂后翻倍)", this.m_oMainFormObject.pnlProgramDetail);
            label.Visible = true;
            label = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 70, 4, "labCheckAndNoteInfo", 72, 20, 0, "(勾选号码数量如果与左列随机个数相同，即可为定码投注。)", this.m_oMainFormObject.pnlProgramDetail);
            label.Visible = false;
            // Red hint at the top of the bet panel, above the first row caption at y 28.
            label = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 3, 6, "labRemindSelectNumber", 72, 20, 2, "(左边数字框可任选每一列的随机个数)", p_pnlBetNumber);
            label.Visible = false;
            // Note-count label, created with the text 0 注 and hidden.
            label = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 3, 225, "labNoteNumberCount", 72, 20, 4, "0 注", p_pnlBetNumber);
            label.Visible = false;
            // Preview caption at y 245, just above rtfPreviewNumber at y 270 in the same panel.
            label = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 245, "labPreviewNumber", 72, 20, 4, "预览号码 :", p_pnlBetNumber);
            label.Visible = false;
        }
        /* #################### Construct ComboBox #################### */
        private void PK10ComboBox()
        {
            // Rebuilds the play-header, play-type, denomination and change-rule combos on every
            // PK10Control call. The header list comes from the lottery menu titles, filtered by
            // m_stIsSelectClass, and old combos are removed first so each name belongs to one
            // control. Positions are offsets from labPlayName, so that label must already exist.
            Label labelObject = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            ComboBox comboBoxObject;
            // Titles are copied in menu order, so the header items keep that order. Duplicate
            // titles in the menu stay duplicated.
            List<string> lot_gtitles = new List<string>();
            string[] aGameplayHeader = { " " };
            string[] aGameplayResilience = { " " };
            // get lottery_data
            for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
            {
                // Reads BetData's lottery detail, so the menu has to be loaded before PK10Control
                // runs. This happens before any combo is touched.
                lot_gtitles.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].title);
            }

            switch (this.m_oMainFormObject.m_stIsSelectClass)
            {
                case ("开某投某"):
                    // In 开某投某 mode only titles exactly equal to 定位胆 are kept. If the menu has
                    // none, the header combo is created empty and no play class can be chosen.
                    aGameplayHeader = lot_gtitles.Where(val => val == "定位胆").ToArray();
                    break;
                default:
                    // Every other mode lists all menu titles, including modes that get no header
                    // handler further down.
                    aGameplayHeader = lot_gtitles.ToArray();
                    break;
            }

            /* #################### Remove this ComboBox Control #################### */
            comboBoxObject = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as System.Windows.Forms.ComboBox;
            if (comboBoxObject != null)
            {
                comboBoxObject.Dispose();
                this.m_oMainFormObject.pnlProgramDetail.Controls.Remove(comboBoxObject);
            }

            // Play types and denomination are removed here as well. PK10PlayTypeContent rebuilds
            // them again once a header is chosen.
            comboBoxObject = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as System.Windows.Forms.ComboBox;
            if (comboBoxObject != null)
            {
                comboBoxObject.Dispose();
                this.m_oMainFormObject.pnlProgramDetail.Controls.Remove(comboBoxObject);
            }

            comboBoxObject = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as System.Windows.Forms.ComboBox;
            if (comboBoxObject != null)
            {
                comboBoxObject.Dispose();
                this.m_oMainFormObject.pnlProgramDetail.Controls.Remove(comboBoxObject);
            }

            // The change-rule combo is rebuilt too, because its choices depend on the mode
            // selected below.
            comboBoxObject = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as System.Windows.Forms.ComboBox;
            if (comboBoxObject != null)
            {
                comboBoxObject.Dispose();
                this.m_oMainFormObject.pnlProgramDetail.Controls.Remove(comboBoxObject);
            }



            // The change-rule choices depend on the same mode: two options for 开某投某 and four for
            // every other mode.
            switch (this.m_oMainFormObject.m_stIsSelectClass)
            {
                case ("开某投某"):
                    aGameplayResilience = new string[] { "一直正投", "一直反投" };
                    break;
                default:
                    aGameplayResilience = new string[] { "每注换号", "挂后换号", "中后换号", "从不换号" };
                    break;
            }
            // With labPlayName at (0, 2), this combo lands at (70, 305), 30 pixels above
            // cboBetDoubleMode at (70, 335).
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, labelObject.Location.X + 70, labelObject.Location.Y + 303, "cboBetChangeNumberRule", 118, 27, 20, ComboBoxStyle.DropDownList, 0, this.m_oMainFormObject.pnlProgramDetail, aGameplayResilience);



            /* #################### For Control Play Header #################### */
            comboBoxObject = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, labelObject.Location.X + 320, labelObject.Location.Y + 50, "cboPlayHeader", 110, 27, 18, ComboBoxStyle.DropDownList, -1, this.m_oMainFormObject.pnlProgramDetail, aGameplayHeader);
            // Only the three listed modes get a SelectedIndexChanged handler. For any other
            // m_stIsSelectClass value, choosing a header does nothing here. The handler is
            // attached to a newly made combo, so handlers do not pile up across rebuilds.
            switch (this.m_oMainFormObject.m_stIsSelectClass)
            {
                case ("定码轮换"):
                    comboBoxObject.SelectedIndexChanged += new EventHandler(this.PK10CodeTransformPlayHeaderChanged);
                    break;
                case ("随机出号"):
                    comboBoxObject.SelectedIndexChanged += new EventHandler(this.PK10RandNumberPlayHeaderChanged);
                    break;
                case ("开某投某"):
                    comboBoxObject.SelectedIndexChanged += new EventHandler(this.PK10OpenVotePlayHeaderChanged);
                    break;
            }


            // Play-type and denomination combos are created empty at (320, 111) and (320, 170).
            // PK10PlayTypeContent replaces them when a header is picked.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, labelObject.Location.X + 320, labelObject.Location.Y + 109, "cboPlayTypes", 110, 27, 8, ComboBoxStyle.DropDownList, -1, this.m_oMainFormObject.pnlProgramDetail);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, labelObject.Location.X + 320, labelObject.Location.Y + 168, "cboPlayDenomination", 110, 27, 9, ComboBoxStyle.DropDownList, -1, this.m_oMainFormObject.pnlProgramDetail);
        }


        /* #################### Construct PK10 CheckBox #################### */
        private void PK10FirstCheckBox(Panel p_pnlBetNumber)
        {
            // Lays out the first number row: an All box at x 60 and numbers 01 to 10 in two lines
            // of five, at x 100 to 260 in 40-pixel steps, on y 27 and 52. The wiring loop below
            // finds the numbers by the exact names chkFirstBarRandNumber1 to
            // chkFirstBarRandNumber10.
            CheckBox chkFirstBarAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 60, 27, "chkFirstBarAllSelect", 44, 24, 8, "全", p_pnlBetNumber);
            {
                chkFirstBarAllSelect.Click += new EventHandler(chkFirstBarAllSelect_CheckedChanged);
                chkFirstBarAllSelect.Visible = false;
            }

            // The variable is overwritten on each call. Only the name passed to Exec matters,
            // because the loop below fetches each box again by name.
            CheckBox chkFirstBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 100, 27, "chkFirstBarRandNumber1", 44, 24, 8, "01", p_pnlBetNumber);
            chkFirstBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 140, 27, "chkFirstBarRandNumber2", 44, 24, 9, "02", p_pnlBetNumber);
            chkFirstBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 180, 27, "chkFirstBarRandNumber3", 44, 24, 10, "03", p_pnlBetNumber);
            chkFirstBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 220, 27, "chkFirstBarRandNumber4", 44, 24, 11, "04", p_pnlBetNumber);
            chkFirstBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 260, 27, "chkFirstBarRandNumber5", 44, 24, 12, "05", p_pnlBetNumber);
            chkFirstBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 100, 52, "chkFirstBarRandNumber6", 44, 24, 13, "06", p_pnlBetNumber);
            chkFirstBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 140, 52, "chkFirstBarRandNumber7", 44, 24, 14, "07", p_pnlBetNumber);
            chkFirstBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 180, 52, "chkFirstBarRandNumber8", 44, 24, 15, "08", p_pnlBetNumber);
            chkFirstBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 220, 52, "chkFirstBarRandNumber9", 44, 24, 16, "09", p_pnlBetNumber);
            chkFirstBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 260, 52, "chkFirstBarRandNumber10", 44, 24, 17, "10", p_pnlBetNumber);

            // The bound 11 covers suffixes 1 to 10. Each number box gets the handler that unticks
            // the row's All box and is then hidden.
            for (int i = 1; i < 11; i++)
            {
                chkFirstBarRandNumber = this.m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                chkFirstBarRandNumber.Click += new EventHandler(chkCancelFirstBarAllSelect_CheckedChanged);
                chkFirstBarRandNumber.Visible = false;
            }
        }

        /// <summary>
        /// Same layout as the first row at y 83 and 108, with the second row's names and handler
        /// pair.
        /// </summary>
        private void PK10SecondCheckBox(Panel p_pnlBetNumber)
        {
            CheckBox chkSecondBarAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 60, 83, "chkSecondBarAllSelect", 44, 24, 8, "全", p_pnlBetNumber);
            {
                chkSecondBarAllSelect.Click += new EventHandler(chkSecondBarAllSelect_CheckedChanged);
                chkSecondBarAllSelect.Visible = false;
            }

            CheckBox chkSecondBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 100, 83, "chkSecondBarRandNumber1", 44, 24, 8, "01", p_pnlBetNumber);
            chkSecondBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 140, 83, "chkSecondBarRandNumber2", 44, 24, 9, "02", p_pnlBetNumber);
            chkSecondBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 180, 83, "chkSecondBarRandNumber3", 44, 24, 10, "03", p_pnlBetNumber);
            chkSecondBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 220, 83, "chkSecondBarRandNumber4", 44, 24, 11, "04", p_pnlBetNumber);
            chkSecondBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 260, 83, "chkSecondBarRandNumber5", 44, 24, 12, "05", p_pnlBetNumber);
            chkSecondBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 100, 108, "chkSecondBarRandNumber6", 44, 24, 13, "06", p_pnlBetNumber);
            chkSecondBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 140, 108, "chkSecondBarRandNumber7", 44, 24, 14, "07", p_pnlBetNumber);
            chkSecondBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 180, 108, "chkSecondBarRandNumber8", 44, 24, 15, "08", p_pnlBetNumber);
            chkSecondBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 220, 108, "chkSecondBarRandNumber9", 44, 24, 16, "09", p_pnlBetNumber);
            chkSecondBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 260, 108, "chkSecondBarRandNumber10", 44, 24, 17, "10", p_pnlBetNumber);

            for (int i = 1; i < 11; i++)
            {
                chkSecondBarRandNumber = this.m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                chkSecondBarRandNumber.Click += new EventHandler(chkCancelSecondBarAllSelect_CheckedChanged);
                chkSecondBarRandNumber.Visible = false;
            }
        }

        /// <summary>
        /// Same layout at y 139 and 164, with the third row's names and handler pair.
        /// </summary>
        private void PK10ThirdCheckBox(Panel p_pnlBetNumber)
        {
            CheckBox chkThirdBarAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 60, 139, "chkThirdBarAllSelect", 44, 24, 8, "全", p_pnlBetNumber);
            {
                chkThirdBarAllSelect.Click += new EventHandler(chkThirdBarAllSelect_CheckedChanged);
                chkThirdBarAllSelect.Visible = false;
            }

            CheckBox chkThirdBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 100, 139, "chkThirdBarRandNumber1", 44, 24, 8, "01", p_pnlBetNumber);
            chkThirdBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 140, 139, "chkThirdBarRandNumber2", 44, 24, 9, "02", p_pnlBetNumber);
            chkThirdBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 180, 139, "chkThirdBarRandNumber3", 44, 24, 10, "03", p_pnlBetNumber);
            chkThirdBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 220, 139, "chkThirdBarRandNumber4", 44, 24, 11, "04", p_pnlBetNumber);
            chkThirdBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 260, 139, "chkThirdBarRandNumber5", 44, 24, 12, "05", p_pnlBetNumber);
            chkThirdBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 100, 164, "chkThirdBarRandNumber6", 44, 24, 13, "06", p_pnlBetNumber);
            chkThirdBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 140, 164, "chkThirdBarRandNumber7", 44, 24, 14, "07", p_pnlBetNumber);
            chkThirdBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 180, 164, "chkThirdBarRandNumber8", 44, 24, 15, "08", p_pnlBetNumber);
            chkThirdBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 220, 164, "chkThirdBarRandNumber9", 44, 24, 16, "09", p_pnlBetNumber);
            chkThirdBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 260, 164, "chkThirdBarRandNumber10", 44, 24, 17, "10", p_pnlBetNumber);
            for (int i = 1; i < 11; i++)
            {
                chkThirdBarRandNumber = this.m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                chkThirdBarRandNumber.Click += new EventHandler(chkCancelThirdBarAllSelect_CheckedChanged);
                chkThirdBarRandNumber.Visible = false;
            }
        }

        /// <summary>
        /// Same layout at y 170 and 195, with the fourth row's names and handler pair.
        /// </summary>
        private void PK10FourthCheckBox(Panel p_pnlBetNumber)
        {
            CheckBox chkFourthBarAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 60, 170, "chkFourthBarAllSelect", 44, 24, 8, "全", p_pnlBetNumber);
            {
                chkFourthBarAllSelect.Click += new EventHandler(chkFourthBarAllSelect_CheckedChanged);
                chkFourthBarAllSelect.Visible = false;
            }

            CheckBox chkFourthBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 100, 170, "chkFourthBarRandNumber1", 44, 24, 8, "01", p_pnlBetNumber);
            chkFourthBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 140, 170, "chkFourthBarRandNumber2", 44, 24, 9, "02", p_pnlBetNumber);
            chkFourthBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 180, 170, "chkFourthBarRandNumber3", 44, 24, 10, "03", p_pnlBetNumber);
            chkFourthBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 220, 170, "chkFourthBarRandNumber4", 44, 24, 11, "04", p_pnlBetNumber);
            chkFourthBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 260, 170, "chkFourthBarRandNumber5", 44, 24, 12, "05", p_pnlBetNumber);
            chkFourthBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 100, 195, "chkFourthBarRandNumber6", 44, 24, 13, "06", p_pnlBetNumber);
            chkFourthBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 140, 195, "chkFourthBarRandNumber7", 44, 24, 14, "07", p_pnlBetNumber);
            chkFourthBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 180, 195, "chkFourthBarRandNumber8", 44, 24, 15, "08", p_pnlBetNumber);
            chkFourthBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 220, 195, "chkFourthBarRandNumber9", 44, 24, 16, "09", p_pnlBetNumber);
            chkFourthBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 260, 195, "chkFourthBarRandNumber10", 44, 24, 17, "10", p_pnlBetNumber);
            for (int i = 1; i < 11; i++)
            {
                chkFourthBarRandNumber = this.m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                chkFourthBarRandNumber.Click += new EventHandler(chkCancelFourthBarAllSelect_CheckedChanged);
                chkFourthBarRandNumber.Visible = false;
            }
        }

        /// <summary>
        /// Same layout at y 226 and 251. The local variable names are generic, but the controls
        /// follow the chkFifthBar naming that the fifth-row handlers look up.
        /// </summary>
        private void PK10FifthCheckBox(Panel p_pnlBetNumber)
        {
            CheckBox chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 60, 226, "chkFifthBarAllSelect", 44, 24, 8, "全", p_pnlBetNumber);
            {
                chkAllSelect.Click += new EventHandler(chkFifthBarAllSelect_CheckedChanged);
                chkAllSelect.Visible = false;
            }

            CheckBox chkBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 100, 226, "chkFifthBarRandNumber1", 44, 24, 8, "01", p_pnlBetNumber);
            chkBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 140, 226, "chkFifthBarRandNumber2", 44, 24, 9, "02", p_pnlBetNumber);
            chkBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 180, 226, "chkFifthBarRandNumber3", 44, 24, 10, "03", p_pnlBetNumber);
            chkBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 220, 226, "chkFifthBarRandNumber4", 44, 24, 11, "04", p_pnlBetNumber);
            chkBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 260, 226, "chkFifthBarRandNumber5", 44, 24, 12, "05", p_pnlBetNumber);
            chkBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 100, 251, "chkFifthBarRandNumber6", 44, 24, 13, "06", p_pnlBetNumber);
            chkBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 140, 251, "chkFifthBarRandNumber7", 44, 24, 14, "07", p_pnlBetNumber);
            chkBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 180, 251, "chkFifthBarRandNumber8", 44, 24, 15, "08", p_pnlBetNumber);
            chkBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 220, 251, "chkFifthBarRandNumber9", 44, 24, 16, "09", p_pnlBetNumber);
            chkBarRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 260, 251, "chkFifthBarRandNumber10", 44, 24, 17, "10", p_pnlBetNumber);
            for (int i = 1; i < 11; i++)
            {
                chkBarRandNumber = this.m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                chkBarRandNumber.Click += new EventHandler(chkCancelFifthBarAllSelect_CheckedChanged);
                chkBarRandNumber.Visible = false;
            }
        }

        /// <summary>
        /// Builds ten rank rows. Each has an All box at x 65 and four boxes 大, 小, 单 and 双 at x 105
        /// to 231 in 42-pixel steps, with rows 30 pixels apart from y 153 to 423. Suffixes 0 to 3
        /// map to those four in that order, and the All and cancel handlers loop over exactly 0 to
        /// 3.
        /// </summary>
        private void PK10SingleAndDoubleCheckBox(Panel p_pnlBetNumber)
        {
            // Each rank's All box goes to its own ordinal handler. The names
            // chkFirstBarBSSDAllSelect through chkTenthBarBSSDAllSelect are what those handlers
            // look up.
            CheckBox chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 65, 153, "chkFirstBarBSSDAllSelect", 44, 24, 8, "全", p_pnlBetNumber);
            {
                chkAllSelect.Click += new EventHandler(chkFirstBSSD_CheckedChanged);
                chkAllSelect.Visible = false;
            }
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 65, 183, "chkSecondBarBSSDAllSelect", 44, 24, 8, "全", p_pnlBetNumber);
            {
                chkAllSelect.Click += new EventHandler(chkSecondBSSD_CheckedChanged);
                chkAllSelect.Visible = false;
            }
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 65, 213, "chkThirdBarBSSDAllSelect", 44, 24, 8, "全", p_pnlBetNumber);
            {
                chkAllSelect.Click += new EventHandler(chkThirdBSSD_CheckedChanged);
                chkAllSelect.Visible = false;
            }
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 65, 243, "chkFourthBarBSSDAllSelect", 44, 24, 8, "全", p_pnlBetNumber);
            {
                chkAllSelect.Click += new EventHandler(chkFourthBSSD_CheckedChanged);
                chkAllSelect.Visible = false;
            }
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 65, 273, "chkFifthBarBSSDAllSelect", 44, 24, 8, "全", p_pnlBetNumber);
            {
                chkAllSelect.Click += new EventHandler(chkFifthBSSD_CheckedChanged);
                chkAllSelect.Visible = false;
            }
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 65, 303, "chkSixthBarBSSDAllSelect", 44, 24, 8, "全", p_pnlBetNumber);
            {
                chkAllSelect.Click += new EventHandler(chkSixthBSSD_CheckedChanged);
                chkAllSelect.Visible = false;
            }
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 65, 333, "chkSeventhBarBSSDAllSelect", 44, 24, 8, "全", p_pnlBetNumber);
            {
                chkAllSelect.Click += new EventHandler(chkSeventhBSSD_CheckedChanged);
                chkAllSelect.Visible = false;
            }
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 65, 363, "chkEighthBarBSSDAllSelect", 44, 24, 8, "全", p_pnlBetNumber);
            {
                chkAllSelect.Click += new EventHandler(chkEighthBSSD_CheckedChanged);
                chkAllSelect.Visible = false;
            }
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 65, 393, "chkNinthBarBSSDAllSelect", 44, 24, 8, "全", p_pnlBetNumber);
            {
                chkAllSelect.Click += new EventHandler(chkNinthBSSD_CheckedChanged);
                chkAllSelect.Visible = false;
            }
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 65, 423, "chkTenthBarBSSDAllSelect", 44, 24, 8, "全", p_pnlBetNumber);
            {
                chkAllSelect.Click += new EventHandler(chkTenthBSSD_CheckedChanged);
                chkAllSelect.Visible = false;
            }
            /*=== First Position Keypoints ===*/
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 153, "chkFirstBSSDNumber0", 44, 24, 8, "大", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 147, 153, "chkFirstBSSDNumber1", 44, 24, 8, "小", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 189, 153, "chkFirstBSSDNumber2", 44, 24, 8, "单", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 231, 153, "chkFirstBSSDNumber3", 44, 24, 8, "双", p_pnlBetNumber);
            /*=== Second Position Keypoints ===*/
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 183, "chkSecondBSSDNumber0", 44, 24, 8, "大", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 147, 183, "chkSecondBSSDNumber1", 44, 24, 8, "小", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 189, 183, "chkSecondBSSDNumber2", 44, 24, 8, "单", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 231, 183, "chkSecondBSSDNumber3", 44, 24, 8, "双", p_pnlBetNumber);
            /*=== Third Position Keypoints ===*/
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 213, "chkThirdBSSDNumber0", 44, 24, 8, "大", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 147, 213, "chkThirdBSSDNumber1", 44, 24, 8, "小", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 189, 213, "chkThirdBSSDNumber2", 44, 24, 8, "单", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 231, 213, "chkThirdBSSDNumber3", 44, 24, 8, "双", p_pnlBetNumber);
            /*=== Fourth Position Keypoints ===*/
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 243, "chkFourthBSSDNumber0", 44, 24, 8, "大", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 147, 243, "chkFourthBSSDNumber1", 44, 24, 8, "小", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 189, 243, "chkFourthBSSDNumber2", 44, 24, 8, "单", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 231, 243, "chkFourthBSSDNumber3", 44, 24, 8, "双", p_pnlBetNumber);
            /*=== Fifth Position Keypoints ===*/
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 273, "chkFifthBSSDNumber0", 44, 24, 8, "大", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 147, 273, "chkFifthBSSDNumber1", 44, 24, 8, "小", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 189, 273, "chkFifthBSSDNumber2", 44, 24, 8, "单", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 231, 273, "chkFifthBSSDNumber3", 44, 24, 8, "双", p_pnlBetNumber);
            /*=== Sixth Position Keypoints ===*/
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 303, "chkSixthBSSDNumber0", 44, 24, 8, "大", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 147, 303, "chkSixthBSSDNumber1", 44, 24, 8, "小", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 189, 303, "chkSixthBSSDNumber2", 44, 24, 8, "单", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 231, 303, "chkSixthBSSDNumber3", 44, 24, 8, "双", p_pnlBetNumber);
            /*=== Seventh Position Keypoints ===*/
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 333, "chkSeventhBSSDNumber0", 44, 24, 8, "大", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 147, 333, "chkSeventhBSSDNumber1", 44, 24, 8, "小", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 189, 333, "chkSeventhBSSDNumber2", 44, 24, 8, "单", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 231, 333, "chkSeventhBSSDNumber3", 44, 24, 8, "双", p_pnlBetNumber);
            /*=== Eighth Position Keypoints ===*/
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 363, "chkEighthBSSDNumber0", 44, 24, 8, "大", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 147, 363, "chkEighthBSSDNumber1", 44, 24, 8, "小", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 189, 363, "chkEighthBSSDNumber2", 44, 24, 8, "单", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 231, 363, "chkEighthBSSDNumber3", 44, 24, 8, "双", p_pnlBetNumber);
            /*=== Ninth Position Keypoints ===*/
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 393, "chkNinthBSSDNumber0", 44, 24, 8, "大", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 147, 393, "chkNinthBSSDNumber1", 44, 24, 8, "小", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 189, 393, "chkNinthBSSDNumber2", 44, 24, 8, "单", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 231, 393, "chkNinthBSSDNumber3", 44, 24, 8, "双", p_pnlBetNumber);
            /*=== Tenth Position Keypoints ===*/
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 423, "chkTenthBSSDNumber0", 44, 24, 8, "大", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 147, 423, "chkTenthBSSDNumber1", 44, 24, 8, "小", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 189, 423, "chkTenthBSSDNumber2", 44, 24, 8, "单", p_pnlBetNumber);
            chkAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 231, 423, "chkTenthBSSDNumber3", 44, 24, 8, "双", p_pnlBetNumber);

            // i from 0 to 3 wires the first rank's four boxes to its cancel handler and hides
            // them. The nine loops that follow do the same for each remaining rank.
            for (int i = 0; i < 4; i++)
            {
                chkAllSelect = this.m_oMainFormObject.Controls.Find("chkFirstBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                chkAllSelect.Click += new EventHandler(chkCancelFirstBSSD_CheckedChanged);
                chkAllSelect.Visible = false;
            }
            for (int i = 0; i < 4; i++)
            {
                chkAllSelect = this.m_oMainFormObject.Controls.Find("chkSecondBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                chkAllSelect.Click += new EventHandler(chkCancelSecondBSSD_CheckedChanged);
                chkAllSelect.Visible = false;
            }
            for (int i = 0; i < 4; i++)
            {
                chkAllSelect = this.m_oMainFormObject.Controls.Find("chkThirdBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                chkAllSelect.Click += new EventHandler(chkCancelThirdBSSD_CheckedChanged);
                chkAllSelect.Visible = false;
            }
            for (int i = 0; i < 4; i++)
            {
                chkAllSelect = this.m_oMainFormObject.Controls.Find("chkFourthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                chkAllSelect.Click += new EventHandler(chkCancelFourthBSSD_CheckedChanged);
                chkAllSelect.Visible = false;
            }
            for (int i = 0; i < 4; i++)
            {
                chkAllSelect = this.m_oMainFormObject.Controls.Find("chkFifthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                chkAllSelect.Click += new EventHandler(chkCancelFifthBSSD_CheckedChanged);
                chkAllSelect.Visible = false;
            }
            for (int i = 0; i < 4; i++)
            {
                chkAllSelect = this.m_oMainFormObject.Controls.Find("chkSixthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                chkAllSelect.Click += new EventHandler(chkCancelSixthBSSD_CheckedChanged);
                chkAllSelect.Visible = false;
            }
            for (int i = 0; i < 4; i++)
            {
                chkAllSelect = this.m_oMainFormObject.Controls.Find("chkSeventhBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                chkAllSelect.Click += new EventHandler(chkCancelSeventhBSSD_CheckedChanged);
                chkAllSelect.Visible = false;
            }
            for (int i = 0; i < 4; i++)
            {
                chkAllSelect = this.m_oMainFormObject.Controls.Find("chkEighthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                chkAllSelect.Click += new EventHandler(chkCancelEighthBSSD_CheckedChanged);
                chkAllSelect.Visible = false;
            }
            for (int i = 0; i < 4; i++)
            {
                chkAllSelect = this.m_oMainFormObject.Controls.Find("chkNinthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                chkAllSelect.Click += new EventHandler(chkCancelNinthBSSD_CheckedChanged);
                chkAllSelect.Visible = false;
            }
            for (int i = 0; i < 4; i++)
            {
                chkAllSelect = this.m_oMainFormObject.Controls.Find("chkTenthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                chkAllSelect.Click += new EventHandler(chkCancelTenthBSSD_CheckedChanged);
                chkAllSelect.Visible = false;
            }
        }
        /* #################### Construct Integer type of UpDown Control #################### */
        private void PK10NumericUpDown(Panel p_pnlBetNumber)
        {
            // Creates the multiple, times-vote and limit spinners on pnlProgramDetail, plus ten
            // per-row random-count spinners in the bet panel. Each decimal is built from an int
            // array whose only nonzero slot is the low word, so new decimal(new int[] { 1000, 0,
            // 0, 0 }) equals 1000. nudMultiple's bounds are built from P_R_I_MAX_DOUBLE_BET and 1.
            NumericUpDown nudUpDown = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 320, 287, new decimal(new int[] { UserData.Instance.P_R_I_MAX_DOUBLE_BET, 0, 0, 0 }), new decimal(new int[] { 1, 0, 0, 0 }), "nudMultiple", 110, 25, 13, this.m_oMainFormObject.pnlProgramDetail);
            // Links the two spinners: raising nudMultiple above nudLimitMaxMultiple raises the
            // limit to match.
            nudUpDown.ValueChanged += new EventHandler(this.nudMultiple_ValueChanged);
            // nudTimeVote and nudTimeVoteAdditional form the hidden y 362 row. Their bounds are
            // built from 1000 and 1, and from 1000 and 0.
            nudUpDown = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 320, 362, new decimal(new int[] { 1000, 0, 0, 0 }), new decimal(new int[] { 1, 0, 0, 0 }), "nudTimeVote", 55, 25, 1, this.m_oMainFormObject.pnlProgramDetail);
            nudUpDown.Visible = false;
            nudUpDown = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 415, 362, new decimal(new int[] { 1000, 0, 0, 0 }), new decimal(new int[] { 0, 0, 0, 0 }), "nudTimeVoteAdditional", 55, 25, 1, this.m_oMainFormObject.pnlProgramDetail);
            nudUpDown.Visible = false;
            // The limit spinner's bounds are built from 1000000 and 1, and it starts at
            // P_R_I_MAX_DOUBLE_BET. NumericUpDown rejects a Value outside its bounds, so that
            // setting has to fit. The value is set before the handler is attached, so building the
            // spinner does not run nudLimitMaxMultiple_ValueChanged.
            nudUpDown = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 368, 395, new decimal(new int[] { 1000000, 0, 0, 0 }), new decimal(new int[] { 1, 0, 0, 0 }), "nudLimitMaxMultiple", 80, 25, 1, this.m_oMainFormObject.pnlProgramDetail);
            nudUpDown.Value = UserData.Instance.P_R_I_MAX_DOUBLE_BET;
            nudUpDown.ValueChanged += new EventHandler(nudLimitMaxMultiple_ValueChanged);
            nudUpDown.Visible = false;

            // Ten spinners nudRandNumber1 to nudRandNumber10 at x 3, stacked 58 pixels apart: i =
            // 1 gives y 50, and i = 10 gives 50 + 58 × 9 = 572. Bounds are built from 10 and 0.
            for (int i = 1; i <= 10; i++)
            {
                // The returned control is not kept. The next line fetches it back by name in order
                // to hide it.
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 3, 50 + (58 * (i - 1)), new decimal(new int[] { 10, 0, 0, 0 }), new decimal(new int[] { 0, 0, 0, 0 }), "nudRandNumber" + i, 55, 25, 1, p_pnlBetNumber);
                nudUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                nudUpDown.Visible = false;
            }
        }

        /// <summary>
        /// Keeps nudLimitMaxMultiple at or above nudMultiple. Example: with the limit at 10 and the
        /// multiple raised to 12, the limit becomes 12. That assignment raises the limit's own
        /// ValueChanged, whose handler sees 12 is not below 12 and stops, so the two handlers do
        /// not call each other endlessly.
        /// </summary>
        private void nudMultiple_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nudMultipleUpDown = sender as NumericUpDown;
            NumericUpDown nudLimitMaxMultipleUpDown = this.m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;

            if (nudLimitMaxMultipleUpDown.Value < nudMultipleUpDown.Value)
            { nudLimitMaxMultipleUpDown.Value = nudMultipleUpDown.Value; }
        }

        /// <summary>
        /// Same rule from the limit's side: a limit lowered below the multiple is pushed back up.
        /// Example: with the multiple at 8 and the limit set to 5, Value becomes 8. The handler
        /// runs once more on that change, finds 8 is not below 8, and ends.
        /// </summary>
        private void nudLimitMaxMultiple_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nudLimitMaxMultipleUpDown = sender as NumericUpDown;
            NumericUpDown nudMultipleUpDown = this.m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;

            if (nudLimitMaxMultipleUpDown.Value < nudMultipleUpDown.Value)
            { nudLimitMaxMultipleUpDown.Value = nudMultipleUpDown.Value; }
        }

        /* #################### Construct Button Control #################### */
        private void PK10Button(Panel p_pnlBetNumber)
        {
            // Creates five hidden buttons inside the bet panel, all with the same theme colors,
            // hand cursor and MainForm's DropButtonShadow painter. Only delete and clear get Click
            // handlers here, both pointing at MainForm.
            Button btnObject;

            /* #################### Construct btnRefreshRandCode #################### */
            btnObject = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), 10F, 213, 240, "btnRefreshRandNumber", 75, 27, 3, "刷新", p_pnlBetNumber);
            btnObject.Visible = false;
            // Colors come from the btn and btnlab theme keys, which all five buttons share.
            btnObject.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnObject.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnObject.Cursor = Cursors.Hand;
            // DropButtonShadow runs on every repaint of the button, after the normal paint.
            btnObject.Paint += new PaintEventHandler(this.m_oMainFormObject.DropButtonShadow);

            // The add, edit, delete and clear buttons sit on one row at y 360. Each is 60 pixels
            // wide, at x 10, 75, 140 and 205, which leaves a 5-pixel gap between them.
            btnObject = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), 9F, 10, 360, "btnAddCodeRotationNumber", 60, 25, 1, "添加", p_pnlBetNumber);
            btnObject.Visible = false;
            btnObject.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnObject.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnObject.Cursor = Cursors.Hand;
            btnObject.Paint += new PaintEventHandler(this.m_oMainFormObject.DropButtonShadow);

            btnObject = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), 9F, 75, 360, "btnEditCodeRotationNumber", 60, 25, 2, "修改", p_pnlBetNumber);
            btnObject.Visible = false;
            btnObject.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnObject.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnObject.Cursor = Cursors.Hand;
            btnObject.Paint += new PaintEventHandler(this.m_oMainFormObject.DropButtonShadow);

            btnObject = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), 9F, 140, 360, "btnDeleteCodeRotationNumber", 60, 25, 3, "删除", p_pnlBetNumber);
            // Delete and clear call MainForm handlers directly. The add and edit buttons get no
            // Click handler here.
            btnObject.Click += new EventHandler(m_oMainFormObject.btnDeleteCodeRotationNumber_Click);
            btnObject.Visible = false;
            btnObject.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnObject.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnObject.Cursor = Cursors.Hand;
            btnObject.Paint += new PaintEventHandler(this.m_oMainFormObject.DropButtonShadow);

            btnObject = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), 9F, 205, 360, "btnClearCodeRotationNumber", 60, 25, 4, "清空", p_pnlBetNumber);
            btnObject.Click += new EventHandler(m_oMainFormObject.btnClearCodeRotationNumber_Click);
            btnObject.Visible = false;
            btnObject.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnObject.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnObject.Cursor = Cursors.Hand;
            btnObject.Paint += new PaintEventHandler(this.m_oMainFormObject.DropButtonShadow);
        }

        /// <summary>
        /// Keeps the select-all box over column 0's header while the grid scrolls. A NewValue above
        /// 6 moves it to Left -10, a value of 5 or less returns it to Left 5, and exactly 6 leaves
        /// it where it is. Horizontal and vertical scrolling both raise this event and go through
        /// the same rule.
        /// </summary>
        private void dgvOpenVoteBetNumberList_Scroll(object sender, ScrollEventArgs e)
        {
            CheckBox chkOpenVoteSelectAll = this.m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;
            if (e.NewValue > 6)
            { chkOpenVoteSelectAll.Left = -10; }
            else if (!(e.NewValue > 5))
            { chkOpenVoteSelectAll.Left = 5; }
        }

        /// <summary>
        /// Copies the select-all state into column 0 of every row. RefreshEdit discards any pending
        /// edit in the current cell so it shows the cell's stored value. Calling it before and
        /// after the writes stops a checkbox that is mid-edit from showing or keeping its old
        /// state.
        /// </summary>
        private void chkOpenVoteSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkOpenVoteSelectAll = this.m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;
            DataGridView dgvOpenVoteBetNumberList = this.m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            dgvOpenVoteBetNumberList.RefreshEdit();

            // The state is read through the grid's own child named chkOpenVoteSelectAll, which is
            // the same box added in PK10OpenVoteBetNubmerList. With no rows the loop does nothing.
            foreach (DataGridViewRow row in dgvOpenVoteBetNumberList.Rows)
            { row.Cells[0].Value = ((CheckBox)dgvOpenVoteBetNumberList.Controls.Find("chkOpenVoteSelectAll", true)[0]).Checked; }
            dgvOpenVoteBetNumberList.RefreshEdit();
        }

        /// <summary>
        /// Unticks select-all when a row checkbox in column 0 is being unticked. Select-all is
        /// never turned back on here, even when every row ends up ticked. RowIndex -1 is the header
        /// row and is skipped. The cell value must be a bool, or the cast fails.
        /// </summary>
        private void dgvOpenVoteBetNumberList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgvOpenVoteBetNumberList = sender as DataGridView;
            CheckBox chkOpenVoteSelectAll = this.m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;
            if (!e.RowIndex.Equals(-1))
            {
                // Tests CurrentCell's column rather than e.ColumnIndex, so only clicks that leave
                // the current cell in column 0 count.
                if (dgvOpenVoteBetNumberList.CurrentCell.ColumnIndex == 0)
                {

                    // In CellContentClick a checkbox cell's Value still holds its state from
                    // before this click, so true means the row is going from ticked to unticked.
                    // EndEdit then commits the toggled value to the cell.
                    dgvOpenVoteBetNumberList.BeginEdit(true);
                    if ((bool)dgvOpenVoteBetNumberList.CurrentCell.Value)
                    { chkOpenVoteSelectAll.Checked = false; }

                    dgvOpenVoteBetNumberList.EndEdit();
                }
            }
        }

        /* ======================================== First Position All Select ======================================== */
        protected internal void chkFirstBarAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Sets all ten number boxes of the first row to the All box's new state, reading the
            // All box by name. Assigning Checked in code raises CheckedChanged but not Click, so
            // the numbers' cancel handlers do not run and cannot undo the All box.
            CheckBox chkFirstBarAllSelect = this.m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;

            if (chkFirstBarAllSelect.Checked)
            {
                for (int i = 1; i < 11; i++)
                {
                    CheckBox chkFirstBarRandNumberObject = this.m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkFirstBarRandNumberObject.Checked = true;
                }
            }
            else
            {
                for (int j = 1; j < 11; j++)
                {
                    CheckBox chkFirstBarRandNumberObject = this.m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkFirstBarRandNumberObject.Checked = false;
                }
            }
        }

        /// <summary>
        /// Unticks the row's All box when one of its numbers is unticked. Ticking the last number
        /// by hand does not tick All. Assigning All here raises no Click, so the All handler does
        /// not run and the other numbers keep their state.
        /// </summary>
        protected internal void chkCancelFirstBarAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkFirstBarAllSelect = this.m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkRandNumberObject = sender as CheckBox;

            if (!chkRandNumberObject.Checked)
            { chkFirstBarAllSelect.Checked = false; }
        }

        /* ======================================== Second Position All Select ======================================== */
        protected internal void chkSecondBarAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Same as the first-row All handler, for chkSecondBarAllSelect and its ten numbers.
            CheckBox chkSecondBarAllSelect = this.m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;

            if (chkSecondBarAllSelect.Checked)
            {
                for (int i = 1; i < 11; i++)
                {
                    CheckBox chkSecondBarRandNumberObject = this.m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkSecondBarRandNumberObject.Checked = true;
                }
            }
            else
            {
                for (int j = 1; j < 11; j++)
                {
                    CheckBox chkSecondBarRandNumberObject = this.m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkSecondBarRandNumberObject.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same unticking rule for the second row's All box.
        /// </summary>
        protected internal void chkCancelSecondBarAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkSecondBarAllSelect = this.m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkRandNumberObject = sender as CheckBox;

            if (!chkRandNumberObject.Checked)
            { chkSecondBarAllSelect.Checked = false; }
        }

        /* ======================================== Third Position All Select ======================================== */
        protected internal void chkThirdBarAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Same as the first-row All handler, for chkThirdBarAllSelect and its ten numbers.
            CheckBox chkThirdBarAllSelect = this.m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;

            if (chkThirdBarAllSelect.Checked)
            {
                for (int i = 1; i < 11; i++)
                {
                    CheckBox chkThirdBarRandNumberObject = this.m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkThirdBarRandNumberObject.Checked = true;
                }
            }
            else
            {
                for (int j = 1; j < 11; j++)
                {
                    CheckBox chkThirdBarRandNumberObject = this.m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkThirdBarRandNumberObject.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same unticking rule for the third row's All box.
        /// </summary>
        protected internal void chkCancelThirdBarAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkThirdBarAllSelect = this.m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkRandNumberObject = sender as CheckBox;

            if (!chkRandNumberObject.Checked)
            { chkThirdBarAllSelect.Checked = false; }
        }

        /* ======================================== Fourth Position All Select ======================================== */
        protected internal void chkFourthBarAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Same as the first-row All handler, for chkFourthBarAllSelect and its ten numbers.
            CheckBox chkFourthBarAllSelect = this.m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault() as CheckBox;

            if (chkFourthBarAllSelect.Checked)
            {
                for (int i = 1; i < 11; i++)
                {
                    CheckBox chkFourthBarRandNumberObject = this.m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkFourthBarRandNumberObject.Checked = true;
                }
            }
            else
            {
                for (int j = 1; j < 11; j++)
                {
                    CheckBox chkFourthBarRandNumberObject = this.m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkFourthBarRandNumberObject.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same unticking rule for the fourth row's All box.
        /// </summary>
        protected internal void chkCancelFourthBarAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkFourthBarAllSelect = this.m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkRandNumberObject = sender as CheckBox;

            if (!chkRandNumberObject.Checked)
            { chkFourthBarAllSelect.Checked = false; }
        }

        /* ======================================== Fifth Position All Select ======================================== */
        protected internal void chkFifthBarAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Same as the first-row All handler, for chkFifthBarAllSelect and its ten numbers.
            CheckBox chkFifthBarAllSelect = this.m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
            if (chkFifthBarAllSelect.Checked)
            {
                for (int i = 1; i < 11; i++)
                {
                    CheckBox chkFifthBarRandNumberObject = this.m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkFifthBarRandNumberObject.Checked = true;
                }
            }
            else
            {
                for (int j = 1; j < 11; j++)
                {
                    CheckBox chkFifthBarRandNumberObject = this.m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkFifthBarRandNumberObject.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same unticking rule for the fifth row's All box.
        /// </summary>
        protected internal void chkCancelFifthBarAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkFifthBarAllSelect = this.m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkRandNumberObject = sender as CheckBox;
            if (!chkRandNumberObject.Checked)
            { chkFifthBarAllSelect.Checked = false; }
        }

        /* ======================================== 單雙大小 All Select ======================================== */
        protected internal void chkFirstBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // Ticks or unticks the first rank's 大, 小, 单 and 双 boxes, suffixes 0 to 3, to match its
            // All box. Assigning Checked in code raises no Click, so the cancel handler does not
            // fight back.
            CheckBox chkFirstBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkFirstBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;

            if (chkFirstBSSDAllSelect.Checked)
            {
                for (int i = 0; i < 4; i++)
                {
                    CheckBox chkBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkFirstBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBSSDAllSelect.Checked = true;
                }
            }
            else
            {
                for (int j = 0; j < 4; j++)
                {
                    CheckBox chkBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkFirstBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkBSSDAllSelect.Checked = false;
                }
            }
        }

        /// <summary>
        /// Unticks the first rank's All box when any of its four boxes is unticked. Ticking all
        /// four by hand leaves All as it was.
        /// </summary>
        protected internal void chkCancelFirstBSSD_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkFirstBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkFirstBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkBSSDAllSelect = sender as CheckBox;
            if (!chkBSSDAllSelect.Checked)
            { chkFirstBSSDAllSelect.Checked = false; }
        }

        /// <summary>
        /// Same All rule for the second rank's four boxes.
        /// </summary>
        protected internal void chkSecondBSSD_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkSecondBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkSecondBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;

            if (chkSecondBSSDAllSelect.Checked)
            {
                for (int i = 0; i < 4; i++)
                {
                    CheckBox chkBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkSecondBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBSSDAllSelect.Checked = true;
                }
            }
            else
            {
                for (int j = 0; j < 4; j++)
                {
                    CheckBox chkBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkSecondBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkBSSDAllSelect.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same unticking rule for the second rank.
        /// </summary>
        protected internal void chkCancelSecondBSSD_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkSecondBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkSecondBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkBSSDAllSelect = sender as CheckBox;
            if (!chkBSSDAllSelect.Checked)
            { chkSecondBSSDAllSelect.Checked = false; }
        }

        /// <summary>
        /// Same All rule for the third rank's four boxes.
        /// </summary>
        protected internal void chkThirdBSSD_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkThirdBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkThirdBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;

            if (chkThirdBSSDAllSelect.Checked)
            {
                for (int i = 0; i < 4; i++)
                {
                    CheckBox chkBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkThirdBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBSSDAllSelect.Checked = true;
                }
            }
            else
            {
                for (int j = 0; j < 4; j++)
                {
                    CheckBox chkBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkThirdBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkBSSDAllSelect.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same unticking rule for the third rank.
        /// </summary>
        protected internal void chkCancelThirdBSSD_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkThirdBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkThirdBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkBSSDAllSelect = sender as CheckBox;
            if (!chkBSSDAllSelect.Checked)
            { chkThirdBSSDAllSelect.Checked = false; }
        }

        /// <summary>
        /// Same All rule for the fourth rank's four boxes.
        /// </summary>
        protected internal void chkFourthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkFourthBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkFourthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;

            if (chkFourthBSSDAllSelect.Checked)
            {
                for (int i = 0; i < 4; i++)
                {
                    CheckBox chkBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkFourthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBSSDAllSelect.Checked = true;
                }
            }
            else
            {
                for (int j = 0; j < 4; j++)
                {
                    CheckBox chkBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkFourthBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkBSSDAllSelect.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same unticking rule for the fourth rank.
        /// </summary>
        protected internal void chkCancelFourthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkFourthBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkFourthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkBSSDAllSelect = sender as CheckBox;
            if (!chkBSSDAllSelect.Checked)
            { chkFourthBSSDAllSelect.Checked = false; }
        }

        /// <summary>
        /// Same All rule for the fifth rank's four boxes.
        /// </summary>
        protected internal void chkFifthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkFifthBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkFifthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;

            if (chkFifthBSSDAllSelect.Checked)
            {
                for (int i = 0; i < 4; i++)
                {
                    CheckBox chkBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkFifthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBSSDAllSelect.Checked = true;
                }
            }
            else
            {
                for (int j = 0; j < 4; j++)
                {
                    CheckBox chkBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkFifthBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkBSSDAllSelect.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same unticking rule for the fifth rank.
        /// </summary>
        protected internal void chkCancelFifthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkFifthBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkFifthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkBSSDAllSelect = sender as CheckBox;
            if (!chkBSSDAllSelect.Checked)
            { chkFifthBSSDAllSelect.Checked = false; }
        }

        /// <summary>
        /// Same All rule for the sixth rank's four boxes.
        /// </summary>
        protected internal void chkSixthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkSixthBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkSixthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;

            if (chkSixthBSSDAllSelect.Checked)
            {
                for (int i = 0; i < 4; i++)
                {
                    CheckBox chkBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkSixthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBSSDAllSelect.Checked = true;
                }
            }
            else
            {
                for (int j = 0; j < 4; j++)
                {
                    CheckBox chkBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkSixthBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkBSSDAllSelect.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same unticking rule for the sixth rank.
        /// </summary>
        protected internal void chkCancelSixthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkSixthBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkSixthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkBSSDAllSelect = sender as CheckBox;
            if (!chkBSSDAllSelect.Checked)
            { chkSixthBSSDAllSelect.Checked = false; }
        }

        /// <summary>
        /// Same All rule for the seventh rank's four boxes.
        /// </summary>
        protected internal void chkSeventhBSSD_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkSeventhBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkSeventhBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;

            if (chkSeventhBSSDAllSelect.Checked)
            {
                for (int i = 0; i < 4; i++)
                {
                    CheckBox chkBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkSeventhBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBSSDAllSelect.Checked = true;
                }
            }
            else
            {
                for (int j = 0; j < 4; j++)
                {
                    CheckBox chkBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkSeventhBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkBSSDAllSelect.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same unticking rule for the seventh rank.
        /// </summary>
        protected internal void chkCancelSeventhBSSD_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkSeventhBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkSeventhBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkBSSDAllSelect = sender as CheckBox;
            if (!chkBSSDAllSelect.Checked)
            { chkSeventhBSSDAllSelect.Checked = false; }
        }

        /// <summary>
        /// Same All rule for the eighth rank's four boxes.
        /// </summary>
        protected internal void chkEighthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkEighthBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkEighthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;

            if (chkEighthBSSDAllSelect.Checked)
            {
                for (int i = 0; i < 4; i++)
                {
                    CheckBox chkBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkEighthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBSSDAllSelect.Checked = true;
                }
            }
            else
            {
                for (int j = 0; j < 4; j++)
                {
                    CheckBox chkBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkEighthBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkBSSDAllSelect.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same unticking rule for the eighth rank.
        /// </summary>
        protected internal void chkCancelEighthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkEighthBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkEighthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkBSSDAllSelect = sender as CheckBox;
            if (!chkBSSDAllSelect.Checked)
            { chkEighthBSSDAllSelect.Checked = false; }
        }

        /// <summary>
        /// Same All rule for the ninth rank's four boxes.
        /// </summary>
        protected internal void chkNinthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkNinthBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkNinthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;

            if (chkNinthBSSDAllSelect.Checked)
            {
                for (int i = 0; i < 4; i++)
                {
                    CheckBox chkBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkNinthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBSSDAllSelect.Checked = true;
                }
            }
            else
            {
                for (int j = 0; j < 4; j++)
                {
                    CheckBox chkBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkNinthBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkBSSDAllSelect.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same unticking rule for the ninth rank.
        /// </summary>
        protected internal void chkCancelNinthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkNinthBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkNinthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkBSSDAllSelect = sender as CheckBox;
            if (!chkBSSDAllSelect.Checked)
            { chkNinthBSSDAllSelect.Checked = false; }
        }

        /// <summary>
        /// Same All rule for the tenth rank's four boxes.
        /// </summary>
        protected internal void chkTenthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkTenthBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkTenthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;

            if (chkTenthBSSDAllSelect.Checked)
            {
                for (int i = 0; i < 4; i++)
                {
                    CheckBox chkBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkTenthBSSDNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBSSDAllSelect.Checked = true;
                }
            }
            else
            {
                for (int j = 0; j < 4; j++)
                {
                    CheckBox chkBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkTenthBSSDNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkBSSDAllSelect.Checked = false;
                }
            }
        }

        /// <summary>
        /// Same unticking rule for the tenth rank.
        /// </summary>
        protected internal void chkCancelTenthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkTenthBSSDAllSelect = this.m_oMainFormObject.Controls.Find("chkTenthBarBSSDAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkBSSDAllSelect = sender as CheckBox;
            if (!chkBSSDAllSelect.Checked)
            { chkTenthBSSDAllSelect.Checked = false; }
        }


        /// <summary>
        /// Switches between fixed and free multiples. When checked it shows txtFreeMultiple and
        /// labFreeDoublePrompt and hides the multiple spinner, its caption, the times-vote row and
        /// the limit row. Unchecking does the reverse and always shows those times-vote and limit
        /// controls, whatever their visibility was before the box was ticked.
        /// </summary>
        private void chkIsFreeMultiple_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkFreeMultiple = sender as CheckBox;
            // Every control here is fetched by name on each click. All of them are created in
            // PK10Control, so this handler assumes that build has already run.
            TextBox txtFreeMultiple = this.m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
   
            Label labMultiple = this.m_oMainFormObject.Controls.Find("labMultiple", true).FirstOrDefault() as Label; ;
            Label labTimesVoteInfo = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
            Label labTimesVoteInfo2 = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
            Label labTimeVoteSelect = this.m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
            Label labFreeDoublePrompt = this.m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
           
            NumericUpDown nudMultiple = this.m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudTimeVote = this.m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudTimeVoteAdditional = this.m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudLimitMaxMultiple = this.m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
            Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            ComboBox cboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

            // Checked is read after the click has toggled it, so it gives the new state.
            if (chkFreeMultiple.Checked)
            {
                txtFreeMultiple.Visible = true;

                labMultiple.Visible = false;
                labTimesVoteInfo.Visible = false;
                labTimesVoteInfo2.Visible = false;
                labTimeVoteSelect.Visible = false;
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
                labTimesVoteInfo.Visible = true;
                labTimesVoteInfo2.Visible = true;
                labTimeVoteSelect.Visible = true;
                labFreeDoublePrompt.Visible = false;

                nudMultiple.Visible = true;
                nudTimeVote.Visible = true;
                nudTimeVoteAdditional.Visible = true;
                nudLimitMaxMultiple.Visible = true;
            }


        }

        /// <summary>
        /// Header handler for 定码轮换 mode. It detaches old bindings, rebuilds the play-type combos,
        /// then picks the factory class for the chosen header text and calls ProducePlayClass with
        /// the form. The returned iPlayClass stays in a local, so any lasting effect comes from
        /// what ProducePlayClass does with the form. Text outside the five cases runs only the two
        /// preparation steps.
        /// </summary>
        private void PK10CodeTransformPlayHeaderChanged(Object sender, EventArgs e)
        {
            ComboBox cboPlayHeader = sender as ComboBox;

            // Bindings held in MainForm's static fields are detached before the next play class is
            // produced, and cboPlayTypes is rebuilt before that call too.
            PK10ClearBindEvent();
            PK10PlayTypeContent();

            iProducePlayClass producePlayClassObject;
            // Matching is on exact text, so the header strings taken from the menu must equal
            // these case labels to reach a factory.
            switch (cboPlayHeader.SelectedItem.ToString())
            {
                case ("前三"):
                    producePlayClassObject = new PK10CodeTransform.PK10CodeTransformTheFirstThreePlayClass();
                    iPlayClass aCreateThreePlayPartObject = producePlayClassObject.ProducePlayClass(this.m_oMainFormObject);
                    break;
                case ("前二"):
                    producePlayClassObject = new PK10CodeTransform.PK10CodeTransformTheFirstTwoPlayClass();
                    iPlayClass iplayClassTheFirstTwoPlayObject = producePlayClassObject.ProducePlayClass(this.m_oMainFormObject);
                    break;
                case ("前一"):
                    producePlayClassObject = new PK10CodeTransform.PK10CodeTransformTheFirstOnePlayClass();
                    iPlayClass iplayClassTheFirstOnePlayObject = producePlayClassObject.ProducePlayClass(this.m_oMainFormObject);
                    break;
                case ("大小单双"):
                    producePlayClassObject = new PK10CodeTransform.PK10CodeTransformBSSDPlayClass();
                    iPlayClass iplayClassBSSDPlayObject = producePlayClassObject.ProducePlayClass(this.m_oMainFormObject);
                    break;
                case ("定位胆"):
                    producePlayClassObject = new PK10CodeTransform.PK10CodeTransformPositioningBilePlayClass();
                    iPlayClass playClass = producePlayClassObject.ProducePlayClass(this.m_oMainFormObject);
                    break;
            }
        }

        /// <summary>
        /// Same sequence for 随机出号 mode, using the PK10RandNumber factory classes. The case order
        /// differs from the 定码轮换 handler, which does not affect matching.
        /// </summary>
        private void PK10RandNumberPlayHeaderChanged(Object sender, EventArgs e)
        {
            ComboBox cboPlayHeader = sender as ComboBox;

            PK10ClearBindEvent();
            PK10PlayTypeContent();

            iProducePlayClass producePlayClassObject;
            switch (cboPlayHeader.SelectedItem.ToString())
            {
                case ("前三"):
                    producePlayClassObject = new PK10RandNumber.PK10RandNumberTheFirstThreePlayClass();
                    iPlayClass iplayClassTheFirstThreePlayObject = producePlayClassObject.ProducePlayClass(this.m_oMainFormObject);
                    break;
                case ("前二"):
                    producePlayClassObject = new PK10RandNumber.PK10RandNumberTheFirstTwoPlayClass();
                    iPlayClass iplayClassTheFirstTwoPlayObject = producePlayClassObject.ProducePlayClass(this.m_oMainFormObject);
                    break;
                case ("前一"):
                    producePlayClassObject = new PK10RandNumber.PK10RandNumberTheFirstOnePlayClass();
                    iPlayClass iplayClassTheFirstOnePlayObject = producePlayClassObject.ProducePlayClass(this.m_oMainFormObject);
                    break;
                case ("定位胆"):
                    producePlayClassObject = new PK10RandNumber.PK10RandNumberPositioningBilePlayClass();
                    iPlayClass iplayClassPositioningBilePlayObject = producePlayClassObject.ProducePlayClass(this.m_oMainFormObject);
                    break;
                case ("大小单双"):
                    producePlayClassObject = new PK10RandNumber.PK10RandNumberBSSDPlayClass();
                    iPlayClass iplayClassOpenVoteBSSDPlayObject = producePlayClassObject.ProducePlayClass(this.m_oMainFormObject);
                    break;
            }
        }

        /// <summary>
        /// Same sequence for 开某投某 mode. Only 定位胆 is handled, which matches the filter in
        /// PK10ComboBox that leaves only that title in the header list.
        /// </summary>
        private void PK10OpenVotePlayHeaderChanged(Object sender, EventArgs e)
        {
            ComboBox cboPlayHeader = sender as ComboBox;

            PK10ClearBindEvent();
            PK10PlayTypeContent();

            iProducePlayClass producePlayClassObject;
            switch (cboPlayHeader.SelectedItem.ToString())
            {
                case ("定位胆"):
                    producePlayClassObject = new PK10OpenVoteOnCertain.PK10OpenVotePositioningBilePlayClass();
                    iPlayClass iplayClassOpenVotePositioningBilePlayObject = producePlayClassObject.ProducePlayClass(this.m_oMainFormObject);
                    break;
            }
        }

        /// <summary>
        /// Detaches handlers held in MainForm's static fields so they do not stay on controls
        /// across header changes. The dare-code CheckedChanged handler is removed from all fifty
        /// number boxes, five rows of ten, and the rest depends on cboPlayClass. Removing a
        /// delegate that was never added does nothing, so each block only checks that the static
        /// field is set.
        /// </summary>
        private void PK10ClearBindEvent()
        {
            // Only nudRandNumber1 is fetched, so the random-count ValueChanged handler is detached
            // from that first spinner alone.
            NumericUpDown nudRandNumberUpDownExec = this.m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
            /* #################### Clear Old Event Bind #################### */

            if (!(MainForm.m_I_DareCodeCheckedChanged == null))
            {
                CheckBox chkRandDareCodeExec;
                for (int i = 1; i < 11; i++)
                {
                    chkRandDareCodeExec = this.m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkRandDareCodeExec.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;

                    chkRandDareCodeExec = this.m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkRandDareCodeExec.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;

                    chkRandDareCodeExec = this.m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkRandDareCodeExec.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;

                    chkRandDareCodeExec = this.m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkRandDareCodeExec.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;

                    chkRandDareCodeExec = this.m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkRandDareCodeExec.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                }
            }


            // Branches on cboPlayClass's selected text, while PK10ComboBox branches on
            // m_stIsSelectClass. cboPlayClass must have a selection here, or ToString is called on
            // null.
            switch (this.m_oMainFormObject.cboPlayClass.SelectedItem.ToString())
            {
                case ("定码轮换"):
                    // In 定码轮换 the strategy handler is detached from the save button and the
                    // program-action save handler is attached once. The spinner handler is left in
                    // place.
                    if (!(MainForm.m_I_PlayGameStrategy == null))
                    { m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute; }

                    // Removing and then re-adding btnSaveProgramSet_Click stops it from stacking.
                    // Delegates to the same target and method compare equal, so the removal takes
                    // out a copy added by an earlier call before one is added again.
                    m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                    m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);

                    break;
                // In 随机出号 only the spinner handler is detached. The save button's subscriptions
                // are left as they are.
                case ("随机出号"):
                    if (!(MainForm.m_I_DragCodeValueChange == null))
                    { nudRandNumberUpDownExec.ValueChanged -= MainForm.m_I_DragCodeValueChange.nudRandNumber_ValueChanged; }
                    break;
                // 开某投某 combines both: the strategy and spinner handlers are detached, and the
                // program-action save handler is re-added once.
                case ("开某投某"):
                    if (!(MainForm.m_I_PlayGameStrategy == null))
                    { m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute; }

                    if (!(MainForm.m_I_DragCodeValueChange == null))
                    { nudRandNumberUpDownExec.ValueChanged -= MainForm.m_I_DragCodeValueChange.nudRandNumber_ValueChanged; }

                    m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                    m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                    break;
            }
        }

        /// <summary>
        /// Recreates cboPlayTypes and cboPlayDenomination for the chosen header and fills
        /// cboPlayTypes with a single item: the gtitle of the first menu entry whose title contains
        /// the header text. For 定码轮换 the combos sit at x 290 instead of 320, so with labPlayName at
        /// (0, 2) they land at (290, 111) and (290, 170).
        /// </summary>
        private void PK10PlayTypeContent()
        {
            // The header's selected text drives the menu lookup below. It is set, because this
            // runs from the header's SelectedIndexChanged.
            ComboBox cboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox comboBoxObject;
            Label labelObject = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
            // The default offset of 320 matches the heading labels' x. Only 定码轮换 changes it.
            int nLocationXPlace = 320;

            /* #################### Remove this ComboBox Control #################### */
            comboBoxObject = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            // The old combos are disposed first so that cboPlayTypes and cboPlayDenomination each
            // name one control when looked up below.
            if (comboBoxObject != null)
            {
                comboBoxObject.Dispose();
                this.m_oMainFormObject.pnlProgramDetail.Controls.Remove(comboBoxObject);
            }

            comboBoxObject = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            if (comboBoxObject != null)
            {
                comboBoxObject.Dispose();
                this.m_oMainFormObject.pnlProgramDetail.Controls.Remove(comboBoxObject);
            }

            // This branch also keys on cboPlayClass rather than m_stIsSelectClass.
            switch (this.m_oMainFormObject.cboPlayClass.SelectedItem.ToString())
            {
                case ("定码轮换"):
                    nLocationXPlace = 290;
                    break;
            }
            // Both combos are created empty. Only cboPlayTypes is filled below, and
            // cboPlayDenomination stays empty here.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, labelObject.Location.X + nLocationXPlace, labelObject.Location.Y + 109, "cboPlayTypes", 110, 27, 8, ComboBoxStyle.DropDownList, -1, this.m_oMainFormObject.pnlProgramDetail);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, labelObject.Location.X + nLocationXPlace, labelObject.Location.Y + 168, "cboPlayDenomination", 110, 27, 9, ComboBoxStyle.DropDownList, -1, this.m_oMainFormObject.pnlProgramDetail);


            /* #################### For Control Play Types #################### */
            ComboBox cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            cboPlayTypes.Items.Clear();

            // Contains is a substring test, so a short header also matches a longer title that
            // includes it. List.Find returns the first match in menu order, or null when nothing
            // matches, in which case reading .data throws.
            cboPlayTypes.Items.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.gtitle);
            // The lookup runs again to select the item just added, so the single entry becomes the
            // displayed value.
            cboPlayTypes.SelectedItem = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.gtitle;
        }
    }
}
