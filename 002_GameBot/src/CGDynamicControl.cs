/*
 * Builds the main form's right-hand detail panel at runtime and wires its event handlers.
 * CGControl runs the full build only while the form's m_isControlsCreate flag is false. That build
 * disposes every child of pnlProgramDetail and then creates a bordered bet panel holding two
 * grids, labels, check boxes, numeric up-downs and buttons through one DynamicControlExec; most of
 * them start hidden. CGComboBox runs on every call and rebuilds the play-title, play-type,
 * play-name and change-rule combo boxes for the mode string in m_stIsSelectClass. The handlers
 * keep no references to the controls. They look them up again by Name with Controls.Find, so the
 * names set here must match those lookups exactly. A title change rebuilds the play-type list and
 * then asks a factory, chosen by the title text, for a play class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    /// <summary>
    /// Needs a MainForm at construction and keeps it for its whole life. Every control it creates
    /// ends up in that form's tree, where later lookups by name find it.
    /// </summary>
    public class CGDynamicControl
    {
        #region 控件无限动态生成
        /// <summary>
        /// The form supplies the host panel pnlProgramDetail, the m_isControlsCreate guard flag,
        /// the m_stIsSelectClass mode string and the save button. Its Controls.Find is how every
        /// handler here gets back to its controls.
        /// </summary>
        private MainForm m_oMainFormObject;                                         //主窗体对象
        /// <summary>
        /// Exec takes the control kind, converted from eExec_DynamicControl to UInt16, followed by
        /// a kind-specific argument list. It returns object, so each caller casts with as; a kind
        /// mismatch yields null at the next member access.
        /// </summary>
        protected DynamicControlExec m_oDynamicControlExec = new DynamicControlExec();   //生成一组控件 
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="p_oMainFormObject"></param>
        public CGDynamicControl(MainForm p_oMainFormObject)
        {
            // Stored as is; every method below dereferences it, so it must not be null.
            m_oMainFormObject = p_oMainFormObject;
        }

        /// <summary>
        /// 生成控件
        /// </summary>
        public void CGControl()
        {
            // The full build happens only once per flag state. If the flag is cleared elsewhere,
            // the next call wipes the panel and builds everything again; otherwise only the combo
            // boxes at the end are refreshed.
            if (!m_oMainFormObject.m_isControlsCreate)
            {
                //移除所有控件
                if (m_oMainFormObject.pnlProgramDetail.Controls != null)
                {
                    // In WinForms, disposing a child also detaches it from its parent's
                    // collection. The loop therefore runs from the last index down, so removing an
                    // item never shifts the indices still to be visited.
                    for (int i = m_oMainFormObject.pnlProgramDetail.Controls.Count - 1; i >= 0; i--)
                    {
                        Control control = m_oMainFormObject.pnlProgramDetail.Controls[i];
                        if (control != null)
                            control.Dispose();
                    }
                    // Empties the collection of anything the dispose loop left behind, so the
                    // rebuild starts from an empty panel.
                    m_oMainFormObject.pnlProgramDetail.Controls.Clear();
                }

                //投注号码
                Panel pnlBetNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Panel), 4, 29, "pnlBetNumber", 295, 270, 0, BorderStyle.FixedSingle, (m_oMainFormObject.pnlProgramDetail)) as Panel;
                // Both bet grids go to position (0,0) inside pnlBetNumber and both start hidden,
                // so they share the same area. Nothing in this class makes either of them visible.
                CGCodeTransformBetNubmerList(pnlBetNumber);
                // Also creates the header select-all check box that floats over this grid's first
                // column.
                CGOpenVoteBetNubmerList(pnlBetNumber);
                // CGLabel creates labPlayName at (0,2). CGComboBox and CGPlayTypeContent position
                // their combos relative to that label, and CGComboBox dereferences it. On the
                // first build it must therefore exist before CGComboBox runs at the end of this
                // method.
                CGLabel(pnlBetNumber);
                // These are the two item texts handed to the hidden double-mode combo created
                // next.
                string[] data = new string[] { "挂翻倍", "中翻倍" };
                // The combo is built on pnlProgramDetail rather than the bet panel. It stays
                // hidden until code outside this class changes that.
                ComboBox cboBetDoubleMode = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10.0f, 70, 465, "cboBetDoubleMode", 118, 27, 21, ComboBoxStyle.DropDownList, 0, m_oMainFormObject.pnlProgramDetail, data) as ComboBox;
                cboBetDoubleMode.Visible = false;

                // When P_R_CG_ISOPEN is true, the money-mode combo offers the single item "元";
                // otherwise its items come from P_R_ST_MONEY_MODE. Both branches create a control
                // named cboMoneyMode at the same spot, so a lookup by that name works in either
                // case.
                if (UserData.Instance.P_R_CG_ISOPEN)
                {
                    m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10.0f, 320, 229, "cboMoneyMode", 110, 27, 10, ComboBoxStyle.DropDownList, 0, m_oMainFormObject.pnlProgramDetail, new string[] { "元" });
                }
                else
                {
                    m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10.0f, 320, 229, "cboMoneyMode", 110, 27, 10, ComboBoxStyle.DropDownList, 0, m_oMainFormObject.pnlProgramDetail, UserData.Instance.P_R_ST_MONEY_MODE);
                }

                // The three option check boxes sit on pnlProgramDetail: two on the row at y 317 (x
                // 320 and 460) and one at (320,340). All start hidden.
                CheckBox chkIsTimesVote = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10.0f, 320, 317, "chkIsTimesVote", 84, 24, 8, "是否倍投", m_oMainFormObject.pnlProgramDetail) as CheckBox;
                chkIsTimesVote.Visible = false;

                CheckBox chkIsRepeatDouble = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10.0f, 460, 317, "chkIsRepeatDouble", 84, 24, 8, "循环倍投", m_oMainFormObject.pnlProgramDetail) as CheckBox;
                chkIsRepeatDouble.Visible = false;

                CheckBox chkIsFreeMultiple = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10.0f, 320, 340, "chkIsFreeMultiple", 84, 24, 8, "自由倍数", m_oMainFormObject.pnlProgramDetail) as CheckBox;
                chkIsFreeMultiple.Visible = false;

                // This is the free-multiple text box below the check boxes; it is also hidden at
                // first.
                TextBox txtFreeMultiple = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.TextBox), 10.0f, 320, 365, "txtFreeMultiple", 220, 30, 11, m_oMainFormObject.pnlProgramDetail) as TextBox;
                txtFreeMultiple.Visible = false;

                // Creates the number check boxes inside the bet panel and wires the select-all /
                // cancel-all pair between them.
                CGNumberCheckBox(pnlBetNumber);
                // Some of the up-downs go into the bet panel and others onto pnlProgramDetail. The
                // three nudNumberN boxes get the even-value check.
                CGNumericUpDown(pnlBetNumber);
                // The button row sits at y 240 inside the bet panel. Only the delete and clear
                // buttons are bound to main-form click handlers here.
                CGButton(pnlBetNumber);

                // The preview box sits at (8,270) in the bet panel, which is the panel's bottom
                // edge because the panel was created 270 high.
                RichTextBox rtfPreviewNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.RichtextBox), 9.0f, 8, 270, "rtfPreviewNumber", 281, 128, 2, "", true, pnlBetNumber) as RichTextBox;
                rtfPreviewNumber.Visible = false;

                // The flag is set only after every control above was created. If something throws
                // midway, the flag stays false and the next call wipes the panel and tries again.
                m_oMainFormObject.m_isControlsCreate = true;
            }
            // AutoScroll is set on every call, whether or not a build happened.
            m_oMainFormObject.pnlProgramDetail.AutoScroll = true;

            // Runs outside the guard. The title list and rule list therefore follow the current
            // m_stIsSelectClass even when the other controls are reused.
            CGComboBox();
        }

        #region 每局投注号码动态生成
        /// <summary>
        /// 码事轮回-注单信息
        /// </summary>
        /// <param name="p_pnlCodeRotationNumber"></param>
        /// <returns></returns>
        private DataGridView CGCodeTransformBetNubmerList(Panel p_pnlCodeRotationNumber)
        {
            // Builds a read-only three-column grid (局数, 号码, 注数) and adds it hidden to the given
            // panel. The caller ignores the returned grid; other code reaches it by the name
            // dgvCodeRotationNumberList.
            DataGridView dgvCodeRotationNumberList = new DataGridView();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewTextBoxColumn dgvTxtColCodeRotationNumberofBoard = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvTxtColCodeRotationBetNumber = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvTxtColCodeRotationNoteCount = new DataGridViewTextBoxColumn();
            // dgvCodeRotationNumberList
            dgvCodeRotationNumberList.EnableHeadersVisualStyles = false;
            // Users cannot add or delete rows in place; rows can only change through code.
            dgvCodeRotationNumberList.AllowUserToAddRows = false;
            dgvCodeRotationNumberList.AllowUserToDeleteRows = false;
            // Cell colours come from the shared UserData colour table by key, so every key used
            // here must be present in that table.
            dataGridViewCellStyle6.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvAlternatingCellStyle"];
            dataGridViewCellStyle6.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            // Odd rows use the dgvAlternatingCellStyle background; the others use
            // dgvDefaultCellStyle set further down.
            dgvCodeRotationNumberList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvHeadersDefaultCellStyle"];
            dataGridViewCellStyle1.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            // Header wrapping together with the AutoSize header height below lets a long header
            // take several lines instead of being cut off.
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvCodeRotationNumberList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvCodeRotationNumberList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The columns are added before their properties are set. They are the same objects, so
            // the later header texts, widths and sort modes still apply.
            dgvCodeRotationNumberList.Columns.AddRange(new DataGridViewColumn[] {
            dgvTxtColCodeRotationNumberofBoard,
            dgvTxtColCodeRotationBetNumber,
            dgvTxtColCodeRotationNoteCount});
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvDefaultCellStyle"];
            dataGridViewCellStyle5.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle5.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dataGridViewCellStyle5.SelectionBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvDefaultCellStyle_Selection"];
            dataGridViewCellStyle5.SelectionForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            dgvCodeRotationNumberList.DefaultCellStyle = dataGridViewCellStyle5;
            dgvCodeRotationNumberList.Location = new Point(0, 0);
            dgvCodeRotationNumberList.Name = "dgvCodeRotationNumberList";
            // The whole grid is read-only, so none of the three columns can be edited in place.
            dgvCodeRotationNumberList.ReadOnly = true;
            dgvCodeRotationNumberList.RowHeadersVisible = false;
            dgvCodeRotationNumberList.RowTemplate.Height = 24;
            dgvCodeRotationNumberList.Size = new Size(305, 140);
            dgvCodeRotationNumberList.MultiSelect = false;
            // A click selects a whole row, and MultiSelect false limits the selection to one row
            // at a time.
            dgvCodeRotationNumberList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCodeRotationNumberList.AllowUserToResizeColumns = false;
            dgvCodeRotationNumberList.AllowUserToResizeRows = false;
            dgvCodeRotationNumberList.BackgroundColor = Color.White;
            // With auto-sizing off, the fixed widths 65 + 170 + 65 = 300 pixels decide the layout.
            dgvCodeRotationNumberList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgvCodeRotationNumberList.TabIndex = 0;
            // dgvTxtColCodeRotationNumberofBoard
            dgvTxtColCodeRotationNumberofBoard.HeaderText = "局数";
            dgvTxtColCodeRotationNumberofBoard.Name = "dgvTxtColCodeRotationNumberofBoard";
            dgvTxtColCodeRotationNumberofBoard.ReadOnly = true;
            dgvTxtColCodeRotationNumberofBoard.Width = 65;
            // NotSortable on all three columns keeps rows in the order they were added; a header
            // click never reorders them.
            dgvTxtColCodeRotationNumberofBoard.SortMode = DataGridViewColumnSortMode.NotSortable;
            // dgvTxtColCodeRotationBetNumber
            dgvTxtColCodeRotationBetNumber.HeaderText = "号码";
            dgvTxtColCodeRotationBetNumber.Name = "dgvTxtColCodeRotationBetNumber";
            dgvTxtColCodeRotationBetNumber.ReadOnly = true;
            dgvTxtColCodeRotationBetNumber.Width = 170;
            dgvTxtColCodeRotationBetNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            // dgvTxtColCodeRotationNoteCount
            dgvTxtColCodeRotationNoteCount.HeaderText = "注数";
            dgvTxtColCodeRotationNoteCount.Name = "dgvTxtColCodeRotationNoteCount";
            dgvTxtColCodeRotationNoteCount.ReadOnly = true;
            dgvTxtColCodeRotationNoteCount.Width = 65;
            dgvTxtColCodeRotationNoteCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            // The grid is added to the panel first and hidden afterwards; the open-vote grid does
            // the same steps in the reverse order.
            p_pnlCodeRotationNumber.Controls.Add(dgvCodeRotationNumberList);
            dgvCodeRotationNumberList.Visible = false;

            return dgvCodeRotationNumberList;
        }

        /// <summary>
        /// 开某投某-开出列表
        /// </summary>
        /// <param name="p_pnlBetNumber"></param>
        private void CGOpenVoteBetNubmerList(Panel p_pnlBetNumber)
        {
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

            // The second grid has a check-box column followed by the opened-number, positive-bet
            // and counter-bet columns. The grid itself is not read-only, so only the columns
            // marked ReadOnly reject typing.
            DataGridView dgvOpenVoteBetNumberList = new DataGridView();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCheckBoxColumn dgvChkOpenVoteBetNumberIsExecute = new DataGridViewCheckBoxColumn();
            DataGridViewTextBoxColumn dgvTxtOpenVoteOpenNumber = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvTxtOpenVotePositiveBetNumber = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvTxtOpenVoteCounterBetNumber = new DataGridViewTextBoxColumn();
            // dgvOpenVoteBetNumberList
            dgvOpenVoteBetNumberList.EnableHeadersVisualStyles = false;
            // Row adding, deleting and resizing are all switched off, as in the rotation grid.
            dgvOpenVoteBetNumberList.AllowUserToDeleteRows = false;
            dgvOpenVoteBetNumberList.AllowUserToAddRows = false;
            dgvOpenVoteBetNumberList.AllowUserToResizeColumns = false;
            dgvOpenVoteBetNumberList.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle3"];
            dataGridViewCellStyle3.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dgvOpenVoteBetNumberList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dgvOpenVoteBetNumberList.BackgroundColor = SystemColors.Window;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle1"];
            // The header cells use a small 6-point font with wrapping enabled.
            dataGridViewCellStyle1.Font = new Font("新細明體", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvOpenVoteBetNumberList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvOpenVoteBetNumberList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The columns are added before they are configured below; they are the same objects,
            // so the later settings still take effect.
            dgvOpenVoteBetNumberList.Columns.AddRange(new DataGridViewColumn[] {
            dgvChkOpenVoteBetNumberIsExecute,
            dgvTxtOpenVoteOpenNumber,
            dgvTxtOpenVotePositiveBetNumber,
            dgvTxtOpenVoteCounterBetNumber});
            // Body text is left-aligned by default; the opened-number column overrides this with
            // its own centred style at the column level.
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle2"];
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dataGridViewCellStyle2.SelectionBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle2"];
            dataGridViewCellStyle2.SelectionForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvOpenVoteBetNumberList.DefaultCellStyle = dataGridViewCellStyle2;
            dgvOpenVoteBetNumberList.Location = new Point(0, 0);
            dgvOpenVoteBetNumberList.MultiSelect = false;
            dgvOpenVoteBetNumberList.Name = "dgvOpenVoteBetNumberList";
            dgvOpenVoteBetNumberList.RowHeadersVisible = false;
            dgvOpenVoteBetNumberList.RowTemplate.Height = 24;
            // Unlike the rotation grid, single cells are selected, so the check-box and editable
            // cells can be clicked one by one.
            dgvOpenVoteBetNumberList.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvOpenVoteBetNumberList.Size = new Size(298, 270);
            dgvOpenVoteBetNumberList.TabIndex = 0;
            // dgvChkOpenVoteBetNumberIsExecute
            dgvChkOpenVoteBetNumberIsExecute.FillWeight = 101.5228F;
            dgvChkOpenVoteBetNumberIsExecute.HeaderText = "";
            dgvChkOpenVoteBetNumberIsExecute.MinimumWidth = 20;
            dgvChkOpenVoteBetNumberIsExecute.Name = "dgvChkOpenVoteBetNumberIsExecute";
            dgvChkOpenVoteBetNumberIsExecute.Resizable = DataGridViewTriState.False;
            // Widths 20 + 91 + 91 + 92 add up to 294 pixels, which fits the 298-pixel grid set
            // above.
            dgvChkOpenVoteBetNumberIsExecute.Width = 20;
            // dgvTxtOpenVoteOpenNumber
            dgvTxtOpenVoteOpenNumber.FillWeight = 99.49239F;
            dgvTxtOpenVoteOpenNumber.HeaderText = "开出号码";
            dgvTxtOpenVoteOpenNumber.Name = "dgvTxtOpenVoteOpenNumber";
            // Only this text column is read-only. Positive and counter bet numbers can be typed,
            // and the check box can be toggled.
            dgvTxtOpenVoteOpenNumber.ReadOnly = true;
            dgvTxtOpenVoteOpenNumber.Resizable = DataGridViewTriState.False;
            dgvTxtOpenVoteOpenNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTxtOpenVoteOpenNumber.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvTxtOpenVoteOpenNumber.Width = 91;
            // dgvTxtOpenVotePositiveBetNumber
            dgvTxtOpenVotePositiveBetNumber.FillWeight = 99.49239F;
            dgvTxtOpenVotePositiveBetNumber.HeaderText = "正投号码";
            dgvTxtOpenVotePositiveBetNumber.Name = "dgvTxtOpenVotePositiveBetNumber";
            dgvTxtOpenVotePositiveBetNumber.Resizable = DataGridViewTriState.False;
            dgvTxtOpenVotePositiveBetNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTxtOpenVotePositiveBetNumber.Width = 91;
            // dgvTxtOpenVoteCounterBetNumber
            dgvTxtOpenVoteCounterBetNumber.FillWeight = 99.49239F;
            dgvTxtOpenVoteCounterBetNumber.HeaderText = "反投号码";
            dgvTxtOpenVoteCounterBetNumber.Name = "dgvTxtOpenVoteCounterBetNumber";
            dgvTxtOpenVoteCounterBetNumber.Resizable = DataGridViewTriState.False;
            dgvTxtOpenVoteCounterBetNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTxtOpenVoteCounterBetNumber.Width = 92;
            // chkOpenVoteSelectAll
            CheckBox chkOpenVoteSelectAll = CGOpenVoteSelectAll();
            // The select-all box becomes a child control of the grid, not of the panel. It floats
            // over column 0's header, which has an empty text.
            dgvOpenVoteBetNumberList.Controls.Add(chkOpenVoteSelectAll);
            // Column 0's header cell supplies the bounds used to centre the box.
            DataGridViewHeaderCell headerCell = dgvOpenVoteBetNumberList.Columns[0].HeaderCell;
            // For example, with a 20-pixel header and content bounds of zero, x = 0 + (20 - 0) / 2
            // - 5 = 5 and y = 0 + (0 - 0 + 15) / 2 = 7 using integer division. This x of 5 is also
            // the value the scroll handler restores.
            chkOpenVoteSelectAll.Location = new Point(headerCell.ContentBounds.Left + (headerCell.Size.Width - headerCell.ContentBounds.Left) / 2 - 5
           , headerCell.ContentBounds.Top + (headerCell.ContentBounds.Bottom - headerCell.ContentBounds.Top + chkOpenVoteSelectAll.Size.Height) / 2);
            // Hooked to Click, not CheckedChanged. A check box toggles before it raises Click, so
            // the handler reads the new state. Assigning Checked from code does not raise Click,
            // so clearing the box in code leaves the rows alone.
            chkOpenVoteSelectAll.Click += new EventHandler(this.chkOpenVoteSelectAll_CheckedChanged);

            // 事件
            dgvOpenVoteBetNumberList.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvOpenVoteBetNumberList_Scroll);
            // Scrolling moves the header box to follow the grid. A content click on column 0 can
            // clear the header box.
            dgvOpenVoteBetNumberList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOpenVoteBetNumberList_CellContentClick);
            // Everything is configured and hidden before the grid joins the panel.
            dgvOpenVoteBetNumberList.Visible = false;
            p_pnlBetNumber.Controls.Add(dgvOpenVoteBetNumberList);
        }

        /// <summary>
        /// 开出列表-全选
        /// </summary>
        /// <returns></returns>
        private CheckBox CGOpenVoteSelectAll()
        {
            // A bare 15x15 box with no text and a transparent background so it sits over the
            // header. Its name must stay chkOpenVoteSelectAll because the three grid handlers look
            // it up by that name.
            CheckBox chkOpenVoteSelectAll = new CheckBox();
            chkOpenVoteSelectAll.Size = new Size(15, 15);
            chkOpenVoteSelectAll.BackColor = System.Drawing.Color.Transparent;
            chkOpenVoteSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            chkOpenVoteSelectAll.Name = "chkOpenVoteSelectAll";
            chkOpenVoteSelectAll.Text = "";
            chkOpenVoteSelectAll.Padding = new System.Windows.Forms.Padding(0);
            chkOpenVoteSelectAll.Margin = new System.Windows.Forms.Padding(0);
            return chkOpenVoteSelectAll;
        }

        /// <summary>
        /// 按钮
        /// </summary>
        /// <param name="p_pnlBetNumber"></param>
        private void CGButton(Panel p_pnlBetNumber)
        {
            //刷新随机号码
            Button btnRefreshRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), 10.0f, 215, 240, "btnRefreshRandNumber", 75, 27, 3, "刷新", p_pnlBetNumber) as Button;
            // Each button gets the shared btn / btnlab colours and a hand cursor. It also gets the
            // main form's DropButtonShadow painter, which draws on every Paint.
            btnRefreshRandNumber.Visible = false;
            btnRefreshRandNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnRefreshRandNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnRefreshRandNumber.Cursor = Cursors.Hand;
            btnRefreshRandNumber.Paint += new PaintEventHandler(m_oMainFormObject.DropButtonShadow);

            //添加码事轮换号码
            Button btnAddCodeRotationNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), 9.0f, 10, 240, "btnAddCodeRotationNumber", 60, 25, 1, "添加", p_pnlBetNumber) as Button;
            // The four edit buttons run left to right at x 10, 75, 140 and 205 on y 240. Each is
            // 60 wide, which leaves 5-pixel gaps.
            btnAddCodeRotationNumber.Visible = false;
            btnAddCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnAddCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnAddCodeRotationNumber.Cursor = Cursors.Hand;
            btnAddCodeRotationNumber.Paint += new PaintEventHandler(m_oMainFormObject.DropButtonShadow);

            //修改码事轮换号码
            Button btnEditCodeRotationNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), 9.0f, 75, 240, "btnEditCodeRotationNumber", 60, 25, 2, "修改", p_pnlBetNumber) as Button;
            btnEditCodeRotationNumber.Visible = false;
            btnEditCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnEditCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnEditCodeRotationNumber.Cursor = Cursors.Hand;
            btnEditCodeRotationNumber.Paint += new PaintEventHandler(m_oMainFormObject.DropButtonShadow);

            //删除码事轮换号码(开奖结果)
            Button btnDeleteCodeRotationNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), 9.0f, 140, 240, "btnDeleteCodeRotationNumber", 60, 25, 3, "删除", p_pnlBetNumber) as Button;
            // Deleting a row is handled by the main form's handler, not in this class.
            btnDeleteCodeRotationNumber.Click += new System.EventHandler(m_oMainFormObject.btnDeleteCodeRotationNumber_Click);
            btnDeleteCodeRotationNumber.Visible = false;
            btnDeleteCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnDeleteCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnDeleteCodeRotationNumber.Cursor = Cursors.Hand;
            btnDeleteCodeRotationNumber.Paint += new PaintEventHandler(m_oMainFormObject.DropButtonShadow);

            //清空码事轮换列表(开奖结果)
            Button btnClearCodeRotationNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), 9.0f, 205, 240, "btnClearCodeRotationNumber", 60, 25, 4, "清空", p_pnlBetNumber) as Button;
            // Clearing the list is also delegated to the main form. The button is hidden like the
            // rest, so clicks only arrive once other code shows it.
            btnClearCodeRotationNumber.Click += new System.EventHandler(m_oMainFormObject.btnClearCodeRotationNumber_Click);
            btnClearCodeRotationNumber.Visible = false;
            btnClearCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnClearCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnClearCodeRotationNumber.Cursor = Cursors.Hand;
            btnClearCodeRotationNumber.Paint += new PaintEventHandler(m_oMainFormObject.DropButtonShadow);
        }

        /// <summary>
        /// 标签
        /// </summary>
        /// <param name="p_pnlBetNumber"></param>
        private void CGLabel(Panel p_pnlBetNumber)
        {
            //界面右侧-玩法名称（标题） :
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 12.0f, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 0, 2, "labPlayName", 74, 21, 0, "随机出号", m_oMainFormObject.pnlProgramDetail);

            //界面右侧-玩法标题 :
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10.0f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 29, "labPlayHeader", 72, 20, 17, "玩法标题 :", m_oMainFormObject.pnlProgramDetail);

            //界面右侧-玩法类型 :
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10.0f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 88, "labPlayTypes", 72, 20, 5, "玩法类型 :", m_oMainFormObject.pnlProgramDetail);

            //界面右侧-玩法名称 :
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10.0f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 147, "labPlayDenomination", 72, 20, 6, "玩法名称 :", m_oMainFormObject.pnlProgramDetail);

            //界面右侧-金额模式
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10.0f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 206, "labMoneyMode", 72, 20, 7, "金额模式 :", m_oMainFormObject.pnlProgramDetail);

            //界面左侧-投注号码
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10.0f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 33, "labNumber", 44, 20, 8, "号码 :", p_pnlBetNumber);

            // The local labInputNumber holds the label named labChangeNumberRule, while the next
            // label carries the Name labInputNumber. Lookups go by Name, not by these local
            // variables.
            Label labInputNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10.0f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 4, 440, "labChangeNumberRule", 72, 20, 17, "换号规则 :", m_oMainFormObject.pnlProgramDetail) as Label;
            labInputNumber.Visible = false;

            //界面左侧-投注号码
            Label labInput = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10.0f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 4, 26, "labInputNumber", 72, 20, 1, "输入号码 :", m_oMainFormObject.pnlProgramDetail) as Label;
            // This label lies on pnlProgramDetail at (4,26), just above the bet panel, which
            // starts at y 29.
            labInput.Visible = false;

            //界面左侧-提示信息
            Label labCheckAndNoteInfoForCodeTrans = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10.0f, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 4, 143, "labCheckAndNoteInfoForCodeTrans", 72, 20, 0, "(数字为您的投注金额，且必须为偶数)", p_pnlBetNumber) as Label;
            // The red hint sits inside the bet panel at y 143, just under the 140-high rotation
            // grid.
            labCheckAndNoteInfoForCodeTrans.Visible = false;

            //提示
            Label labRandBetDoublePrompt = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10.0f, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 390, 318, "labRandBetDoublePrompt", 72, 20, 0, "(挂后翻倍)", m_oMainFormObject.pnlProgramDetail) as Label;
            // The blue "(挂后翻倍)" hint sits beside the repeat-double check box row at y 318.
            labRandBetDoublePrompt.Visible = false;

            //界面左侧-提示信息
            Label labCheckAndNoteInfo = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10.0f, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 70, 4, "labCheckAndNoteInfo", 72, 20, 0, "(数字为您的投注金额，且必须为偶数)", m_oMainFormObject.pnlProgramDetail) as Label;
            // This label, the red one above and the next one show the same hint text in different
            // places and colours. This one and the next are visible from the start.
            labCheckAndNoteInfo.Visible = true;

            //界面左侧-选择题目信息
            Label labRemindSelectNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10.0f, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 3, 6, "labRemindSelectNumber", 243, 20, 78, "(数字为您的投注金额，且必须为偶数)", p_pnlBetNumber) as Label;
            // Placed at the top of the bet panel (3,6), above the "号码 :" label at y 33.
            labRemindSelectNumber.Visible = true;

            //界面左侧-投注号码注数
            Label labNoteNumberCount = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10.0f, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 5, 215, "labNoteNumberCount", 35, 20, 1, "0 注", p_pnlBetNumber) as Label;
            // The count label starts at "0 注"; nothing in this class updates it.
            labNoteNumberCount.Visible = true;

            //界面左侧-预览号码
            Label labPreviewNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10.0f, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 5, 245, "labPreviewNumber", 72, 20, 4, "预览号码 :", p_pnlBetNumber) as Label;
            // Caption for the preview area; its rich text box, which starts hidden, is created
            // later at y 270.
            labPreviewNumber.Visible = true;
        }

        /// <summary>
        /// 下拉框
        /// </summary>
        private void CGComboBox()
        {
            // Precondition: labPlayName must already exist in the form. The Location reads at the
            // combo-creation calls below would throw on a null label.
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

            //玩法标题
            List<string> PlayContent = new List<string>();
            // Gathers the title of each app_menu entry. Distinct then drops repeats, keeping each
            // title at its first position.
            for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
            {
                PlayContent.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].title);
            }
            PlayContent = PlayContent.Distinct().ToList();

            #region 玩法标题
            //玩法标题
            string[] cboPlayHeader = { " " };
            // Both arrays start as a single-space placeholder. The rule array is always replaced
            // by the second switch; the title array keeps the placeholder only in the case
            // described next.
            string[] cboBetChangeNumberRule = { " " };
            // In 开某投某 mode the lottery id picks one title: 75 gives 龙虎斗, 76 gives 棋牌红黑 and 77
            // gives 万人牛牛. Any other id keeps the " " placeholder. If the chosen title is missing
            // from the menu, Where yields an empty array.
            switch (m_oMainFormObject.m_stIsSelectClass)
            {
                case "开某投某":
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString())
                    {
                        case "75":
                            cboPlayHeader = PlayContent.Where(p => p == "龙虎斗").ToArray();
                            break;
                        case "76":
                            cboPlayHeader = PlayContent.Where(p => p == "棋牌红黑").ToArray();
                            break;
                        case "77":
                            cboPlayHeader = PlayContent.Where(p => p == "万人牛牛").ToArray();
                            break;
                    }

                    break;
                default:
                    // Every other mode lists every distinct menu title.
                    cboPlayHeader = PlayContent.ToArray();
                    break;
            }

            // Controls.Find searches the whole form recursively and FirstOrDefault takes the first
            // match. Old combos are therefore dropped before new ones with the same names are
            // made, so each name stays unique.
            ComboBox cboPlayHeaderRemove = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            if (cboPlayHeaderRemove != null)
            {
                cboPlayHeaderRemove.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboPlayHeaderRemove);
            }

            ComboBox cboPlayTypesRemove = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            if (cboPlayTypesRemove != null)
            {
                cboPlayTypesRemove.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboPlayTypesRemove);
            }

            ComboBox cboPlayDenominationRemove = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            if (cboPlayDenominationRemove != null)
            {
                cboPlayDenominationRemove.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboPlayDenominationRemove);
            }

            ComboBox cboBetChangeNumberRuleRemove = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            if (cboBetChangeNumberRuleRemove != null)
            {
                cboBetChangeNumberRuleRemove.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboBetChangeNumberRuleRemove);
            }

            // 开某投某 mode offers only the two fixed-direction rules; every other mode gets the four
            // change-number rules.
            switch (m_oMainFormObject.m_stIsSelectClass)
            {
                case "开某投某":
                    cboBetChangeNumberRule = new string[] { "一直正投", "一直反投" };
                    break;
                default:
                    cboBetChangeNumberRule = new string[] { "每注换号", "挂后换号", "中后换号", "从不换号" };
                    break;
            }
            // With labPlayName at (0,2), the rule combo lands at (70,305) on pnlProgramDetail.
            ComboBox cboBetChangeNumberRule1 = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10.0f, labPlayName.Location.X + 70, labPlayName.Location.Y + 303, "cboBetChangeNumberRule", 118, 27, 20, ComboBoxStyle.DropDownList, 0, m_oMainFormObject.pnlProgramDetail, cboBetChangeNumberRule) as ComboBox;

            // The title combo lands at (320,52), directly under the "玩法标题 :" label at (320,29).
            ComboBox cboPlayHeader1 = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10.0f, labPlayName.Location.X + 320, labPlayName.Location.Y + 50, "cboPlayHeader", 110, 27, 18, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail, cboPlayHeader) as ComboBox;

            // A mode string that matches none of the three cases gets no handler, so choosing a
            // title then does nothing. The combo is new on every call, so handlers never pile up
            // on it.
            switch (m_oMainFormObject.m_stIsSelectClass)
            {
                case "定码轮换":
                    cboPlayHeader1.SelectedIndexChanged += new System.EventHandler(this.CGCodeTransformPlayHeaderChanged);
                    break;
                case "随机出号":
                    cboPlayHeader1.SelectedIndexChanged += new System.EventHandler(this.CGRandNumberPlayHeaderChanged);
                    break;
                case "开某投某":
                    cboPlayHeader1.SelectedIndexChanged += new System.EventHandler(this.CGOpenVotePlayHeaderChanged);
                    break;
            }
            #endregion

            //玩法类型
            ComboBox cboPlayTypes1 = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10.0f, labPlayName.Location.X + 320, labPlayName.Location.Y + 109, "cboPlayTypes", 110, 27, 8, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail) as ComboBox;

            //玩法名称（详细玩法）
            ComboBox cboPlayDenomination = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10.0f, labPlayName.Location.X + 320, labPlayName.Location.Y + 168, "cboPlayDenomination", 110, 27, 9, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail) as ComboBox;
        }
        #endregion

        #region 选号区动态生成
        /// <summary>
        /// 单投号码点击事项
        /// </summary>
        /// <param name="p_pnlBetNumber"></param>
        private void CGNumberCheckBox(Panel p_pnlBetNumber)
        {
            // The select-all box's own Click toggles the three number boxes on and off.
            CheckBox chkNumberAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10.0f, 65, 31, "chkNumberAllSelect", 36, 24, 10, "全", p_pnlBetNumber) as CheckBox;
            chkNumberAllSelect.Click += new EventHandler(this.chkNumberAllSelect_CheckedChanged);
            // The three number boxes are spaced 40 pixels apart at x 65, 105 and 145. The loop
            // below finds them by the names chkNumber0..2.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10.0f, 65, 31, "chkNumber0", 36, 24, 11, "龙", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10.0f, 105, 31, "chkNumber1", 36, 24, 12, "虎", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10.0f, 145, 31, "chkNumber2", 36, 24, 13, "和", p_pnlBetNumber);

            //号码取消全选
            for (int i = 0; i < 3; i++)
            {
                // The loop reuses the variable chkNumberAllSelect for each number box in turn. The
                // bound of 3 must match the boxes created above, since a missing name would give
                // null here. Only the number boxes are hidden; the select-all box stays visible.
                chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                chkNumberAllSelect.Click += new System.EventHandler(this.chkNumberCancelAllSelect_CheckedChanged);
                chkNumberAllSelect.Visible = false;
            }

        }

        /// <summary>
        /// 双投号码
        /// </summary>
        /// <param name="p_pnlBetNumber"></param>
        private void CGNumericUpDown(Panel p_pnlBetNumber)
        {
            // The decimal(int[]) constructor takes low, middle and high words plus a flags word.
            // So {1000,0,0,0} is 1000 and {1,0,0,0} is 1.
            NumericUpDown nudTimeVote = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 320, 362, new decimal(new int[] { 1000, 0, 0, 0 }), new decimal(new int[] { 1, 0, 0, 0 }), "nudTimeVote", 55, 25, 1, m_oMainFormObject.pnlProgramDetail) as NumericUpDown;
            nudTimeVote.Visible = false;
            // The first decimal comes from P_R_I_MAX_DOUBLE_BET through the same low-word
            // constructor. Its upper words are zero, so only a non-negative int fits that slot.
            NumericUpDown nudMultiple = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 320, 287, new decimal(new int[] { UserData.Instance.P_R_I_MAX_DOUBLE_BET, 0, 0, 0 }), new decimal(new int[] { 1, 0, 0, 0 }), "nudMultiple", 110, 25, 13, m_oMainFormObject.pnlProgramDetail) as NumericUpDown;
            nudMultiple.Visible = false;

            //追加词数
            NumericUpDown nudTimeVoteAdditional = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 415, 362, new decimal(new int[] { 1000, 0, 0, 0 }), new decimal(new int[] { 0, 0, 0, 0 }), "nudTimeVoteAdditional", 55, 25, 1, m_oMainFormObject.pnlProgramDetail) as NumericUpDown;
            // The additional-count box is built like nudTimeVote, but its second decimal is 0
            // instead of 1.
            nudTimeVoteAdditional.Visible = false;

            //最大倍投限制
            NumericUpDown nudLimitMaxMultiple = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 368, 395, new decimal(new int[] { 1000000, 0, 0, 0 }), new decimal(new int[] { 1, 0, 0, 0 }), "nudLimitMaxMultiple", 80, 25, 1, m_oMainFormObject.pnlProgramDetail) as NumericUpDown;
            // The start value is the configured maximum double bet. That number also fills this
            // box's first decimal slot only when it does not exceed 1000000.
            nudLimitMaxMultiple.Value = UserData.Instance.P_R_I_MAX_DOUBLE_BET;
            nudLimitMaxMultiple.Visible = false;

            //选号个数
            NumericUpDown nudNumberSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 7, 58, new decimal(new int[] { 3, 0, 0, 0 }), new decimal(new int[] { 1, 0, 0, 0 }), "nudNumberSelect", 60, 25, 20, p_pnlBetNumber) as NumericUpDown;

            //投注号码数字
            NumericUpDown nudNumber0 = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 7, 58, new decimal(new int[] { 1000000, 0, 0, 0 }), new decimal(new int[] { 2, 0, 0, 0 }), "nudNumber0", 60, 25, 20, p_pnlBetNumber) as NumericUpDown;
            // A step of 2 keeps an even value even under the arrow keys, for example 2 → 4 → 6.
            // Typed values are caught by the ValueChanged check.
            nudNumber0.Increment = 2;
            // All three amount boxes share one handler, which reads its box from sender.
            nudNumber0.ValueChanged += new System.EventHandler(this.nudDouble_ValueChanged);
            NumericUpDown nudNumber1 = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 7, 58, new decimal(new int[] { 1000000, 0, 0, 0 }), new decimal(new int[] { 2, 0, 0, 0 }), "nudNumber1", 60, 25, 20, p_pnlBetNumber) as NumericUpDown;
            nudNumber1.Increment = 2;
            nudNumber1.ValueChanged += new System.EventHandler(this.nudDouble_ValueChanged);
            NumericUpDown nudNumber2 = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 7, 58, new decimal(new int[] { 1000000, 0, 0, 0 }), new decimal(new int[] { 2, 0, 0, 0 }), "nudNumber2", 60, 25, 20, p_pnlBetNumber) as NumericUpDown;
            nudNumber2.Increment = 2;
            nudNumber2.ValueChanged += new System.EventHandler(this.nudDouble_ValueChanged);
        }

        /// <summary>
        /// 选号区是否为偶数提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudDouble_ValueChanged(object sender, EventArgs e)
        {
            // Rejects a value that is not a whole number or is odd. For example, 2.5 gives ceiling
            // 3 and floor 2, and 3 gives 3 % 2 = 1, so both reset to 2, while 4 passes. The reset
            // raises ValueChanged again, but 2 passes, so the check stops there.
            NumericUpDown nud = sender as NumericUpDown;
            if (Math.Ceiling(nud.Value) != Math.Floor(nud.Value)
                || nud.Value % 2 == 1)
            {
                // The main form's Alert shows the message before the value is put back.
                m_oMainFormObject.Alert("请输入您的投注金额，且必须为偶数，数值改回初始值。");
                nud.Value = 2;
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 滚动条时，复选框位置边改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvOpenVoteBetNumberList_Scroll(object sender, ScrollEventArgs e)
        {
            // A scroll value above 6 moves the header box to x -10, partly out of view. A value of
            // 5 or less returns it to x 5, the position computed at creation. A value of exactly 6
            // leaves it where it is.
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
        /// 开出结果复选框全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkOpenVoteSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the header box's state into column 0 of every row. The RefreshEdit calls
            // before and after drop any pending edit in the current cell and then show the new
            // values.
            CheckBox chkOpenVoteSelectAll = m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;
            DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;
            dgvOpenVoteBetNumberList.RefreshEdit();
            foreach (DataGridViewRow row in dgvOpenVoteBetNumberList.Rows)
                row.Cells[0].Value = ((CheckBox)dgvOpenVoteBetNumberList.Controls.Find("chkOpenVoteSelectAll", true)[0]).Checked;
            dgvOpenVoteBetNumberList.RefreshEdit();
        }

        /// <summary>
        /// 开出结果复选框取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvOpenVoteBetNumberList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Keeps the header box honest. A content click on column 0 of a data row clears it
            // when the cell's Value reads true between BeginEdit and EndEdit.
            var dgv = sender as DataGridView;
            var chk = m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;
            // A RowIndex of -1 is the header row, which is ignored.
            if (!e.RowIndex.Equals(-1))
            {
                // The column is taken from CurrentCell, not from e.ColumnIndex; a content click
                // also makes its cell current.
                if (dgv.CurrentCell.ColumnIndex == 0)
                {
                    dgv.BeginEdit(true);
                    // Unboxing requires the cell to hold a bool; a null Value throws here.
                    // Clearing chk.Checked in code raises no Click, so the rows are not reset by
                    // it.
                    if ((Boolean)dgv.CurrentCell.Value)
                    {
                        chk.Checked = false;
                    }
                    dgv.EndEdit();
                }
            }
        }

        /// <summary>
        /// 号码全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkNumberAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the select-all box onto the three number boxes. Those assignments raise no
            // Click, so the cancel handler does not run in response.
            CheckBox chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkNumber;

            if (chkNumberAllSelect.Checked)
            {
                for (int index = 0; index < 3; index++)
                {
                    chkNumber = m_oMainFormObject.Controls.Find("chkNumber" + index, true).FirstOrDefault() as CheckBox;
                    chkNumber.Checked = true;
                }
            }
            else
            {
                for (int index = 0; index < 3; index++)
                {
                    chkNumber = m_oMainFormObject.Controls.Find("chkNumber" + index, true).FirstOrDefault() as CheckBox;
                    chkNumber.Checked = false;
                }
            }
        }

        /// <summary>
        /// 号码取消全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkNumberCancelAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking any single number box clears select-all. Checking all three by hand does
            // not set it again.
            CheckBox chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkNumber = sender as CheckBox;
            if (!chkNumber.Checked)
            {
                chkNumberAllSelect.Checked = false;
            }
        }

        /// <summary>
        /// 码事轮换玩法标题改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CGCodeTransformPlayHeaderChanged(object sender, EventArgs e)
        {
            // Resets btnSaveProgramSet's subscriptions. The strategy's Execute is removed when a
            // strategy exists, and the save handler is removed and added again. Removing a handler
            // that is not attached does nothing, so repeated title changes leave exactly one save
            // handler.
            ComboBox cboPlayHeader = sender as ComboBox;
            //重新加载保存方法
            if (MainForm.m_I_PlayGameStrategy != null)
            {
                m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
            }
            m_oMainFormObject.btnSaveProgramSet.Click -= this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;

            // The play-type combos are rebuilt before the factory runs, so the producer, which
            // receives the main form, finds the fresh lists.
            CGPlayTypeContent();
            iPlayClass m_iPlayClass;
            // SelectedItem must not be null. The " " placeholder or any other text matches no
            // case, so no play class is produced.
            switch (cboPlayHeader.SelectedItem.ToString())
            {
                case "龙虎斗":
                    // Each title maps to its producer in the CGCodeTransform group, which builds
                    // the play class from the main form.
                    iProducePlayClass cGCodeTransformLongHuDouPlayClass = new CGCodeTransform.CGCodeTransformLongHuDouPlayClass();
                    m_iPlayClass = cGCodeTransformLongHuDouPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "棋牌红黑":
                    iProducePlayClass cGCodeTransformRedBlackPlayClass = new CGCodeTransform.CGCodeTransformRedBlackPlayClass();
                    m_iPlayClass = cGCodeTransformRedBlackPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "万人牛牛":
                    iProducePlayClass cGCodeTransformWanNiuPlayClass = new CGCodeTransform.CGCodeTransformWanNiuPlayClass();
                    m_iPlayClass = cGCodeTransformWanNiuPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
            }
        }

        /// <summary>
        /// 随机玩法标题改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CGRandNumberPlayHeaderChanged(object sender, EventArgs e)
        {
            // Unlike the other two title handlers, this one leaves btnSaveProgramSet's
            // subscriptions unchanged. It only rebuilds the play types and runs the producer.
            ComboBox cboPlayHeader = sender as ComboBox;

            CGPlayTypeContent();
            iPlayClass m_iPlayClass;
            switch (cboPlayHeader.SelectedItem.ToString())
            {
                case "龙虎斗":
                    // The producers here come from the CGRandNumber group and use the same three
                    // title texts.
                    iProducePlayClass cGRandNumberLongHuDouPlayClass = new CGRandNumber.CGRandNumberLongHuDouPlayClass();
                    m_iPlayClass = cGRandNumberLongHuDouPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "棋牌红黑":
                    iProducePlayClass cGRandNumberRedBlackPlayClass = new CGRandNumber.CGRandNumberRedBlackPlayClass();
                    m_iPlayClass = cGRandNumberRedBlackPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "万人牛牛":
                    iProducePlayClass cGRandNumberWanNiuPlayClass = new CGRandNumber.CGRandNumberWanNiuPlayClass();
                    m_iPlayClass = cGRandNumberWanNiuPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
            }
        }

        /// <summary>
        /// 开某投某玩法标题改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CGOpenVotePlayHeaderChanged(object sender, EventArgs e)
        {
            // Resets the save button the same way as the 定码轮换 handler before rebuilding play
            // types.
            ComboBox cboPlayHeader = sender as ComboBox;
            //重新加载保存方法
            if (MainForm.m_I_PlayGameStrategy != null)
            {
                m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
            }
            m_oMainFormObject.btnSaveProgramSet.Click -= this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;

            CGPlayTypeContent();
            iPlayClass m_iPlayClass;
            switch (cboPlayHeader.SelectedItem.ToString())
            {
                case "龙虎斗":
                    // The producers here come from the CGOpenVoteOnCertain group and are matched
                    // on the same three titles.
                    iProducePlayClass cGOpenVoteLongHuDouPlayClass = new CGOpenVoteOnCertain.CGOpenVoteLongHuDouPlayClass();
                    m_iPlayClass = cGOpenVoteLongHuDouPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "棋牌红黑":
                    iProducePlayClass cGOpenVoteRedBlackPlayClass = new CGOpenVoteOnCertain.CGOpenVoteRedBlackPlayClass();
                    m_iPlayClass = cGOpenVoteRedBlackPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "万人牛牛":
                    iProducePlayClass cGOpenVoteWanNiuPlayClass = new CGOpenVoteOnCertain.CGOpenVoteWanNiuPlayClass();
                    m_iPlayClass = cGOpenVoteWanNiuPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
            }
        }

        /// <summary>
        /// 玩法类型内容
        /// </summary>
        private void CGPlayTypeContent()
        {
            #region 玩法类型 和 玩法名称
            // Needs labPlayName and a selected cboPlayHeader. It replaces the play-type and
            // play-name combos and then fills play types from the menu.
            Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

            ComboBox cboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;

            //玩法类型
            ComboBox cboPlayTypesRemove = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            // Disposing the old combos before creating new ones keeps each name unique for later
            // Find lookups.
            if (cboPlayTypesRemove != null)
            {
                cboPlayTypesRemove.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboPlayTypesRemove);
            }

            //玩法名称（详细玩法）
            ComboBox cboPlayDenominationRemove = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            if (cboPlayDenominationRemove != null)
            {
                cboPlayDenominationRemove.Dispose();
                m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboPlayDenominationRemove);
            }

            // With labPlayName at (0,2), the type combo lands at (320,111) and the name combo at
            // (320,170), matching CGComboBox.
            ComboBox cboPlayTypes = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10.0f, labPlayName.Location.X + 320, labPlayName.Location.Y + 109, "cboPlayTypes", 110, 27, 8, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail) as ComboBox;
            ComboBox cboPlayDenomination = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10.0f, labPlayName.Location.X + 320, labPlayName.Location.Y + 168, "cboPlayDenomination", 110, 27, 9, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail) as ComboBox;


            // This finds the combo just created by name. The old one was removed, so it is the
            // same control as cboPlayTypes.
            ComboBox cboPlayTypesTemp = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            cboPlayTypesTemp.Items.Clear();

            //一级列表 玩法类型
            for (int index = 0; index < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; index++)
            {
                //若目录名称包含下拉框的值则追加
                if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[index].data.gtitle.IndexOf(cboPlayHeader.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // A menu entry is added when its gtitle contains the selected title text,
                    // ignoring case. The result is not de-duplicated, so two entries with the same
                    // gtitle add it twice.
                    cboPlayTypesTemp.Items.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[index].data.gtitle);
                }
            }
            #endregion
        }
        #endregion
        #endregion
    }
}
