/*
 * Lays out the plan-settings and history-statistics tabs, including grids, paging buttons, filters
 * and event wiring.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Each local cell style is assigned once, to one grid or column.
        /// </summary>
        private void InitializeComponentPart3()
        {
            DataGridViewCellStyle programAlternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle programHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle programCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle bettingHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle bettingContentStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle statisticsHeaderStyle = new DataGridViewCellStyle();

            // panel17
            panel17.Controls.Add(labProjectBetRunTopState);
            panel17.Controls.Add(labProjectBetRunState);
            panel17.Controls.Add(dateAutoStartTime);
            panel17.Controls.Add(dateAutoStopTime);
            panel17.Controls.Add(button9);
            panel17.Controls.Add(button8);
            panel17.Location = new Point(6, 0);
            panel17.Name = "panel17";
            panel17.Size = new Size(434, 92);
            panel17.TabIndex = 29;
            panel17.Paint += new PaintEventHandler(panel17_Paint);

            // chkPauseStop
            chkPauseStop.AutoSize = true;
            chkPauseStop.FlatStyle = FlatStyle.Flat;
            chkPauseStop.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            chkPauseStop.Location = new Point(345, 5);
            chkPauseStop.Name = "chkPauseStop";
            chkPauseStop.Size = new Size(81, 24);
            chkPauseStop.TabIndex = 1;
            chkPauseStop.Text = "断期停投";
            chkPauseStop.UseVisualStyleBackColor = true;
            chkPauseStop.Visible = false;
            chkPauseStop.CheckedChanged += new EventHandler(chkPauseStop_CheckedChanged);
            chkPauseStop.Click += new EventHandler(chkPauseStop_Click);

            // btnAutoBet
            btnAutoBet.Cursor = Cursors.Hand;
            btnAutoBet.Enabled = false;
            btnAutoBet.FlatAppearance.BorderSize = 0;
            btnAutoBet.FlatStyle = FlatStyle.Flat;
            btnAutoBet.Font = new Font("微软雅黑", 1F);
            btnAutoBet.ForeColor = Color.White;
            btnAutoBet.Image = GameBot.Properties.Resources.OpenAutoBetButton;
            btnAutoBet.Location = new Point(18, 7);
            btnAutoBet.Name = "btnAutoBet";
            btnAutoBet.Size = new Size(146, 51);
            btnAutoBet.TabIndex = 1;
            btnAutoBet.Tag = "";
            btnAutoBet.UseVisualStyleBackColor = false;
            btnAutoBet.Click += new EventHandler(btnAutoBet_Click);

            // labProjectBetRunTopState
            labProjectBetRunTopState.AutoSize = true;
            labProjectBetRunTopState.BackColor = Color.Transparent;
            labProjectBetRunTopState.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            labProjectBetRunTopState.ForeColor = Color.LightBlue;
            labProjectBetRunTopState.Location = new Point(159, 13);
            labProjectBetRunTopState.Name = "labProjectBetRunTopState";
            labProjectBetRunTopState.Size = new Size(23, 20);
            labProjectBetRunTopState.TabIndex = 34;
            labProjectBetRunTopState.Text = "\u3000";

            // labProjectBetRunState
            labProjectBetRunState.AutoSize = true;
            labProjectBetRunState.BackColor = Color.Transparent;
            labProjectBetRunState.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            labProjectBetRunState.ForeColor = Color.Maroon;
            labProjectBetRunState.Location = new Point(14, 64);
            labProjectBetRunState.Name = "labProjectBetRunState";
            labProjectBetRunState.Size = new Size(23, 20);
            labProjectBetRunState.TabIndex = 27;
            labProjectBetRunState.Text = "\u3000";

            // dateAutoStartTime
            dateAutoStartTime.CustomFormat = "HH:mm";
            dateAutoStartTime.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dateAutoStartTime.Format = DateTimePickerFormat.Custom;
            dateAutoStartTime.Location = new Point(333, 18);
            dateAutoStartTime.Name = "dateAutoStartTime";
            dateAutoStartTime.ShowUpDown = true;
            dateAutoStartTime.Size = new Size(74, 23);
            dateAutoStartTime.TabIndex = 5;
            dateAutoStartTime.Visible = false;

            // dateAutoStopTime
            dateAutoStopTime.CustomFormat = "HH:mm";
            dateAutoStopTime.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dateAutoStopTime.Format = DateTimePickerFormat.Custom;
            dateAutoStopTime.Location = new Point(290, 17);
            dateAutoStopTime.Name = "dateAutoStopTime";
            dateAutoStopTime.ShowUpDown = true;
            dateAutoStopTime.Size = new Size(74, 23);
            dateAutoStopTime.TabIndex = 6;
            dateAutoStopTime.Visible = false;

            // button9
            button9.BackColor = Color.FromArgb(45, 160, 151);
            button9.Cursor = Cursors.Hand;
            button9.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            button9.ForeColor = Color.White;
            button9.Location = new Point(255, 19);
            button9.Name = "button9";
            button9.Size = new Size(102, 23);
            button9.TabIndex = 3;
            button9.Text = "隐藏不重要的列";
            button9.UseVisualStyleBackColor = false;
            button9.Visible = false;

            // button8
            button8.BackColor = Color.FromArgb(45, 160, 151);
            button8.Cursor = Cursors.Hand;
            button8.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            button8.ForeColor = Color.White;
            button8.Location = new Point(288, 5);
            button8.Name = "button8";
            button8.Size = new Size(95, 25);
            button8.TabIndex = 3;
            button8.Text = "显示最新纪录";
            button8.UseVisualStyleBackColor = false;
            button8.Visible = false;

            // tpProgramSet
            tpProgramSet.BackColor = Color.FromArgb(180, 217, 214);
            tpProgramSet.Controls.Add(dgvProgramList);
            tpProgramSet.Controls.Add(pnlProgramDetail);
            tpProgramSet.Controls.Add(pnlProgramInfo);
            tpProgramSet.Controls.Add(pnlProgramToolStrip);
            tpProgramSet.Cursor = Cursors.Default;
            tpProgramSet.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            tpProgramSet.Location = new Point(4, 34);
            tpProgramSet.Name = "tpProgramSet";
            tpProgramSet.Padding = new Padding(3);
            tpProgramSet.Size = new Size(1023, 630);
            tpProgramSet.TabIndex = 2;
            tpProgramSet.Text = "方案设定";

            // dgvProgramList
            dgvProgramList.AllowUserToAddRows = false;
            dgvProgramList.AllowUserToDeleteRows = false;
            dgvProgramList.AllowUserToResizeColumns = false;
            dgvProgramList.AllowUserToResizeRows = false;
            programAlternatingStyle.BackColor = Color.FromArgb(141, 183, 179);
            programAlternatingStyle.ForeColor = Color.Black;
            programAlternatingStyle.SelectionBackColor = Color.FromArgb(41, 171, 226);
            programAlternatingStyle.SelectionForeColor = SystemColors.ControlText;
            dgvProgramList.AlternatingRowsDefaultCellStyle = programAlternatingStyle;
            dgvProgramList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            dgvProgramList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgvProgramList.BackgroundColor = Color.FromArgb(242, 242, 242);
            programHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            programHeaderStyle.BackColor = Color.FromArgb(3, 75, 69);
            programHeaderStyle.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            programHeaderStyle.ForeColor = SystemColors.Window;
            programHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            programHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            programHeaderStyle.WrapMode = DataGridViewTriState.False;
            dgvProgramList.ColumnHeadersDefaultCellStyle = programHeaderStyle;
            dgvProgramList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvProgramList.Columns.AddRange(new DataGridViewColumn[] { Column60, Column22, Column61, Column62, Column63 });
            programCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            programCellStyle.BackColor = Color.FromArgb(180, 217, 214);
            programCellStyle.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            programCellStyle.ForeColor = SystemColors.ControlText;
            programCellStyle.SelectionBackColor = Color.FromArgb(41, 171, 226);
            programCellStyle.SelectionForeColor = SystemColors.ControlText;
            programCellStyle.WrapMode = DataGridViewTriState.False;
            dgvProgramList.DefaultCellStyle = programCellStyle;
            dgvProgramList.Location = new Point(0, 62);
            dgvProgramList.Name = "dgvProgramList";
            dgvProgramList.ReadOnly = true;
            dgvProgramList.RowHeadersVisible = false;
            dgvProgramList.RowTemplate.Height = 24;
            dgvProgramList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvProgramList.Size = new Size(460, 554);
            dgvProgramList.TabIndex = 2;
            dgvProgramList.CellClick += new DataGridViewCellEventHandler(dgvProgramList_CellClick);

            // Column60
            Column60.Frozen = true;
            Column60.HeaderText = "";
            Column60.Name = "Column60";
            Column60.ReadOnly = true;
            Column60.Resizable = DataGridViewTriState.False;
            Column60.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column60.Width = 5;

            // Column22
            Column22.Frozen = true;
            Column22.HeaderText = "彩种";
            Column22.MinimumWidth = 80;
            Column22.Name = "Column22";
            Column22.ReadOnly = true;
            Column22.Resizable = DataGridViewTriState.False;
            Column22.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column22.Width = 80;

            // Column61
            Column61.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Column61.FillWeight = 70F;
            Column61.HeaderText = "方案";
            Column61.MinimumWidth = 80;
            Column61.Name = "Column61";
            Column61.ReadOnly = true;
            Column61.Resizable = DataGridViewTriState.False;
            Column61.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column61.Width = 80;

            // Column62
            Column62.HeaderText = "类别";
            Column62.MinimumWidth = 80;
            Column62.Name = "Column62";
            Column62.ReadOnly = true;
            Column62.Resizable = DataGridViewTriState.False;
            Column62.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column62.Width = 80;

            // Column63
            Column63.HeaderText = "玩法";
            Column63.MinimumWidth = 195;
            Column63.Name = "Column63";
            Column63.ReadOnly = true;
            Column63.Resizable = DataGridViewTriState.False;
            Column63.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column63.Width = 195;

            // pnlProgramDetail
            pnlProgramDetail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlProgramDetail.AutoScroll = true;
            pnlProgramDetail.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlProgramDetail.BackColor = Color.FromArgb(180, 217, 214);
            pnlProgramDetail.BorderStyle = BorderStyle.FixedSingle;
            pnlProgramDetail.Location = new Point(460, 62);
            pnlProgramDetail.Name = "pnlProgramDetail";
            pnlProgramDetail.Size = new Size(564, 554);
            pnlProgramDetail.TabIndex = 3;

            // pnlProgramInfo
            pnlProgramInfo.BackColor = Color.FromArgb(180, 217, 214);
            pnlProgramInfo.BorderStyle = BorderStyle.FixedSingle;
            pnlProgramInfo.Controls.Add(labProjectLottery);
            pnlProgramInfo.Controls.Add(label8);
            pnlProgramInfo.Controls.Add(comboProjectLottery);
            pnlProgramInfo.Controls.Add(btnQuitProgramSet);
            pnlProgramInfo.Controls.Add(btnSaveProgramSet);
            pnlProgramInfo.Controls.Add(label52);
            pnlProgramInfo.Controls.Add(txtProgramName);
            pnlProgramInfo.Controls.Add(cboPlayClass);
            pnlProgramInfo.Controls.Add(label51);
            pnlProgramInfo.Location = new Point(460, 0);
            pnlProgramInfo.Name = "pnlProgramInfo";
            pnlProgramInfo.Size = new Size(1280, 64);
            pnlProgramInfo.TabIndex = 1;

            // labProjectLottery
            labProjectLottery.AutoSize = true;
            labProjectLottery.BackColor = Color.Transparent;
            labProjectLottery.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            labProjectLottery.ForeColor = Color.FromArgb(241, 90, 36);
            labProjectLottery.ImageAlign = ContentAlignment.MiddleLeft;
            labProjectLottery.Location = new Point(54, 5);
            labProjectLottery.Name = "labProjectLottery";
            labProjectLottery.Size = new Size(23, 20);
            labProjectLottery.TabIndex = 11;
            labProjectLottery.Text = "\u3000";
            labProjectLottery.TextAlign = ContentAlignment.MiddleLeft;
            labProjectLottery.Visible = false;

            // label8
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label8.Location = new Point(8, 6);
            label8.Name = "label8";
            label8.Size = new Size(44, 20);
            label8.TabIndex = 3;
            label8.Text = "彩种 :";

            // comboProjectLottery
            comboProjectLottery.BackColor = SystemColors.Window;
            comboProjectLottery.DisplayMember = "\"cnname\"";
            comboProjectLottery.DropDownStyle = ComboBoxStyle.DropDownList;
            comboProjectLottery.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            comboProjectLottery.FormattingEnabled = true;
            comboProjectLottery.Location = new Point(54, 5);
            comboProjectLottery.Name = "comboProjectLottery";
            comboProjectLottery.Size = new Size(120, 25);
            comboProjectLottery.TabIndex = 4;
            comboProjectLottery.ValueMember = "\"lotteryid\"";
            comboProjectLottery.SelectedIndexChanged += new EventHandler(comboProjectLottery_SelectedIndexChanged);

            // btnQuitProgramSet
            btnQuitProgramSet.BackColor = Color.FromArgb(45, 160, 151);
            btnQuitProgramSet.Cursor = Cursors.Hand;
            btnQuitProgramSet.Font = new Font("微软雅黑", 9F);
            btnQuitProgramSet.ForeColor = Color.White;
            btnQuitProgramSet.Location = new Point(263, 33);
            btnQuitProgramSet.Name = "btnQuitProgramSet";
            btnQuitProgramSet.Size = new Size(70, 26);
            btnQuitProgramSet.TabIndex = 2;
            btnQuitProgramSet.Text = "放弃";
            btnQuitProgramSet.UseVisualStyleBackColor = false;
            btnQuitProgramSet.Paint += new PaintEventHandler(DropButtonShadow);

            // btnSaveProgramSet
            btnSaveProgramSet.BackColor = Color.FromArgb(45, 160, 151);
            btnSaveProgramSet.Cursor = Cursors.Hand;
            btnSaveProgramSet.Font = new Font("微软雅黑", 9F);
            btnSaveProgramSet.ForeColor = Color.White;
            btnSaveProgramSet.Location = new Point(185, 33);
            btnSaveProgramSet.Name = "btnSaveProgramSet";
            btnSaveProgramSet.Size = new Size(70, 26);
            btnSaveProgramSet.TabIndex = 2;
            btnSaveProgramSet.Text = "保存";
            btnSaveProgramSet.UseVisualStyleBackColor = false;
            btnSaveProgramSet.Paint += new PaintEventHandler(DropButtonShadow);

            // label52
            label52.AutoSize = true;
            label52.BackColor = Color.Transparent;
            label52.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label52.Location = new Point(181, 6);
            label52.Name = "label52";
            label52.Size = new Size(44, 20);
            label52.TabIndex = 2;
            label52.Text = "类别 :";

            // txtProgramName
            txtProgramName.BackColor = SystemColors.Window;
            txtProgramName.BorderStyle = BorderStyle.FixedSingle;
            txtProgramName.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            txtProgramName.Location = new Point(54, 34);
            txtProgramName.Name = "txtProgramName";
            txtProgramName.Size = new Size(120, 23);
            txtProgramName.TabIndex = 2;

            // cboPlayClass
            cboPlayClass.BackColor = SystemColors.Window;
            cboPlayClass.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPlayClass.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            cboPlayClass.FormattingEnabled = true;
            cboPlayClass.Items.AddRange(new object[] { "开某投某", "定码轮换", "随机出号" });
            cboPlayClass.Location = new Point(227, 5);
            cboPlayClass.Name = "cboPlayClass";
            cboPlayClass.Size = new Size(120, 25);
            cboPlayClass.TabIndex = 2;
            cboPlayClass.SelectedIndexChanged += new EventHandler(cboPlayClass_SelectedIndexChanged);

            // label51
            label51.AutoSize = true;
            label51.BackColor = Color.Transparent;
            label51.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label51.Location = new Point(8, 35);
            label51.Name = "label51";
            label51.Size = new Size(44, 20);
            label51.TabIndex = 2;
            label51.Text = "名称 :";

            // pnlProgramToolStrip
            pnlProgramToolStrip.BackColor = Color.FromArgb(180, 217, 214);
            pnlProgramToolStrip.BorderStyle = BorderStyle.FixedSingle;
            pnlProgramToolStrip.Controls.Add(btnDeleteCheckedProgram);
            pnlProgramToolStrip.Controls.Add(label6);
            pnlProgramToolStrip.Controls.Add(btnEditProgram);
            pnlProgramToolStrip.Controls.Add(button18);
            pnlProgramToolStrip.Controls.Add(checkBox21);
            pnlProgramToolStrip.Controls.Add(btnDeleteProgram);
            pnlProgramToolStrip.Controls.Add(btnCopyProgram);
            pnlProgramToolStrip.Controls.Add(btnAddProgram);
            pnlProgramToolStrip.Location = new Point(0, 0);
            pnlProgramToolStrip.Name = "pnlProgramToolStrip";
            pnlProgramToolStrip.Size = new Size(460, 64);
            pnlProgramToolStrip.TabIndex = 0;

            // btnDeleteCheckedProgram
            btnDeleteCheckedProgram.BackColor = Color.FromArgb(45, 160, 151);
            btnDeleteCheckedProgram.Cursor = Cursors.Hand;
            btnDeleteCheckedProgram.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            btnDeleteCheckedProgram.ForeColor = Color.White;
            btnDeleteCheckedProgram.Location = new Point(208, 7);
            btnDeleteCheckedProgram.Name = "btnDeleteCheckedProgram";
            btnDeleteCheckedProgram.Size = new Size(75, 23);
            btnDeleteCheckedProgram.TabIndex = 3;
            btnDeleteCheckedProgram.Text = "勾选删除";
            btnDeleteCheckedProgram.UseVisualStyleBackColor = false;
            btnDeleteCheckedProgram.Paint += new PaintEventHandler(DropButtonShadow);

            // label6
            label6.AutoSize = true;
            label6.ForeColor = Color.FromArgb(176, 0, 0);
            label6.Location = new Point(6, 35);
            label6.Name = "label6";
            label6.Size = new Size(145, 20);
            label6.TabIndex = 2;
            label6.Text = "(请勾选要执行的方案)";

            // btnEditProgram
            btnEditProgram.BackColor = Color.FromArgb(45, 160, 151);
            btnEditProgram.Cursor = Cursors.Hand;
            btnEditProgram.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            btnEditProgram.ForeColor = Color.White;
            btnEditProgram.Location = new Point(391, 7);
            btnEditProgram.Name = "btnEditProgram";
            btnEditProgram.Size = new Size(52, 23);
            btnEditProgram.TabIndex = 1;
            btnEditProgram.Text = "编辑";
            btnEditProgram.UseVisualStyleBackColor = false;
            btnEditProgram.Paint += new PaintEventHandler(DropButtonShadow);

            // button18
            button18.BackColor = Color.FromArgb(45, 160, 151);
            button18.Cursor = Cursors.Hand;
            button18.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            button18.ForeColor = Color.White;
            button18.Location = new Point(292, 7);
            button18.Name = "button18";
            button18.Size = new Size(75, 23);
            button18.TabIndex = 1;
            button18.Text = "修改倍投";
            button18.UseVisualStyleBackColor = false;
            button18.Visible = false;
            button18.Paint += new PaintEventHandler(DropButtonShadow);

            // checkBox21
            checkBox21.AutoSize = true;
            checkBox21.FlatStyle = FlatStyle.Flat;
            checkBox21.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            checkBox21.Location = new Point(387, 36);
            checkBox21.Name = "checkBox21";
            checkBox21.Size = new Size(72, 21);
            checkBox21.TabIndex = 1;
            checkBox21.Text = "方案轮投";
            checkBox21.UseVisualStyleBackColor = true;
            checkBox21.Visible = false;

            // btnDeleteProgram
            btnDeleteProgram.BackColor = Color.FromArgb(45, 160, 151);
            btnDeleteProgram.Cursor = Cursors.Hand;
            btnDeleteProgram.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            btnDeleteProgram.ForeColor = Color.White;
            btnDeleteProgram.Location = new Point(136, 7);
            btnDeleteProgram.Name = "btnDeleteProgram";
            btnDeleteProgram.Size = new Size(65, 23);
            btnDeleteProgram.TabIndex = 1;
            btnDeleteProgram.Text = "删除";
            btnDeleteProgram.UseVisualStyleBackColor = false;
            btnDeleteProgram.Paint += new PaintEventHandler(DropButtonShadow);

            // btnCopyProgram
            btnCopyProgram.BackColor = Color.FromArgb(45, 160, 151);
            btnCopyProgram.Cursor = Cursors.Hand;
            btnCopyProgram.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            btnCopyProgram.ForeColor = Color.White;
            btnCopyProgram.Location = new Point(68, 7);
            btnCopyProgram.Name = "btnCopyProgram";
            btnCopyProgram.Size = new Size(62, 23);
            btnCopyProgram.TabIndex = 1;
            btnCopyProgram.Text = "复制";
            btnCopyProgram.UseVisualStyleBackColor = false;
            btnCopyProgram.Paint += new PaintEventHandler(DropButtonShadow);

            // btnAddProgram
            btnAddProgram.BackColor = Color.FromArgb(45, 160, 151);
            btnAddProgram.Cursor = Cursors.Hand;
            btnAddProgram.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            btnAddProgram.ForeColor = Color.White;
            btnAddProgram.Location = new Point(5, 7);
            btnAddProgram.Name = "btnAddProgram";
            btnAddProgram.Size = new Size(57, 23);
            btnAddProgram.TabIndex = 1;
            btnAddProgram.Text = "添加";
            btnAddProgram.UseVisualStyleBackColor = false;
            btnAddProgram.Paint += new PaintEventHandler(DropButtonShadow);

            // tpHistoryStatistics
            tpHistoryStatistics.BackColor = Color.FromArgb(180, 217, 214);
            tpHistoryStatistics.Controls.Add(panel16);
            tpHistoryStatistics.Controls.Add(dgvBettingList);
            tpHistoryStatistics.Controls.Add(panel25);
            tpHistoryStatistics.Controls.Add(dgvStatisticsList);
            tpHistoryStatistics.Controls.Add(panel24);
            tpHistoryStatistics.Cursor = Cursors.Default;
            tpHistoryStatistics.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            tpHistoryStatistics.Location = new Point(4, 34);
            tpHistoryStatistics.Name = "tpHistoryStatistics";
            tpHistoryStatistics.Padding = new Padding(3);
            tpHistoryStatistics.Size = new Size(1023, 630);
            tpHistoryStatistics.TabIndex = 4;
            tpHistoryStatistics.Text = "历史统计";

            // panel16
            panel16.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel16.BackColor = Color.FromArgb(35, 156, 147);
            panel16.BorderStyle = BorderStyle.FixedSingle;
            panel16.Controls.Add(label30);
            panel16.ForeColor = Color.White;
            panel16.Location = new Point(0, 74);
            panel16.Name = "panel16";
            panel16.Size = new Size(1030, 37);
            panel16.TabIndex = 18;

            // label30
            label30.Anchor = AnchorStyles.Top;
            label30.AutoSize = true;
            label30.Font = new Font("微软雅黑", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label30.Location = new Point(460, 3);
            label30.Name = "label30";
            label30.Size = new Size(92, 27);
            label30.TabIndex = 3;
            label30.Text = "投注总和";

            // dgvBettingList
            dgvBettingList.AllowUserToAddRows = false;
            dgvBettingList.AllowUserToDeleteRows = false;
            dgvBettingList.AllowUserToResizeColumns = false;
            dgvBettingList.AllowUserToResizeRows = false;
            dgvBettingList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvBettingList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgvBettingList.BackgroundColor = Color.FromArgb(242, 242, 242);
            bettingHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            bettingHeaderStyle.BackColor = Color.FromArgb(3, 75, 69);
            bettingHeaderStyle.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            bettingHeaderStyle.ForeColor = SystemColors.Window;
            bettingHeaderStyle.Padding = new Padding(0, 3, 0, 3);
            bettingHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            bettingHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            dgvBettingList.ColumnHeadersDefaultCellStyle = bettingHeaderStyle;
            dgvBettingList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvBettingList.Columns.AddRange(new DataGridViewColumn[] {
                Column40, Column42, Column43, Column44, Column45, Column46, Column47,
                Column48, Column49, Column41, Column68, Column50, Column51, Column52,
                Column53, Column54, Column55, Column56, Column57, Column58, Column59 });
            dgvBettingList.Location = new Point(0, 327);
            dgvBettingList.MultiSelect = false;
            dgvBettingList.Name = "dgvBettingList";
            dgvBettingList.ReadOnly = true;
            dgvBettingList.RowHeadersVisible = false;
            dgvBettingList.RowTemplate.Height = 24;
            dgvBettingList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvBettingList.Size = new Size(1030, 297);
            dgvBettingList.TabIndex = 4;

            // Column40
            Column40.HeaderText = "投注";
            Column40.Name = "Column40";
            Column40.ReadOnly = true;
            Column40.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column40.Width = 38;

            // Column42
            Column42.HeaderText = "日期";
            Column42.Name = "Column42";
            Column42.ReadOnly = true;
            Column42.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column42.Width = 38;

            // Column43
            Column43.HeaderText = "时间";
            Column43.Name = "Column43";
            Column43.ReadOnly = true;
            Column43.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column43.Width = 38;

            // Column44
            Column44.HeaderText = "期号";
            Column44.Name = "Column44";
            Column44.ReadOnly = true;
            Column44.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column44.Width = 38;

            // Column45
            Column45.HeaderText = "万";
            Column45.Name = "Column45";
            Column45.ReadOnly = true;
            Column45.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column45.Width = 26;

            // Column46
            Column46.HeaderText = "千";
            Column46.Name = "Column46";
            Column46.ReadOnly = true;
            Column46.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column46.Width = 26;

            // Column47
            Column47.HeaderText = "百";
            Column47.Name = "Column47";
            Column47.ReadOnly = true;
            Column47.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column47.Width = 26;

            // Column48
            Column48.HeaderText = "十";
            Column48.Name = "Column48";
            Column48.ReadOnly = true;
            Column48.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column48.Width = 26;

            // Column49
            Column49.HeaderText = "个";
            Column49.Name = "Column49";
            Column49.ReadOnly = true;
            Column49.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column49.Width = 26;

            // Column41
            Column41.HeaderText = "方案";
            Column41.Name = "Column41";
            Column41.ReadOnly = true;
            Column41.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column41.Width = 38;

            // Column68
            Column68.HeaderText = "玩法";
            Column68.Name = "Column68";
            Column68.ReadOnly = true;
            Column68.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column68.Width = 38;

            // Column50
            Column50.HeaderText = "注数";
            Column50.Name = "Column50";
            Column50.ReadOnly = true;
            Column50.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column50.Width = 38;

            // Column51
            Column51.HeaderText = "倍数";
            Column51.Name = "Column51";
            Column51.ReadOnly = true;
            Column51.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column51.Width = 38;

            // Column52
            Column52.HeaderText = "轮次";
            Column52.Name = "Column52";
            Column52.ReadOnly = true;
            Column52.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column52.Width = 38;

            // Column53
            Column53.HeaderText = "金额";
            Column53.Name = "Column53";
            Column53.ReadOnly = true;
            Column53.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column53.Width = 38;

            // Column54
            Column54.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            bettingContentStyle.WrapMode = DataGridViewTriState.True;
            Column54.DefaultCellStyle = bettingContentStyle;
            Column54.HeaderText = "内容";
            Column54.MinimumWidth = 200;
            Column54.Name = "Column54";
            Column54.ReadOnly = true;
            Column54.Resizable = DataGridViewTriState.True;
            Column54.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column54.Width = 200;

            // Column55
            Column55.HeaderText = "中挂";
            Column55.Name = "Column55";
            Column55.ReadOnly = true;
            Column55.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column55.Width = 38;

            // Column56
            Column56.HeaderText = "错误";
            Column56.Name = "Column56";
            Column56.ReadOnly = true;
            Column56.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column56.Width = 38;

            // Column57
            Column57.HeaderText = "当次盈亏";
            Column57.Name = "Column57";
            Column57.ReadOnly = true;
            Column57.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column57.Width = 62;

            // Column58
            Column58.HeaderText = "方案盈亏";
            Column58.Name = "Column58";
            Column58.ReadOnly = true;
            Column58.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column58.Width = 62;

            // Column59
            Column59.HeaderText = "累计盈亏";
            Column59.Name = "Column59";
            Column59.ReadOnly = true;
            Column59.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column59.Width = 62;

            // panel25
            panel25.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel25.BackColor = Color.FromArgb(35, 156, 147);
            panel25.BorderStyle = BorderStyle.FixedSingle;
            panel25.Controls.Add(labBetRecordTotalPageNum);
            panel25.Controls.Add(cboBetRecordPageNum);
            panel25.Controls.Add(btnBetRecordLast);
            panel25.Controls.Add(btnBetRecordPrevious);
            panel25.Controls.Add(btnBetRecordNext);
            panel25.Controls.Add(btnBetRecordFirst);
            panel25.Controls.Add(label49);
            panel25.Controls.Add(panel26);
            panel25.Location = new Point(0, 289);
            panel25.Name = "panel25";
            panel25.Size = new Size(1025, 37);
            panel25.TabIndex = 2;

            // labBetRecordTotalPageNum
            labBetRecordTotalPageNum.AutoSize = true;
            labBetRecordTotalPageNum.Font = new Font("新細明體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labBetRecordTotalPageNum.ForeColor = Color.White;
            labBetRecordTotalPageNum.Location = new Point(248, 13);
            labBetRecordTotalPageNum.Name = "labBetRecordTotalPageNum";
            labBetRecordTotalPageNum.Size = new Size(77, 12);
            labBetRecordTotalPageNum.TabIndex = 25;
            labBetRecordTotalPageNum.Text = "共有投注資料";

            // cboBetRecordPageNum
            cboBetRecordPageNum.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBetRecordPageNum.Font = new Font("新細明體", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            cboBetRecordPageNum.FormattingEnabled = true;
            cboBetRecordPageNum.Location = new Point(83, 4);
            cboBetRecordPageNum.Name = "cboBetRecordPageNum";
            cboBetRecordPageNum.Size = new Size(66, 27);
            cboBetRecordPageNum.TabIndex = 24;
            cboBetRecordPageNum.SelectedIndexChanged += new EventHandler(cboBetRecordPageNum_SelectedIndexChanged);

            // btnBetRecordLast
            btnBetRecordLast.Font = new Font("新細明體", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            btnBetRecordLast.Location = new Point(188, 4);
            btnBetRecordLast.Name = "btnBetRecordLast";
            btnBetRecordLast.Size = new Size(40, 28);
            btnBetRecordLast.TabIndex = 23;
            btnBetRecordLast.Text = ">>|";
            btnBetRecordLast.UseVisualStyleBackColor = true;
            btnBetRecordLast.Click += new EventHandler(btnBetRecordLast_Click);

            // btnBetRecordPrevious
            btnBetRecordPrevious.Font = new Font("新細明體", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            btnBetRecordPrevious.Location = new Point(43, 4);
            btnBetRecordPrevious.Name = "btnBetRecordPrevious";
            btnBetRecordPrevious.Size = new Size(40, 28);
            btnBetRecordPrevious.TabIndex = 22;
            btnBetRecordPrevious.Text = "<<";
            btnBetRecordPrevious.UseVisualStyleBackColor = true;
            btnBetRecordPrevious.Click += new EventHandler(btnBetRecordPrevious_Click);

            // btnBetRecordNext
            btnBetRecordNext.Font = new Font("新細明體", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            btnBetRecordNext.Location = new Point(149, 4);
            btnBetRecordNext.Name = "btnBetRecordNext";
            btnBetRecordNext.Size = new Size(40, 28);
            btnBetRecordNext.TabIndex = 21;
            btnBetRecordNext.Text = ">>";
            btnBetRecordNext.UseVisualStyleBackColor = true;
            btnBetRecordNext.Click += new EventHandler(btnBetRecordNext_Click);

            // btnBetRecordFirst
            btnBetRecordFirst.Font = new Font("新細明體", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            btnBetRecordFirst.Location = new Point(4, 4);
            btnBetRecordFirst.Name = "btnBetRecordFirst";
            btnBetRecordFirst.Size = new Size(40, 28);
            btnBetRecordFirst.TabIndex = 20;
            btnBetRecordFirst.Text = "|<<";
            btnBetRecordFirst.UseVisualStyleBackColor = true;
            btnBetRecordFirst.Click += new EventHandler(btnBetRecordFirst_Click);

            // label49
            label49.Anchor = AnchorStyles.Top;
            label49.AutoSize = true;
            label49.Font = new Font("微软雅黑", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(136)));
            label49.ForeColor = Color.White;
            label49.Location = new Point(464, 3);
            label49.Name = "label49";
            label49.Size = new Size(92, 27);
            label49.TabIndex = 3;
            label49.Text = "投注明细";

            // panel26
            panel26.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel26.BackColor = Color.FromArgb(35, 156, 147);
            panel26.BorderStyle = BorderStyle.FixedSingle;
            panel26.Controls.Add(button14);
            panel26.Controls.Add(button13);
            panel26.Controls.Add(numericUpDown4);
            panel26.Controls.Add(label50);
            panel26.Controls.Add(button12);
            panel26.Location = new Point(609, 0);
            panel26.Name = "panel26";
            panel26.Size = new Size(403, 37);
            panel26.TabIndex = 3;
            panel26.Visible = false;

            // button14
            button14.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            button14.Location = new Point(324, 7);
            button14.Name = "button14";
            button14.Size = new Size(48, 23);
            button14.TabIndex = 4;
            button14.Text = "隱藏";
            button14.UseVisualStyleBackColor = true;
            button14.Visible = false;

            // button13
            button13.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            button13.Location = new Point(254, 8);
            button13.Name = "button13";
            button13.Size = new Size(45, 23);
            button13.TabIndex = 4;
            button13.Text = "查找";
            button13.UseVisualStyleBackColor = true;
            button13.Visible = false;

            // numericUpDown4
            numericUpDown4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            numericUpDown4.Location = new Point(166, 7);
            numericUpDown4.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            numericUpDown4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown4.Name = "numericUpDown4";
            numericUpDown4.Size = new Size(82, 23);
            numericUpDown4.TabIndex = 4;
            numericUpDown4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown4.Visible = false;

            // label50
            label50.AutoSize = true;
            label50.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label50.Location = new Point(97, 11);
            label50.Name = "label50";
            label50.Size = new Size(63, 17);
            label50.TabIndex = 4;
            label50.Text = "查找凶手 :";
            label50.Visible = false;

            // button12
            button12.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            button12.Location = new Point(6, 7);
            button12.Name = "button12";
            button12.Size = new Size(75, 23);
            button12.TabIndex = 4;
            button12.Text = "表格调整";
            button12.UseVisualStyleBackColor = true;
            button12.Visible = false;

            // dgvStatisticsList
            dgvStatisticsList.AllowUserToAddRows = false;
            dgvStatisticsList.AllowUserToDeleteRows = false;
            dgvStatisticsList.AllowUserToResizeColumns = false;
            dgvStatisticsList.AllowUserToResizeRows = false;
            dgvStatisticsList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dgvStatisticsList.BackgroundColor = Color.FromArgb(242, 242, 242);
            statisticsHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            statisticsHeaderStyle.BackColor = Color.FromArgb(3, 75, 69);
            statisticsHeaderStyle.Font = new Font("微軟正黑體", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            statisticsHeaderStyle.ForeColor = SystemColors.Window;
            statisticsHeaderStyle.Padding = new Padding(0, 3, 0, 3);
            statisticsHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            statisticsHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            statisticsHeaderStyle.WrapMode = DataGridViewTriState.False;
            dgvStatisticsList.ColumnHeadersDefaultCellStyle = statisticsHeaderStyle;
            dgvStatisticsList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvStatisticsList.Columns.AddRange(new DataGridViewColumn[] {
                Column31, Column32, Column33, Column34, Column35,
                Column36, Column37, Column38, Column39, Column69 });
            dgvStatisticsList.Location = new Point(0, 110);
            dgvStatisticsList.Name = "dgvStatisticsList";
            dgvStatisticsList.ReadOnly = true;
            dgvStatisticsList.RowHeadersVisible = false;
            dgvStatisticsList.RowTemplate.Height = 24;
            dgvStatisticsList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvStatisticsList.Size = new Size(1030, 180);
            dgvStatisticsList.TabIndex = 1;

            // Column31
            Column31.HeaderText = "日期";
            Column31.Name = "Column31";
            Column31.ReadOnly = true;
            Column31.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column31.Width = 45;

            // Column32
            Column32.HeaderText = "当天总投注次数";
            Column32.Name = "Column32";
            Column32.ReadOnly = true;
            Column32.SortMode = DataGridViewColumnSortMode.NotSortable;

            // Column33
            Column33.HeaderText = "当天中次数";
            Column33.Name = "Column33";
            Column33.ReadOnly = true;
            Column33.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column33.Width = 80;

            // Column34
            Column34.HeaderText = "当天不中次数";
            Column34.Name = "Column34";
            Column34.ReadOnly = true;
            Column34.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column34.Width = 90;

            // Column35
            Column35.HeaderText = "当天最多盈利金额";
            Column35.Name = "Column35";
            Column35.ReadOnly = true;
            Column35.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column35.Width = 110;

            // Column36
            Column36.HeaderText = "当天最多亏损金额";
            Column36.Name = "Column36";
            Column36.ReadOnly = true;
            Column36.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column36.Width = 110;

            // Column37
            Column37.HeaderText = "当天总投注金额";
            Column37.Name = "Column37";
            Column37.ReadOnly = true;
            Column37.SortMode = DataGridViewColumnSortMode.NotSortable;

            // Column38
            Column38.HeaderText = "当天最终输赢金额";
            Column38.Name = "Column38";
            Column38.ReadOnly = true;
            Column38.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column38.Width = 110;

            // Column39
            Column39.HeaderText = "当天错误次数";
            Column39.Name = "Column39";
            Column39.ReadOnly = true;
            Column39.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column39.Width = 110;

            // Column69
            Column69.HeaderText = "当天过期次数";
            Column69.Name = "Column69";
            Column69.ReadOnly = true;
            Column69.SortMode = DataGridViewColumnSortMode.NotSortable;

            // panel24
            panel24.BorderStyle = BorderStyle.FixedSingle;
            panel24.Controls.Add(panel3);
            panel24.Controls.Add(textHistorySelectDate);
            panel24.Controls.Add(dateTimePicker4);
            panel24.Controls.Add(comboHistoryLottery);
            panel24.Controls.Add(panel15);
            panel24.Controls.Add(dateTimePicker6);
            panel24.Controls.Add(cbBetStyle);
            panel24.Controls.Add(label25);
            panel24.Controls.Add(panel12);
            panel24.Controls.Add(labLotteryName);
            panel24.Controls.Add(checkBox20);
            panel24.Controls.Add(dateTimePicker5);
            panel24.Controls.Add(label4);
            panel24.Controls.Add(label47);
            panel24.Controls.Add(dateTimePicker7);
            panel24.Controls.Add(label48);
            panel24.Controls.Add(label46);
            panel24.Controls.Add(btnStartStatistic);
            panel24.Controls.Add(label45);
            panel24.Controls.Add(label44);
            panel24.Controls.Add(textBox7);
            panel24.Controls.Add(comboBox7);
            panel24.Controls.Add(label43);
            panel24.Controls.Add(comboBox6);
            panel24.Controls.Add(label42);
            panel24.Controls.Add(label40);
            panel24.Dock = DockStyle.Top;
            panel24.Location = new Point(3, 3);
            panel24.Name = "panel24";
            panel24.Size = new Size(1017, 75);
            panel24.TabIndex = 0;

            // panel3
            panel3.Location = new Point(790, 2);
            panel3.Name = "panel3";
            panel3.Size = new Size(173, 45);
            panel3.TabIndex = 18;

            // textHistorySelectDate
            textHistorySelectDate.Location = new Point(50, 42);
            textHistorySelectDate.Name = "textHistorySelectDate";
            textHistorySelectDate.ReadOnly = true;
            textHistorySelectDate.Size = new Size(84, 23);
            textHistorySelectDate.TabIndex = 0;

            // dateTimePicker4
            dateTimePicker4.CustomFormat = "yyyy-MM-dd";
            dateTimePicker4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dateTimePicker4.Format = DateTimePickerFormat.Custom;
            dateTimePicker4.Location = new Point(51, 42);
            dateTimePicker4.Name = "dateTimePicker4";
            dateTimePicker4.Size = new Size(102, 23);
            dateTimePicker4.TabIndex = 1;
            dateTimePicker4.Value = new DateTime(2017, 6, 9, 9, 33, 0, 0);
            dateTimePicker4.ValueChanged += new EventHandler(dateTimePicker4_ValueChanged);

            // comboHistoryLottery
            comboHistoryLottery.BackColor = SystemColors.Control;
            comboHistoryLottery.DropDownStyle = ComboBoxStyle.DropDownList;
            comboHistoryLottery.Enabled = false;
            comboHistoryLottery.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            comboHistoryLottery.FormattingEnabled = true;
            comboHistoryLottery.Items.AddRange(new object[] { "全部", "模拟", "真实", "全部", "模拟", "真实" });
            comboHistoryLottery.Location = new Point(51, 6);
            comboHistoryLottery.Name = "comboHistoryLottery";
            comboHistoryLottery.Size = new Size(96, 25);
            comboHistoryLottery.TabIndex = 17;

            // panel15
            panel15.Location = new Point(166, 35);
            panel15.Name = "panel15";
            panel15.Size = new Size(143, 32);
            panel15.TabIndex = 16;

            // dateTimePicker6
            dateTimePicker6.CustomFormat = "HH:mm";
            dateTimePicker6.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dateTimePicker6.Format = DateTimePickerFormat.Custom;
            dateTimePicker6.Location = new Point(792, 11);
            dateTimePicker6.Name = "dateTimePicker6";
            dateTimePicker6.ShowUpDown = true;
            dateTimePicker6.Size = new Size(59, 23);
            dateTimePicker6.TabIndex = 14;
            dateTimePicker6.Value = new DateTime(2017, 5, 5, 0, 0, 0, 0);
            dateTimePicker6.ValueChanged += new EventHandler(dateTimePicker6_ValueChanged);

            // cbBetStyle
            cbBetStyle.BackColor = SystemColors.Control;
            cbBetStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            cbBetStyle.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            cbBetStyle.FormattingEnabled = true;
            cbBetStyle.Items.AddRange(new object[] { "全部", "模拟", "真实" });
            cbBetStyle.Location = new Point(216, 6);
            cbBetStyle.Name = "cbBetStyle";
            cbBetStyle.Size = new Size(96, 25);
            cbBetStyle.TabIndex = 0;

            // label25
            label25.AutoSize = true;
            label25.BackColor = Color.Transparent;
            label25.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label25.Location = new Point(153, 10);
            label25.Name = "label25";
            label25.Size = new Size(63, 17);
            label25.TabIndex = 11;
            label25.Text = "投注方式 :";

            // panel12
            panel12.Controls.Add(btnClearAllRecord);
            panel12.Controls.Add(btnContainRecrod);
            panel12.Controls.Add(label7);
            panel12.Controls.Add(label5);
            panel12.Controls.Add(numContainRecrod);
            panel12.Location = new Point(430, 3);
            panel12.Name = "panel12";
            panel12.Size = new Size(223, 67);
            panel12.TabIndex = 10;

            // btnClearAllRecord
            btnClearAllRecord.BackColor = Color.FromArgb(45, 160, 151);
            btnClearAllRecord.Cursor = Cursors.Hand;
            btnClearAllRecord.ForeColor = Color.White;
            btnClearAllRecord.Location = new Point(9, 38);
            btnClearAllRecord.Name = "btnClearAllRecord";
            btnClearAllRecord.Size = new Size(171, 23);
            btnClearAllRecord.TabIndex = 9;
            btnClearAllRecord.Text = "清除选择彩种所有历史纪录";
            btnClearAllRecord.UseVisualStyleBackColor = false;
            btnClearAllRecord.Click += new EventHandler(btnClearAllRecord_Click);
            btnClearAllRecord.Paint += new PaintEventHandler(DropButtonShadow);

            // btnContainRecrod
            btnContainRecrod.BackColor = Color.FromArgb(45, 160, 151);
            btnContainRecrod.Cursor = Cursors.Hand;
            btnContainRecrod.ForeColor = Color.White;
            btnContainRecrod.Location = new Point(134, 8);
            btnContainRecrod.Name = "btnContainRecrod";
            btnContainRecrod.Size = new Size(46, 23);
            btnContainRecrod.TabIndex = 8;
            btnContainRecrod.Text = "执行";
            btnContainRecrod.UseVisualStyleBackColor = false;
            btnContainRecrod.Click += new EventHandler(btnContainRecrod_Click);
            btnContainRecrod.Paint += new PaintEventHandler(DropButtonShadow);

            // label7
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Location = new Point(80, 13);
            label7.Name = "label7";
            label7.Size = new Size(56, 16);
            label7.TabIndex = 7;
            label7.Text = "天前记录";

            // label5
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Location = new Point(6, 12);
            label5.Name = "label5";
            label5.Size = new Size(32, 16);
            label5.TabIndex = 6;
            label5.Text = "删除";

            // numContainRecrod
            numContainRecrod.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            numContainRecrod.Location = new Point(38, 8);
            numContainRecrod.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            numContainRecrod.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numContainRecrod.Name = "numContainRecrod";
            numContainRecrod.Size = new Size(42, 23);
            numContainRecrod.TabIndex = 5;
            numContainRecrod.Value = new decimal(new int[] { 30, 0, 0, 0 });

            // labLotteryName
            labLotteryName.Font = new Font("微軟正黑體", 9F);
            labLotteryName.ForeColor = Color.DeepSkyBlue;
            labLotteryName.Location = new Point(48, 11);
            labLotteryName.Name = "labLotteryName";
            labLotteryName.Size = new Size(71, 17);
            labLotteryName.TabIndex = 9;
            labLotteryName.Text = "\u3000";
            labLotteryName.TextAlign = ContentAlignment.MiddleLeft;

            // checkBox20
            checkBox20.AutoSize = true;
            checkBox20.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            checkBox20.Location = new Point(534, 41);
            checkBox20.Name = "checkBox20";
            checkBox20.Size = new Size(99, 21);
            checkBox20.TabIndex = 1;
            checkBox20.Text = "每天重置数据";
            checkBox20.UseVisualStyleBackColor = true;
            checkBox20.Visible = false;

            // dateTimePicker5
            dateTimePicker5.CalendarFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dateTimePicker5.CustomFormat = "yyyy-MM-dd";
            dateTimePicker5.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            dateTimePicker5.Format = DateTimePickerFormat.Custom;
            dateTimePicker5.Location = new Point(193, 39);
            dateTimePicker5.Name = "dateTimePicker5";
            dateTimePicker5.Size = new Size(106, 23);
            dateTimePicker5.TabIndex = 2;

            // label4
            label4.AutoSize = true;
            label4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            label4.Location = new Point(728, 14);
            label4.Name = "label4";
        }
    }
}
