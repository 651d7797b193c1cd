/*
 * Builds the betting-detail user interface inside the main form's pnlProgramDetail panel, creating
 * every control in code. AlwaysColorControl is the entry point: on the first call, gated by the
 * main form's m_isControlsCreate flag, it disposes whatever pnlProgramDetail holds and creates a
 * bordered pnlBetNumber panel. It then hands that panel to a series of helper methods that add
 * grids, buttons, labels, numeric inputs and check-box groups to it, while a few combo boxes,
 * check boxes and a text box go straight onto pnlProgramDetail. Most of these controls start
 * hidden and are reachable only through their Name inside the control tree. Colours come from
 * string keys in UserData.Instance.P_R_D_ST_ALLCOLOR, and events are wired either to main form
 * methods or to handlers of this class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace GameBot
{
    /// <summary>
    /// 全天候顯示 Control
    /// </summary>
    public partial class AlwaysColorDynamicControl
    {
        /// <summary>
        /// Main form that owns the shared state this class reads and writes: the m_isControlsCreate
        /// flag, the pnlProgramDetail panel, and the event handlers and paint routine attached to
        /// the new controls.
        /// </summary>
        private MainForm m_oMainFormObject;
        /// <summary>
        /// Single control factory shared by every helper here. Each Exec call receives a
        /// control-type selector, which is the eExec_DynamicControl value converted to UInt16, plus
        /// an object array whose order must match what Exec expects for that type.
        /// </summary>
        protected DynamicControlExec m_oDynamicControlExec = new DynamicControlExec();

        /// <summary>
        /// Only stores the form reference; no control exists until AlwaysColorControl is called, so
        /// that call must come after the form's pnlProgramDetail is available.
        /// </summary>
        public AlwaysColorDynamicControl(MainForm p_oMainFormObject)
        {
            this.m_oMainFormObject = p_oMainFormObject;
        }

        /// <summary>
        /// 全天候顯示 Control
        /// </summary>
        public void AlwaysColorControl()
        {
            //避免重複創建控件
            if (this.m_oMainFormObject.m_isControlsCreate == false)
            {
                //清空pnlProgramDetail包含的所有控件
                for (int i = this.m_oMainFormObject.pnlProgramDetail.Controls.Count - 1; i >= 0; i--)
                {
                    // The loop runs from the last index down to 0 because disposing a WinForms
                    // control removes it from its parent's Controls collection. Walking downward
                    // keeps the indices still to be visited valid as the collection shrinks.
                    var m_oGameControl = this.m_oMainFormObject.pnlProgramDetail.Controls[i];
                    // Skips an empty slot so Dispose is never called on null.
                    if (m_oGameControl != null)
                    {
                        m_oGameControl.Dispose();
                    }
                }
                // Makes sure the collection is empty before anything new is added, whatever the
                // disposal loop left behind.
                this.m_oMainFormObject.pnlProgramDetail.Controls.Clear();

                //判斷投注模式
                string[] arrBetDoubleMode = new string[] {"挂翻倍","中翻倍"};

                // The flag is set before any control is built. If a later step throws, the flag
                // stays true and later calls skip the whole creation block, running only the
                // AutoScroll and AlwaysColorComboBox steps at the end.
                this.m_oMainFormObject.m_isControlsCreate = true;

                // pnlBetNumber is a child of pnlProgramDetail and is the container passed to
                // nearly every helper below. Controls added to it move and hide together with it.
                Panel pnlBetNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Panel), new object[]
                    {
                    4,
                    29,
                    "pnlBetNumber",
                    298, 118, 16, BorderStyle.FixedSingle,
                    this.m_oMainFormObject.pnlProgramDetail
                    });

                // The returned grid is discarded. Both this grid and the open-vote grid sit at
                // Location (0, 0) inside pnlBetNumber, so their Visible flags alone decide which
                // one shows.
                AlwaysColorCodeTransformBetNubmerList(pnlBetNumber);
                // Added after the code-rotation grid, so it holds a higher index in
                // pnlBetNumber.Controls. In WinForms the lower index is drawn on top if both grids
                // were ever visible at once.
                AlwaysColorOpenVoteBetNubmerList(pnlBetNumber);
                // Buttons are created hidden; their Click and Paint wiring is done inside
                // AlwaysColorButton.
                AlwaysColorButton(pnlBetNumber);
                AlwaysColorLabel(pnlBetNumber);
                AlwaysColorNumericUpDown(pnlBetNumber);

                // Filled from arrBetDoubleMode, so its items are those two strings in that order.
                // The ComboBoxStyle.DropDownList style stops the user from typing a value that is
                // not in the list.
                ComboBox cboBetDoubleMode = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[]
                    {
                    10f, 70, 575,
                    "cboBetDoubleMode",
                    118, 27, 21,
                    ComboBoxStyle.DropDownList, 0, 
                    this.m_oMainFormObject.pnlProgramDetail,
                    arrBetDoubleMode
                    });
                // Hidden right after creation; the code here never shows it again.
                cboBetDoubleMode.Visible = false; //保存備用

                // The return value is not kept, so later code can reach cboMoneyMode only by its
                // Name. Its item list comes from UserData.Instance.P_R_ST_MONEY_MODE.
                m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.ComboBox), new object[]
                    {
                    10f, 320, 229,
                    "cboMoneyMode",
                    110, 27, 10,
                    ComboBoxStyle.DropDownList, 0,
                    this.m_oMainFormObject.pnlProgramDetail,
                    UserData.Instance.P_R_ST_MONEY_MODE
                    });


                // The handler is attached to Click rather than CheckedChanged. It therefore runs
                // when the user clicks the box, not when code sets Checked directly.
                CheckBox chkIsTimesVote = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[]
                    {
                    10f, 320, 317,
                    "chkIsTimesVote",
                    84, 24, 8,
                    "是否倍投",
                    this.m_oMainFormObject.pnlProgramDetail
                    });
                chkIsTimesVote.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                // The handler lives on the main form, which must expose
                // chkIsTimesVote_CheckedChanged with an EventHandler signature.
                chkIsTimesVote.Click += new EventHandler(this.m_oMainFormObject.chkIsTimesVote_CheckedChanged);


                // Unlike its neighbours, this check box gets no ForeColor from the colour table,
                // and it is hidden after wiring.
                CheckBox chkIsRepeatDouble = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[]
                    {
                    10f, 460, 317,
                    "chkIsRepeatDouble",
                    84, 24, 8,
                    "循环倍投",
                    this.m_oMainFormObject.pnlProgramDetail
                    });
                // Like the other check boxes, this one reacts to Click, so a Checked value set in
                // code does not run the main form handler.
                chkIsRepeatDouble.Click += new EventHandler(this.m_oMainFormObject.chkIsRepeatDouble_CheckedChanged);
                chkIsRepeatDouble.Visible = false;//保存備用

                // Its Click handler is chkIsFreeMultiple_CheckedChanged on this class, not on the
                // main form.
                CheckBox chkIsFreeMultiple = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.CheckBox), new object[]
                    {
                    10f, 320, 340,
                    "chkIsFreeMultiple",
                    84, 24, 8,
                    "自由倍数",
                    this.m_oMainFormObject.pnlProgramDetail
                    });
                chkIsFreeMultiple.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
                chkIsFreeMultiple.Click += new EventHandler(chkIsFreeMultiple_CheckedChanged);
                chkIsFreeMultiple.Visible = false;//保存備用


                // Goes directly onto pnlProgramDetail rather than pnlBetNumber, so it is not
                // hidden when pnlBetNumber is.
                TextBox txtFreeMultiple = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.TextBox), new object[]
                    {
                    10f, 320, 365,
                    "txtFreeMultiple",
                    220, 30, 11,
                this.m_oMainFormObject.pnlProgramDetail
                    });
                txtFreeMultiple.Visible = false;//保存備用


                // Each check-box group helper in this sequence receives pnlBetNumber as its
                // parent. The calls run in a fixed order, which also sets their index order inside
                // the panel.
                AlwaysColorMillionCheckBox(pnlBetNumber);

                AlwaysColorThousandCheckBox(pnlBetNumber);

                AlwaysColorHundredCheckBox(pnlBetNumber);

                AlwaysColorTenCheckBox(pnlBetNumber);

                AlwaysColorDigitsCheckBox(pnlBetNumber);

                AlwaysColorSizeOrSingleOrDoubleCheckBox(pnlBetNumber);

                AlwaysColorSumSizeOrSingleOrDoubleCheckBox(pnlBetNumber);

                AlwaysColorStudCheckBox(pnlBetNumber);

                AlwaysColorBaccaratCheckBox(pnlBetNumber);

                AlwaysColorSpecialNumberCheckBox(pnlBetNumber);

                AlwaysColorSizeNumberCheckBox(pnlBetNumber);

                AlwaysColorSingleDoubleNumberCheckBox(pnlBetNumber);

                AlwaysColorAddedValueCheckBox(pnlBetNumber);

                AlwaysColorNiuNiuCheckBox(pnlBetNumber);

                AlwaysColorLongHuCheckBox(pnlBetNumber);

                // The one group helper in this sequence that takes no panel argument.
                AlwaysColorOptionalDigitsCheckBox();

                // The preview box is parented to pnlBetNumber, not pnlProgramDetail, so it is
                // hidden along with that panel.
                RichTextBox rtfPreviewNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.RichtextBox), new object[]
                    {
                    9f, 8, 383,
                    "rtfPreviewNumber",
                    281, 128, 2,
                    "",
                    true,
                    pnlBetNumber
                    });
                // Starts hidden; the creation code never makes it visible.
                rtfPreviewNumber.Visible = false; //只有進來自由投注模式會使用        
            }

            //輸入控件
            this.m_oMainFormObject.pnlProgramDetail.AutoScroll = true;
            // Runs on every call, outside the creation guard, after AutoScroll is turned on, so
            // repeated calls reach it even though the controls above are built only once.
            AlwaysColorComboBox();
        }

        /// <summary>
        /// 全天候顯示 CodeTransformBetNubmerList
        /// </summary>
        /// <param name="p_pnlCodeRotationNumber">添加 CodeTransformBetNubmerList Control 的 Panel</param>   
        private DataGridView AlwaysColorCodeTransformBetNubmerList(Panel p_pnlCodeRotationNumber)
        {
            // Builds a read-only three-column grid (局数, 号码, 注数), places it at the top-left of the
            // given panel, hides it, and returns it. Its style objects and columns are created
            // first and filled in further down.
            System.Windows.Forms.DataGridView dgvCodeRotationNumberList = new DataGridView();
            System.Windows.Forms.DataGridViewCellStyle dgvCodeRotationNumber_HeadersDefaultCellStyle = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvCodeRotationNumber_DefaultCellStyle = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvCodeRotationNumber_AlternatingCellStyle = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewTextBoxColumn dgvTxtColCodeRotationNumberofBoard = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dgvTxtColCodeRotationBetNumber = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dgvTxtColCodeRotationNoteCount = new DataGridViewTextBoxColumn();

            // With header visual styles left on, WinForms draws headers with the system theme and
            // ignores the custom header BackColor set below.
            dgvCodeRotationNumberList.EnableHeadersVisualStyles = false;
            // Together with the next line, this stops the user from adding or deleting rows, so
            // rows change only through code.
            dgvCodeRotationNumberList.AllowUserToAddRows = false;
            dgvCodeRotationNumberList.AllowUserToDeleteRows = false;

            //隔行交替的顏色  
            dgvCodeRotationNumber_AlternatingCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvAlternatingCellStyle"];
            // Alternating rows use the same text colour key ("contextlab") as normal rows and
            // differ only in background.
            dgvCodeRotationNumber_AlternatingCellStyle.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dgvCodeRotationNumberList.AlternatingRowsDefaultCellStyle = dgvCodeRotationNumber_AlternatingCellStyle;

            //表頭
            dgvCodeRotationNumber_HeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCodeRotationNumber_HeadersDefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvHeadersDefaultCellStyle"];
            dgvCodeRotationNumber_HeadersDefaultCellStyle.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dgvCodeRotationNumber_HeadersDefaultCellStyle.ForeColor = Color.White;
            dgvCodeRotationNumber_HeadersDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgvCodeRotationNumber_HeadersDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgvCodeRotationNumber_HeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // The header style is assigned before the columns are added, and AutoSize header
            // height lets the wrapped header text grow the header row.
            dgvCodeRotationNumberList.ColumnHeadersDefaultCellStyle = dgvCodeRotationNumber_HeadersDefaultCellStyle;
            dgvCodeRotationNumberList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Column order fixes the indices: 0 is the round count, 1 is the number, 2 is the note
            // count. Any code reading cells by index depends on this order.
            dgvCodeRotationNumberList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dgvTxtColCodeRotationNumberofBoard,
            dgvTxtColCodeRotationBetNumber,
            dgvTxtColCodeRotationNoteCount});

            //行
            dgvCodeRotationNumber_DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            // Normal rows take their background from the "dgvDefaultCellStyle" colour key; the
            // alternating style set above overrides it on every other row.
            dgvCodeRotationNumber_DefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvDefaultCellStyle"];
            dgvCodeRotationNumber_DefaultCellStyle.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dgvCodeRotationNumber_DefaultCellStyle.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            // Selected rows keep the "contextlab" text colour and change only the background, so
            // selection shows as a shift in background colour.
            dgvCodeRotationNumber_DefaultCellStyle.SelectionBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dgvDefaultCellStyle_Selection"];
            dgvCodeRotationNumber_DefaultCellStyle.SelectionForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dgvCodeRotationNumber_DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvCodeRotationNumberList.DefaultCellStyle = dgvCodeRotationNumber_DefaultCellStyle;
            // Same position as the open-vote grid in the same panel, so the two overlap
            // completely.
            dgvCodeRotationNumberList.Location = new Point(0, 0);
            dgvCodeRotationNumberList.Name = "dgvCodeRotationNumberList";
            // The grid-level ReadOnly and the per-column ReadOnly flags below both block editing
            // of every cell.
            dgvCodeRotationNumberList.ReadOnly = true;
            dgvCodeRotationNumberList.RowHeadersVisible = false;
            dgvCodeRotationNumberList.RowTemplate.Height = 24;
            // The grid is 305 wide, while the column widths below add up to 65 + 170 + 65 = 300.
            // Because row headers are hidden, all three columns fit inside the grid.
            dgvCodeRotationNumberList.Size = new Size(305, 150);
            dgvCodeRotationNumberList.MultiSelect = false;
            // With FullRowSelect and MultiSelect off, a click always selects exactly one whole
            // row.
            dgvCodeRotationNumberList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCodeRotationNumberList.AllowUserToResizeColumns = false;
            dgvCodeRotationNumberList.AllowUserToResizeRows = false;
            dgvCodeRotationNumberList.BackgroundColor = Color.White;
            // AutoSizeColumnsMode None means the fixed Width values below are used as set, not
            // recalculated.
            dgvCodeRotationNumberList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None; //指定自動调整列宽的方法.
            dgvCodeRotationNumberList.TabIndex = 0;          

            //局数
            dgvTxtColCodeRotationNumberofBoard.HeaderText = "局数";
            dgvTxtColCodeRotationNumberofBoard.Name = "dgvTxtColCodeRotationNumberofBoard";
            dgvTxtColCodeRotationNumberofBoard.ReadOnly = true;
            dgvTxtColCodeRotationNumberofBoard.Width = 65;
            // The round-count column can't be sorted, so row order stays the order in which code
            // adds rows.
            dgvTxtColCodeRotationNumberofBoard.SortMode = DataGridViewColumnSortMode.NotSortable;//列为不可排序列

            //号码
            dgvTxtColCodeRotationBetNumber.HeaderText = "号码";
            dgvTxtColCodeRotationBetNumber.Name = "dgvTxtColCodeRotationBetNumber";
            dgvTxtColCodeRotationBetNumber.ReadOnly = true;
            dgvTxtColCodeRotationBetNumber.Width = 170;
            // Same for the number column.
            dgvTxtColCodeRotationBetNumber.SortMode = DataGridViewColumnSortMode.NotSortable;//列为不可排序列

            //总注数
            dgvTxtColCodeRotationNoteCount.HeaderText = "注数";
            dgvTxtColCodeRotationNoteCount.Name = "dgvTxtColCodeRotationNoteCount";
            dgvTxtColCodeRotationNoteCount.ReadOnly = true;
            dgvTxtColCodeRotationNoteCount.Width = 65;
            // Same for the note-count column.
            dgvTxtColCodeRotationNoteCount.SortMode = DataGridViewColumnSortMode.NotSortable;//列为不可排序列

            // The grid is added to the panel before being hidden, so it can be found by its Name
            // even though it is invisible.
            p_pnlCodeRotationNumber.Controls.Add(dgvCodeRotationNumberList);
            dgvCodeRotationNumberList.Visible = false;//保存備用

            return dgvCodeRotationNumberList;
        }

        /// <summary>
        /// 全天候顯示 OpenVoteBetNubmerList
        /// </summary>
        /// <param name="p_pnlBetNumber">添加 Control 的 Panel</param>   
        private void AlwaysColorOpenVoteBetNubmerList(Panel p_pnlBetNumber)
        {
            Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;         

            // Builds a four-column grid (a tick column followed by the opened, positive and
            // counter number columns) with a select-all check box placed over the first header. It
            // wires scroll and cell-click handlers, hides the grid, and adds it to the panel.
            System.Windows.Forms.DataGridView dgvOpenVoteBetNumberList = new DataGridView();
            System.Windows.Forms.DataGridViewCellStyle dgvOpenVoteBetNumberList_HeadersDefaultCellStyle = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvOpenVoteBetNumberList_DefaultCellStyle = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvOpenVoteBetNumberList_AlternatingCellStyle = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCheckBoxColumn dgvChkOpenVoteBetNumberIsExecute = new DataGridViewCheckBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dgvTxtOpenVoteOpenNumber = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dgvTxtOpenVotePositiveBetNumber = new DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn dgvTxtOpenVoteCounterBetNumber = new DataGridViewTextBoxColumn();

            // Headers are drawn with the custom colours below rather than the system theme.
            dgvOpenVoteBetNumberList.EnableHeadersVisualStyles = false;
            dgvOpenVoteBetNumberList.AllowUserToDeleteRows = false;
            dgvOpenVoteBetNumberList.AllowUserToAddRows = false;
            dgvOpenVoteBetNumberList.AllowUserToResizeColumns = false;
            dgvOpenVoteBetNumberList.AllowUserToResizeRows = false;

            //隔行交替的顏色
            dgvOpenVoteBetNumberList_AlternatingCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle3"]; //修改新增資料一行顏色
            // Alternating rows here use the "dataGridViewCellStyle3" colour key, which differs
            // from the key used by the code-rotation grid.
            dgvOpenVoteBetNumberList_AlternatingCellStyle.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dgvOpenVoteBetNumberList.AlternatingRowsDefaultCellStyle = dgvOpenVoteBetNumberList_AlternatingCellStyle;
            // BackgroundColor only fills the area below the last row.
            dgvOpenVoteBetNumberList.BackgroundColor = System.Drawing.SystemColors.Window;

            //資料表頭樣式
            dgvOpenVoteBetNumberList_HeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvOpenVoteBetNumberList_HeadersDefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle1"];
            // The header font is 6 points, much smaller than the 10-point cell font.
            dgvOpenVoteBetNumberList_HeadersDefaultCellStyle.Font = new Font("新細明體", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dgvOpenVoteBetNumberList_HeadersDefaultCellStyle.ForeColor = Color.White;
            dgvOpenVoteBetNumberList_HeadersDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            dgvOpenVoteBetNumberList_HeadersDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgvOpenVoteBetNumberList_HeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // Header style is applied before the columns are added; with AutoSize height, wrapped
            // header text makes the header row taller.
            dgvOpenVoteBetNumberList.ColumnHeadersDefaultCellStyle = dgvOpenVoteBetNumberList_HeadersDefaultCellStyle;
            dgvOpenVoteBetNumberList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Index 0 is the tick column. The select-all check box is positioned from
            // Columns[0].HeaderCell, so reordering these columns would move that box onto a
            // different header.
            dgvOpenVoteBetNumberList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dgvChkOpenVoteBetNumberIsExecute,
            dgvTxtOpenVoteOpenNumber,
            dgvTxtOpenVotePositiveBetNumber,
            dgvTxtOpenVoteCounterBetNumber});

            //資料列樣式
            dgvOpenVoteBetNumberList_DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Cells align left by default; the opened-number column overrides this to centre
            // further down.
            dgvOpenVoteBetNumberList_DefaultCellStyle.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle2"];
            dgvOpenVoteBetNumberList_DefaultCellStyle.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dgvOpenVoteBetNumberList_DefaultCellStyle.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dgvOpenVoteBetNumberList_DefaultCellStyle.SelectionBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["dataGridViewCellStyle2_Selection"];
            dgvOpenVoteBetNumberList_DefaultCellStyle.SelectionForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"];
            dgvOpenVoteBetNumberList_DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            dgvOpenVoteBetNumberList.DefaultCellStyle = dgvOpenVoteBetNumberList_DefaultCellStyle;
            dgvOpenVoteBetNumberList.Location = new Point(0, 0);
            dgvOpenVoteBetNumberList.MultiSelect = false;
            dgvOpenVoteBetNumberList.Name = "dgvOpenVoteBetNumberList";
            dgvOpenVoteBetNumberList.RowHeadersVisible = false;
            dgvOpenVoteBetNumberList.RowTemplate.Height = 24;
            // CellSelect selects single cells, so clicking a tick cell selects only that cell, not
            // the whole row.
            dgvOpenVoteBetNumberList.SelectionMode = DataGridViewSelectionMode.CellSelect;
            // The grid is 298 wide, and the column widths below add up to 20 + 91 + 91 + 92 = 294.
            dgvOpenVoteBetNumberList.Size = new Size(298, 270);
            dgvOpenVoteBetNumberList.TabIndex = 0;

            //勾選
            dgvChkOpenVoteBetNumberIsExecute.FillWeight = 101.5228F; //調整列寬的動態權重
            // The header text is left blank because the select-all check box is laid over this
            // header cell.
            dgvChkOpenVoteBetNumberIsExecute.HeaderText = "";
            dgvChkOpenVoteBetNumberIsExecute.MinimumWidth = 20;
            dgvChkOpenVoteBetNumberIsExecute.Name = "dgvChkOpenVoteBetNumberIsExecute";
            dgvChkOpenVoteBetNumberIsExecute.Resizable = DataGridViewTriState.False;
            // Matches MinimumWidth, and with Resizable False the width stays at 20.
            dgvChkOpenVoteBetNumberIsExecute.Width = 20;

            //開出号碼
            dgvTxtOpenVoteOpenNumber.FillWeight = 99.49239F; //调整列宽的动态权重
            dgvTxtOpenVoteOpenNumber.HeaderText = "开出号码";
            dgvTxtOpenVoteOpenNumber.Name = "dgvTxtOpenVoteOpenNumber";
            // Only this text column is ReadOnly. The positive and counter number columns, as well
            // as the tick column, stay editable by the user.
            dgvTxtOpenVoteOpenNumber.ReadOnly = true;
            dgvTxtOpenVoteOpenNumber.Resizable = DataGridViewTriState.False;
            dgvTxtOpenVoteOpenNumber.SortMode = DataGridViewColumnSortMode.NotSortable;//列为不可排序列
            // Overrides the left alignment of the grid's default cell style for this column only.
            dgvTxtOpenVoteOpenNumber.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; //對內容進行水平居中對齊
            dgvTxtOpenVoteOpenNumber.Width = 91;

            //正投号碼
            dgvTxtOpenVotePositiveBetNumber.FillWeight = 99.49239F; //調整列寬的動態權重
            dgvTxtOpenVotePositiveBetNumber.HeaderText = "正投号码"; ;
            dgvTxtOpenVotePositiveBetNumber.Name = "dgvTxtOpenVotePositiveBetNumber";
            dgvTxtOpenVotePositiveBetNumber.Resizable = DataGridViewTriState.False;
            // No sorting, so row order follows the order in which code adds rows.
            dgvTxtOpenVotePositiveBetNumber.SortMode = DataGridViewColumnSortMode.NotSortable;//列為不可排序列
            dgvTxtOpenVotePositiveBetNumber.Width = 91;

            //反投号碼
            dgvTxtOpenVoteCounterBetNumber.FillWeight = 99.49239F; //調整列寬的動態權重
            dgvTxtOpenVoteCounterBetNumber.HeaderText = "反投号码";
            dgvTxtOpenVoteCounterBetNumber.Name = "dgvTxtOpenVoteCounterBetNumber";
            dgvTxtOpenVoteCounterBetNumber.Resizable = DataGridViewTriState.False;
            // Same rule for the counter-number column.
            dgvTxtOpenVoteCounterBetNumber.SortMode = DataGridViewColumnSortMode.NotSortable;//列為不可排序列
            dgvTxtOpenVoteCounterBetNumber.Width = 92;

            // The box is created by AlwaysColorOpenVoteSelectAll and added to the grid's own
            // Controls, so it is drawn inside the grid area above the header.
            CheckBox chkOpenVoteSelectAll = AlwaysColorOpenVoteSelectAll();

            dgvOpenVoteBetNumberList.Controls.Add(chkOpenVoteSelectAll);

            //調整CheckBox位置
            DataGridViewHeaderCell dgvhc = dgvOpenVoteBetNumberList.Columns[0].HeaderCell;
            // Example trace with a 20-wide header cell whose ContentBounds is Left 0, Top 0,
            // Bottom 20, and the box height of 15: x is 0 + (20 - 0) / 2 - 5 = 5, and y is 0 + (20
            // - 0 + 15) / 2 = 17. Integer division drops the half.
            chkOpenVoteSelectAll.Location = new Point(dgvhc.ContentBounds.Left + (dgvhc.Size.Width - dgvhc.ContentBounds.Left) / 2 - 5,
                                                              dgvhc.ContentBounds.Top + (dgvhc.ContentBounds.Bottom - dgvhc.ContentBounds.Top + chkOpenVoteSelectAll.Size.Height) / 2);
            // Click is used here too, so the select-all handler runs on user clicks only, not when
            // Checked is set in code.
            chkOpenVoteSelectAll.Click += new EventHandler(chkOpenVoteSelectAll_CheckedChanged);

            // The grid's Scroll event goes to dgvOpenVoteBetNumberList_Scroll on this class.
            dgvOpenVoteBetNumberList.Scroll += new ScrollEventHandler(dgvOpenVoteBetNumberList_Scroll);
            // For a check-box column, CellContentClick fires when the box itself is clicked, not
            // anywhere else in the cell.
            dgvOpenVoteBetNumberList.CellContentClick += new DataGridViewCellEventHandler(dgvOpenVoteBetNumberList_CellContentClick);
            // The grid is hidden before being added to the panel.
            dgvOpenVoteBetNumberList.Visible = false;

            //Panel加載控件
            p_pnlBetNumber.Controls.Add(dgvOpenVoteBetNumberList);
        }

        /// <summary>
        /// 全天候顯示 OpenVoteSelectAll
        /// </summary>
        private CheckBox AlwaysColorOpenVoteSelectAll()
        {
            // Returns a 15 by 15 check box with no text and no padding or margin, so only the box
            // itself shows. The caller sets its location and wires its Click event.
            System.Windows.Forms.CheckBox chkOpenVoteSelectAll = new System.Windows.Forms.CheckBox();
            chkOpenVoteSelectAll.Size = new System.Drawing.Size(15, 15);
            // A transparent back colour lets the header colour show around the box.
            chkOpenVoteSelectAll.BackColor = System.Drawing.Color.Transparent; ;
            chkOpenVoteSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            chkOpenVoteSelectAll.Name = "chkOpenVoteSelectAll";
            chkOpenVoteSelectAll.Text = "";
            chkOpenVoteSelectAll.Padding = new Padding(0);
            chkOpenVoteSelectAll.Margin = new Padding(0);

            return chkOpenVoteSelectAll;
        }

        /// <summary>
        /// 全天候顯示 Button
        /// </summary>
        /// <param name="p_pnlBetNumber">添加 Control 的 Panel</param>   
        private void AlwaysColorButton(Panel p_pnlBetNumber)
        {
            //刷新
            System.Windows.Forms.Button btnAddCodeRotationNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), new object[]
                {
                    10f, 215, 350,
                    "btnRefreshRandNumber",
                    75, 27, 3,
                    "刷新",
                    p_pnlBetNumber
                });
            // The first button created here is named btnRefreshRandNumber even though the variable
            // holding it is btnAddCodeRotationNumber. It starts hidden and gets no Click handler.
            btnAddCodeRotationNumber.Visible = false;
            btnAddCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnAddCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnAddCodeRotationNumber.Cursor = Cursors.Hand; //设置鼠标为手型
            // Every button in this method gets DropButtonShadow from the main form as an extra
            // Paint handler.
            btnAddCodeRotationNumber.Paint += new PaintEventHandler(this.m_oMainFormObject.DropButtonShadow);//加阴影           

            //添加
            btnAddCodeRotationNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), new object[]
                {
                    9f, 10, 460,
                    "btnAddCodeRotationNumber",
                    60, 25, 1,
                    "添加",
                    p_pnlBetNumber
                });
            // The add button is hidden and gets no Click handler here.
            btnAddCodeRotationNumber.Visible = false;
            btnAddCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnAddCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnAddCodeRotationNumber.Cursor = Cursors.Hand; //设置鼠标为手型
            btnAddCodeRotationNumber.Paint += new PaintEventHandler(this.m_oMainFormObject.DropButtonShadow);//加阴影

            //修改
            System.Windows.Forms.Button btnEditCodeRotationNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), new object[]
                {
                   9f, 75, 460,
                   "btnEditCodeRotationNumber",
                   60, 25, 2,
                   "修改",
                   p_pnlBetNumber
                });
            btnEditCodeRotationNumber.Visible = false;
            btnEditCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnEditCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnEditCodeRotationNumber.Cursor = Cursors.Hand; //设置鼠标为手型
            btnEditCodeRotationNumber.Paint += new PaintEventHandler(this.m_oMainFormObject.DropButtonShadow);//加阴影

            //删除
            System.Windows.Forms.Button btnDeleteCodeRotationNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), new object[]
                {
                  9f,  140, 460,
                  "btnDeleteCodeRotationNumber",
                  60, 25, 3,
                  "删除",
                  p_pnlBetNumber
                });
            // Wired before it is hidden; the handler stays attached while the button is invisible
            // and runs once the button is shown.
            btnDeleteCodeRotationNumber.Click += new EventHandler(this.m_oMainFormObject.btnDeleteCodeRotationNumber_Click);
            btnDeleteCodeRotationNumber.Visible = false;
            btnDeleteCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnDeleteCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnDeleteCodeRotationNumber.Cursor = Cursors.Hand; //设置鼠标为手型
            btnDeleteCodeRotationNumber.Paint += new PaintEventHandler(this.m_oMainFormObject.DropButtonShadow);//加阴影

            //清空
            System.Windows.Forms.Button btnClearCodeRotationNumber = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Button), new object[]
                {
                   9f, 205, 460,
                   "btnClearCodeRotationNumber",
                   60, 25, 4,
                   "清空",
                   p_pnlBetNumber
                });
            // As with delete, the handler is attached first and the button is then hidden until
            // other code shows it.
            btnClearCodeRotationNumber.Click += new EventHandler(this.m_oMainFormObject.btnClearCodeRotationNumber_Click);
            btnClearCodeRotationNumber.Visible = false;
            btnClearCodeRotationNumber.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn"];
            btnClearCodeRotationNumber.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnlab"];
            btnClearCodeRotationNumber.Cursor = Cursors.Hand; //设置鼠标为手型
            btnClearCodeRotationNumber.Paint += new PaintEventHandler(this.m_oMainFormObject.DropButtonShadow);//加阴影
        }
    }
}
