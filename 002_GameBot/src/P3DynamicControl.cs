/*
 * Builds the betting controls for the P3 screens on the main form's pnlProgramDetail, and rewires
 * them as the user picks a play. P3Control is the entry point. Its first call clears the panel and
 * creates a bordered left panel holding two hidden grids, digit and sum check boxes, count
 * spinners, buttons and a preview box, plus labels, combo boxes, check boxes and spinners on
 * pnlProgramDetail itself. Every call then rebuilds the play combo boxes through P3ComboBox.
 * Controls come from DynamicControlExec.Exec with positional argument arrays, and the handlers
 * later reach them by name through Controls.Find(name, true), so the name strings are the state
 * that builders and handlers share. Picking an item in cboPlayHeader rebuilds cboPlayTypes and
 * cboPlayDenomination, then passes the form to a play-class factory chosen by m_stIsSelectClass
 * and the selected text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    /// <summary>
    /// Holds no control references of its own apart from the form. Each event handler finds its
    /// controls again by name on every call, so a rename in a builder must be matched in every
    /// handler that searches for that name.
    /// </summary>
    public class P3DynamicControl
    {
        /// <summary>
        /// Every lookup and every container argument goes through this form: pnlProgramDetail, the
        /// creation flag m_isControlsCreate, the mode string m_stIsSelectClass and the save button
        /// all live on it.
        /// </summary>
        private MainForm m_oMainFormObject;
        /// <summary>
        /// One Exec instance serves all builders. Each call passes a control kind converted to
        /// UInt16 and an object array whose order must match the inline comment above it, because
        /// the values are positional.
        /// </summary>
        protected DynamicControlExec m_oDynamicControlExec = new DynamicControlExec();
        /// <summary>
        /// Stores the form and builds nothing. Controls appear only when P3Control is called, so
        /// the handlers below assume P3Control has run at least once.
        /// </summary>
        public P3DynamicControl(MainForm p_oMainFormObject)
        {
            this.m_oMainFormObject = p_oMainFormObject;
        }
        /// <summary>
        /// 動態產生控制項
        /// </summary>
        public void P3Control()
        {
            // The build block runs only while the form's flag is false and sets it true at the
            // end. Later calls skip straight to AutoScroll and P3ComboBox, which keeps the
            // existing check boxes, grids and spinners with their current state.
            if (!m_oMainFormObject.m_isControlsCreate)
            {
                // 清除控制項
                for (int i = m_oMainFormObject.pnlProgramDetail.Controls.Count - 1; i >= 0; i--)
                {
                    // The loop walks from the last index down to zero because disposing a WinForms
                    // child detaches it from its parent's collection; counting upward would skip
                    // every other control as the indexes shift.
                    Control control = m_oMainFormObject.pnlProgramDetail.Controls[i];
                    if (control != null)
                    {
                        control.Dispose();
                    }
                }
                // Clears whatever the disposal loop left attached, so the panel is empty before
                // any new control with a reused name is added and Controls.Find cannot return a
                // stale copy.
                m_oMainFormObject.pnlProgramDetail.Controls.Clear();

                // Items for cboBetDoubleMode. The SelectedIndex argument of 0 in that call selects
                // the first entry, "挂翻倍", as the starting value.
                string[] p_Item = { "挂翻倍", "中翻倍" };
                // 產生左側顯示
                Panel pnlBetNumber = (Panel)m_oDynamicControlExec.Exec(
                    Convert.ToUInt16(eExec_DynamicControl.Panel),
                    new object[]{
                        // 起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、border邊框、所在容器
                        4, 29, "pnlBetNumber", 295, 270, 0, BorderStyle.FixedSingle, m_oMainFormObject.pnlProgramDetail
                    });
                // 定碼輪換清單
                P3CodeTransformBetNubmerList(pnlBetNumber);
                // 開某投某清單
                P3OpenVoteBetNubmerList(pnlBetNumber);
                // 標籤
                P3Label(pnlBetNumber);
                // 在投注方式動態建立一個ComboBox控制項目，有關挂翻倍欄位
                ComboBox cboBetDoubleMode = (ComboBox)m_oDynamicControlExec.Exec(
                    Convert.ToUInt16(eExec_DynamicControl.ComboBox),
                    new object[]{
                        // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、DropDownStyle、SelectedIndex值、所在容器、要填入的值
                        10f, 70, 465, "cboBetDoubleMode", 118, 27, 21, ComboBoxStyle.DropDownList, 0, m_oMainFormObject.pnlProgramDetail, p_Item
                    });
                // Created hidden. Like the other hidden controls here, it stays invisible until
                // code outside this class looks it up by name and shows it.
                cboBetDoubleMode.Visible = false;
                // 在投注方式動態建立一個ComboBox控制項目，有關金額模式
                m_oDynamicControlExec.Exec(
                    Convert.ToUInt16(eExec_DynamicControl.ComboBox),
                    new object[]{
                        // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、DropDownStyle、SelectedIndex值、所在容器、要填入的值
                        10f, 320, 229, "cboMoneyMode", 110, 27, 10, ComboBoxStyle.DropDownList, 0, m_oMainFormObject.pnlProgramDetail,
                        UserData.Instance.P_R_ST_MONEY_MODE// 玩家金额模式
                    });
                // 在投注方式動態建立一個CheckBox控制項目，有關倍投項目
                CheckBox chkIsTimesVote = (CheckBox)m_oDynamicControlExec.Exec(
                    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                    new object[]{
                        // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                        10f, 320, 317, "chkIsTimesVote", 84, 24, 8, "是否倍投", m_oMainFormObject.pnlProgramDetail
                    });
                // Click is used although the handler name says CheckedChanged. For a CheckBox,
                // Click follows a user click, while setting Checked in code raises no Click, so
                // the form's handler reacts only to the user.
                chkIsTimesVote.Click += new EventHandler(m_oMainFormObject.chkIsTimesVote_CheckedChanged);
                // 在投注方式動態建立一個CheckBox控制項目，有關循環倍投項目
                CheckBox chkIsRepeatDouble = (CheckBox)m_oDynamicControlExec.Exec(
                    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                    new object[]{
                        // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                        10f, 460, 317, "chkIsRepeatDouble", 84, 24, 8, "循环倍投", m_oMainFormObject.pnlProgramDetail
                    });
                // Wired to a handler on the main form, like chkIsTimesVote, but created hidden, so
                // it can only be clicked once other code makes it visible.
                chkIsRepeatDouble.Click += new EventHandler(m_oMainFormObject.chkIsRepeatDouble_CheckedChanged);
                chkIsRepeatDouble.Visible = false;
                // 在投注方式動態建立一個CheckBox控制項目，有關自由倍數項目
                CheckBox chkIsFreeMultiple = (CheckBox)m_oDynamicControlExec.Exec(
                    Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                    new object[]{
                        // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                        10f, 320, 340, "chkIsFreeMultiple", 84, 24, 8, "自由倍数", m_oMainFormObject.pnlProgramDetail
                    });
                // Colour comes from the shared theme table under the key "contextlab", the same
                // key used for ordinary text colour throughout this file.
                chkIsFreeMultiple.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                // Unlike the two boxes above, this one uses a handler in this class, which swaps
                // the fixed-multiple spinners for txtFreeMultiple and its prompt label.
                chkIsFreeMultiple.Click += new EventHandler(chkIsFreeMultiple_CheckedChanged);
                // Starts hidden together with txtFreeMultiple, so both the switch and the text box
                // it reveals are invisible after construction.
                chkIsFreeMultiple.Visible = false;
                // 在投注方式動態建立一個TextBox控制項目，有關自由倍數項目
                TextBox txtFreeMultiple = (TextBox)m_oDynamicControlExec.Exec(
                    Convert.ToUInt16(eExec_DynamicControl.TextBox),
                    new object[]{
                        // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、所在容器
                        10f, 320, 365, "txtFreeMultiple", 220, 30, 11, m_oMainFormObject.pnlProgramDetail
                    });
                // Sits at (320,365), three pixels below nudTimeVote at (320,362). The
                // free-multiple handler shows one and hides the other, so they never appear
                // together.
                txtFreeMultiple.Visible = false;
                // 百位個位
                P3HundredCheckBox(pnlBetNumber);
                // 十位個位
                P3TenCheckBox(pnlBetNumber);
                // 個位個位
                P3DigitsCheckBox(pnlBetNumber);
                // 額外值個位
                P3AddedValueCheckBox(pnlBetNumber);
                // 數字方塊
                P3NumericUpDown(pnlBetNumber);
                // 按鈕
                P3Button(pnlBetNumber);
                // 在投注方式動態建立一個RichTextBox控制項目
                RichTextBox rtfPreviewNumber = (RichTextBox)m_oDynamicControlExec.Exec(
                    Convert.ToUInt16(eExec_DynamicControl.RichtextBox),
                    new object[]{
                        // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text 預設值、multiline 、所在容器
                        9f, 8, 270, "rtfPreviewNumber", 281, 128, 2, "", true, pnlBetNumber
                    });
                // The preview box lives inside pnlBetNumber at (8,270), just under
                // labPreviewNumber at (5,245), and starts hidden like the label.
                rtfPreviewNumber.Visible=false;

                // 控制是否已建立
                m_oMainFormObject.m_isControlsCreate = true;
            }
            // Set on every call, including those that skip the build block, so the panel can
            // scroll to the lower controls placed as far down as y=470.
            m_oMainFormObject.pnlProgramDetail.AutoScroll = true;
            // Runs on every call, after the build block, so the play combo boxes are rebuilt for
            // the current m_stIsSelectClass even when the other controls already exist.
            // labPlayName must exist by then, which the first call guarantees.
            P3ComboBox();
        }
        /// <summary>
        /// 定碼輪換-動態控制項目-產生DataGridView
        /// </summary>
        /// <param name="p_pnlCodeRotationNumber"></param>
        /// <returns>DataGridView</returns>
        private DataGridView P3CodeTransformBetNubmerList(Panel p_pnlCodeRotationNumber)
        {
            // The grid is built by hand rather than through Exec, then added to the given panel at
            // (0,0) and hidden. The caller keeps no reference to it; handlers find it by its Name.
            DataGridView dgvCodeRotationNumberList = new DataGridView();
            DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dgvDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewTextBoxColumn dgvTxtColCodeRotationNumberofBoard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvTxtColCodeRotationBetNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvTxtColCodeRotationNoteCount = new System.Windows.Forms.DataGridViewTextBoxColumn();

            // dgvCodeRotationNumberList
            // 不使用系統Style
            dgvCodeRotationNumberList.EnableHeadersVisualStyles = false;
            // With both user row operations off, rows can enter or leave the grid only through
            // code.
            dgvCodeRotationNumberList.AllowUserToAddRows = false;
            dgvCodeRotationNumberList.AllowUserToDeleteRows = false;
            // 交替行底色
            dataGridViewCellStyle2.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvAlternatingCellStyle"];
            // Alternate rows take their own background from the theme but keep the normal text
            // colour, so every second row is shaded.
            dataGridViewCellStyle2.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            // A style object is assigned here, not a shared one, so later changes to
            // dataGridViewCellStyle2 would also reach this grid.
            dgvCodeRotationNumberList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            // Header cells are centred, white on the themed header colour, and wrap, so a long
            // header grows the header height through the AutoSize mode set next.
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvHeadersDefaultCellStyle"];
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvCodeRotationNumberList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            // AutoSize lets the header row grow to fit wrapped text instead of keeping a fixed
            // height.
            dgvCodeRotationNumberList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Column order sets the indexes: 0 is the 局数 column, 1 the 号码 column and 2 the 注数
            // column. Code that reads cells by index depends on this order.
            dgvCodeRotationNumberList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                dgvTxtColCodeRotationNumberofBoard,
                dgvTxtColCodeRotationBetNumber,
                dgvTxtColCodeRotationNoteCount});
            // Body cells are centred and do not wrap. Selection colours come from the theme, so a
            // selected row still uses the ordinary text colour.
            dgvDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvDefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvDefaultCellStyle"];
            dgvDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dgvDefaultCellStyle.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dgvDefaultCellStyle.SelectionBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvDefaultCellStyle_Selection"];
            dgvDefaultCellStyle.SelectionForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dgvDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvCodeRotationNumberList.DefaultCellStyle = dgvDefaultCellStyle;
            dgvCodeRotationNumberList.Location = new System.Drawing.Point(0, 0);
            dgvCodeRotationNumberList.Name = "dgvCodeRotationNumberList";
            // The whole grid is read-only, as is each of its three columns, so users can view and
            // select rows but not edit them.
            dgvCodeRotationNumberList.ReadOnly = true;
            dgvCodeRotationNumberList.RowHeadersVisible = false;
            dgvCodeRotationNumberList.RowTemplate.Height = 24;
            // Widths 65 + 170 + 65 give 300 pixels of columns in a 305-pixel grid with row headers
            // off, so all three columns fit side by side without a horizontal scroll bar.
            dgvCodeRotationNumberList.Size = new System.Drawing.Size(305, 140);
            // Single full-row selection means any click selects exactly one whole row. Edit or
            // delete code elsewhere can therefore treat the selection as one row.
            dgvCodeRotationNumberList.MultiSelect = false;
            dgvCodeRotationNumberList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCodeRotationNumberList.AllowUserToResizeColumns = false;
            dgvCodeRotationNumberList.AllowUserToResizeRows = false;
            dgvCodeRotationNumberList.BackgroundColor = Color.White;
            // With AutoSizeColumnsMode None, the fixed Width values set on each column below
            // decide the layout.
            dgvCodeRotationNumberList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            dgvCodeRotationNumberList.TabIndex = 0;
            // 
            // dgvTxtColCodeRotationNumberofBoard
            // 
            dgvTxtColCodeRotationNumberofBoard.HeaderText = "局数";
            dgvTxtColCodeRotationNumberofBoard.Name = "dgvTxtColCodeRotationNumberofBoard";
            dgvTxtColCodeRotationNumberofBoard.ReadOnly = true;
            dgvTxtColCodeRotationNumberofBoard.Width = 65;
            // NotSortable keeps rows in the order code added them, since header clicks cannot
            // reorder them.
            dgvTxtColCodeRotationNumberofBoard.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvTxtColCodeRotationBetNumber
            // 
            dgvTxtColCodeRotationBetNumber.HeaderText = "号码";
            dgvTxtColCodeRotationBetNumber.Name = "dgvTxtColCodeRotationBetNumber";
            dgvTxtColCodeRotationBetNumber.ReadOnly = true;
            dgvTxtColCodeRotationBetNumber.Width = 170;
            dgvTxtColCodeRotationBetNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvTxtColCodeRotationNoteCount
            // 
            dgvTxtColCodeRotationNoteCount.HeaderText = "注数";
            dgvTxtColCodeRotationNoteCount.Name = "dgvTxtColCodeRotationNoteCount";
            dgvTxtColCodeRotationNoteCount.ReadOnly = true;
            dgvTxtColCodeRotationNoteCount.Width = 65;
            dgvTxtColCodeRotationNoteCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // 加到容器
            // 
            p_pnlCodeRotationNumber.Controls.Add(dgvCodeRotationNumberList);

            // Hidden after being added; the grid appears only when something sets Visible by name.
            dgvCodeRotationNumberList.Visible = false;
            return dgvCodeRotationNumberList;
        }

        #region P4DynamicControlOpenVote
        /// <summary>
        /// 開某投某-動態控制項目-DataGridView
        /// </summary>
        /// <param name="p_pnlBetNumber"></param>
        private void P3OpenVoteBetNubmerList(Panel p_pnlBetNumber)
        {
            Label labPlayName = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("labPlayName",true)) as Label;
            // Second grid in the same panel and at the same (0,0) origin as the 定码轮换 list. Both
            // start hidden, so the mode that is shown decides which one the user sees.
            DataGridView dgvOpenVoteBetNumberList = new DataGridView();
            DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dgvOVDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCheckBoxColumn dgvChkOpenVoteBetNumberIsExecute = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            DataGridViewTextBoxColumn dgvTxtOpenVoteOpenNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvTxtOpenVotePositiveBetNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvTxtOpenVoteCounterBetNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();

            // dgvBetNumber
            dgvOpenVoteBetNumberList.EnableHeadersVisualStyles = false;
            // User row add, delete and resize are all off, so rows come only from code and sizes
            // stay fixed.
            dgvOpenVoteBetNumberList.AllowUserToDeleteRows = false;
            dgvOpenVoteBetNumberList.AllowUserToAddRows = false;
            dgvOpenVoteBetNumberList.AllowUserToResizeColumns = false;
            dgvOpenVoteBetNumberList.AllowUserToResizeRows = false;
            // Alternate rows use the theme key "dataGridViewCellStyle3". Keys here differ from
            // those of the first grid, so the two grids can be themed apart.
            dataGridViewCellStyle2.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle3"];
            dataGridViewCellStyle2.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dgvOpenVoteBetNumberList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            dgvOpenVoteBetNumberList.BackgroundColor = System.Drawing.SystemColors.Window;
            
            // The header font is 6 points, much smaller than the 10-point body font, and headers
            // wrap, so the header text stays short enough for the narrow columns.
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle1"];
            dataGridViewCellStyle1.Font = new System.Drawing.Font("新細明體", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvOpenVoteBetNumberList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            // Header height adjusts to the wrapped text. The select-all box placed on the header
            // below computes its position from the header cell's bounds.
            dgvOpenVoteBetNumberList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Column indexes: 0 is the check column, 1 the 开出号码 column, 2 the 正投号码 column and 3
            // the 反投号码 column. The select-all and cell-click handlers address column 0 by index.
            dgvOpenVoteBetNumberList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dgvChkOpenVoteBetNumberIsExecute,
            dgvTxtOpenVoteOpenNumber,
            dgvTxtOpenVotePositiveBetNumber,
            dgvTxtOpenVoteCounterBetNumber});
            // Body text is left-aligned by default. Only the 开出号码 column overrides this to centre
            // through its own style below.
            dgvOVDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgvOVDefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle2"];
            dgvOVDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dgvOVDefaultCellStyle.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            // The selection background equals the normal background, so a selected cell shows no
            // highlight colour.
            dgvOVDefaultCellStyle.SelectionBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle2"];
            dgvOVDefaultCellStyle.SelectionForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dgvOVDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvOpenVoteBetNumberList.DefaultCellStyle = dgvOVDefaultCellStyle;
            dgvOpenVoteBetNumberList.Location = new System.Drawing.Point(0, 0);
            dgvOpenVoteBetNumberList.MultiSelect = false;
            dgvOpenVoteBetNumberList.Name = "dgvOpenVoteBetNumberList";
            dgvOpenVoteBetNumberList.RowHeadersVisible = false;
            dgvOpenVoteBetNumberList.RowTemplate.Height = 24;
            // CellSelect, unlike the full-row mode of the other grid, lets single cells be
            // selected. The click handler relies on this when it checks CurrentCell.ColumnIndex.
            dgvOpenVoteBetNumberList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            // Column widths 20 + 91 + 91 + 92 add up to 294 pixels, which fits inside the
            // 298-pixel width with row headers hidden.
            dgvOpenVoteBetNumberList.Size = new System.Drawing.Size(298, 270);
            dgvOpenVoteBetNumberList.TabIndex = 0;
            // 
            // dgvChkOpenVoteBetNumberIsExecute
            // 
            dgvChkOpenVoteBetNumberIsExecute.FillWeight = 101.5228F;
            dgvChkOpenVoteBetNumberIsExecute.HeaderText = "";
            dgvChkOpenVoteBetNumberIsExecute.MinimumWidth = 20;
            dgvChkOpenVoteBetNumberIsExecute.Name = "dgvChkOpenVoteBetNumberIsExecute";
            dgvChkOpenVoteBetNumberIsExecute.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // The check column is 20 pixels wide with a 20-pixel minimum. The select-all box over
            // its header is 15 by 15, so it fits inside.
            dgvChkOpenVoteBetNumberIsExecute.Width = 20;
            // 
            // dgvTxtOpenVoteOpenNumber
            // 
            dgvTxtOpenVoteOpenNumber.FillWeight = 99.49239F;
            dgvTxtOpenVoteOpenNumber.HeaderText = "开出号码";
            dgvTxtOpenVoteOpenNumber.Name = "dgvTxtOpenVoteOpenNumber";
            // Only the 开出号码 column is read-only. The grid itself is not, so the check column and
            // the two bet-number columns can be edited in place.
            dgvTxtOpenVoteOpenNumber.ReadOnly = true;
            dgvTxtOpenVoteOpenNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dgvTxtOpenVoteOpenNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTxtOpenVoteOpenNumber.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvTxtOpenVoteOpenNumber.Width = 91;
            // 
            // dgvTxtOpenVotePositiveBetNumber
            // 
            dgvTxtOpenVotePositiveBetNumber.FillWeight = 99.49239F;
            dgvTxtOpenVotePositiveBetNumber.HeaderText = "正投号码";
            dgvTxtOpenVotePositiveBetNumber.Name = "dgvTxtOpenVotePositiveBetNumber";
            dgvTxtOpenVotePositiveBetNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dgvTxtOpenVotePositiveBetNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTxtOpenVotePositiveBetNumber.Width = 91;
            // 
            // dgvTxtOpenVoteCounterBetNumber
            // 
            dgvTxtOpenVoteCounterBetNumber.FillWeight = 99.49239F;
            dgvTxtOpenVoteCounterBetNumber.HeaderText = "反投号码";
            dgvTxtOpenVoteCounterBetNumber.Name = "dgvTxtOpenVoteCounterBetNumber";
            dgvTxtOpenVoteCounterBetNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dgvTxtOpenVoteCounterBetNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTxtOpenVoteCounterBetNumber.Width = 92;

            // 
            // 動態控制項目-CheckBox-開某投某-全選
            // 
            CheckBox chkOpenVoteSelectAll = P3OpenVoteSelectAll();
            // The select-all box is a child of the grid, not of the header cell. It keeps a fixed
            // position in the grid's client area, so the Scroll handler must move it, and the
            // form's recursive Find still reaches it through the grid.
            dgvOpenVoteBetNumberList.Controls.Add(chkOpenVoteSelectAll);
            // Header cell of column 0, the check column. Its bounds supply the coordinates for
            // centring the box.
            DataGridViewHeaderCell csHeader = dgvOpenVoteBetNumberList.Columns[0].HeaderCell;
            // The box is centred from the header cell's ContentBounds. For instance, with Left 0
            // and cell width 20, X = 0 + (20 - 0)/2 - 5 = 5. With Top 0, Bottom 20 and box height
            // 15, Y = 0 + (20 + 15)/2 = 17 in integer division.
            chkOpenVoteSelectAll.Location = new System.Drawing.Point(csHeader.ContentBounds.Left + (csHeader.Size.Width - csHeader.ContentBounds.Left) / 2 - 5,
                csHeader.ContentBounds.Top + (csHeader.ContentBounds.Bottom - csHeader.ContentBounds.Top + chkOpenVoteSelectAll.Size.Height) / 2);
            // Click rather than CheckedChanged, so the cell-click handler can untick this box in
            // code without its handler copying the new state into every row.
            chkOpenVoteSelectAll.Click += new System.EventHandler(chkOpenVoteSelectAll_CheckedChanged);

            // Scroll moves the select-all box, because as a child control it does not scroll with
            // the header.
            dgvOpenVoteBetNumberList.Scroll += new ScrollEventHandler(dgvOpenVoteBetNumberList_Scroll);
            // CellContentClick fires for clicks on the check-box content, and its handler clears
            // select-all when a row is unticked.
            dgvOpenVoteBetNumberList.CellContentClick+=new DataGridViewCellEventHandler(dgvOpenVoteBetNumberList_CellContentClick);
            // 
            // 加到容器
            // 
            dgvOpenVoteBetNumberList.Visible = false;
            // Added after being hidden, so the grid is never visible in the panel before some mode
            // shows it.
            p_pnlBetNumber.Controls.Add(dgvOpenVoteBetNumberList);
        }
        /// <summary>
        /// 開某投某-動態控制項目-DataGridView-CheckBox-全選
        /// </summary>
        /// <returns></returns>
        private CheckBox P3OpenVoteSelectAll()
        {
            // Built by hand instead of through Exec because it goes into the grid's own Controls
            // rather than into a panel.
            CheckBox chkOpenVoteSelectAll = new CheckBox();
            // The 15 by 15 size, empty text and zero padding and margin leave only the box glyph,
            // small enough for the 20-pixel check column.
            chkOpenVoteSelectAll.Size = new Size(15, 15);
            // A transparent background lets the themed header colour show around the glyph.
            chkOpenVoteSelectAll.BackColor = Color.Transparent;
            chkOpenVoteSelectAll.FlatStyle = FlatStyle.Standard;
            chkOpenVoteSelectAll.Name = "chkOpenVoteSelectAll";
            chkOpenVoteSelectAll.Text = "";
            chkOpenVoteSelectAll.Padding = new Padding(0);
            chkOpenVoteSelectAll.Margin = new Padding(0);
            return chkOpenVoteSelectAll;
        }
        #endregion
        /// <summary>
        /// 動態控制項目-Button
        /// </summary>
        /// <param name="p_pnlBetNumber"></param>
        private void P3Button(Panel p_pnlBetNumber)
        {
            // The refresh button sits inside the left panel at (215,240). It gets colours, a hand
            // cursor and the form's paint handler, but no Click handler in this method.
            Button btnRefresh = (Button)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Button),
                new object[]{
                    // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, 215, 240, "btnRefreshRandNumber", 75, 27, 3, "刷新", p_pnlBetNumber
                });
            // Like all five buttons here, it starts hidden and appears only when mode code shows
            // it by name.
            btnRefresh.Visible = false;
            btnRefresh.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnRefresh.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            // The form's DropButtonShadow handler is attached to Paint, so it runs on every
            // repaint of each button it is attached to.
            btnRefresh.Paint += new System.Windows.Forms.PaintEventHandler(m_oMainFormObject.DropButtonShadow);
            // Add, edit, delete and clear buttons share the row y=340, 60 pixels wide at x 10, 75,
            // 140 and 205. The 65-pixel step leaves a 5-pixel gap between them.
            Button btnAddCodeRotationNumber = (Button)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Button),
                new object[]{
                    // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    9f, 10, 340, "btnAddCodeRotationNumber", 60, 25, 1, "添加", p_pnlBetNumber
                });
            btnAddCodeRotationNumber.Visible = false;
            btnAddCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnAddCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnAddCodeRotationNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAddCodeRotationNumber.Paint += new System.Windows.Forms.PaintEventHandler(m_oMainFormObject.DropButtonShadow);
            // Styled like the others, but only the delete and clear buttons receive Click handlers
            // in this method.
            Button btnEditCodeRotationNumber = (Button)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Button),
                new object[]{
                    // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    9f, 75, 340, "btnEditCodeRotationNumber", 60, 25, 2, "修改", p_pnlBetNumber
                });
            btnEditCodeRotationNumber.Visible = false;
            btnEditCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnEditCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnEditCodeRotationNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            btnEditCodeRotationNumber.Paint += new System.Windows.Forms.PaintEventHandler(m_oMainFormObject.DropButtonShadow);
            Button btnDeleteCodeRotationNumber = (Button)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Button),
                new object[]{
                    // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    9f, 140, 340, "btnDeleteCodeRotationNumber",60, 25, 3, "删除", p_pnlBetNumber
                });
            // Delete is wired to a handler on the main form. Its full-row, single-selection grid
            // setup means at most one row is selected when it runs.
            btnDeleteCodeRotationNumber.Click += new EventHandler(m_oMainFormObject.btnDeleteCodeRotationNumber_Click);
            btnDeleteCodeRotationNumber.Visible = false;
            btnDeleteCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnDeleteCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnDeleteCodeRotationNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDeleteCodeRotationNumber.Paint += new System.Windows.Forms.PaintEventHandler(m_oMainFormObject.DropButtonShadow);
            Button btnClearCodeRotationNumber = (Button)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Button),
                new object[]{
                    // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    9f, 205, 340, "btnClearCodeRotationNumber",60, 25, 4, "清空", p_pnlBetNumber
                });
            // Clear is also wired to the main form, which reaches the grid and its rows by name.
            btnClearCodeRotationNumber.Click += new EventHandler(m_oMainFormObject.btnClearCodeRotationNumber_Click);
            btnClearCodeRotationNumber.Visible = false;
            btnClearCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnClearCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnClearCodeRotationNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            btnClearCodeRotationNumber.Paint += new System.Windows.Forms.PaintEventHandler(m_oMainFormObject.DropButtonShadow);
        }
        /// <summary>
        /// 動態控制項目-label
        /// </summary>
        /// <param name="p_pnlBetNumber"></param>
        private void P3Label(Panel p_pnlBetNumber)
        {
            // labPlayName is placed on pnlProgramDetail at (0,2). P3ComboBox and P3PlayTypeContent
            // use its Location as the anchor for their combo boxes, so moving this label moves
            // them as well.
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                   12f, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 0, 2, "labPlayName", 74, 21, 0, "随机出号", m_oMainFormObject.pnlProgramDetail
                });
            // The right-hand labels sit at x=320 with y 29, 88, 147, 206 and 265, a 59-pixel step.
            // The control for each row sits about 23 pixels lower, for example cboPlayHeader at 2
            // + 50 = 52 under the label at 29.
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 29, "labPlayHeader", 72, 20, 17, "玩法标题 :", m_oMainFormObject.pnlProgramDetail
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 88, "labPlayTypes", 72, 20,5,"玩法类型 :", m_oMainFormObject.pnlProgramDetail
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 147, "labPlayDenomination", 72, 20, 6,"玩法名称 :", m_oMainFormObject.pnlProgramDetail
                });
            // The money-mode label at y=206 pairs with cboMoneyMode at (320,229), 23 pixels below
            // it.
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 206, "labMoneyMode", 72, 20, 7, "金额模式 :", m_oMainFormObject.pnlProgramDetail
                });
            // The multiple label at y=265 pairs with nudMultiple at (320,287). The free-multiple
            // handler hides both when free entry is chosen.
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 265, "labMultiple", 72, 20, 0, "投注倍数 :", m_oMainFormObject.pnlProgramDetail
                });
            // 自由倍數動態控制項目-Label
            Label labFreeDoublePrompt = (Label)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 320, 400, "labFreeDoublePrompt", 72, 20, 0, "(输入格式示例:5,11,26,101。\n 数字之间用','区隔，请输入正整数\n 并勿输入非数字符号。)", m_oMainFormObject.pnlProgramDetail
                });
            // labFreeDoublePrompt and labTimesVoteInfo share the spot (320,400). The free-multiple
            // handler shows exactly one of them, so they never overlap on screen.
            labFreeDoublePrompt.Visible = false;
            // 相關倍投項目-動態控制項目-Label-倍加
            Label labTimeVoteSelect = (Label)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 378, 365, "labTimeVoteSelect", 72, 20, 0, "倍 加", m_oMainFormObject.pnlProgramDetail
                });
            // labTimeVoteSelect at x=378 sits between nudTimeVote at 320 and nudTimeVoteAdditional
            // at 415 on the same row.
            labTimeVoteSelect.Visible = false;
            // 相關倍投項目-動態控制項目-Label-上限為
            Label labTimesVoteInfo = (Label)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 320, 400, "labTimesVoteInfo", 72, 20, 0, "上限为", m_oMainFormObject.pnlProgramDetail
                });
            // labTimesVoteInfo at x=320 and labTimesVoteInfo2 at x=450 frame nudLimitMaxMultiple,
            // which sits at x=368 on that row.
            labTimesVoteInfo.Visible = false;
            // 相關倍投項目-動態控制項目-Label-倍
            Label labTimesVoteInfo2 = (Label)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 450, 400, "labTimesVoteInfo2", 72, 20, 0, "倍", m_oMainFormObject.pnlProgramDetail
                });
            // The free-multiple handler shows this label again when the switch is unticked.
            labTimesVoteInfo2.Visible = false;
            // Row labels inside the left panel sit at y 33, 93 and 153, a 60-pixel step, beside
            // the hundreds, tens and units check-box rows that start at y 31, 94 and 157.
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 33, "labHundred", 44, 20,8, "百位 :", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 93, "labTen", 44, 20, 8, "十位 :", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 153, "labDigits", 44, 20,9, "个位 :", p_pnlBetNumber
                });
            // labChangeNumberRule and labDoubleMode, at y 440 and 470, start hidden. Their combo
            // boxes are cboBetChangeNumberRule from P3ComboBox and cboBetDoubleMode at (70,465).
            Label labChangeNumberRule = (Label)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 4, 440, "labChangeNumberRule", 72, 20, 17, "换号规则 :", m_oMainFormObject.pnlProgramDetail
                });
            labChangeNumberRule.Visible = false;
            Label labDoubleMode = (Label)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 4, 470, "labDoubleMode", 72, 20,19, "翻倍方式 :", m_oMainFormObject.pnlProgramDetail
                });
            labDoubleMode.Visible = false;
            Label labInputNumber = (Label)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                   // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 4, 26, "labInputNumber", 72, 20,1, "输入号码 :", m_oMainFormObject.pnlProgramDetail
                });
            // Placed on pnlProgramDetail at (4,26), just above the left panel whose top is at
            // y=29.
            labInputNumber.Visible = false;
            // Label-標籤
            Label labCheckNumberinfo = (Label)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    9f, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], -3, 175, "labCheckNumberinfo", 107, 17,15,"", p_pnlBetNumber
                });
            // Empty text and hidden at creation, so any message appears only after other code sets
            // its Text and Visible by name.
            labCheckNumberinfo.Visible = false;
            // Label-標籤
            Label labRandBetDoublePrompt = (Label)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 390, 318, "labRandBetDoublePrompt", 72, 20, 0, "(挂后翻倍)", m_oMainFormObject.pnlProgramDetail
                });
            // Of the labels created in this method, this one alone is visible from the start.
            labRandBetDoublePrompt.Visible = true;
            // Label-標籤
            Label labCheckAndNoteInfo = (Label)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 70, 4, "labCheckAndNoteInfo", 72, 20, 0, "(勾选号码数量如果与左列随机个数相同，即可为定码投注。)", m_oMainFormObject.pnlProgramDetail
                });
            labCheckAndNoteInfo.Visible = false;
            // Label-標籤
            Label labRemindSelectNumber = (Label)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 3, 6, "labRemindSelectNumber", 243, 20, 78, "(左边数字框可任选每一列的随机个数)", p_pnlBetNumber
                });
            labRemindSelectNumber.Visible = false;
            // Label-標籤
            Label labNoteNumberCount = (Label)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.Label),
                new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 5, 215, "labNoteNumberCount", 35, 20, 1, "0 注", p_pnlBetNumber
                });
            // Starts with the text "0 注", and other code is expected to update it by name.
            labNoteNumberCount.Visible = false;
            // labPreviewNumber-標籤
            Label labPreviewNumber = (Label)m_oDynamicControlExec.Exec(
                 Convert.ToUInt16(eExec_DynamicControl.Label),
                 new object[]{
                    // 字型、顏色、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                    10f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 5, 245, "labPreviewNumber", 72, 20, 4, "预览号码 :", p_pnlBetNumber
                });
            // The preview label at (5,245) sits just above rtfPreviewNumber at (8,270) in the same
            // panel, and both start hidden.
            labPreviewNumber.Visible = false;
        }

        /// <summary>
        /// 在投注方式動態建立一個ComboBox控制項目，有關複式下拉選單
        /// </summary>
        private void P3ComboBox()
        {
            // labPlayName must already exist, because its Location places every combo box below.
            // This method therefore depends on P3Label having run in the first P3Control call.
            Label labPlayName = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("labPlayName",true)) as Label;
            // 玩法名稱
            List<string> m_oAppMenuList = new List<string>() { };
            // Collects every app_menu title in source order; the result fills cboPlayHeader.
            for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
            {
                m_oAppMenuList.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].title);
            }
            // Distinct keeps the first occurrence of each title in its original order. For
            // example, titles 三星, 三星, 定位胆 become 三星, 定位胆.
            m_oAppMenuList = m_oAppMenuList.Distinct().ToList();
            // The single-space placeholder is replaced in both switch branches below.
            string[] p_Item = { " " };
            // In the "开某投某" mode only the title "定位胆" is offered. If app_menu has no such title,
            // the array is empty and the header combo has no items.
            switch (m_oMainFormObject.m_stIsSelectClass)
            {
                case "开某投某":
                    p_Item = m_oAppMenuList.Where(val => val == "定位胆").ToArray();
                    break;
                default:
                    p_Item = m_oAppMenuList.ToArray();
                    break;
            }
            // 在投注方式動態建立一個ComboBox控制項目，有關玩法標題
            ComboBox cboPlayHeader;
            // 清除控制項
            cboPlayHeader = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("cboPlayHeader",true)) as ComboBox;
            if (cboPlayHeader != null)
            {
                cboPlayHeader.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboPlayHeader);
            }
            // 清除控制項
            cboPlayHeader = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("cboPlayTypes", true)) as ComboBox;
            if (cboPlayHeader != null)
            {
                cboPlayHeader.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboPlayHeader);
            }
            // 清除控制項
            cboPlayHeader = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("cboPlayDenomination", true)) as ComboBox;
            if (cboPlayHeader != null)
            {
                cboPlayHeader.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboPlayHeader);
            }
            // 清除控制項
            cboPlayHeader = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true)) as ComboBox;
            if (cboPlayHeader != null)
            {
                cboPlayHeader.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboPlayHeader);
            }
            // 換號規則
            string[] p_ItemChangeNumber = { " " };
            // The rule list depends on the mode: two entries for "开某投某", four for every other
            // mode. Both are built into cboBetChangeNumberRule with the first entry selected.
            switch (m_oMainFormObject.m_stIsSelectClass)
            {
                case "开某投某":
                    p_ItemChangeNumber = new string[] { "一直正投", "一直反投" };
                    break;
                default:
                    p_ItemChangeNumber = new string[] { "每注换号", "挂后换号", "中后换号", "从不换号" };
                    break;
            }
            // Positioned from labPlayName. With the label at (0,2), X = 0 + 70 = 70 and Y = 2 +
            // 303 = 305.
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.ComboBox),
                new object[]{
                    // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、DropDownStyle、SelectedIndex值、所在容器、要填入的值(沒有則不填)
                    10f, labPlayName.Location.X+70, labPlayName.Location.Y + 303, "cboBetChangeNumberRule", 118, 27, 20, ComboBoxStyle.DropDownList, 0, m_oMainFormObject.pnlProgramDetail, p_ItemChangeNumber
                });

            // SelectedIndex -1 leaves nothing selected. The SelectedIndexChanged handler is
            // attached afterwards, so creating the combo runs none of the play handlers.
            cboPlayHeader = (ComboBox)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.ComboBox),
                new object[]{
                    // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、DropDownStyle、SelectedIndex值、所在容器、要填入的值(沒有則不填)
                    10f, labPlayName.Location.X+320, labPlayName.Location.Y + 50, "cboPlayHeader", 110, 27, 18, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail, p_Item
                });
            // Each mode gets its own play handler. For any other mode string the header combo gets
            // no handler, and choosing an item changes nothing else.
            switch (m_oMainFormObject.m_stIsSelectClass)
            {
                case "定码轮换":
                    cboPlayHeader.SelectedIndexChanged += new System.EventHandler(P3CodeTransformPlayHeaderChanged);
                    break;
                case "随机出号":
                    cboPlayHeader.SelectedIndexChanged += new System.EventHandler(P3RandNumberPlayHeaderChanged);
                    break;
                case "开某投某":
                    cboPlayHeader.SelectedIndexChanged += new System.EventHandler(P3OpenVotePlayHeaderChanged);
                    break;
                // Unrecognised modes fall through here, leaving cboPlayHeader filled but inert.
                default:
                    break;
            }
            // 在投注方式動態建立一個ComboBox控制項目，有關玩法類型
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.ComboBox),
                new object[]{
                    // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、DropDownStyle、SelectedIndex值、所在容器、要填入的值(沒有則不填)
                    10f, labPlayName.Location.X+320, labPlayName.Location.Y + 109, "cboPlayTypes", 110, 27,8,ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail
                });
            // 在投注方式動態建立一個ComboBox控制項目，有關玩法名稱
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.ComboBox),
                new object[]{
                    // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、DropDownStyle、SelectedIndex值、所在容器、要填入的值(沒有則不填)
                    10f, labPlayName.Location.X+320, labPlayName.Location.Y + 168, "cboPlayDenomination", 110, 27,9,ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail
                });
        }
        /// <summary>
        /// 百位複選框動態選項有關十種選項
        /// </summary>
        /// <param name="p_pnlBetNumber"></param>
        private void P3HundredCheckBox(Panel p_pnlBetNumber)
        {
            CheckBox chkHundredAllSelect = (CheckBox)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                       10f, 65, 31, "chkHundredAllSelect", 36, 24, 10, "全",p_pnlBetNumber
                });
            chkHundredAllSelect.Click += new EventHandler(chkHundredAllSelect_CheckedChanged);
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                       10f, 105, 31, "chkHundred0", 36, 24, 10, "0", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                       10f, 145, 31, "chkHundred1", 36, 24, 11, "1", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 185, 31, "chkHundred2", 36, 24, 12, "2", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 225, 31, "chkHundred3", 36, 24, 13, "3", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 265, 31, "chkHundred4", 36, 24, 14, "4", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 105, 59, "chkHundred5", 36, 24, 15, "5", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 145, 59, "chkHundred6", 36, 24, 16, "6", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 185, 59, "chkHundred7", 36, 24, 17, "7", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 225, 59, "chkHundred8", 36, 24, 18, "8", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 265, 59, "chkHundred9", 36, 24, 19, "9", p_pnlBetNumber
                });

            for (int i = 0; i <= 9; i++)
            {
                CheckBox chkHundredSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkHundred" + i, true)) as CheckBox;
                chkHundredSelect.Click += new EventHandler(chkHundredCancelAllSelect_CheckedChanged);
                chkHundredSelect.Visible = false;
            }
        }
        /// <summary>
        /// 十位複選框動態選項有關十種選項
        /// </summary>
        /// <param name="p_pnlBetNumber"></param>
        private void P3TenCheckBox(Panel p_pnlBetNumber)
        {
            CheckBox chkTenAllSelect = (CheckBox)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                       10f, 65, 94, "chkTenAllSelect", 36, 24, 10, "全", p_pnlBetNumber
                });
            chkTenAllSelect.Click += new EventHandler(chkTenAllSelect_CheckedChanged);
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 105, 94, "chkTen0", 36, 24, 21, "0", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 145, 94, "chkTen1", 36, 24, 22, "1", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 185, 94, "chkTen2", 36, 24, 23, "2", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 225, 94, "chkTen3", 36, 24, 24, "3", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 265, 94, "chkTen4", 36, 24,25, "4", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 105, 122, "chkTen5", 36, 24, 26, "5", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 145, 122, "chkTen6", 36, 24, 27, "6", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 185, 122, "chkTen7", 36, 24, 28, "7", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 225, 122, "chkTen8", 36, 24, 29, "8", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 265, 122, "chkTen9", 36, 24, 30, "9", p_pnlBetNumber
                });

            for (int i = 0; i <= 9; i++)
            {
                CheckBox chkTenSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkTen" + i, true)) as CheckBox;
                chkTenSelect.Click += new EventHandler(chkTenCancelAllSelect_CheckedChanged);
                chkTenSelect.Visible = false;
            }
        }
        /// <summary>
        /// 個位複選框動態選項
        /// </summary>
        /// <param name="p_pnlBetNumber"></param>
        private void P3DigitsCheckBox(Panel p_pnlBetNumber)
        {
            CheckBox chkDigitsAllSelect = (CheckBox)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                       10f, 65, 157, "chkDigitsAllSelect", 36, 24, 10, "全", p_pnlBetNumber
                });
            chkDigitsAllSelect.Click += new EventHandler(chkDigitsAllSelect_CheckedChanged);
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 105, 157, "chkDigits0", 36, 24, 32, "0", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 145, 157, "chkDigits1", 36, 24, 33, "1", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 185, 157, "chkDigits2", 36, 24, 34, "2", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 225, 157, "chkDigits3", 36, 24, 35, "3", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 265, 157, "chkDigits4", 36, 24, 36, "4", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 105, 185, "chkDigits5", 36, 24, 37, "5", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 145, 185, "chkDigits6", 36, 24, 38, "6", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 185, 185, "chkDigits7", 36, 24, 39, "7", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 225, 185, "chkDigits8", 36, 24, 40, "8", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 265, 185, "chkDigits9", 36, 24, 41, "9", p_pnlBetNumber
                });

            for (int i = 0; i <= 9; i++)
            {
                CheckBox chkDigitsSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkDigits" + i, true)) as CheckBox;
                chkDigitsSelect.Click += new EventHandler(chkDigitsCancelAllSelect_CheckedChanged);
                chkDigitsSelect.Visible = false;
            }
        }
        /// <summary>
        /// 和值複選框動態選項有關十種選項
        /// </summary>
        /// <param name="p_pnlBetNumber"></param>
        private void P3AddedValueCheckBox(Panel p_pnlBetNumber)
        {
            CheckBox chkAddedValueAllSelect = (CheckBox)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容器
                       10f, 85, 35, "chkAddedValueAllSelect", 42, 24, 107, "全", p_pnlBetNumber
                });
            chkAddedValueAllSelect.Click += new EventHandler(chkAddedValueAllSelect_CheckedChanged);
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 130, 35, "chkAddedValue0", 36, 24, 79, "0", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 175, 35, "chkAddedValue1", 36, 24, 80, "1", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 220, 35, "chkAddedValue2", 36, 24, 81, "2", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 265, 35, "chkAddedValue3", 36, 24, 82, "3", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 85, 65, "chkAddedValue4", 36, 24, 83, "4", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 130, 65, "chkAddedValue5", 36, 24, 84, "5", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 175, 65, "chkAddedValue6", 36, 24, 85, "6", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 220, 65, "chkAddedValue7", 36, 24, 86, "7", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 265, 65, "chkAddedValue8", 36, 24, 87, "8", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 85, 95, "chkAddedValue9", 36, 24, 88, "9", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 130, 95, "chkAddedValue10", 36, 24, 89, "10", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 175, 95, "chkAddedValue11", 36, 24, 90, "11", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 220, 95, "chkAddedValue12", 36, 24, 91, "12", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 265, 95, "chkAddedValue13", 36, 24, 92, "13", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 85, 125, "chkAddedValue14", 36, 24, 93, "14", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 130, 125, "chkAddedValue15", 36, 24, 94, "15", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 175, 125, "chkAddedValue16", 36, 24, 95, "16", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 220, 125, "chkAddedValue17", 36, 24, 96, "17", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 265, 125, "chkAddedValue18", 36, 24, 97, "18", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 85, 155, "chkAddedValue19", 36, 24, 98, "19", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 130, 155, "chkAddedValue20", 36, 24, 99, "20", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 175, 155, "chkAddedValue21", 36, 24, 100, "21", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 220, 155, "chkAddedValue22", 36, 24, 101, "22", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 265, 155, "chkAddedValue23", 36, 24, 102, "23", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 85, 185, "chkAddedValue24", 36, 24, 103, "24", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 130, 185, "chkAddedValue25", 36, 24, 104, "25", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 175, 185, "chkAddedValue26", 36, 24, 105, "26", p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.CheckBox),
                new object[]{
                       // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、Text預設值、所在容
                       10f, 220, 185, "chkAddedValue27", 36, 24, 106, "27", p_pnlBetNumber
                });

            for (int i = 0; i <= 27; i++)
            {
                CheckBox chkAddedValueSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkAddedValue" + i, true)) as CheckBox;
                chkAddedValueSelect.Click += new EventHandler(chkCancelAddedValueAllSelect_CheckedChanged);
                chkAddedValueSelect.Visible = false;
            }
        }
        /// <summary>
        /// 數字方塊
        /// </summary>
        /// <param name="p_pnlBetNumber"></param>
        private void P3NumericUpDown(Panel p_pnlBetNumber)
        {
            // The upper bound comes from the user's P_R_I_MAX_DOUBLE_BET, converted to decimal,
            // and the lower bound is 1. The spinner sits on pnlProgramDetail under the 投注倍数 label.
            NumericUpDown nudMultiple = (NumericUpDown)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.NumericUpDown),
                new object[]{
                    // 起始位置X、起始位置Y、最大值、最小值、名稱、預設長、預設寬、TabIndex值、所在容器
                    320, 287, (decimal)UserData.Instance.P_R_I_MAX_DOUBLE_BET, 1m, "nudMultiple", 110, 25, 13,m_oMainFormObject.pnlProgramDetail
                });
            // Attached right after creation. When the multiple rises above the limit, this handler
            // raises the limit to match.
            nudMultiple.ValueChanged += new EventHandler(nudMultiple_ValueChanged);
            // nudTimeVote accepts 1 to 1000, while nudTimeVoteAdditional below also accepts 0. The
            // second value can therefore add nothing, but the first can never be 0.
            NumericUpDown nudTimeVote = (NumericUpDown)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.NumericUpDown),
                new object[]{
                    // 起始位置X、起始位置Y、最大值、最小值、名稱、預設長、預設寬、TabIndex值、所在容器
                    320, 362, 1000m, 1m, "nudTimeVote", 55, 25, 1, m_oMainFormObject.pnlProgramDetail
                });
            nudTimeVote.Visible = false;
            // Sits at x=415 on the same row as nudTimeVote, with labTimeVoteSelect between them.
            NumericUpDown nudTimeVoteAdditional = (NumericUpDown)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.NumericUpDown),
                new object[]{
                    // 起始位置X、起始位置Y、最大值、最小值、名稱、預設長、預設寬、TabIndex值、所在容器
                    415, 362, 1000m, 0m, "nudTimeVoteAdditional", 55, 25, 1, m_oMainFormObject.pnlProgramDetail
                });
            nudTimeVoteAdditional.Visible = false;
            // 上限倍数
            NumericUpDown nudLimitMaxMultiple = (NumericUpDown)m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.NumericUpDown),
                new object[]{
                    // 起始位置X、起始位置Y、最大值、最小值、名稱、預設長、預設寬、TabIndex值、所在容器
                    368, 395, 1000000m, 1m, "nudLimitMaxMultiple", 80, 25, 1, m_oMainFormObject.pnlProgramDetail
                });
            // The value is set before ValueChanged is attached, so this first assignment runs no
            // handler. It must lie between 1 and 1000000, or the NumericUpDown setter throws.
            nudLimitMaxMultiple.Value = UserData.Instance.P_R_I_MAX_DOUBLE_BET;
            // Together with nudMultiple_ValueChanged, this keeps the limit at or above the
            // multiple.
            nudLimitMaxMultiple.ValueChanged += new EventHandler(nudLimitMaxMultiple_ValueChanged);
            nudLimitMaxMultiple.Visible = false;
            // 在投注方式動態建立一個NumericUpDown控制項目，有關快選抽號項目
            m_oDynamicControlExec.Exec(
                 Convert.ToUInt16(eExec_DynamicControl.NumericUpDown),
                 new object[]{
                    // 起始位置X、起始位置Y、最大值、最小值、名稱、預設長、預設寬、TabIndex值、所在容器
                    7, 58, 10m, 1m, "nudRandNumber1", 60, 25, 20, p_pnlBetNumber
                });
            // Count spinners nudRandNumber1 to nudRandNumber3, each from 1 to 10, sit at y 58, 118
            // and 178. Each is 25 pixels below its row label at 33, 93 and 153.
            m_oDynamicControlExec.Exec(
                 Convert.ToUInt16(eExec_DynamicControl.NumericUpDown),
                 new object[]{
                    // 起始位置X、起始位置Y、最大值、最小值、名稱、預設長、預設寬、TabIndex值、所在容器
                    7, 118, 10m, 1m, "nudRandNumber2", 60, 25, 31, p_pnlBetNumber
                });
            m_oDynamicControlExec.Exec(
                 Convert.ToUInt16(eExec_DynamicControl.NumericUpDown),
                 new object[]{
                    // 起始位置X、起始位置Y、最大值、最小值、名稱、預設長、預設寬、TabIndex值、所在容器
                    7, 178, 10m, 1m, "nudRandNumber3", 60, 25, 42, p_pnlBetNumber
                });
        }
        /// <summary>
        /// 倍數動態控制項目控制項事件
        /// </summary>
        private void nudMultiple_ValueChanged(object sender, EventArgs e)
        {
            // Sender is nudMultiple. The limit spinner must exist, since it is used without a null
            // check.
            NumericUpDown nudMutiple = sender as NumericUpDown;
            NumericUpDown nudLimitMaxMultiple = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true)) as NumericUpDown;

            // This raises the limit only. For example, with limit 5 and multiple set to 8 the
            // limit becomes 8, and its own handler then finds 8 not below 8 and stops.
            if (nudLimitMaxMultiple.Value < nudMutiple.Value)
            {
                nudLimitMaxMultiple.Value = nudMutiple.Value;
            }
        }
        /// <summary>
        /// 上限倍數動態控制項目控制項事件
        /// </summary>
        private void nudLimitMaxMultiple_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nudLimitMaxMultiple = sender as NumericUpDown;
            NumericUpDown nudMultiple = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("nudMultiple", true)) as NumericUpDown;

            // This pushes the limit back up if the user lowers it below the multiple. For example,
            // with multiple 8 and limit set to 3, the limit is reset to 8. That assignment raises
            // ValueChanged once more, and the equal values end the chain.
            if (nudLimitMaxMultiple.Value < nudMultiple.Value)
            {
                nudLimitMaxMultiple.Value = nudMultiple.Value;
            }
        }
        #region P3DynamicControlOpenVote
        /// <summary>
        /// 開某投某-動態控制項目-DataGridView-水平捲動時調整控制項位置
        /// </summary>
        private void dgvOpenVoteBetNumberList_Scroll(object sender, ScrollEventArgs e)
        {
            // 開某投某-CheckBox-全選
            CheckBox chkOpenVoteSelectAll = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true)) as CheckBox;
            // Above 6 the box is parked at -10, partly past the grid's left edge. At 5 or below it
            // returns to x=5, the centred position. A NewValue of exactly 6 runs neither branch,
            // and the box stays where it was.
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
        /// 開某投某-動態控制項目-DataGridView-CheckBox
        /// </summary>
        private void chkOpenVoteSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkOpenVoteSelectAll = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true)) as CheckBox;
            DataGridView dgvOpenVoteBetNumberList = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true)) as DataGridView;
            // RefreshEdit before and after the loop makes a cell in edit mode show the new values
            // rather than a stale edited state.
            dgvOpenVoteBetNumberList.RefreshEdit();
            // Every row's column-0 cell takes the select-all state; an empty grid leaves the loop
            // with nothing to do. The same box is looked up again through the grid's Controls for
            // each row.
            foreach (DataGridViewRow dtr in dgvOpenVoteBetNumberList.Rows)
                dtr.Cells[0].Value = ((CheckBox)dgvOpenVoteBetNumberList.Controls.Find("chkOpenVoteSelectAll", true)[0]).Checked;
            dgvOpenVoteBetNumberList.RefreshEdit();
        }
        /// <summary>
        /// 開某投某-動態控制項目-DataGridView-CheckBoxCell
        /// </summary>
        private void dgvOpenVoteBetNumberList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Sender is the open-vote grid. The select-all box is looked up by name across the
            // whole form.
            DataGridView dgvOpenVoteBetNumberList = sender as DataGridView;
            CheckBox chkOpenVoteSelectAll = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true)) as CheckBox;
            // 檢查Header的事件
            if (!e.RowIndex.Equals(-1))
            {
                // 指定行數和欄位(0,0)
                if (dgvOpenVoteBetNumberList.CurrentCell.ColumnIndex == 0)
                {
                    // 讓DataGridView進入編輯模式
                    dgvOpenVoteBetNumberList.BeginEdit(true);
                    // 值為真時取消全選
                    if ((bool)dgvOpenVoteBetNumberList.CurrentCell.Value)
                    {
                        // In CellContentClick a check-box cell still holds its value from before
                        // the click. True therefore means the row is being unticked, so select-all
                        // is cleared. Setting Checked in code raises no Click, so the rows keep
                        // their values.
                        chkOpenVoteSelectAll.Checked = false;
                    }
                    // 結束編輯模式
                    dgvOpenVoteBetNumberList.EndEdit();
                }
            }
        }
        #endregion
        /// <summary>
        /// 百複選框動態選項有關全選訊息
        /// </summary>
        private void chkHundredAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on the user's click of the 全 box. Its new Checked state is copied into
            // chkHundred0 to chkHundred9.
            CheckBox chkHundredAllSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkHundredAllSelect", true)) as CheckBox;
            if (chkHundredAllSelect.Checked)
            {
                // Setting Checked in code raises no Click on the digit boxes, so their cancel
                // handler does not run during this loop and cannot untick the 全 box again.
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkHundredSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkHundred" + i, true)) as CheckBox;
                    chkHundredSelect.Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkHundredSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkHundred" + i, true)) as CheckBox;
                    chkHundredSelect.Checked = false;
                }
            }
        }
        /// <summary>
        /// 百複選框動態選項有關取消全選訊息
        /// </summary>
        private void chkHundredCancelAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkHundredAllSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkHundredAllSelect", true)) as CheckBox;
            CheckBox chkHundredSelect = sender as CheckBox;
            // Unticking any digit clears the 全 box. Ticking the last unticked digit does not tick
            // it back, so only removals are mirrored.
            if (!chkHundredSelect.Checked)
            {
                chkHundredAllSelect.Checked = false;
            }
        }
        /// <summary>
        /// 十複選框動態選項有關全選訊息
        /// </summary>
        private void chkTenAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the hundreds row, applied to chkTen0 to chkTen9 and chkTenAllSelect.
            CheckBox chkTenAllSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkTenAllSelect", true)) as CheckBox;
            if (chkTenAllSelect.Checked)
            {
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkTenSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkTen" + i, true)) as CheckBox;
                    chkTenSelect.Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkTenSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkTen" + i, true)) as CheckBox;
                    chkTenSelect.Checked = false;
                }
            }
        }
        /// <summary>
        /// 十複選框動態選項有關取消全選訊息
        /// </summary>
        private void chkTenCancelAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkTenAllSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkTenAllSelect", true)) as CheckBox;
            CheckBox chkTenSelect = sender as CheckBox;
            // Any unticked tens digit clears the tens 全 box, and ticking all ten by hand leaves it
            // unticked.
            if (!chkTenSelect.Checked)
            {
                chkTenAllSelect.Checked = false;
            }
        }
        /// <summary>
        /// 個複選框動態選項有關全選訊息
        /// </summary>
        private void chkDigitsAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern for the units row, over chkDigits0 to chkDigits9.
            CheckBox chkDigitsAllSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true)) as CheckBox;
            if (chkDigitsAllSelect.Checked)
            {
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkDigitsSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkDigits" + i, true)) as CheckBox;
                    chkDigitsSelect.Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkDigitsSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkDigits" + i, true)) as CheckBox;
                    chkDigitsSelect.Checked = false;
                }
            }
        }
        /// <summary>
        /// 個複選框動態選項有關取消全選訊息
        /// </summary>
        private void chkDigitsCancelAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkDigitsAllSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true)) as CheckBox;
            CheckBox chkDigitsSelect = sender as CheckBox;
            // Only unticking is mirrored to the units 全 box, as in the other rows.
            if (!chkDigitsSelect.Checked)
            {
                chkDigitsAllSelect.Checked = false;
            }
        }
        /// <summary>
        /// 和值複選框動態選項有關全選訊息
        /// </summary>
        private void chkAddedValueAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // The sum row has 28 boxes, chkAddedValue0 to chkAddedValue27, so both loops run i
            // from 0 to 27.
            CheckBox chkAddedValueAllSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true)) as CheckBox;
            if (chkAddedValueAllSelect.Checked)
            {
                for (int i = 0; i < 28; i++)
                {
                    CheckBox chkAddedValueSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkAddedValue" + i, true)) as CheckBox;
                    chkAddedValueSelect.Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < 28; i++)
                {
                    CheckBox chkAddedValueSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkAddedValue" + i, true)) as CheckBox;
                    chkAddedValueSelect.Checked = false;
                }
            }
        }
        /// <summary>
        /// 和值複選框動態選項有關取消全選訊息
        /// </summary>
        private void chkCancelAddedValueAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkAddedValueAllSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true)) as CheckBox;
            CheckBox chkAddedValueTenSelect = sender as CheckBox;
            // Any sum box unticked by the user clears chkAddedValueAllSelect. Code that sets
            // Checked does not come here, because this handler is attached to Click.
            if (!chkAddedValueTenSelect.Checked)
            {
                chkAddedValueAllSelect.Checked = false;
            }
        }
        /// <summary>
        /// 自由複選框的事件代理
        /// </summary>
        private void chkIsFreeMultiple_CheckedChanged(object sender, EventArgs e)
        {
            // Sender is chkIsFreeMultiple. Every control below is looked up by name, and those
            // whose Visible is set must exist, since none is null-checked.
            CheckBox chkIsFreeMultiple = sender as CheckBox;
            // 在投注方式動態建立一個TextBox控制項目，有關自由倍數項目
            TextBox txtFreeMultiple = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("txtFreeMultiple", true)) as TextBox;
            // 在投注方式動態建立一個label控制項目，有關投注倍數項目
            Label labMultiple = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("labMultiple", true)) as Label;
            // 在投注方式動態建立一個label控制項目，有關相關倍投項目
            Label labTimesVoteInfo = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("labTimesVoteInfo", true)) as Label;
            Label labTimesVoteInfo2 = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true)) as Label;
            // 在投注方式動態建立一個label控制項目，有關倍加項目
            Label labTimeVoteSelect = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("labTimeVoteSelect", true)) as Label;
            // 在投注方式動態建立一個label控制項目，有關自由倍數項目
            Label labFreeDoublePrompt = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true)) as Label;
            NumericUpDown nudMultiple = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("nudMultiple", true)) as NumericUpDown;
            NumericUpDown nudTimeVote = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("nudTimeVote", true)) as NumericUpDown;
            NumericUpDown nudTimeVoteAdditional = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true)) as NumericUpDown;
            NumericUpDown nudLimitMaxMultiple = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true)) as NumericUpDown;
            Label labPlayName = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("labPlayName", true)) as Label;
            ComboBox cboPlayHeader = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("cboPlayHeader", true)) as ComboBox;
            ComboBox cboPlayDenomination = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("cboPlayDenomination", true)) as ComboBox;
            // Ticked shows the free-text entry and its prompt and hides the label and all four
            // spinners. Unticked reverses every one of those ten Visible settings.
            if (chkIsFreeMultiple.Checked)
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
                // This branch makes the times-vote labels and spinners visible without reading
                // chkIsTimesVote.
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
        /// 定碼輪換的動態選單，有關投注號碼
        /// </summary>
        private void P3CodeTransformPlayHeaderChanged(object sender, EventArgs e)
        {
            // Sender is cboPlayHeader. The handler first rewires the save button, then rebuilds
            // the play-type combos, then hands off to the factory for the chosen play.
            ComboBox cboPlayHeader = sender as ComboBox;
            // The strategy is a static member of MainForm. When it is set, its Execute is removed
            // from the save button so that only the action object's handler remains.
            if (MainForm.m_I_PlayGameStrategy != null)
            {
                m_oMainFormObject.btnSaveProgramSet.Click -= new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }
            // Removing before adding keeps exactly one subscription of btnSaveProgramSet_Click,
            // however many times the header changes. Removing a handler that is not attached is a
            // no-op, and equal delegates match on target and method.
            m_oMainFormObject.btnSaveProgramSet.Click -= new System.EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            // The type and name combos are rebuilt before the factory runs, so the factory finds
            // fresh, empty cboPlayTypes and cboPlayDenomination instances.
            P3PlayTypeContent();
            // SelectedItem is read as text. The four cases 三星, 二星, 定位胆 and 不定位 each choose a
            // factory from the P3CodeTransform group, and other text leaves the form unchanged
            // past the rebuild.
            switch (cboPlayHeader.SelectedItem.ToString())
            {
                case "三星":
                    // The factory receives the main form through ProducePlayClass, and the
                    // returned play class is held only in a local.
                    iProducePlayClass m_I_ProducePlayClass_ThreeStars = new P3CodeTransform.P3CodeTransformThreeStarsPlayClass();
                    iPlayClass m_I_PlayClass_ThreeStars = m_I_ProducePlayClass_ThreeStars.ProducePlayClass(m_oMainFormObject);
                    break;
                case "二星":
                    iProducePlayClass m_I_ProducePlayClass_TwoStars = new P3CodeTransform.P3CodeTransformTwoStarsPlayClass();
                    iPlayClass m_I_PlayClass_TwoStars = m_I_ProducePlayClass_TwoStars.ProducePlayClass(m_oMainFormObject);
                    break;
                case "定位胆":
                    iProducePlayClass m_I_ProducePlayClass_Positioning = new P3CodeTransform.P3CodeTransformPositioningBilePlayClass();
                    iPlayClass m_I_PlayClass_Positioning = m_I_ProducePlayClass_Positioning.ProducePlayClass(m_oMainFormObject);
                    break;
                case "不定位":
                    iProducePlayClass m_I_ProducePlayClass_NotPositioning = new P3CodeTransform.P3CodeTransformNotPositioningPlayClass();
                    iPlayClass m_I_PlayClass_NotPositioning = m_I_ProducePlayClass_NotPositioning.ProducePlayClass(m_oMainFormObject);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 隨機出號的動態選單，有關投注號碼
        /// </summary>
        private void P3RandNumberPlayHeaderChanged(object sender, EventArgs e)
        {
            // Unlike the other two play handlers, this one leaves the save button's handlers
            // untouched and only rebuilds the combos before choosing a factory.
            ComboBox cboPlayHeader = sender as ComboBox;
            P3PlayTypeContent();
            // The same four play names as in 定码轮换, but each maps to a class from the P3RandNumber
            // group.
            switch (cboPlayHeader.SelectedItem.ToString())
            {
                case "三星":
                    iProducePlayClass m_I_ProducePlayClass_ThreeStars = new P3RandNumber.P3RandNumberThreeStarsPlayClass();
                    iPlayClass m_I_PlayClass_ThreeStars = m_I_ProducePlayClass_ThreeStars.ProducePlayClass(m_oMainFormObject);
                    break;
                case "二星":
                    iProducePlayClass m_I_ProducePlayClass_TwoStars = new P3RandNumber.P3RandNumberTwoStarsPlayClass();
                    iPlayClass m_I_PlayClass_TwoStars = m_I_ProducePlayClass_TwoStars.ProducePlayClass(m_oMainFormObject);
                    break;
                case "定位胆":
                    iProducePlayClass m_I_ProducePlayClass_Positioning = new P3RandNumber.P3RandNumberPositioningBilePlayClass();
                    iPlayClass m_I_PlayClass_Positioning = m_I_ProducePlayClass_Positioning.ProducePlayClass(m_oMainFormObject);
                    break;
                case "不定位":
                    iProducePlayClass m_I_ProducePlayClass_NotPositioning = new P3RandNumber.P3RandNumberNotPositioningPlayClass();
                    iPlayClass m_I_PlayClass_NotPositioning = m_I_ProducePlayClass_NotPositioning.ProducePlayClass(m_oMainFormObject);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 開某投某的動態選單，有關投注號碼
        /// </summary>
        private void P3OpenVotePlayHeaderChanged(object sender, EventArgs e)
        {
            // Mirrors the 定码轮换 handler: the strategy handler is removed and the save handler is
            // attached exactly once before the combos are rebuilt.
            ComboBox cboPlayHeader = sender as ComboBox;
            if (MainForm.m_I_PlayGameStrategy != null)
            {
                m_oMainFormObject.btnSaveProgramSet.Click -= new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }
            m_oMainFormObject.btnSaveProgramSet.Click -= new System.EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            P3PlayTypeContent();
            // Only 定位胆 has a factory here, which matches P3ComboBox offering only that title in
            // the "开某投某" mode.
            switch (cboPlayHeader.SelectedItem.ToString())
            {
                case "定位胆":
                    iProducePlayClass m_I_ProducePlayClass_Positioning = new P3OpenVoteOnCertain.P3OpenVotePositioningBilePlayClass();
                    iPlayClass m_I_PlayClass_Positioning = m_I_ProducePlayClass_Positioning.ProducePlayClass(m_oMainFormObject);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 恢復玩法類型內容
        /// </summary>
        private void P3PlayTypeContent()
        {
            // labPlayName anchors the rebuilt combos, and cboPlayHeader_ supplies the selected
            // play text. Both must exist, because neither is null-checked.
            Label labPlayName = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("labPlayName", true)) as Label;
            // 在投注方式動態建立一個ComboBox控制項目，有關玩法標題
            ComboBox cboPlayHeader_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("cboPlayHeader", true)) as ComboBox;

            // 清除控制項
            ComboBox cboPlayHeader = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("cboPlayTypes", true)) as ComboBox;
            // The old type and name combos are found by name and discarded, so the fresh ones
            // created next are the instances that Find returns.
            if (cboPlayHeader != null)
            {
                cboPlayHeader.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboPlayHeader);
            }
            // 清除控制項
            cboPlayHeader = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("cboPlayDenomination", true)) as ComboBox;
            if (cboPlayHeader != null)
            {
                cboPlayHeader.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboPlayHeader);
            }
            // 在投注方式動態建立一個ComboBox控制項目，有關玩法類型
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.ComboBox),
                new object[]{
                    // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、DropDownStyle、SelectedIndex值、所在容器、要填入的值(沒有則不填)
                    10f, labPlayName.Location.X+320, labPlayName.Location.Y + 109, "cboPlayTypes", 110, 27,8,ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail
                });
            // 在投注方式動態建立一個ComboBox控制項目，有關玩法名稱
            m_oDynamicControlExec.Exec(
                Convert.ToUInt16(eExec_DynamicControl.ComboBox),
                new object[]{
                    // 字型、起始位置X、起始位置Y、名稱、預設長、預設寬、TabIndex值、DropDownStyle、SelectedIndex值、所在容器、要填入的值(沒有則不填)
                    10f, labPlayName.Location.X+320, labPlayName.Location.Y + 168, "cboPlayDenomination", 110, 27,9, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail
                });
            // Looks the new combo up by name instead of using Exec's return value. The Items.Clear
            // after it empties the combo before it is filled again.
            ComboBox cboPlayTypes = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("cboPlayTypes", true)) as ComboBox;
            // 清除加入項目
            cboPlayTypes.Items.Clear();
            // 增加對應項目按下選擇的
            switch (cboPlayHeader_.SelectedItem.ToString())
            {
                case "三星":
                    // For 三星, every app_menu entry is scanned and its gtitle is added when it
                    // contains "直选" or "组选", compared ordinally and ignoring case. Nothing is
                    // selected, and a gtitle shared by two entries is added twice.
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                    {
                        if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf("直选", StringComparison.OrdinalIgnoreCase) >= 0 || BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf("组选", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            cboPlayTypes.Items.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle);
                        }
                    }
                    break;
                // For other plays, Find takes the first entry whose title contains the selected
                // text as a substring. For example, with 二星 selected, any title containing 二星 can
                // match. Its gtitle becomes the single item and is selected.
                default:
                    // 增加對應項目按下選擇的之下拉選單
                    cboPlayTypes.Items.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.gtitle);
                    // 直選複式默認第一個值
                    cboPlayTypes.SelectedItem = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.gtitle;
                    break;
            }
        }
    }
}
