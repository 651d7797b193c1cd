/*
 * Builds the dice-game betting controls inside the main form's pnlProgramDetail and keeps them
 * consistent with each other. Every control is created through DynamicControlExec and later found
 * again by its Name string with Controls.Find, so those names are the only link between creation
 * code and the event handlers. K3Control builds the fixed set once, guarded by the form's
 * m_isControlsCreate flag, and on every call runs K3ComboBox, which throws away and rebuilds the
 * play combo boxes for the class held in m_stIsSelectClass. Picking a play header runs
 * K3PlayTypeContent to refill the play-type list and then calls the factory for that play. The
 * other handlers tie the select-all boxes to their members, keep the multiple limit at or above
 * the multiple, and switch between fixed and free multiples.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System;

namespace GameBot
{
    /// <summary>
    /// Holds no control references of its own besides the form and the factory; every method
    /// reaches controls through the form by name, so it always works on whichever instance
    /// currently carries that name.
    /// </summary>
    public class K3DynamicControl
    {
        // 主窗体对象
        private MainForm m_oMainFormObject;

        //构造函数
        public K3DynamicControl(MainForm p_oMainFormObject)
        {
            // Every method dereferences this form, both for pnlProgramDetail and for
            // Controls.Find, so it must be set before any of them run.
            this.m_oMainFormObject = p_oMainFormObject;
        }

        // 动态创建皮面
        protected DynamicControlExec m_oDynamicControlExec = new DynamicControlExec();
        // 动态创建控件皮面
        public void K3Control()
        {
            // The fixed controls are built only while the form's flag is false. A second call
            // skips straight to the scroll setting and K3ComboBox, so the check boxes, grids and
            // labels keep their state and their handlers are not attached twice.
            if (!m_oMainFormObject.m_isControlsCreate)
            {
                // 清除动态控件
                for (int i = m_oMainFormObject.pnlProgramDetail.Controls.Count - 1; i >= 0; i--)
                {
                    // Walks from the last child down to index 0 because disposing a child takes it
                    // out of the parent's collection; counting upward would skip the control that
                    // slides into the freed index.
                    Control oControl = m_oMainFormObject.pnlProgramDetail.Controls[i];
                    if (oControl != null)
                    {
                        oControl.Dispose();
                    }

                }
                // Empties anything left in the collection so the panel holds no children before
                // the fixed set is created, which keeps every name unique for the later Find
                // calls.
                m_oMainFormObject.pnlProgramDetail.Controls.Clear();

                //动态创建Panel号码框
                Panel pnlBetNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Panel), 4, 29, "pnlBetNumber", 295, 270, 0, BorderStyle.FixedSingle, m_oMainFormObject.pnlProgramDetail);

                //动态创建随机出号的号码框
                K3CodeTransformBetNubmerList(pnlBetNumber);
                //动态创建开某投某的号码框
                K3OpenVoteBetNubmerList(pnlBetNumber);

                // 动态创建Label
                K3Label(pnlBetNumber);

                // 动态创建ComboBox
                string[] oDouble_Type = new string[] { "挂翻倍", "中翻倍" };
                // cboBetDoubleMode gets its two choices from oDouble_Type and is hidden straight
                // away. It sits on the outer panel, not inside pnlBetNumber, like all controls
                // here that are placed at X 320 or beyond.
                ComboBox cboBetDoubleMode = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, 70, 465, "cboBetDoubleMode",
                                                                       118, 27, 21, ComboBoxStyle.DropDownList, 0, m_oMainFormObject.pnlProgramDetail, oDouble_Type);
                cboBetDoubleMode.Visible = false;
                // The money-mode list comes from UserData.P_R_ST_MONEY_MODE. The returned combo is
                // not kept; any later code reaches it only by the name cboMoneyMode.
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, 320, 229, "cboMoneyMode",
                                                                        110, 27, 10, ComboBoxStyle.DropDownList, 0, m_oMainFormObject.pnlProgramDetail, UserData.Instance.P_R_ST_MONEY_MODE);

                // 动态创建CheckBox
                CheckBox chkIsTimesVote = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 320, 317, "chkIsTimesVote", 84, 24, 8, "是否倍投", m_oMainFormObject.pnlProgramDetail);
                // Wired to Click rather than CheckedChanged: a CheckBox toggles Checked before
                // raising Click, so the handler sees the new state, and code that sets Checked
                // does not raise Click. The same pattern is used for every check box in this
                // class.
                chkIsTimesVote.Click += new EventHandler(m_oMainFormObject.chkIsTimesVote_CheckedChanged);
                CheckBox chkIsRepeatDouble = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 460, 317, "chkIsRepeatDouble", 84, 24, 8, "循环倍投", m_oMainFormObject.pnlProgramDetail);
                // chkIsRepeatDouble is wired to a form handler like chkIsTimesVote but starts
                // hidden, so it can only be clicked after something makes it visible.
                chkIsRepeatDouble.Click += new EventHandler(m_oMainFormObject.chkIsRepeatDouble_CheckedChanged);
                chkIsRepeatDouble.Visible = false;

                //  自由倍数
                CheckBox chkIsFreeMultiple = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 320, 340, "chkIsFreeMultiple", 84, 24, 8, "自由倍数", m_oMainFormObject.pnlProgramDetail);
                // The colour comes from the shared P_R_D_ST_ALLCOLOR table by key; "contextlab" is
                // the key used for ordinary body text throughout this class.
                chkIsFreeMultiple.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                // This handler, unlike the two above, lives in this class; it swaps the
                // fixed-multiple spinners for txtFreeMultiple and its prompt.
                chkIsFreeMultiple.Click += new EventHandler(chkIsFreeMultiple_CheckedChanged);
                chkIsFreeMultiple.Visible = false;
                // The free-multiple text box starts hidden and becomes visible only while
                // chkIsFreeMultiple is ticked; it shares its row with nudTimeVote, which is hidden
                // at the same time.
                TextBox txtFreeMultiple = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.TextBox), 10F, 320, 365, "txtFreeMultiple",
                                                                        220, 30, 11, m_oMainFormObject.pnlProgramDetail);
                txtFreeMultiple.Visible = false;

                // CheckBox创建
                K3NumberCheckBox(pnlBetNumber);
                // Each of these builders creates a select-all box and its members, then finds the
                // members by name to hide them and wire the deselect handler. The select-all boxes
                // of the added-value, radio and dare groups are all placed at the same spot, so
                // which group shows depends only on Visible.
                K3AddedValueCheckBox(pnlBetNumber);
                K3RadioButtonCheckBox(pnlBetNumber);
                K3DareButtonCheckBox(pnlBetNumber);

                // 创建NumericUpDown
                K3NumericUpDown(pnlBetNumber);

                // 创建按钮事件
                K3Button(pnlBetNumber);

                // 创建组控件
                RichTextBox rtfPreviewNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.RichtextBox), 9F, 8, 270, "rtfPreviewNumber" ,
                                                                         281, 128, 2, "", true, pnlBetNumber);
                // The preview box is created inside pnlBetNumber and hidden; its companion label
                // labPreviewNumber is created hidden in K3Label.
                rtfPreviewNumber.Visible = false;
                
                // The flag is set only after every step above has finished. If one of them throws,
                // the flag stays false and the next call disposes the partial set and builds it
                // again from scratch.
                m_oMainFormObject.m_isControlsCreate = true;
            }
            // 滚动条
            m_oMainFormObject.pnlProgramDetail.AutoScroll = true;

            // 创建Combobox数值
            K3ComboBox();
        }

        /// <summary>
        /// 定码轮换的投注列表
        /// </summary>
        private DataGridView K3CodeTransformBetNubmerList(Panel p_pnlCodeRotationNumber)
        {
            // table
            DataGridView dgvCodeRotationNumberList = new DataGridView();
            // Three style objects are filled in below and then attached: header style, default
            // cell style, and the alternating-row style that overrides the default on every second
            // row.
            DataGridViewCellStyle dgvColHeader = new DataGridViewCellStyle();
            DataGridViewCellStyle dgvDefault = new DataGridViewCellStyle();
            DataGridViewCellStyle dgvAlternating = new DataGridViewCellStyle();

            // The three text columns are created empty here and named and sized further down; they
            // must exist before AddRange puts them in the grid.
            DataGridViewTextBoxColumn dgvTxtColCodeRotationNumberofBoard = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvTxtColCodeRotationBetNumber = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvTxtColCodeRotationNoteCount = new DataGridViewTextBoxColumn();

            // 
            // dgvCodeRotationNumberList 绿色背景
            // 
            dgvCodeRotationNumberList.EnableHeadersVisualStyles = false;
            dgvCodeRotationNumberList.AllowUserToAddRows = false;
            dgvCodeRotationNumberList.AllowUserToDeleteRows = false;
            // Alternating rows take their back colour from the shared colour table, so a theme
            // change in UserData recolours this grid the next time it is built.
            dgvAlternating.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvAlternatingCellStyle"];
            dgvAlternating.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dgvCodeRotationNumberList.AlternatingRowsDefaultCellStyle = dgvAlternating;
            // colheader
            dgvColHeader.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColHeader.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvHeadersDefaultCellStyle"];
            // Header and body use the same 10 point font, so the AutoSize header height mode below
            // sizes the header row to that font.
            dgvColHeader.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dgvColHeader.ForeColor = System.Drawing.Color.White;
            dgvColHeader.SelectionBackColor = SystemColors.Highlight;
            dgvColHeader.SelectionForeColor = SystemColors.HighlightText;
            dgvColHeader.WrapMode = DataGridViewTriState.True;
            dgvCodeRotationNumberList.ColumnHeadersDefaultCellStyle = dgvColHeader;
            dgvCodeRotationNumberList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Columns are added before their widths are set; with AutoSizeColumnsMode set to None
            // the widths stay as given: 65 + 170 + 65 = 300 pixels, inside the 305-pixel grid.
            dgvCodeRotationNumberList.Columns.AddRange(new DataGridViewColumn[] { dgvTxtColCodeRotationNumberofBoard, dgvTxtColCodeRotationBetNumber, dgvTxtColCodeRotationNoteCount });

            dgvDefault.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvDefault.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvDefaultCellStyle"];
            dgvDefault.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dgvDefault.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dgvDefault.SelectionBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvDefaultCellStyle_Selection"];
            dgvDefault.SelectionForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dgvDefault.WrapMode = DataGridViewTriState.False;
            dgvCodeRotationNumberList.DefaultCellStyle = dgvDefault;
            dgvCodeRotationNumberList.Location = new System.Drawing.Point(0, 0);
            dgvCodeRotationNumberList.Name = "dgvCodeRotationNumberList";
            // The whole grid is read-only and users cannot add or delete rows, so its rows can
            // only come from code.
            dgvCodeRotationNumberList.ReadOnly = true;
            dgvCodeRotationNumberList.RowHeadersVisible = false;
            dgvCodeRotationNumberList.RowTemplate.Height = 24;
            dgvCodeRotationNumberList.Size = new System.Drawing.Size(305, 140);
            dgvCodeRotationNumberList.MultiSelect = false;
            // FullRowSelect together with MultiSelect false means at most one whole row is
            // selected at a time.
            dgvCodeRotationNumberList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCodeRotationNumberList.AllowUserToResizeColumns = false;
            dgvCodeRotationNumberList.AllowUserToResizeRows = false;
            dgvCodeRotationNumberList.BackgroundColor = System.Drawing.Color.White;
            dgvCodeRotationNumberList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgvCodeRotationNumberList.TabIndex = 0;
            // 
            // dgvTxtColCodeRotationNumberofBoard
            // 
            dgvTxtColCodeRotationNumberofBoard.HeaderText = "局数";
            // Column names are set so code can address the columns by name as well as by index.
            dgvTxtColCodeRotationNumberofBoard.Name = "dgvTxtColCodeRotationNumberofBoard";
            dgvTxtColCodeRotationNumberofBoard.ReadOnly = true;
            dgvTxtColCodeRotationNumberofBoard.Width = 65;
            // Every column is NotSortable, so clicking a header never reorders the rows.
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

            // The grid is placed at the top-left of the panel it is given and starts hidden; the
            // method returns the same grid.
            p_pnlCodeRotationNumber.Controls.Add(dgvCodeRotationNumberList);
            dgvCodeRotationNumberList.Visible = false;



            return dgvCodeRotationNumberList;
        }

        #region 开某投某
        /// <summary>
        /// 开某投某的投注列表
        /// </summary>
        private void K3OpenVoteBetNubmerList(Panel p_pnlBetNumber)
        {
            // 取得Label标题，用来是否显示
            Label labPlayName = null;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("labPlayName", true);
                labPlayName = e_objControl.FirstOrDefault() as Label;
            }

            // table
            DataGridView dgvOpenVoteBetNumberList = new DataGridView();
            DataGridViewCellStyle dgvColHeader = new DataGridViewCellStyle();
            DataGridViewCellStyle dgvDefault = new DataGridViewCellStyle();
            DataGridViewCellStyle dgvAlternating = new DataGridViewCellStyle();

            DataGridViewCheckBoxColumn dgvChkOpenVoteBetNumberIsExecute = new DataGridViewCheckBoxColumn();
            DataGridViewTextBoxColumn dgvTxtOpenVoteOpenNumber = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvTxtOpenVotePositiveBetNumber = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvTxtOpenVoteCounterBetNumber = new DataGridViewTextBoxColumn();

            // 
            // dgvOpenVoteBetNumberList 绿色背景
            // 
            dgvOpenVoteBetNumberList.EnableHeadersVisualStyles = false;
            // Users can neither add, delete nor resize rows or columns, so the fixed column widths
            // below always hold.
            dgvOpenVoteBetNumberList.AllowUserToDeleteRows = false;
            dgvOpenVoteBetNumberList.AllowUserToAddRows = false;
            dgvOpenVoteBetNumberList.AllowUserToResizeColumns = false;
            dgvOpenVoteBetNumberList.AllowUserToResizeRows = false;
            dgvAlternating.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle3"];
            dgvAlternating.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dgvOpenVoteBetNumberList.AlternatingRowsDefaultCellStyle = dgvAlternating;
            // Unlike the code-rotation grid, this grid's empty area uses the system window colour.
            dgvOpenVoteBetNumberList.BackgroundColor = SystemColors.Window;
            // colheader
            dgvColHeader.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvColHeader.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle1"];
            // The header font is 6 point, smaller than the 10 point body font, so the AutoSize
            // header row stays short.
            dgvColHeader.Font = new Font("新細明體", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dgvColHeader.ForeColor = System.Drawing.Color.White;
            dgvColHeader.SelectionBackColor = SystemColors.Highlight;
            dgvColHeader.SelectionForeColor = SystemColors.HighlightText;
            dgvColHeader.WrapMode = DataGridViewTriState.True;
            dgvOpenVoteBetNumberList.ColumnHeadersDefaultCellStyle = dgvColHeader;
            dgvOpenVoteBetNumberList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Column 0 is the tick-box column; chkOpenVoteSelectAll_CheckedChanged and the
            // cell-click handler both rely on the tick being at index 0. Widths 20 + 91 + 91 + 92
            // = 294 fit inside the 298-pixel grid.
            dgvOpenVoteBetNumberList.Columns.AddRange(new DataGridViewColumn[] { dgvChkOpenVoteBetNumberIsExecute, dgvTxtOpenVoteOpenNumber, dgvTxtOpenVotePositiveBetNumber, dgvTxtOpenVoteCounterBetNumber });

            dgvDefault.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvDefault.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle2"];
            dgvDefault.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dgvDefault.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dgvDefault.SelectionBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle2"];
            dgvDefault.SelectionForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dgvDefault.WrapMode = DataGridViewTriState.False;
            dgvOpenVoteBetNumberList.DefaultCellStyle = dgvDefault;
            dgvOpenVoteBetNumberList.Location = new System.Drawing.Point(0, 0);
            dgvOpenVoteBetNumberList.MultiSelect = false;
            dgvOpenVoteBetNumberList.Name = "dgvOpenVoteBetNumberList";
            dgvOpenVoteBetNumberList.RowHeadersVisible = false;
            dgvOpenVoteBetNumberList.RowTemplate.Height = 24;
            // CellSelect lets a click land on a single cell, and the cell-click handler reads
            // CurrentCell to see which column was clicked.
            dgvOpenVoteBetNumberList.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvOpenVoteBetNumberList.Size = new System.Drawing.Size(298, 270);
            dgvOpenVoteBetNumberList.TabIndex = 0;
            // 
            // dgvChkOpenVoteBetNumberIsExecute
            // 
            dgvChkOpenVoteBetNumberIsExecute.FillWeight = 101.5228F;
            // The header text is empty because a real CheckBox is laid over this header cell
            // further down.
            dgvChkOpenVoteBetNumberIsExecute.HeaderText = "";
            dgvChkOpenVoteBetNumberIsExecute.MinimumWidth = 20;
            dgvChkOpenVoteBetNumberIsExecute.Name = "dgvChkOpenVoteBetNumberIsExecute";
            dgvChkOpenVoteBetNumberIsExecute.Resizable = DataGridViewTriState.False;
            // The tick column is fixed at 20 pixels and cannot be resized, which the header check
            // box position depends on.
            dgvChkOpenVoteBetNumberIsExecute.Width = 20;
            // 
            // dgvTxtOpenVoteOpenNumber
            // 
            dgvTxtOpenVoteOpenNumber.FillWeight = 99.49239F;
            dgvTxtOpenVoteOpenNumber.HeaderText = "开出号码";
            dgvTxtOpenVoteOpenNumber.Name = "dgvTxtOpenVoteOpenNumber";
            // Only the open-number column is read-only. The grid itself is not ReadOnly, so the
            // tick column and both bet-number columns stay editable by the user.
            dgvTxtOpenVoteOpenNumber.ReadOnly = true;
            dgvTxtOpenVoteOpenNumber.Resizable = DataGridViewTriState.False;
            dgvTxtOpenVoteOpenNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            // Only this column overrides the grid's middle-left alignment and centres its numbers.
            dgvTxtOpenVoteOpenNumber.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvTxtOpenVoteOpenNumber.Width = 91;
            // 
            // dgvTxtOpenVotePositiveBetNumber
            // 
            dgvTxtOpenVotePositiveBetNumber.FillWeight = 99.49239F;
            dgvTxtOpenVotePositiveBetNumber.HeaderText = "正投号码";
            dgvTxtOpenVotePositiveBetNumber.Name = "dgvTxtOpenVotePositiveBetNumber";
            dgvTxtOpenVotePositiveBetNumber.Resizable = DataGridViewTriState.False;
            dgvTxtOpenVotePositiveBetNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTxtOpenVotePositiveBetNumber.Width = 91;
            // 
            // dgvTxtOpenVoteCounterBetNumber
            // 
            dgvTxtOpenVoteCounterBetNumber.FillWeight = 99.49239F;
            dgvTxtOpenVoteCounterBetNumber.HeaderText = "反投号码";
            dgvTxtOpenVoteCounterBetNumber.Name = "dgvTxtOpenVoteCounterBetNumber";
            dgvTxtOpenVoteCounterBetNumber.Resizable = DataGridViewTriState.False;
            dgvTxtOpenVoteCounterBetNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTxtOpenVoteCounterBetNumber.Width = 92;

            // 创建全选CheckBox
            CheckBox chkOpenVoteSelectAll = K3OpenVoteSelectAll();
            // The select-all box is added to the grid's own Controls, so it floats over the header
            // as a child control and does not move with the columns; that is why a Scroll handler
            // repositions it.
            dgvOpenVoteBetNumberList.Controls.Add(chkOpenVoteSelectAll);
            // The position is derived from the header cell of column 0, the tick column.
            DataGridViewHeaderCell cell = dgvOpenVoteBetNumberList.Columns[0].HeaderCell;
            // X centres the box in the header cell and then shifts it 5 pixels left; for a cell 20
            // wide with content starting at 0 this gives 0 + 10 - 5 = 5, the same X the Scroll
            // handler restores. Y adds half the box height (15) to the content's vertical middle.
            chkOpenVoteSelectAll.Location = new System.Drawing.Point(cell.ContentBounds.Left + (cell.Size.Width - cell.ContentBounds.Left) / 2 - 5, cell.ContentBounds.Top + (cell.ContentBounds.Bottom - cell.ContentBounds.Top + chkOpenVoteSelectAll.Size.Height) / 2);
            // The handler looks this box up again by name rather than using the reference, so its
            // name must stay unique on the form.
            chkOpenVoteSelectAll.Click += new EventHandler(chkOpenVoteSelectAll_CheckedChanged);


            // Scroll moves the floating header box and CellContentClick clears it when a row tick
            // is taken off by hand.
            dgvOpenVoteBetNumberList.Scroll += new ScrollEventHandler(dgvOpenVoteBetNumberList_Scroll);
            dgvOpenVoteBetNumberList.CellContentClick += new DataGridViewCellEventHandler(dgvOpenVoteBetNumberList_CellContentClick);

            // The grid starts hidden and is then added inside the given panel at its top-left
            // corner, overlapping the code-rotation grid at the same position.
            dgvOpenVoteBetNumberList.Visible = false;

            p_pnlBetNumber.Controls.Add(dgvOpenVoteBetNumberList);
        }

        /// <summary>
        /// 创建全选CheckBox
        /// </summary>
        private CheckBox K3OpenVoteSelectAll()
        {
            // A bare 15 by 15 box with no text, padding or margin, so only the tick square is
            // drawn over the header cell.
            CheckBox chkOpenVoteSelectAll = new CheckBox();
            chkOpenVoteSelectAll.Size = new Size(15, 15);
            chkOpenVoteSelectAll.BackColor = Color.Transparent;
            chkOpenVoteSelectAll.FlatStyle = FlatStyle.Standard;
            // The name is what the handlers search for; the caller keeps no reference to the box.
            chkOpenVoteSelectAll.Name = "chkOpenVoteSelectAll";
            chkOpenVoteSelectAll.Text = "";
            chkOpenVoteSelectAll.Padding = new System.Windows.Forms.Padding(0);
            chkOpenVoteSelectAll.Margin = new System.Windows.Forms.Padding(0);

            return chkOpenVoteSelectAll;
        }

        #endregion

        /// <summary>
        /// 刷新、添加、修改、删除、清空按钮
        /// </summary>
        private void K3Button(Panel p_pnlBetNumber)
        {
            // 动态创建刷新Button
            Button btnRefreshRandNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), 10F, 215, 240, "btnRefreshRandNumber", 75, 27, 3, "刷新", p_pnlBetNumber);
            // Every button in this method starts hidden, gets the shared button colours and hand
            // cursor, and draws through the form's DropButtonShadow paint handler.
            btnRefreshRandNumber.Visible = false;
            btnRefreshRandNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnRefreshRandNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnRefreshRandNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            btnRefreshRandNumber.Paint += new PaintEventHandler(m_oMainFormObject.DropButtonShadow);
            // 动态创建添加Button
            Button btnAddCodeRotationNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), 9F, 10, 240, "btnAddCodeRotationNumber", 60, 25, 1, "添加", p_pnlBetNumber);
            // The add, edit, delete and clear buttons sit in one row at Y 240, 65 pixels apart (X
            // 10, 75, 140, 205) with width 60.
            btnAddCodeRotationNumber.Visible = false;
            btnAddCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnAddCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnAddCodeRotationNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAddCodeRotationNumber.Paint += new PaintEventHandler(m_oMainFormObject.DropButtonShadow);
            // 动态创建修改Button
            Button btnEditCodeRotationNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), 9F, 75, 240, "btnEditCodeRotationNumber", 60, 25, 2, "修改", p_pnlBetNumber);
            // Add and edit get no Click handler here, while delete and clear below are wired to
            // form methods.
            btnEditCodeRotationNumber.Visible = false;
            btnEditCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnEditCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnEditCodeRotationNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            btnEditCodeRotationNumber.Paint += new PaintEventHandler(m_oMainFormObject.DropButtonShadow);
            // 动态创建删除Button
            Button btnDeleteCodeRotationNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), 9F, 140, 240, "btnDeleteCodeRotationNumber", 60, 25, 3, "删除", p_pnlBetNumber);
            // The delete button's click goes straight to the main form's handler; this class keeps
            // no reference to the button afterwards.
            btnDeleteCodeRotationNumber.Click += new EventHandler(m_oMainFormObject.btnDeleteCodeRotationNumber_Click);
            btnDeleteCodeRotationNumber.Visible = false;
            btnDeleteCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnDeleteCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnDeleteCodeRotationNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDeleteCodeRotationNumber.Paint += new PaintEventHandler(m_oMainFormObject.DropButtonShadow);
            // 动态创建清空Button
            Button btnClearCodeRotationNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), 9F, 205, 240, "btnClearCodeRotationNumber", 60, 25, 4, "清空", p_pnlBetNumber);
            // Clear is wired the same way as delete, to a main form handler.
            btnClearCodeRotationNumber.Click += new EventHandler(m_oMainFormObject.btnClearCodeRotationNumber_Click);
            btnClearCodeRotationNumber.Visible = false;
            btnClearCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnClearCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnClearCodeRotationNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            // Paint is hooked for every button so the shadow is drawn each time the button
            // repaints.
            btnClearCodeRotationNumber.Paint += new PaintEventHandler(m_oMainFormObject.DropButtonShadow);
        }

        /// <summary>
        /// Label项
        /// </summary>
        private void K3Label(Panel p_pnlBetNumber)
        {
            // 动态创建"随机出号"Label
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 12F, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 0, 2, "labPlayName", 74, 21, 0, "随机出号", m_oMainFormObject.pnlProgramDetail);
            // 动态创建"玩法标题" Label
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 29, "labPlayHeader", 72, 20, 17, "玩法标题 :", m_oMainFormObject.pnlProgramDetail);
            // 动态创建 "玩法类型" Label
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 88, "labPlayTypes", 72, 20, 5, "玩法类型 :", m_oMainFormObject.pnlProgramDetail);
            // 动态创建 "玩法名称" Label
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 147, "labPlayDenomination", 72, 20, 6, "玩法名称 :", m_oMainFormObject.pnlProgramDetail);
            // 动态创建 "金额模式" Label
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 206, "labMoneyMode", 72, 20, 7, "金额模式 :", m_oMainFormObject.pnlProgramDetail);
            // 动态创建 "倍数" Label
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 320, 265, "labMultiple", 72, 20, 0, "投注倍数 :", m_oMainFormObject.pnlProgramDetail);
            // 自由倍数
            string strFreeDoublePrompt = "(输入格式示例:5,11,26,101。\n 数字之间用','区隔，请输入正整数\n 并勿输入非数字符号。)";
            // The free-multiple prompt and labTimesVoteInfo are placed at the same spot (320,
            // 400); chkIsFreeMultiple_CheckedChanged always shows one and hides the other, so they
            // never appear together.
            Label labFreeDoublePrompt = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 320, 400, "labFreeDoublePrompt", 72, 20, 0, strFreeDoublePrompt, m_oMainFormObject.pnlProgramDetail);
            labFreeDoublePrompt.Visible = false;
            // labTimeVoteSelect sits between the two spinners nudTimeVote (X 320) and
            // nudTimeVoteAdditional (X 415) on row 362 to 365.
            string strTimesVoteSelect = "倍 加";
            Label labTimeVoteSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 378, 365, "labTimeVoteSelect", 72, 20, 0, strTimesVoteSelect, m_oMainFormObject.pnlProgramDetail);
            labTimeVoteSelect.Visible = false;
            string strLimitMaxMultiple = "上限为";
            // labTimesVoteInfo and labTimesVoteInfo2 bracket nudLimitMaxMultiple, created at X 368
            // on the same row, to form one sentence around the limit value.
            Label labTimesVoteInfo = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 320, 400, "labTimesVoteInfo", 72, 20, 0, strLimitMaxMultiple, m_oMainFormObject.pnlProgramDetail);
            labTimesVoteInfo.Visible = false;
            // The same string variable is reused for the second half of that sentence; only its
            // value at each Exec call matters.
            strLimitMaxMultiple = "倍";
            Label labTimesVoteInfo2 = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 450, 400, "labTimesVoteInfo2", 72, 20, 0, strLimitMaxMultiple, m_oMainFormObject.pnlProgramDetail);
            labTimesVoteInfo2.Visible = false;

            // Panel内部控件
            // 动态创建 "号码标题" Label
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 33, "labNumber", 44, 20, 8, "号码 :", p_pnlBetNumber);
            // 动态创建 "胆码标题" Label
            Label labDareFirst = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 33, "labDareFirst", 44, 20, 8, "胆码 :", p_pnlBetNumber);
            // labNumber, labDareFirst and labDareSecond share the spot (3, 33) in the bet panel;
            // only labNumber starts visible, so the dare labels must be shown in its place.
            labDareFirst.Visible = false;
            // 动态创建 "拖码标题" Label
            Label labDareSecond = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 3, 33, "labDareSecond", 44, 20, 8, "拖码 :", p_pnlBetNumber);
            // labDareSecond is hidden like labDareFirst; both take over from labNumber only by
            // toggling Visible.
            labDareSecond.Visible = false;
            // 动态创建 "换号规则" Label
            Label labChangeNumberRule = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 4, 440, "labChangeNumberRule", 72, 20, 17, "换号规则 :", m_oMainFormObject.pnlProgramDetail);
            // The change-rule and double-mode labels sit at X 4, below the bet panel, on rows 440
            // and 470.
            labChangeNumberRule.Visible = false;
            // 动态创建 "翻倍方式" Label
            Label labDoubleModel = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 4, 470, "labDoubleMode", 72, 20, 19, "翻倍方式 :", m_oMainFormObject.pnlProgramDetail);
            // The variable is called labDoubleModel but the control's name is labDoubleMode;
            // lookups must use the name string.
            labDoubleModel.Visible = false;
            // 动态创建 "输入号码" Label
            Label labNumberInfoPrompt = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 4, 26, "labInputNumber", 72, 20, 1, "输入号码 :", m_oMainFormObject.pnlProgramDetail);
            // labInputNumber is created on the outer panel at (4, 26), just above the bet panel,
            // and starts hidden.
            labNumberInfoPrompt.Visible = false;
            // This label starts with empty text and hidden; it is meant to receive a message
            // later, as its text is not set anywhere else in this class.
            Label labCheckNumberinfo = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 9F, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], -3, 175, "labCheckNumberinfo", 107, 17, 15, "", p_pnlBetNumber);
            labCheckNumberinfo.Visible = false;
            // 动态创建挂后不倍投Label
            Label labRandBetDoublePrompt = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 390, 318, "labRandBetDoublePrompt", 72, 20, 0, "(挂后翻倍)", m_oMainFormObject.pnlProgramDetail);
            // This is the only label here set visible explicitly; it sits right of chkIsTimesVote
            // (320, 317) at (390, 318).
            labRandBetDoublePrompt.Visible = true;
            // This note sits on the title row next to labPlayName and starts hidden.
            Label labCheckAndNoteInfo = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 70, 4, "labCheckAndNoteInfo", 72, 20, 0, "(勾选号码数量如果与左列随机个数相同，即可为定码投注。)", m_oMainFormObject.pnlProgramDetail);
            labCheckAndNoteInfo.Visible = false;
            Label labRemindSelectNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"], 3, 6, "labRemindSelectNumber", 243, 20, 78, "(左边数字框可任选每一列的随机个数)", p_pnlBetNumber);
            labRemindSelectNumber.Visible = false;
            // The note-count label starts at "0 注" inside the bet panel and is hidden until shown.
            Label labNoteNumberCount = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"], 5, 215, "labNoteNumberCount", 35, 20, 1, "0 注", p_pnlBetNumber);
            labNoteNumberCount.Visible = false;
            Label labPreviewNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), 10F, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"], 5, 245, "labPreviewNumber", 72, 20, 4, "预览号码 :", p_pnlBetNumber);
            labPreviewNumber.Visible = false;
        }

        /// <summary>
        /// 下拉ComboBox
        /// </summary>
        private void K3ComboBox()
        {
            // 取得Label标题，用来定位下拉列表位置
            Label labPlayName = null;
            {
                // The label's Location anchors the combo boxes built below, so K3Label must have
                // run first; K3Control calls K3Label before K3ComboBox for that reason.
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("labPlayName", true);
                labPlayName = e_objControl.FirstOrDefault() as Label;
            }

            // 去掉玩法标题重复的
            List<string> playHeaders = new List<string>();
            // Collects the title of every app_menu entry, one per entry, so repeated titles appear
            // several times before the next step.
            for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
            {
                playHeaders.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].title);
            }
            // Distinct removes the repeats, for example ["和值", "和值", "跨度"] becomes ["和值", "跨度"].
            playHeaders = playHeaders.Distinct().ToList();

            // 根据子玩法类型，创建出相应的玩法
            string[] p_oStrPlayHeader = { " " }; // 玩法类型 
            // For "开某投某" only the "跨度" title is kept, giving an empty array if no menu entry has
            // that title; every other class gets all titles.
            switch (m_oMainFormObject.m_stIsSelectClass)
            {
                case "开某投某":
                    p_oStrPlayHeader = playHeaders.Where(val => val == "跨度").ToArray();
                    break;
                default:
                    p_oStrPlayHeader = playHeaders.ToArray();
                    break;
            }

            //动态创建"玩法"Combobox
            // 判断如果已存在，那么先清除
            ComboBox cboPlayHeader;
            {
                // Each combo is disposed and removed before being created again; otherwise a
                // second call would leave two controls with the same name and Find would return
                // the stale first one.
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("cboPlayHeader", true);
                cboPlayHeader = e_objControl.FirstOrDefault() as ComboBox;
                if (cboPlayHeader != null)
                {
                    cboPlayHeader.Dispose();
                    m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboPlayHeader);
                }
            }
            // 判断如果已存在，那么先清除
            ComboBox cboPlayTypes;
            {
                // The play-type combo is cleared here as well, because a new header combo
                // invalidates the types listed for the old one.
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("cboPlayTypes", true);
                cboPlayTypes = e_objControl.FirstOrDefault() as ComboBox;
                if (cboPlayTypes != null)
                {
                    cboPlayTypes.Dispose();
                    m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboPlayTypes);
                }
            }
            // 判断如果已存在，那么先清除
            ComboBox cboPlayDenomination;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("cboPlayDenomination", true);
                cboPlayDenomination = e_objControl.FirstOrDefault() as ComboBox;
                if (cboPlayDenomination != null)
                {
                    cboPlayDenomination.Dispose();
                    m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboPlayDenomination);
                }
            }
            // 判断如果已存在，那么先清除
            ComboBox cboBetChangeNumberRule;
            {
                // The change-rule combo is rebuilt too, since its choices depend on the selected
                // class.
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true);
                cboBetChangeNumberRule = e_objControl.FirstOrDefault() as ComboBox;
                if (cboBetChangeNumberRule != null)
                {
                    cboBetChangeNumberRule.Dispose();
                    m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboBetChangeNumberRule);
                }
            }
            // 动态创建ComboBox
            string[] oStrChangeNumberRule;
            // "开某投某" offers only always-forward or always-reverse betting; every other class gets
            // the four change-number rules.
            switch (m_oMainFormObject.m_stIsSelectClass)
            {
                case "开某投某":
                    oStrChangeNumberRule = new string[] { "一直正投", "一直反投" };
                    break;
                default:
                    oStrChangeNumberRule = new string[] { "每注换号", "挂后换号", "中后换号", "从不换号" };
                    break;
            }
            // X and Y are offsets from labPlayName, so moving that label moves the whole combo set
            // with it.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, labPlayName.Location.X + 70, labPlayName.Location.Y + 303, "cboBetChangeNumberRule", 118, 27, 20, ComboBoxStyle.DropDownList, 0, m_oMainFormObject.pnlProgramDetail, oStrChangeNumberRule);

            // The header combo and the two below it are stacked 59 pixels apart (Y offsets 50,
            // 109, 168), the same step as the labels at X 320 (29, 88, 147).
            cboPlayHeader = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, labPlayName.Location.X + 320, labPlayName.Location.Y + 50, "cboPlayHeader", 110, 27, 18, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail, p_oStrPlayHeader);

            // The change handler depends on the class. Any class not listed here gets a header
            // combo whose selection does nothing.
            switch (m_oMainFormObject.m_stIsSelectClass)
            {
                case "定码轮换":
                    cboPlayHeader.SelectedIndexChanged += new EventHandler(K3CodeTransformPlayHeaderChanged);
                    break;

                case "随机出号":
                    cboPlayHeader.SelectedIndexChanged += new EventHandler(K3RandNumberPlayHeaderChanged);
                    break;

                case "开某投某":
                    cboPlayHeader.SelectedIndexChanged += new EventHandler(K3OpenVotePlayHeaderChanged);
                    break;
            }

            // The type and denomination combos are created empty; K3PlayTypeContent replaces both
            // and fills the type list when a header is chosen.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, labPlayName.Location.X + 320, labPlayName.Location.Y + 109, "cboPlayTypes", 110, 27, 8, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, labPlayName.Location.X + 320, labPlayName.Location.Y + 168, "cboPlayDenomination", 110, 27, 9, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail);
        }

        /// <summary>
        /// 创建号码CheckBox
        /// </summary>
        private void K3NumberCheckBox(Panel p_pnlBetNumber)
        {
            //选号-全
            CheckBox chkNumberAllSelect = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 65, 31, "chkNumberAllSelect", 36, 24, 10, "全", p_pnlBetNumber);
            // The select-all box at (65, 31) is created at the same spot as chkNumber0 below and,
            // unlike its members, is not hidden here.
            chkNumberAllSelect.Click += new EventHandler(chkNumberAllSelect_CheckedChanged);


            // The numbers show 1 to 6 while the names count 0 to 5, so chkNumber0 carries the
            // label "1".
            CheckBox chkNumber;
            // 选号-0
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 65, 31, "chkNumber0", 36, 24, 11, "1", p_pnlBetNumber);
            // 选号-1
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 105, 31, "chkNumber1", 36, 24, 12, "2", p_pnlBetNumber);
            // 选号-2           
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 145, 31, "chkNumber2", 36, 24, 13, "3", p_pnlBetNumber);
            // 选号-3
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 185, 31, "chkNumber3", 36, 24, 14, "4", p_pnlBetNumber);
            // 选号-4
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 25, 59, "chkNumber4", 36, 24, 15, "5", p_pnlBetNumber);
            // 选号-5
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 65, 59, "chkNumber5", 36, 24, 16, "6", p_pnlBetNumber);
            // Six is the count of chkNumber boxes created above; the loop and both number handlers
            // all assume names chkNumber0 to chkNumber5.
            for (int k = 0; k < 6; k++)
            {
                // Find searches the whole form tree and FirstOrDefault takes the first match, so
                // each name must exist exactly once.
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkNumber" + k, true);
                chkNumber = e_objControl.FirstOrDefault() as CheckBox;
                // Each member gets the deselect handler, which clears the select-all box when the
                // member is unticked by a click.
                chkNumber.Click += new EventHandler(chkNumberCancelAllSelect_CheckedChanged);
                chkNumber.Visible = false;
            }

        }

        /// <summary>
        /// 增值复选框-1
        /// </summary>
        private void K3AddedValueCheckBox(Panel p_pnlBetNumber)
        {
            // This select-all box starts visible and shares its location and tab index with the
            // radio and dare select-all boxes.
            CheckBox chkAddedValue = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 85, 35, "chkAddedValueAllSelect", 42, 24, 107, "全", p_pnlBetNumber);
            chkAddedValue.Click += new EventHandler(chkAddedValueAllSelect_CheckedChanged);
            // 资结码
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 130, 35, "chkAddedValue0", 36, 24, 79, "大", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 175, 35, "chkAddedValue1", 36, 24, 80, "小", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 220, 35, "chkAddedValue2", 36, 24, 81, "单", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 35, "chkAddedValue3", 36, 24, 82, "双", p_pnlBetNumber);
            // Sixteen sum values from 3 to 18 follow, named chkAddedValue4 to chkAddedValue19.
            List<string> oChkSummationValue = new List<string> { "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18" };
            int k = 0;
            foreach (string strObj in oChkSummationValue)
            {
                // The sums are laid out five per row: row = k / 5 sets Y = 65 + 30 × row and
                // column = k % 5 sets X = 85 + 45 × column. For k = 7 (text "10") that is row 1,
                // column 2, so X 175, Y 95, name chkAddedValue11, tab index 90.
                int intTemp = k / 5;
                int chkPointY = intTemp * 30;
                int intTemp2 = k % 5;
                int chkPointX = 85 + (45 * intTemp2);
                // The name offset k + 4 continues after the four fixed boxes, so all twenty names
                // run 0 to 19 without gaps.
                CheckBox chkAdd = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, chkPointX, 65 + chkPointY, "chkAddedValue" + (k + 4), 36, 24, 83 + k, strObj, p_pnlBetNumber);
                k++;
            }
            // Twenty matches the 4 fixed plus 16 sum boxes; the select-all handler below loops
            // over the same 0 to 19 range.
            for (k = 0; k < 20; k++)
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkAddedValue" + k, true);
                CheckBox Copy_obj = e_objControl.FirstOrDefault() as CheckBox;
                Copy_obj.Click += new EventHandler(chkCancelAddedValueAllSelect_CheckedChanged);
                Copy_obj.Visible = false;
            }
        }

        /// <summary>
        /// 胆拖Button复选框-1
        /// </summary>
        private void K3DareButtonCheckBox(Panel p_pnlBetNumber)
        {
            CheckBox chkAddedValue;
            // Two select-all boxes are created at the same spot, one for the first group
            // (chkDareFirst) and one for the second (chkDareSecond).
            chkAddedValue = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 85, 35, "chkDareFirstAllSelect", 42, 24, 107, "全", p_pnlBetNumber);
            chkAddedValue.Click += new EventHandler(chkDareFirstAllSelect_CheckedChanged);
            chkAddedValue = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 85, 35, "chkDareSecondAllSelect", 42, 24, 107, "全", p_pnlBetNumber);
            chkAddedValue.Click += new EventHandler(chkDareSecondAllSelect_CheckedChanged);

            // 胆码
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 130, 35, "chkDareFirst0", 36, 24, 79, "1", p_pnlBetNumber);
            // The two groups fill one five-column grid: chkDareFirst0 to 3 take the last four
            // slots of the Y 35 row, chkDareFirst4 and 5 start the Y 65 row, and chkDareSecond0
            // continues at (175, 65).
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 175, 35, "chkDareFirst1", 36, 24, 80, "2", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 220, 35, "chkDareFirst2", 36, 24, 81, "3", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 35, "chkDareFirst3", 36, 24, 82, "4", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 85, 65, "chkDareFirst4", 36, 24, 83, "5", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 130, 65, "chkDareFirst5", 36, 24, 84, "6", p_pnlBetNumber);

            // 拖码
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 175, 65, "chkDareSecond0", 36, 24, 85, "1", p_pnlBetNumber);
            // chkDareSecond0 to chkDareSecond5 carry the labels 1 to 6 again; the second group
            // wraps to the Y 95 row after three boxes.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 220, 65, "chkDareSecond1", 36, 24, 86, "2", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 65, "chkDareSecond2", 36, 24, 87, "3", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 85, 95, "chkDareSecond3", 36, 24, 88, "4", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 130, 95, "chkDareSecond4", 36, 24, 89, "5", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 175, 95, "chkDareSecond5", 36, 24, 90, "6", p_pnlBetNumber);
            // Both groups have six members, so one loop over 0 to 5 hides and wires both; each
            // group's deselect handler clears only its own select-all box.
            for (int k = 0; k < 6; k++)
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkDareFirst" + k, true);
                CheckBox Copy_obj = e_objControl.FirstOrDefault() as CheckBox;
                Copy_obj.Click += new EventHandler(chkCancelDareFirstAllSelect_CheckedChanged);
                Copy_obj.Visible = false;
                e_objControl = m_oMainFormObject.Controls.Find("chkDareSecond" + k, true);
                Copy_obj = e_objControl.FirstOrDefault() as CheckBox;
                Copy_obj.Click += new EventHandler(chkCancelDareSecondAllSelect_CheckedChanged);
                Copy_obj.Visible = false;
            }

        }

        /// <summary>
        /// 单选题Button复选框-1
        /// </summary>
        private void K3RadioButtonCheckBox(Panel p_pnlBetNumber)
        {
            // This select-all box also starts visible at (85, 35) on top of the other groups'
            // select-all boxes.
            CheckBox chkRadioButton = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 85, 35, "chkRadioButtonAllSelect", 42, 24, 107, "全", p_pnlBetNumber);
            chkRadioButton.Click += new EventHandler(chkRadioButtonAllSelect_CheckedChanged);

            // 二同号单选号码
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 130, 35, "chkRadioButton0", 36, 24, 79, "112", p_pnlBetNumber);
            // The thirty members fill a five-column grid starting at the second slot: member i
            // goes to slot i + 1, column (i + 1) % 5 at X 85 + 45 × column and row (i + 1) / 5 at
            // Y 35 + 30 × row. For i = 29 that is slot 30, column 0, row 6, giving (85, 215).
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 175, 35, "chkRadioButton1", 36, 24, 80, "113", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 220, 35, "chkRadioButton2", 36, 24, 81, "114", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 35, "chkRadioButton3", 36, 24, 82, "115", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 85, 65, "chkRadioButton4", 36, 24, 83, "116", p_pnlBetNumber);
            // Each label pairs a repeated digit with one of the five other digits, five labels per
            // repeated digit from 1 to 6, which makes 30 members.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 130, 65, "chkRadioButton5", 36, 24, 84, "221", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 175, 65, "chkRadioButton6", 36, 24, 85, "223", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 220, 65, "chkRadioButton7", 36, 24, 86, "224", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 65, "chkRadioButton8", 36, 24, 87, "225", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 85, 95, "chkRadioButton9", 36, 24, 88, "226", p_pnlBetNumber); 
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 130, 95, "chkRadioButton10", 36, 24, 89, "331", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 175, 95, "chkRadioButton11", 36, 24, 90, "332", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 220, 95, "chkRadioButton12", 36, 24, 91, "334", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 95, "chkRadioButton13", 36, 24, 92, "335", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 85, 125, "chkRadioButton14", 36, 24, 93, "336", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 130, 125, "chkRadioButton15", 36, 24, 94, "441", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 175, 125, "chkRadioButton16", 36, 24, 95, "442", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 220, 125, "chkRadioButton17", 36, 24, 96, "443", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 125, "chkRadioButton18", 36, 24, 97, "445", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 85, 155, "chkRadioButton19", 36, 24, 98, "446", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 130, 155, "chkRadioButton20", 36, 24, 99, "551", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 175, 155, "chkRadioButton21", 36, 24, 100, "552", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 220, 155, "chkRadioButton22", 36, 24, 101, "553", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 155, "chkRadioButton23", 36, 24, 102, "554", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 85, 185, "chkRadioButton24", 36, 24, 103, "556", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 130, 185, "chkRadioButton25", 36, 24, 104, "661", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 175, 185, "chkRadioButton26", 36, 24, 105, "662", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 220, 185, "chkRadioButton27", 36, 24, 106, "663", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 265, 185, "chkRadioButton28", 36, 24, 107, "664", p_pnlBetNumber);
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), 10F, 85, 215, "chkRadioButton29", 36, 24, 108, "665", p_pnlBetNumber);
            // Thirty is the member count; the select-all handler for this group uses the same
            // range.
            for (int k = 0; k < 30; k++)
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkRadioButton" + k, true);
                CheckBox Copy_obj = e_objControl.FirstOrDefault() as CheckBox;
                Copy_obj.Click += new EventHandler(chkCancelRadioButtonAllSelect_CheckedChanged);
                Copy_obj.Visible = false;
            }
        }

        /// <summary>
        /// 创建NumericUpDown
        /// </summary>
        private void K3NumericUpDown(Panel p_pnlBetNumber)
        {
            // The decimal(int[]) form with bits {n, 0, 0, 0} gives the whole number n, so this
            // spinner is built from P_R_I_MAX_DOUBLE_BET and 1, the same bound used to seed
            // nudLimitMaxMultiple below.
            NumericUpDown nudMultiple = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 320, 287, new decimal(new int[] { UserData.Instance.P_R_I_MAX_DOUBLE_BET, 0, 0, 0 }), new decimal(new int[] { 1, 0, 0, 0 }), "nudMultiple", 110, 25, 13, m_oMainFormObject.pnlProgramDetail);
            // Raising the multiple above the limit pushes the limit up to match it through
            // nudMultiple_ValueChanged.
            nudMultiple.ValueChanged += new EventHandler(nudMultiple_ValueChanged);

            // nudTimeVote and nudTimeVoteAdditional share row 362 and both start hidden; they are
            // shown again when free multiples are turned off.
            NumericUpDown nudTimeVote = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 320, 362, new decimal(new int[] { 1000, 0, 0, 0 }), new decimal(new int[] { 1, 0, 0, 0 }), "nudTimeVote", 55, 25, 1, m_oMainFormObject.pnlProgramDetail);
            nudTimeVote.Visible = false;
            // The additional spinner is built from 1000 and 0, where nudTimeVote uses 1000 and 1.
            NumericUpDown nudTimeVoteAdditional = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 415, 362, new decimal(new int[] { 1000, 0, 0, 0 }), new decimal(new int[] { 0, 0, 0, 0 }), "nudTimeVoteAdditional", 55, 25, 1, m_oMainFormObject.pnlProgramDetail);
            nudTimeVoteAdditional.Visible = false;
            // The limit spinner is built from 1000000 and 1, a wider range than the multiple
            // spinner.
            NumericUpDown nudLimitMaxMultiple = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 368, 395, new decimal(new int[] { 1000000, 0, 0, 0 }), new decimal(new int[] { 1, 0, 0, 0 }), "nudLimitMaxMultiple", 80, 25, 1, m_oMainFormObject.pnlProgramDetail);
            // The limit starts at the same maximum P_R_I_MAX_DOUBLE_BET value the multiple spinner
            // was built with.
            nudLimitMaxMultiple.Value = UserData.Instance.P_R_I_MAX_DOUBLE_BET;
            // The handler is attached after the initial Value is set, so that assignment does not
            // run the clamp.
            nudLimitMaxMultiple.ValueChanged += new EventHandler(nudLimitMaxMultiple_ValueChanged);
            nudLimitMaxMultiple.Visible = false;


            // 随机出号的数字输入框
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 7, 58, new decimal(new int[] { 6, 0, 0, 0 }), new decimal(new int[] { 1, 0, 0, 0 }), "nudRandNumber0", 60, 25, 20, p_pnlBetNumber);
            // Both random-number spinners are built with the same position and bounds (6 and 1)
            // inside the bet panel; only their names differ.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.NumericUpDown), 7, 58, new decimal(new int[] { 6, 0, 0, 0 }), new decimal(new int[] { 1, 0, 0, 0 }), "nudRandNumber1", 60, 25, 20, p_pnlBetNumber);
        }

        /// <summary>
        /// 倍数输入
        /// </summary>
        private void nudMultiple_ValueChanged(object sender, EventArgs e)
        {
            // The sender is the multiple spinner; the limit spinner is found by name each time, so
            // both must exist whenever the multiple changes.
            NumericUpDown oNumUpDown = sender as NumericUpDown;
            NumericUpDown oNudLimitMaxMultiple;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true);
                oNudLimitMaxMultiple = e_objControl.FirstOrDefault() as NumericUpDown;
            }
            // The limit only ever moves up here: with a multiple of 50 and a limit of 30 the limit
            // becomes 50, while a multiple of 20 leaves a limit of 30 alone.
            if (oNudLimitMaxMultiple.Value < oNumUpDown.Value)
            {
                oNudLimitMaxMultiple.Value = oNumUpDown.Value;
            }
        }

        private void nudLimitMaxMultiple_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown oNudLimitMaxMultiple = sender as NumericUpDown;
            NumericUpDown oNumUpDown;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("nudMultiple", true);
                oNumUpDown = e_objControl.FirstOrDefault() as NumericUpDown;
            }
            // This is the other half of the rule: lowering the limit below the multiple snaps it
            // back. With a multiple of 20, setting the limit to 10 resets it to 20. Setting Value
            // here raises ValueChanged again, but then the condition is false and the chain stops.
            if (oNudLimitMaxMultiple.Value < oNumUpDown.Value)
            {
                oNudLimitMaxMultiple.Value = oNumUpDown.Value;
            }
        }

        #region 开某投某的事件
        /// <summary>
        /// 开某投某的滚动条事件
        /// </summary>
        private void dgvOpenVoteBetNumberList_Scroll(object sender, ScrollEventArgs e)
        {
            CheckBox chkOpenVoteSelectAll;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true);
                chkOpenVoteSelectAll = e_objControl.FirstOrDefault() as CheckBox;
            }
            // NewValue is the new scroll position. Above 6 the header box moves 10 pixels past the
            // left edge, at 5 or below it returns to X 5, and exactly 6 leaves it where it is.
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
        /// 全部选中按钮
        /// </summary>
        private void chkOpenVoteSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkOpenVoteSelectAll;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true);
                chkOpenVoteSelectAll = e_objControl.FirstOrDefault() as CheckBox;
            }
            DataGridView dgvOpenVoteBetNumberList;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true);
                dgvOpenVoteBetNumberList = e_objControl.FirstOrDefault() as DataGridView;
            }
            // The first RefreshEdit drops any pending edit in the current cell so it cannot
            // overwrite the bulk assignment; the second makes a cell still in edit mode show the
            // new value.
            dgvOpenVoteBetNumberList.RefreshEdit();
            // Every row's column 0 gets the select-all box's Checked state; the box is found again
            // through the grid's own Controls, where it was added.
            foreach (DataGridViewRow row in dgvOpenVoteBetNumberList.Rows)
                row.Cells[0].Value = (dgvOpenVoteBetNumberList.Controls.Find("chkOpenVoteSelectAll", true)[0] as CheckBox).Checked;
            dgvOpenVoteBetNumberList.RefreshEdit();
        }

        /// <summary>
        /// 手动选中按钮
        /// </summary>
        private void dgvOpenVoteBetNumberList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            CheckBox chkOpenVoteSelectAll;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true);
                chkOpenVoteSelectAll = e_objControl.FirstOrDefault() as CheckBox;
            }

            // A row index of -1 is the header row, which holds no row tick, so header clicks are
            // ignored.
            if (!e.RowIndex.Equals(-1))
            {
                // Only clicks in column 0, the tick column, are handled; the bet-number columns
                // are edited normally.
                if (dgv.CurrentCell.ColumnIndex == 0)//判断修改的列  
                {
                    dgv.BeginEdit(true); //此方法令CheckBox值及时更新 
                    // When the tick cell reads true after BeginEdit, the header select-all box is
                    // unticked, so it no longer claims that every row is ticked; EndEdit then
                    // commits the cell.
                    if ((bool)dgv.CurrentCell.Value)  //判断修改的值  
                    {
                        chkOpenVoteSelectAll.Checked = false;
                    }
                    dgv.EndEdit();
                }
            }
        }

        #endregion

        #region 放水CheckBox事件

        /// <summary>
        /// 号码全选CheckBox事件
        /// </summary>
        private void chkNumberAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // 获得勾选CheckBox指针
            CheckBox chkComposite;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true);
                chkComposite = e_objControl.FirstOrDefault() as CheckBox;
            }

            CheckBox chkSelect;
            // The member loops run over the six names chkNumber0 to chkNumber5. Setting Checked in
            // code raises no Click, so the members' deselect handler does not fire during the
            // loop.
            if (chkComposite.Checked == true)
            {
                // 全选
                for (int i = 0; i < 6; i++)
                {
                    // Each pass looks the member up by name again; nothing is cached between
                    // clicks.
                    IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkNumber" + i, true);
                    chkSelect = e_objControl.FirstOrDefault() as CheckBox;
                    chkSelect.Checked = true;
                }
            }
            else
            {
                // 全部取消
                for (int n = 0; n < 6; n++)
                {
                    IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkNumber" + n, true);
                    chkSelect = e_objControl.FirstOrDefault() as CheckBox;
                    chkSelect.Checked = false;
                }
            }
        }

        /// <summary>
        /// 全删除选中CheckBox事件
        /// </summary>
        private void chkNumberCancelAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // 获得勾选CheckBox指针
            CheckBox chkComposite;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true);
                chkComposite = e_objControl.FirstOrDefault() as CheckBox;
            }
            CheckBox chkSelect = sender as CheckBox;

            // Only an untick clears the select-all box; ticking a member never sets it, even when
            // all six end up ticked. Because Checked is set in code, the select-all Click handler
            // does not run and the other members stay as they are.
            if (chkSelect.Checked == false)
            {
                chkComposite.Checked = false;
            }
        }

        /// <summary>
        /// 增值复选框-1
        /// </summary>
        private void chkAddedValueAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // 获得勾选CheckBox指针
            CheckBox chkComposit;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true);
                chkComposit = e_objControl.FirstOrDefault() as CheckBox;

            }


            CheckBox chkSelect;
            // The loop covers all twenty added-value boxes: the four big, small, odd and even
            // boxes and the sixteen sums 3 to 18.
            if (chkComposit.Checked == true)
            {
                // 全选
                for (int i = 0; i < 20; i++)
                {
                    IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true);
                    chkSelect = e_objControl.FirstOrDefault() as CheckBox;
                    chkSelect.Checked = true;
                }
            }
            else
            {
                // 全部取消
                for (int n = 0; n < 20; n++)
                {
                    IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkAddedValue" + n, true);
                    chkSelect = e_objControl.FirstOrDefault() as CheckBox;
                    chkSelect.Checked = false;
                }
            }
        }

        /// <summary>
        /// 增值取消选择
        /// </summary>
        private void chkCancelAddedValueAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            //获得勾选CheckBox指针
            CheckBox chkComposit;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true);
                chkComposit = e_objControl.FirstOrDefault() as CheckBox;
            }

            CheckBox chkSelect = sender as CheckBox;



            // Unticking any single added-value box, a sum or one of the four fixed boxes, clears
            // the group's select-all box without touching the other members.
            if (chkSelect.Checked == false)
            {
                chkComposit.Checked = false;
            }
        }

        /// <summary>
        /// 单选题复选框-1
        /// </summary>
        private void chkRadioButtonAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // 获得勾选CheckBox指针
            CheckBox chkComposit;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true);
                chkComposit = e_objControl.FirstOrDefault() as CheckBox;

            }

            CheckBox chkSelect;
            // The radio group has thirty members, so the select-all box ticks or clears
            // chkRadioButton0 to chkRadioButton29 together.
            if (chkComposit.Checked == true)
            {
                // 全选
                for (int i = 0; i < 30; i++)
                {
                    IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true);
                    chkSelect = e_objControl.FirstOrDefault() as CheckBox;
                    chkSelect.Checked = true;
                }
            }
            else
            {
                // 全部取消
                for (int n = 0; n < 30; n++)
                {
                    IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkRadioButton" + n, true);
                    chkSelect = e_objControl.FirstOrDefault() as CheckBox;
                    chkSelect.Checked = false;
                }
            }
        }

        /// <summary>
        /// 单选题取消选择
        /// </summary>
        private void chkCancelRadioButtonAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // 获得勾选CheckBox指针
            CheckBox chkComposit;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true);
                chkComposit = e_objControl.FirstOrDefault() as CheckBox;
            }


            CheckBox chkSelect = sender as CheckBox;
            // As with the other groups, an untick clears the select-all box and a tick leaves it
            // unchanged.
            if (chkSelect.Checked == false)
            {
                chkComposit.Checked = false;
            }
        }
        /// <summary>
        /// 胆码全选复选框
        /// </summary>
        private void chkDareFirstAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            //获得全选CheckBox指针
            CheckBox chkComposit;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true);
                chkComposit = e_objControl.FirstOrDefault() as CheckBox;
            }


            CheckBox chkSelect;
            // The first dare group's select-all drives only chkDareFirst0 to 5; the second group's
            // boxes, sharing the same grid on screen, are left alone.
            if (chkComposit.Checked == true)
            {
                // 全选
                for (int i = 0; i < 6; i++)
                {
                    IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true);
                    chkSelect = e_objControl.FirstOrDefault() as CheckBox;
                    chkSelect.Checked = true;
                }
            }
            else
            {
                // 全部取消
                for (int n = 0; n < 6; n++)
                {
                    IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkDareFirst" + n, true);
                    chkSelect = e_objControl.FirstOrDefault() as CheckBox;
                    chkSelect.Checked = false;
                }
            }
        }

        /// <summary>
        /// 胆码取消全选Radio按钮
        /// </summary>
        private void chkCancelDareFirstAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            //获得勾选全选CheckBox指针
            CheckBox chkComposit;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true);
                chkComposit = e_objControl.FirstOrDefault() as CheckBox;
            }

            CheckBox chkSelect = sender as CheckBox;
            // Unticking a first-group member clears only chkDareFirstAllSelect, not the second
            // group's select-all.
            if (chkSelect.Checked == false)
            {
                chkComposit.Checked = false;
            }
        }

        /// <summary>
        /// 拖码全选复选框
        /// </summary>
        private void chkDareSecondAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            //获得全选CheckBox指针
            CheckBox chkComposit;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true);
                chkComposit = e_objControl.FirstOrDefault() as CheckBox;
            }

            CheckBox chkSelect;
            // Same rule for the second group: chkDareSecondAllSelect drives chkDareSecond0 to 5
            // only.
            if (chkComposit.Checked == true)
            {
                // 全选
                for (int i = 0; i < 6; i++)
                {
                    IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true);
                    chkSelect = e_objControl.FirstOrDefault() as CheckBox;
                    chkSelect.Checked = true;
                }
            }
            else
            {
                // 全部取消
                for (int n = 0; n < 6; n++)
                {
                    IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkDareSecond" + n, true);
                    chkSelect = e_objControl.FirstOrDefault() as CheckBox;
                    chkSelect.Checked = false;
                }
            }
        }

        /// <summary>
        /// 拖码取消全选Radio按钮
        /// </summary>
        private void chkCancelDareSecondAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // 获得勾选CheckBox指针
            CheckBox chkComposit;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true);
                chkComposit = e_objControl.FirstOrDefault() as CheckBox;
            }

            CheckBox chkSelect = sender as CheckBox;
            // Unticking a second-group member clears only chkDareSecondAllSelect.
            if (chkSelect.Checked == false)
            {
                chkComposit.Checked = false;
            }
        }

        /// <summary>
        /// 自由倍数点击事件
        /// </summary>
        private void chkIsFreeMultiple_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is chkIsFreeMultiple; every other control is found by name before the
            // branch, so all of them must exist whenever the box is clicked.
            CheckBox oChkBox = sender as CheckBox;
            TextBox txt;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("txtFreeMultiple", true);
                txt = e_objControl.FirstOrDefault() as TextBox;
            }

            Label oLab;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("labMultiple", true);
                oLab = e_objControl.FirstOrDefault() as Label;
            }
            Label oLabTimesVoteInfo;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true);
                oLabTimesVoteInfo = e_objControl.FirstOrDefault() as Label;
            }
            Label oLabTimesVoteInfo2;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true);
                oLabTimesVoteInfo2 = e_objControl.FirstOrDefault() as Label;
            }

            Label oLabTimeVoteSelect;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true);
                oLabTimeVoteSelect = e_objControl.FirstOrDefault() as Label;
            }
            Label oLabFreeDoublePrompt;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true);
                oLabFreeDoublePrompt = e_objControl.FirstOrDefault() as Label;
            }
            NumericUpDown oNudMultiple;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("nudMultiple", true);
                oNudMultiple = e_objControl.FirstOrDefault() as NumericUpDown;
            }
            NumericUpDown oNudTimeVote;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("nudTimeVote", true);
                oNudTimeVote = e_objControl.FirstOrDefault() as NumericUpDown;
            }
            NumericUpDown oNudTimeVoteAdditional;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true);
                oNudTimeVoteAdditional = e_objControl.FirstOrDefault() as NumericUpDown;
            }
            NumericUpDown oNudLimitMaxMultiple;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true);
                oNudLimitMaxMultiple = e_objControl.FirstOrDefault() as NumericUpDown;
            }

            Label oLabPayName;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("labPlayName", true);
                oLabPayName = e_objControl.FirstOrDefault() as Label;
            }
            ComboBox oCombPlayHeader;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("cboPlayHeader", true);
                oCombPlayHeader = e_objControl.FirstOrDefault() as ComboBox;
            }
            ComboBox oCombPlayTyes;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("cboPlayDenomination", true);
                oCombPlayTyes = e_objControl.FirstOrDefault() as ComboBox;
            }
            // Ticked: the free-multiple text box and its prompt replace the multiple label, the
            // multiple spinner, both timed-vote spinners with their label, and the limit spinner
            // with its two labels.
            if (oChkBox.Checked)
            {
                txt.Visible = true;
                oLab.Visible = false;
                oLabTimesVoteInfo.Visible = false;
                oLabTimesVoteInfo2.Visible = false;
                oLabTimeVoteSelect.Visible = false;
                oLabFreeDoublePrompt.Visible = true;
                oNudMultiple.Visible = false;
                oNudTimeVote.Visible = false;
                oNudTimeVoteAdditional.Visible = false;
                oNudLimitMaxMultiple.Visible = false;
            }
            else
            {
                // Unticked: exactly the reverse set is shown, including the timed-vote and limit
                // controls, whatever state chkIsTimesVote is in.
                txt.Visible = false;
                oLab.Visible = true;
                oLabTimesVoteInfo.Visible = true;
                oLabTimesVoteInfo2.Visible = true;
                oLabTimeVoteSelect.Visible = true;
                oLabFreeDoublePrompt.Visible = false;
                oNudMultiple.Visible = true;
                oNudTimeVote.Visible = true;
                oNudTimeVoteAdditional.Visible = true;
                oNudLimitMaxMultiple.Visible = true;
            }
        }

        /// <summary>
        /// 玩法类型中选择底层逻辑类的修改(定码轮换专用)
        /// </summary>
        private void K3CodeTransformPlayHeaderChanged(object sender, EventArgs e)
        {
            ComboBox oComboBox = sender as ComboBox;

            // 先移除之前的"投注计划书"按钮绑定的事件，然后再绑定新的按钮
            if (MainForm.m_I_PlayGameStrategy != null)
            {
                // The strategy is a static member of MainForm, so its Execute handler is removed
                // from the save button only when a strategy exists.
                m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
            }
            // Removing btnSaveProgramSet_Click before adding it keeps exactly one subscription no
            // matter how often the header changes, since removing a handler that is not attached
            // does nothing.
            m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;

            // The play-type list is rebuilt for the new header before the play factory runs, so
            // the factory sees the new cboPlayTypes and cboPlayDenomination.
            K3PlayTypeContent();

            // The selected header text picks the K3CodeTransform factory, which gets the main
            // form. A header with no case here gets the rebuilt lists but no factory call.
            switch (oComboBox.SelectedItem.ToString())
            {
                case "猜一码":
                    K3CodeTransform.K3CodeTransformCaiYiMaPlayClass codeTransformCaiYiMaPlayClass = new K3CodeTransform.K3CodeTransformCaiYiMaPlayClass();
                    iPlayClass codeTransformCaiYiMa = codeTransformCaiYiMaPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "跨度":
                    K3CodeTransform.K3CodeTransformKauDuPlayClass codeTransformKauDuPlayClass = new K3CodeTransform.K3CodeTransformKauDuPlayClass();
                    iPlayClass codeTransformKauDu = codeTransformKauDuPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "猜不出号码":
                    K3CodeTransform.K3CodeTransformCaiBuChuPlayClass codeTransformCaiBuChuPlayClass = new K3CodeTransform.K3CodeTransformCaiBuChuPlayClass();
                    iPlayClass codeTransformCaiBuChu = codeTransformCaiBuChuPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "和值":
                    K3CodeTransform.K3CodeTransformHeZhiPlayClass codeTransformHeZhiPlayClass = new K3CodeTransform.K3CodeTransformHeZhiPlayClass();
                    iPlayClass codeTransformHeZhi = codeTransformHeZhiPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "三同号":
                    K3CodeTransform.K3CodeTransformSanTongPlayClass codeTransformSanTongPlayClass = new K3CodeTransform.K3CodeTransformSanTongPlayClass();
                    iPlayClass codeTransformSanTong = codeTransformSanTongPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "三不同号":
                    K3CodeTransform.K3CodeTransformSanBuTongPlayClass codeTransformSanButTongPlayClass = new K3CodeTransform.K3CodeTransformSanBuTongPlayClass();
                    iPlayClass codeTransformSanButTong = codeTransformSanButTongPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "三连号":
                    K3CodeTransform.K3CodeTransformSanLianHaoPlayClass codeTransformSanLianHaoPlayClass = new K3CodeTransform.K3CodeTransformSanLianHaoPlayClass();
                    iPlayClass codeTransformSanLianHao = codeTransformSanLianHaoPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "半顺":
                    K3CodeTransform.K3CodeTransformBanShunPlayClass codeTransformBanShunPlayClass = new K3CodeTransform.K3CodeTransformBanShunPlayClass();
                    iPlayClass codeTransformBanShun = codeTransformBanShunPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "杂六":
                    K3CodeTransform.K3CodeTransformZaLiuPlayClass codeTransformZaLiuPlayClass = new K3CodeTransform.K3CodeTransformZaLiuPlayClass();
                    iPlayClass codeTransformZaLiu = codeTransformZaLiuPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "颜色":
                    K3CodeTransform.K3CodeTransformColorPlayClass codeTransformColorPlayClass = new K3CodeTransform.K3CodeTransformColorPlayClass();
                    iPlayClass codeTransformColor = codeTransformColorPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "二不同号":
                    K3CodeTransform.K3CodeTransformErBuTongPlayClass codeTransformErBuTongPlayClass = new K3CodeTransform.K3CodeTransformErBuTongPlayClass();
                    iPlayClass codeTransformErBuTong = codeTransformErBuTongPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
                case "二同号":
                    K3CodeTransform.K3CodeTransformErTongPlayClass codeTransformErTongPlayClass = new K3CodeTransform.K3CodeTransformErTongPlayClass();
                    iPlayClass codeTransformErTong = codeTransformErTongPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
            }
        }

        /// <summary>
        /// 玩法类型中选择底层逻辑类的修改(随机出号专用)
        /// </summary>
        private void K3RandNumberPlayHeaderChanged(object sender, EventArgs e)
        {
            ComboBox oComboBox = sender as ComboBox;

            // Unlike the other two header handlers, this one leaves the save button's handlers as
            // they are and only rebuilds the type list before choosing a factory.
            K3PlayTypeContent();


            // The cases match the twelve header titles of the code-rotation handler, each paired
            // with its K3RandNumber factory.
            switch (oComboBox.SelectedItem.ToString())
            {

                case "猜一码":
                    K3RandNumber.K3RandNumberCaiYiMaPlayClass RandNumberCaiYiMaPlayClass = new K3RandNumber.K3RandNumberCaiYiMaPlayClass();
                    iPlayClass randNumberCaiYiMa = RandNumberCaiYiMaPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;

                case "跨度":
                    K3RandNumber.K3RandNumberKuaDuPlayClass RandNumberKuaDuPlayClass = new K3RandNumber.K3RandNumberKuaDuPlayClass();
                    iPlayClass randNumberKuaDu = RandNumberKuaDuPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;

                case "猜不出号码":
                    K3RandNumber.K3RandNumberCaiBuChuPlayClass RandNumberCaiBuChuPlayClass = new K3RandNumber.K3RandNumberCaiBuChuPlayClass();
                    iPlayClass randNumberCaiBuChu = RandNumberCaiBuChuPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;

                case "和值":
                    K3RandNumber.K3RandNumberHeZhiPlayClass RandNumberHeZhiPlayClass = new K3RandNumber.K3RandNumberHeZhiPlayClass();
                    iPlayClass randNumberHeZhi = RandNumberHeZhiPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;

                case "三同号":
                    K3RandNumber.K3RandNumberSanTongPlayClass RandNumberSanTongPlayClass = new K3RandNumber.K3RandNumberSanTongPlayClass();
                    iPlayClass randNumberSanTong = RandNumberSanTongPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;

                case "三不同号":
                    K3RandNumber.K3RandNumberSanBuTongPlayClass RandNumberSanButTongPlayClass = new K3RandNumber.K3RandNumberSanBuTongPlayClass();
                    iPlayClass randNumberSanButTong = RandNumberSanButTongPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;

                case "三连号":
                    K3RandNumber.K3RandNumberSanLianHaoPlayClass RandNumberSanLianHaoPlayClass = new K3RandNumber.K3RandNumberSanLianHaoPlayClass();
                    iPlayClass randNumberSanLianHao = RandNumberSanLianHaoPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;

                case "半顺":
                    K3RandNumber.K3RandNumberBanShunPlayClass RandNumberBanShunPlayClass = new K3RandNumber.K3RandNumberBanShunPlayClass();
                    iPlayClass randNumberBanShun = RandNumberBanShunPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;

                case "杂六":
                    K3RandNumber.K3RandNumberZaLiuPlayClass RandNumberZaLiuPlayClass = new K3RandNumber.K3RandNumberZaLiuPlayClass();
                    iPlayClass randNumberZaLiu = RandNumberZaLiuPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;

                case "颜色":
                    K3RandNumber.K3RandNumberColorPlayClass RandNumberColorPlayClass = new K3RandNumber.K3RandNumberColorPlayClass();
                    iPlayClass randNumberColor = RandNumberColorPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;

                case "二不同号":
                    K3RandNumber.K3RandNumberErBuTongPlayClass RandNumberErBuTongPlayClass = new K3RandNumber.K3RandNumberErBuTongPlayClass();
                    iPlayClass randNumberErBuTong = RandNumberErBuTongPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;

                case "二同号":
                    K3RandNumber.K3RandNumberErTongPlayClass RandNumberErTongPlayClass = new K3RandNumber.K3RandNumberErTongPlayClass();
                    iPlayClass randNumberErTong = RandNumberErTongPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
            }
        }

        /// <summary>
        /// 玩法类型中选择底层逻辑类的修改(开某投某专用)
        /// </summary>
        private void K3OpenVotePlayHeaderChanged(object sender, EventArgs e)
        {
            ComboBox oComboBox = sender as ComboBox;

            // 先移除之前的"投注计划书"按钮绑定的事件，然后再绑定新的按钮
            if (MainForm.m_I_PlayGameStrategy != null)
            {
                // Same save-button rewiring as the code-rotation handler: drop the strategy's
                // Execute if there is one and keep a single btnSaveProgramSet_Click.
                m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
            }
            m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;

            // The type list is refilled first, matching only menu entries whose gtitle contains
            // the selected header.
            K3PlayTypeContent();

            // K3ComboBox offers only "跨度" for this class, so that is the one case handled here.
            switch (oComboBox.SelectedItem.ToString())
            {

                case "跨度":
                    K3OpenVoteOnCertain.K3OpenVoteKuaDuPlayClass openVoteKuaDuPlayClass = new K3OpenVoteOnCertain.K3OpenVoteKuaDuPlayClass();
                    iPlayClass openVoteKuaDu = openVoteKuaDuPlayClass.ProducePlayClass(m_oMainFormObject);
                    break;
            }
        }

        /// <summary>
        /// 玩法类型中选择的内容显示到玩法的下拉列表
        /// </summary>
        private void K3PlayTypeContent()
        {
            // 取得Label标题，用来定位下拉列表位置
            Label labPlayName;
            {
                // The label and the header combo must both exist: the label anchors the new combos
                // and the header's selected text filters the menu.
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("labPlayName", true);
                labPlayName = e_objControl.FirstOrDefault() as Label;
            }
            ComboBox cboPlayHeaderSelect;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("cboPlayHeader", true);
                cboPlayHeaderSelect = e_objControl.FirstOrDefault() as ComboBox;
            }

            // 判断如果号码处理控件已存在，那么先清除
            ComboBox cboPlayTypes;
            {
                // The type and denomination combos are disposed and recreated so no list or
                // handler from the previous header survives.
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("cboPlayTypes", true);
                cboPlayTypes = e_objControl.FirstOrDefault() as ComboBox;
                if (cboPlayTypes != null)
                {
                    cboPlayTypes.Dispose();
                    m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboPlayTypes);
                }
            }
            // 判断如果玩法控件已存在，那么先清除
            ComboBox cboPlayDenomination;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("cboPlayDenomination", true);
                cboPlayDenomination = e_objControl.FirstOrDefault() as ComboBox;
                if (cboPlayDenomination != null)
                {
                    cboPlayDenomination.Dispose();
                    m_oMainFormObject.pnlProgramDetail.Controls.Remove(cboPlayDenomination);
                }
            }

            // 再重新创建
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, labPlayName.Location.X + 320, labPlayName.Location.Y + 109, "cboPlayTypes", 110, 27, 8, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail);
            // Recreated at the same offsets from labPlayName as in K3ComboBox, so they land
            // exactly where the old ones were.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), 10F, labPlayName.Location.X + 320, labPlayName.Location.Y + 168, "cboPlayDenomination", 110, 27, 9, ComboBoxStyle.DropDownList, -1, m_oMainFormObject.pnlProgramDetail);

            ComboBox cboPlayTypeSelect;
            {
                IEnumerable<Control> e_objControl = m_oMainFormObject.Controls.Find("cboPlayTypes", true);
                cboPlayTypeSelect = e_objControl.FirstOrDefault() as ComboBox;
                // The fresh combo is found again by name, since Exec's result is not kept here,
                // and its list is cleared before filling.
                cboPlayTypeSelect.Items.Clear();
            }

            // Every app_menu entry is tested; entries with the same gtitle are each added, so the
            // list can hold repeats, unlike the header list.
            for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
            {
                // The test is a case-insensitive substring match of the selected header in gtitle;
                // header "和值" adds any gtitle containing "和值", including one that is exactly "和值".
                if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayHeaderSelect.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // 找到玩法标题中含有的字符串的玩法加入到列表
                    cboPlayTypeSelect.Items.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle);
                }

            }

        }
    }

    #endregion
}
