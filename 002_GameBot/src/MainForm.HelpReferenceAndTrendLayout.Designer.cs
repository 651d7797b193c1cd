namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label4.Size = new System.Drawing.Size(63, 17);
            this.label4.TabIndex = 4;
            this.label4.Text = "选择时间 :";
            this.label4.Visible = false;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label47.Location = new System.Drawing.Point(167, 44);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(20, 17);
            this.label47.TabIndex = 3;
            this.label47.Text = "至";
            // 
            // dateTimePicker7
            // 
            this.dateTimePicker7.CustomFormat = "HH:mm";
            this.dateTimePicker7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.dateTimePicker7.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker7.Location = new System.Drawing.Point(881, 11);
            this.dateTimePicker7.Name = "dateTimePicker7";
            this.dateTimePicker7.ShowUpDown = true;
            this.dateTimePicker7.Size = new System.Drawing.Size(61, 23);
            this.dateTimePicker7.TabIndex = 1;
            this.dateTimePicker7.Value = new System.DateTime(2017, 5, 5, 23, 59, 0, 0);
            this.dateTimePicker7.ValueChanged += new System.EventHandler(this.dateTimePicker7_ValueChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label48.Location = new System.Drawing.Point(858, 16);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(20, 17);
            this.label48.TabIndex = 1;
            this.label48.Text = "至";
            this.label48.Visible = false;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label46.Location = new System.Drawing.Point(12, 44);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(39, 17);
            this.label46.TabIndex = 1;
            this.label46.Text = "日期 :";
            // 
            // btnStartStatistic
            // 
            this.btnStartStatistic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(128)))), ((int)(((byte)(50)))));
            this.btnStartStatistic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStartStatistic.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnStartStatistic.ForeColor = System.Drawing.Color.White;
            this.btnStartStatistic.Location = new System.Drawing.Point(315, -1);
            this.btnStartStatistic.Name = "btnStartStatistic";
            this.btnStartStatistic.Size = new System.Drawing.Size(111, 75);
            this.btnStartStatistic.TabIndex = 1;
            this.btnStartStatistic.Text = "开始统计";
            this.btnStartStatistic.UseVisualStyleBackColor = false;
            this.btnStartStatistic.Click += new System.EventHandler(this.btnStartStatistic_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label45.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.label45.Location = new System.Drawing.Point(569, 12);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(50, 17);
            this.label45.TabIndex = 1;
            this.label45.Text = "label45";
            this.label45.Visible = false;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label44.Location = new System.Drawing.Point(524, 12);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(39, 17);
            this.label44.TabIndex = 1;
            this.label44.Text = "玩法 :";
            this.label44.Visible = false;
            // 
            // textBox7
            // 
            this.textBox7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBox7.Location = new System.Drawing.Point(418, 26);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(100, 23);
            this.textBox7.TabIndex = 1;
            this.textBox7.Visible = false;
            // 
            // comboBox7
            // 
            this.comboBox7.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            "读取盘口",
            "手动输入"});
            this.comboBox7.Location = new System.Drawing.Point(330, 24);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(82, 25);
            this.comboBox7.TabIndex = 1;
            this.comboBox7.Visible = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label43.Location = new System.Drawing.Point(285, 27);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(39, 17);
            this.label43.TabIndex = 1;
            this.label43.Text = "奖金 :";
            this.label43.Visible = false;
            // 
            // comboBox6
            // 
            this.comboBox6.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(158, 24);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(121, 25);
            this.comboBox6.TabIndex = 1;
            this.comboBox6.Visible = false;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label42.Location = new System.Drawing.Point(116, 28);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(39, 17);
            this.label42.TabIndex = 1;
            this.label42.Text = "方案 :";
            this.label42.Visible = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label40.Location = new System.Drawing.Point(12, 10);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(39, 17);
            this.label40.TabIndex = 1;
            this.label40.Text = "彩种 :";
            // 
            // tpHelp
            // 
            this.tpHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(217)))), ((int)(((byte)(214)))));
            this.tpHelp.Controls.Add(this.panel13);
            this.tpHelp.Cursor = System.Windows.Forms.Cursors.Default;
            this.tpHelp.Location = new System.Drawing.Point(4, 34);
            this.tpHelp.Name = "tpHelp";
            this.tpHelp.Size = new System.Drawing.Size(1023, 630);
            this.tpHelp.TabIndex = 5;
            this.tpHelp.Text = "帮助中心";
            // 
            // panel13
            // 
            this.panel13.AutoScroll = true;
            this.panel13.Controls.Add(this.btn_help_1);
            this.panel13.Controls.Add(this.btn_help_2);
            this.panel13.Controls.Add(this.btn_help_3);
            this.panel13.Controls.Add(this.btn_help_0);
            this.panel13.Controls.Add(this.HelpPic);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(1023, 630);
            this.panel13.TabIndex = 0;
            // 
            // btn_help_1
            // 
            this.btn_help_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(160)))), ((int)(((byte)(151)))));
            this.btn_help_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_help_1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_help_1.ForeColor = System.Drawing.Color.White;
            this.btn_help_1.Location = new System.Drawing.Point(84, 7);
            this.btn_help_1.Name = "btn_help_1";
            this.btn_help_1.Size = new System.Drawing.Size(74, 44);
            this.btn_help_1.TabIndex = 38;
            this.btn_help_1.Text = "开某投某使用说明";
            this.btn_help_1.UseVisualStyleBackColor = false;
            this.btn_help_1.Click += new System.EventHandler(this.btn_help_1_Click);
            this.btn_help_1.Paint += new System.Windows.Forms.PaintEventHandler(this.DropButtonShadow);
            // 
            // btn_help_2
            // 
            this.btn_help_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(160)))), ((int)(((byte)(151)))));
            this.btn_help_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_help_2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_help_2.ForeColor = System.Drawing.Color.White;
            this.btn_help_2.Location = new System.Drawing.Point(166, 7);
            this.btn_help_2.Name = "btn_help_2";
            this.btn_help_2.Size = new System.Drawing.Size(74, 44);
            this.btn_help_2.TabIndex = 37;
            this.btn_help_2.Text = "定码轮换使用说明";
            this.btn_help_2.UseVisualStyleBackColor = false;
            this.btn_help_2.Click += new System.EventHandler(this.btn_help_2_Click);
            this.btn_help_2.Paint += new System.Windows.Forms.PaintEventHandler(this.DropButtonShadow);
            // 
            // btn_help_3
            // 
            this.btn_help_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(160)))), ((int)(((byte)(151)))));
            this.btn_help_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_help_3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_help_3.ForeColor = System.Drawing.Color.White;
            this.btn_help_3.Location = new System.Drawing.Point(248, 7);
            this.btn_help_3.Name = "btn_help_3";
            this.btn_help_3.Size = new System.Drawing.Size(74, 44);
            this.btn_help_3.TabIndex = 36;
            this.btn_help_3.Text = "随机换号使用说明";
            this.btn_help_3.UseVisualStyleBackColor = false;
            this.btn_help_3.Click += new System.EventHandler(this.btn_help_3_Click);
            this.btn_help_3.Paint += new System.Windows.Forms.PaintEventHandler(this.DropButtonShadow);
            // 
            // btn_help_0
            // 
            this.btn_help_0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(160)))), ((int)(((byte)(151)))));
            this.btn_help_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_help_0.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btn_help_0.ForeColor = System.Drawing.Color.White;
            this.btn_help_0.Location = new System.Drawing.Point(4, 7);
            this.btn_help_0.Name = "btn_help_0";
            this.btn_help_0.Size = new System.Drawing.Size(74, 44);
            this.btn_help_0.TabIndex = 35;
            this.btn_help_0.Text = "操作说明";
            this.btn_help_0.UseVisualStyleBackColor = false;
            this.btn_help_0.Click += new System.EventHandler(this.btn_help_0_Click);
            this.btn_help_0.Paint += new System.Windows.Forms.PaintEventHandler(this.DropButtonShadow);
            // 
            // HelpPic
            // 
            this.HelpPic.Location = new System.Drawing.Point(1, 59);
            this.HelpPic.Name = "HelpPic";
            this.HelpPic.Size = new System.Drawing.Size(886, 1386);
            this.HelpPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.HelpPic.TabIndex = 1;
            this.HelpPic.TabStop = false;
            // 
            // tpReferenceData
            // 
            this.tpReferenceData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(217)))), ((int)(((byte)(214)))));
            this.tpReferenceData.Controls.Add(this.panel23);
            this.tpReferenceData.Cursor = System.Windows.Forms.Cursors.Default;
            this.tpReferenceData.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tpReferenceData.Location = new System.Drawing.Point(4, 34);
            this.tpReferenceData.Name = "tpReferenceData";
            this.tpReferenceData.Padding = new System.Windows.Forms.Padding(3);
            this.tpReferenceData.Size = new System.Drawing.Size(1023, 630);
            this.tpReferenceData.TabIndex = 3;
            this.tpReferenceData.Text = "参考数据";
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(217)))), ((int)(((byte)(214)))));
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel23.Controls.Add(this.label19);
            this.panel23.Controls.Add(this.textBox1);
            this.panel23.Controls.Add(this.btnReferenceData);
            this.panel23.Controls.Add(this.comboReferenceDataLottery);
            this.panel23.Controls.Add(this.dateTimePicker3);
            this.panel23.Controls.Add(this.label38);
            this.panel23.Controls.Add(this.cmbNumberTrend);
            this.panel23.Controls.Add(this.label35);
            this.panel23.Controls.Add(this.label34);
            this.panel23.Controls.Add(this.label33);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel23.Location = new System.Drawing.Point(3, 3);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(1017, 66);
            this.panel23.TabIndex = 0;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label19.Location = new System.Drawing.Point(159, 35);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(138, 17);
            this.label19.TabIndex = 5;
            this.label19.Text = "(仅可选取14天前的纪录)";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(50, 32);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(82, 23);
            this.textBox1.TabIndex = 20;
            // 
            // btnReferenceData
            // 
            this.btnReferenceData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(128)))), ((int)(((byte)(50)))));
            this.btnReferenceData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReferenceData.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnReferenceData.ForeColor = System.Drawing.Color.White;
            this.btnReferenceData.Location = new System.Drawing.Point(461, 1);
            this.btnReferenceData.Name = "btnReferenceData";
            this.btnReferenceData.Size = new System.Drawing.Size(116, 63);
            this.btnReferenceData.TabIndex = 19;
            this.btnReferenceData.Text = "开始计算";
            this.btnReferenceData.UseVisualStyleBackColor = false;
            this.btnReferenceData.Click += new System.EventHandler(this.btnReferenceData_Click);
            // 
            // comboReferenceDataLottery
            // 
            this.comboReferenceDataLottery.BackColor = System.Drawing.SystemColors.Control;
            this.comboReferenceDataLottery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboReferenceDataLottery.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.comboReferenceDataLottery.FormattingEnabled = true;
            this.comboReferenceDataLottery.Location = new System.Drawing.Point(51, 3);
            this.comboReferenceDataLottery.Name = "comboReferenceDataLottery";
            this.comboReferenceDataLottery.Size = new System.Drawing.Size(96, 25);
            this.comboReferenceDataLottery.TabIndex = 18;
            this.comboReferenceDataLottery.SelectedIndexChanged += new System.EventHandler(this.comboReferenceDataLottery_SelectedIndexChanged);
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.CalendarFont = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.dateTimePicker3.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker3.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker3.Location = new System.Drawing.Point(50, 32);
            this.dateTimePicker3.MinDate = new System.DateTime(2000, 6, 24, 0, 0, 0, 0);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimePicker3.Size = new System.Drawing.Size(102, 23);
            this.dateTimePicker3.TabIndex = 3;
            this.dateTimePicker3.Value = new System.DateTime(2017, 6, 8, 0, 0, 0, 0);
            this.dateTimePicker3.ValueChanged += new System.EventHandler(this.dateTimePicker3_ValueChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label38.Location = new System.Drawing.Point(5, 36);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(39, 17);
            this.label38.TabIndex = 1;
            this.label38.Text = "日期 :";
            // 
            // cmbNumberTrend
            // 
            this.cmbNumberTrend.BackColor = System.Drawing.SystemColors.Control;
            this.cmbNumberTrend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumberTrend.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cmbNumberTrend.FormattingEnabled = true;
            this.cmbNumberTrend.Location = new System.Drawing.Point(271, 4);
            this.cmbNumberTrend.Name = "cmbNumberTrend";
            this.cmbNumberTrend.Size = new System.Drawing.Size(121, 25);
            this.cmbNumberTrend.TabIndex = 1;
            this.cmbNumberTrend.SelectedIndexChanged += new System.EventHandler(this.cmbNumberTrend_SelectedIndexChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label35.Location = new System.Drawing.Point(204, 7);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(63, 17);
            this.label35.TabIndex = 1;
            this.label35.Text = "号码走势 :";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label34.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.label34.Location = new System.Drawing.Point(583, 3);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(50, 17);
            this.label34.TabIndex = 1;
            this.label34.Text = "label34";
            this.label34.Visible = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label33.Location = new System.Drawing.Point(5, 7);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(39, 17);
            this.label33.TabIndex = 1;
            this.label33.Text = "彩种 :";
            // 
            // pnlMarquee
            // 
            this.pnlMarquee.BackColor = System.Drawing.SystemColors.Window;
            this.pnlMarquee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMarquee.Controls.Add(this.picMarqueeImage);
            this.pnlMarquee.Controls.Add(this.picMarquee);
            this.pnlMarquee.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMarquee.Location = new System.Drawing.Point(0, 0);
            this.pnlMarquee.Name = "pnlMarquee";
            this.pnlMarquee.Size = new System.Drawing.Size(1031, 25);
            this.pnlMarquee.TabIndex = 1;
            this.pnlMarquee.Visible = false;
            // 
            // picMarqueeImage
            // 
            this.picMarqueeImage.ErrorImage = null;
            this.picMarqueeImage.Image = global::GameBot.Properties.Resources.MarqueeImage;
            this.picMarqueeImage.InitialImage = null;
            this.picMarqueeImage.Location = new System.Drawing.Point(-1, -1);
            this.picMarqueeImage.Name = "picMarqueeImage";
            this.picMarqueeImage.Size = new System.Drawing.Size(26, 24);
            this.picMarqueeImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMarqueeImage.TabIndex = 5;
            this.picMarqueeImage.TabStop = false;
            // 
            // picMarquee
            // 
            this.picMarquee.BackColor = System.Drawing.SystemColors.Window;
            this.picMarquee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picMarquee.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMarquee.Location = new System.Drawing.Point(25, 0);
            this.picMarquee.Name = "picMarquee";
            this.picMarquee.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.picMarquee.Size = new System.Drawing.Size(561, 25);
            this.picMarquee.TabIndex = 5;
            this.picMarquee.TabStop = false;
            this.picMarquee.Click += new System.EventHandler(this.picMarquee_Click);
            // 
            // pnlBotLeftContent
            // 
            this.pnlBotLeftContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBotLeftContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(87)))), ((int)(((byte)(80)))));
            this.pnlBotLeftContent.Controls.Add(this.panel7);
            this.pnlBotLeftContent.Controls.Add(this.pnlLotteryPeriods);
            this.pnlBotLeftContent.Controls.Add(this.panel2);
            this.pnlBotLeftContent.Controls.Add(this.labBetTimeTitle);
            this.pnlBotLeftContent.Controls.Add(this.labPreviousIssue);
            this.pnlBotLeftContent.Controls.Add(this.panel4);
            this.pnlBotLeftContent.Controls.Add(this.pnlLotteryDisplay);
            this.pnlBotLeftContent.Location = new System.Drawing.Point(-1, 47);
            this.pnlBotLeftContent.Name = "pnlBotLeftContent";
            this.pnlBotLeftContent.Size = new System.Drawing.Size(235, 682);
            this.pnlBotLeftContent.TabIndex = 1;
            this.pnlBotLeftContent.Visible = false;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(217)))), ((int)(((byte)(214)))));
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.label27);
            this.panel7.Controls.Add(this.labOnlineUsersCount);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 642);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(235, 40);
            this.panel7.TabIndex = 3;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label27.Location = new System.Drawing.Point(4, 8);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(68, 20);
            this.label27.TabIndex = 5;
            this.label27.Text = "在线人数:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label27.Visible = false;
            // 
            // labOnlineUsersCount
            // 
            this.labOnlineUsersCount.AutoSize = true;
            this.labOnlineUsersCount.BackColor = System.Drawing.Color.Transparent;
            this.labOnlineUsersCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labOnlineUsersCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(90)))), ((int)(((byte)(36)))));
            this.labOnlineUsersCount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labOnlineUsersCount.Location = new System.Drawing.Point(71, 8);
            this.labOnlineUsersCount.Margin = new System.Windows.Forms.Padding(0);
            this.labOnlineUsersCount.Name = "labOnlineUsersCount";
            this.labOnlineUsersCount.Size = new System.Drawing.Size(17, 20);
            this.labOnlineUsersCount.TabIndex = 21;
            this.labOnlineUsersCount.Text = "0";
            this.labOnlineUsersCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labOnlineUsersCount.Visible = false;
            // 
            // pnlLotteryPeriods
            // 
            this.pnlLotteryPeriods.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlLotteryPeriods.AutoScroll = true;
            this.pnlLotteryPeriods.AutoSize = true;
            this.pnlLotteryPeriods.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLotteryPeriods.Controls.Add(this.dataPreviouslssue);
            this.pnlLotteryPeriods.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pnlLotteryPeriods.Location = new System.Drawing.Point(0, 240);
            this.pnlLotteryPeriods.Name = "pnlLotteryPeriods";
            this.pnlLotteryPeriods.Size = new System.Drawing.Size(1101, 406);
            this.pnlLotteryPeriods.TabIndex = 0;
            this.pnlLotteryPeriods.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlLotteryPeriods_Paint);
            // 
            // dataPreviouslssue
            // 
            this.dataPreviouslssue.AllowUserToAddRows = false;
            this.dataPreviouslssue.AllowUserToDeleteRows = false;
            this.dataPreviouslssue.AllowUserToResizeColumns = false;
            this.dataPreviouslssue.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(183)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            this.dataPreviouslssue.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dataPreviouslssue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataPreviouslssue.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(75)))), ((int)(((byte)(69)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataPreviouslssue.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataPreviouslssue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataPreviouslssue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column20,
            this.Column21,
            this.Column64,
            this.Column65,
            this.Column66,
            this.Column67,
            this.Column23,
            this.Column24});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(217)))), ((int)(((byte)(214)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataPreviouslssue.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataPreviouslssue.Location = new System.Drawing.Point(0, -2);
            this.dataPreviouslssue.Name = "dataPreviouslssue";
            this.dataPreviouslssue.ReadOnly = true;
            this.dataPreviouslssue.RowHeadersVisible = false;
            this.dataPreviouslssue.RowTemplate.Height = 24;
            this.dataPreviouslssue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataPreviouslssue.Size = new System.Drawing.Size(234, 403);
            this.dataPreviouslssue.TabIndex = 6;
            // 
            // Column20
            // 
            this.Column20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column20.HeaderText = "开奖期号";
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            this.Column20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column21
            // 
            this.Column21.HeaderText = "万";
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column21.Width = 21;
            // 
            // Column64
            // 
            this.Column64.HeaderText = "千";
            this.Column64.Name = "Column64";
            this.Column64.ReadOnly = true;
            this.Column64.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column64.Width = 21;
            // 
            // Column65
            // 
            this.Column65.HeaderText = "百";
            this.Column65.Name = "Column65";
            this.Column65.ReadOnly = true;
            this.Column65.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column65.Width = 21;
            // 
            // Column66
            // 
            this.Column66.HeaderText = "十";
            this.Column66.Name = "Column66";
            this.Column66.ReadOnly = true;
            this.Column66.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column66.Width = 21;
            // 
            // Column67
            // 
            this.Column67.HeaderText = "个";
            this.Column67.Name = "Column67";
            this.Column67.ReadOnly = true;
            this.Column67.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column67.Width = 21;
            // 
            // Column23
            // 
            this.Column23.HeaderText = "六";
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.Visible = false;
            this.Column23.Width = 21;
            // 
            // Column24
            // 
            this.Column24.HeaderText = "特";
            this.Column24.Name = "Column24";
            this.Column24.ReadOnly = true;
            this.Column24.Visible = false;
            this.Column24.Width = 21;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(156)))), ((int)(((byte)(147)))));
            this.panel2.Controls.Add(this.labTimerH);
            this.panel2.Controls.Add(this.labTimerM);
            this.panel2.Controls.Add(this.labTimerS);
            this.panel2.Controls.Add(this.label54);
            this.panel2.Controls.Add(this.label55);
            this.panel2.Location = new System.Drawing.Point(0, 93);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(235, 60);
            this.panel2.TabIndex = 1;
            // 
            // labTimerH
            // 
            this.labTimerH.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labTimerH.BackColor = System.Drawing.Color.Transparent;
            this.labTimerH.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.labTimerH.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labTimerH.Image = global::GameBot.Properties.Resources.BetTime;
            this.labTimerH.Location = new System.Drawing.Point(9, 1);
            this.labTimerH.Name = "labTimerH";
            this.labTimerH.Size = new System.Drawing.Size(63, 58);
            this.labTimerH.TabIndex = 4;
            this.labTimerH.Text = "00";
            this.labTimerH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labTimerM
            // 
            this.labTimerM.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labTimerM.BackColor = System.Drawing.Color.Transparent;
            this.labTimerM.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.labTimerM.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labTimerM.Image = global::GameBot.Properties.Resources.BetTime;
            this.labTimerM.Location = new System.Drawing.Point(87, 1);
            this.labTimerM.Name = "labTimerM";
            this.labTimerM.Size = new System.Drawing.Size(61, 58);
            this.labTimerM.TabIndex = 9;
            this.labTimerM.Text = "00";
            this.labTimerM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labTimerS
            // 
            this.labTimerS.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labTimerS.BackColor = System.Drawing.Color.Transparent;
            this.labTimerS.Font = new System.Drawing.Font("微软雅黑", 24F);
            this.labTimerS.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labTimerS.Image = global::GameBot.Properties.Resources.BetTime;
            this.labTimerS.Location = new System.Drawing.Point(163, 1);
            this.labTimerS.Name = "labTimerS";
            this.labTimerS.Size = new System.Drawing.Size(61, 58);
            this.labTimerS.TabIndex = 10;
            this.labTimerS.Text = "00";
            this.labTimerS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Font = new System.Drawing.Font("微软雅黑", 30F);
            this.label54.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label54.Location = new System.Drawing.Point(53, -3);
            this.label54.Name = "label54";
            this.label54.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label54.Size = new System.Drawing.Size(45, 52);
            this.label54.TabIndex = 11;
            this.label54.Text = " :";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Font = new System.Drawing.Font("微软雅黑", 30F);
            this.label55.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label55.Location = new System.Drawing.Point(130, -3);
            this.label55.Name = "label55";
            this.label55.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label55.Size = new System.Drawing.Size(45, 52);
            this.label55.TabIndex = 12;
            this.label55.Text = " :";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labBetTimeTitle
            // 
            this.labBetTimeTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(75)))), ((int)(((byte)(69)))));
            this.labBetTimeTitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labBetTimeTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.labBetTimeTitle.Location = new System.Drawing.Point(0, 62);
            this.labBetTimeTitle.Name = "labBetTimeTitle";
            this.labBetTimeTitle.Size = new System.Drawing.Size(235, 30);
            this.labBetTimeTitle.TabIndex = 0;
            this.labBetTimeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labPreviousIssue
            // 
            this.labPreviousIssue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(75)))), ((int)(((byte)(69)))));
            this.labPreviousIssue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labPreviousIssue.ForeColor = System.Drawing.SystemColors.Window;
            this.labPreviousIssue.Location = new System.Drawing.Point(0, 154);
            this.labPreviousIssue.Name = "labPreviousIssue";
            this.labPreviousIssue.Size = new System.Drawing.Size(235, 30);
            this.labPreviousIssue.TabIndex = 0;
            this.labPreviousIssue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(156)))), ((int)(((byte)(147)))));
            this.panel4.Controls.Add(this.labPreNumber14);
            this.panel4.Controls.Add(this.labPreNumber13);
            this.panel4.Controls.Add(this.labPreNumber12);
            this.panel4.Controls.Add(this.labPreNumber11);
            this.panel4.Controls.Add(this.labPreNumber10);
            this.panel4.Controls.Add(this.labPreNumber9);
            this.panel4.Controls.Add(this.labPreNumber8);
            this.panel4.Controls.Add(this.labPreNumber7);
            this.panel4.Controls.Add(this.labPreNumber6);
            this.panel4.Controls.Add(this.label23);
            this.panel4.Controls.Add(this.labPreNumber5);
            this.panel4.Controls.Add(this.labPreNumber4);
            this.panel4.Controls.Add(this.labPreNumber2);
            this.panel4.Controls.Add(this.labPreNumber1);
            this.panel4.Controls.Add(this.labPreNumber3);
            this.panel4.Controls.Add(this.labPreNumber0);
            this.panel4.Controls.Add(this.labWaitPrize);
            this.panel4.Controls.Add(this.labNoPrize);
            this.panel4.Location = new System.Drawing.Point(1, 187);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(234, 54);
            this.panel4.TabIndex = 1;
            // 
            // labPreNumber14
            // 
            this.labPreNumber14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labPreNumber14.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.labPreNumber14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(75)))), ((int)(((byte)(69)))));
            this.labPreNumber14.Image = global::GameBot.Properties.Resources.BetNumberRound_PK10;
            this.labPreNumber14.Location = new System.Drawing.Point(191, 26);
            this.labPreNumber14.Margin = new System.Windows.Forms.Padding(0);
            this.labPreNumber14.Name = "labPreNumber14";
            this.labPreNumber14.Size = new System.Drawing.Size(20, 20);
            this.labPreNumber14.TabIndex = 18;
            this.labPreNumber14.Text = "00";
            this.labPreNumber14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber14.Visible = false;
            // 
            // labPreNumber13
            // 
            this.labPreNumber13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labPreNumber13.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.labPreNumber13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(75)))), ((int)(((byte)(69)))));
            this.labPreNumber13.Image = global::GameBot.Properties.Resources.BetNumberRound_PK10;
            this.labPreNumber13.Location = new System.Drawing.Point(152, 26);
            this.labPreNumber13.Margin = new System.Windows.Forms.Padding(0);
            this.labPreNumber13.Name = "labPreNumber13";
            this.labPreNumber13.Size = new System.Drawing.Size(20, 20);
            this.labPreNumber13.TabIndex = 17;
            this.labPreNumber13.Text = "00";
            this.labPreNumber13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber13.Visible = false;
            // 
            // labPreNumber12
            // 
            this.labPreNumber12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labPreNumber12.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.labPreNumber12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(75)))), ((int)(((byte)(69)))));
            this.labPreNumber12.Image = global::GameBot.Properties.Resources.BetNumberRound_PK10;
            this.labPreNumber12.Location = new System.Drawing.Point(106, 27);
            this.labPreNumber12.Margin = new System.Windows.Forms.Padding(0);
            this.labPreNumber12.Name = "labPreNumber12";
            this.labPreNumber12.Size = new System.Drawing.Size(20, 20);
            this.labPreNumber12.TabIndex = 16;
            this.labPreNumber12.Text = "00";
            this.labPreNumber12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber12.Visible = false;
            // 
            // labPreNumber11
            // 
            this.labPreNumber11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labPreNumber11.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.labPreNumber11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(75)))), ((int)(((byte)(69)))));
            this.labPreNumber11.Image = global::GameBot.Properties.Resources.BetNumberRound_PK10;
            this.labPreNumber11.Location = new System.Drawing.Point(65, 25);
            this.labPreNumber11.Margin = new System.Windows.Forms.Padding(0);
            this.labPreNumber11.Name = "labPreNumber11";
            this.labPreNumber11.Size = new System.Drawing.Size(20, 20);
            this.labPreNumber11.TabIndex = 15;
            this.labPreNumber11.Text = "00";
            this.labPreNumber11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber11.Visible = false;
            // 
            // labPreNumber10
            // 
            this.labPreNumber10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labPreNumber10.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.labPreNumber10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(75)))), ((int)(((byte)(69)))));
            this.labPreNumber10.Image = global::GameBot.Properties.Resources.BetNumberRound_PK10;
            this.labPreNumber10.Location = new System.Drawing.Point(16, 30);
            this.labPreNumber10.Margin = new System.Windows.Forms.Padding(0);
            this.labPreNumber10.Name = "labPreNumber10";
            this.labPreNumber10.Size = new System.Drawing.Size(20, 20);
            this.labPreNumber10.TabIndex = 14;
            this.labPreNumber10.Text = "00";
            this.labPreNumber10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber10.Visible = false;
            // 
            // labPreNumber9
            // 
            this.labPreNumber9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labPreNumber9.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.labPreNumber9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(75)))), ((int)(((byte)(69)))));
            this.labPreNumber9.Image = global::GameBot.Properties.Resources.BetNumberRound_PK10;
            this.labPreNumber9.Location = new System.Drawing.Point(191, 3);
            this.labPreNumber9.Margin = new System.Windows.Forms.Padding(0);
            this.labPreNumber9.Name = "labPreNumber9";
            this.labPreNumber9.Size = new System.Drawing.Size(20, 20);
            this.labPreNumber9.TabIndex = 13;
            this.labPreNumber9.Text = "00";
            this.labPreNumber9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber9.Visible = false;
            // 
            // labPreNumber8
            // 
            this.labPreNumber8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labPreNumber8.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.labPreNumber8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(75)))), ((int)(((byte)(69)))));
            this.labPreNumber8.Image = global::GameBot.Properties.Resources.BetNumberRound_PK10;
            this.labPreNumber8.Location = new System.Drawing.Point(152, 3);
            this.labPreNumber8.Margin = new System.Windows.Forms.Padding(0);
            this.labPreNumber8.Name = "labPreNumber8";
            this.labPreNumber8.Size = new System.Drawing.Size(20, 20);
            this.labPreNumber8.TabIndex = 12;
            this.labPreNumber8.Text = "00";
            this.labPreNumber8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber8.Visible = false;
            // 
            // labPreNumber7
            // 
            this.labPreNumber7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labPreNumber7.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.labPreNumber7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(75)))), ((int)(((byte)(69)))));
            this.labPreNumber7.Image = global::GameBot.Properties.Resources.BetNumberRound_PK10;
            this.labPreNumber7.Location = new System.Drawing.Point(106, 4);
            this.labPreNumber7.Margin = new System.Windows.Forms.Padding(0);
            this.labPreNumber7.Name = "labPreNumber7";
            this.labPreNumber7.Size = new System.Drawing.Size(20, 20);
            this.labPreNumber7.TabIndex = 11;
            this.labPreNumber7.Text = "00";
            this.labPreNumber7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber7.Visible = false;
            // 
            // labPreNumber6
            // 
            this.labPreNumber6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labPreNumber6.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.labPreNumber6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(75)))), ((int)(((byte)(69)))));
            this.labPreNumber6.Image = global::GameBot.Properties.Resources.BetNumberRound_PK10;
            this.labPreNumber6.Location = new System.Drawing.Point(65, 2);
            this.labPreNumber6.Margin = new System.Windows.Forms.Padding(0);
            this.labPreNumber6.Name = "labPreNumber6";
            this.labPreNumber6.Size = new System.Drawing.Size(20, 20);
            this.labPreNumber6.TabIndex = 8;
            this.labPreNumber6.Text = "00";
            this.labPreNumber6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber6.Visible = false;
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(75)))), ((int)(((byte)(69)))));
            this.label23.Image = global::GameBot.Properties.Resources.BetNumberRound;
            this.label23.Location = new System.Drawing.Point(97, 7);
            this.label23.Margin = new System.Windows.Forms.Padding(0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(40, 40);
            this.label23.TabIndex = 10;
            this.label23.Text = "00";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label23.Visible = false;
            // 
            // labPreNumber5
            // 
            this.labPreNumber5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labPreNumber5.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.labPreNumber5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(75)))), ((int)(((byte)(69)))));
            this.labPreNumber5.Image = global::GameBot.Properties.Resources.BetNumberRound_PK10;
            this.labPreNumber5.Location = new System.Drawing.Point(16, 4);
            this.labPreNumber5.Margin = new System.Windows.Forms.Padding(0);
            this.labPreNumber5.Name = "labPreNumber5";
            this.labPreNumber5.Size = new System.Drawing.Size(20, 20);
            this.labPreNumber5.TabIndex = 7;
            this.labPreNumber5.Text = "00";
            this.labPreNumber5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber5.Visible = false;
            // 
            // labPreNumber4
            // 
            this.labPreNumber4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labPreNumber4.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.labPreNumber4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(75)))), ((int)(((byte)(69)))));
            this.labPreNumber4.Image = global::GameBot.Properties.Resources.BetNumberRound;
            this.labPreNumber4.Location = new System.Drawing.Point(182, 6);
            this.labPreNumber4.Name = "labPreNumber4";
            this.labPreNumber4.Size = new System.Drawing.Size(40, 40);
            this.labPreNumber4.TabIndex = 7;
            this.labPreNumber4.Text = "00";
            this.labPreNumber4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber4.Visible = false;
            // 
            // labPreNumber2
            // 
            this.labPreNumber2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labPreNumber2.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.labPreNumber2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(75)))), ((int)(((byte)(69)))));
            this.labPreNumber2.Image = global::GameBot.Properties.Resources.BetNumberRound;
            this.labPreNumber2.Location = new System.Drawing.Point(98, 6);
            this.labPreNumber2.Name = "labPreNumber2";
            this.labPreNumber2.Size = new System.Drawing.Size(40, 40);
            this.labPreNumber2.TabIndex = 4;
            this.labPreNumber2.Text = "00";
            this.labPreNumber2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber2.Visible = false;
            // 
            // labPreNumber1
            // 
            this.labPreNumber1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labPreNumber1.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.labPreNumber1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(75)))), ((int)(((byte)(69)))));
            this.labPreNumber1.Image = global::GameBot.Properties.Resources.BetNumberRound;
            this.labPreNumber1.Location = new System.Drawing.Point(55, 6);
            this.labPreNumber1.Name = "labPreNumber1";
            this.labPreNumber1.Size = new System.Drawing.Size(40, 40);
            this.labPreNumber1.TabIndex = 5;
            this.labPreNumber1.Text = "00";
            this.labPreNumber1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber1.Visible = false;
            // 
            // labPreNumber3
            // 
            this.labPreNumber3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labPreNumber3.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.labPreNumber3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(75)))), ((int)(((byte)(69)))));
            this.labPreNumber3.Image = global::GameBot.Properties.Resources.BetNumberRound;
            this.labPreNumber3.Location = new System.Drawing.Point(140, 6);
            this.labPreNumber3.Name = "labPreNumber3";
            this.labPreNumber3.Size = new System.Drawing.Size(40, 40);
            this.labPreNumber3.TabIndex = 6;
            this.labPreNumber3.Text = "00";
            this.labPreNumber3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber3.Visible = false;
            // 
            // labPreNumber0
            // 
            this.labPreNumber0.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labPreNumber0.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.labPreNumber0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(75)))), ((int)(((byte)(69)))));
            this.labPreNumber0.Image = global::GameBot.Properties.Resources.BetNumberRound;
            this.labPreNumber0.Location = new System.Drawing.Point(12, 6);
            this.labPreNumber0.Margin = new System.Windows.Forms.Padding(0);
            this.labPreNumber0.Name = "labPreNumber0";
            this.labPreNumber0.Size = new System.Drawing.Size(40, 40);
            this.labPreNumber0.TabIndex = 3;
            this.labPreNumber0.Text = "00";
            this.labPreNumber0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labPreNumber0.Visible = false;
            // 
            // labWaitPrize
            // 
            this.labWaitPrize.Font = new System.Drawing.Font("微软雅黑", 27F);
            this.labWaitPrize.ForeColor = System.Drawing.Color.White;
            this.labWaitPrize.Location = new System.Drawing.Point(12, 2);
            this.labWaitPrize.Name = "labWaitPrize";
            this.labWaitPrize.Size = new System.Drawing.Size(205, 47);
            this.labWaitPrize.TabIndex = 8;
            this.labWaitPrize.Text = "等待开奖中";
            this.labWaitPrize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labNoPrize
            // 
            this.labNoPrize.Font = new System.Drawing.Font("微软雅黑", 27F);
            this.labNoPrize.ForeColor = System.Drawing.Color.White;
            this.labNoPrize.Location = new System.Drawing.Point(11, 2);
            this.labNoPrize.Name = "labNoPrize";
            this.labNoPrize.Size = new System.Drawing.Size(205, 47);
            this.labNoPrize.TabIndex = 9;
            this.labNoPrize.Text = "尚未有奖期";
            this.labNoPrize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLotteryDisplay
            // 
            this.pnlLotteryDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(160)))), ((int)(((byte)(151)))));
            this.pnlLotteryDisplay.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLotteryDisplay.Controls.Add(this.labLotteryDisplay);
            this.pnlLotteryDisplay.Location = new System.Drawing.Point(16, 13);
            this.pnlLotteryDisplay.Name = "pnlLotteryDisplay";
            this.pnlLotteryDisplay.Size = new System.Drawing.Size(202, 38);
            this.pnlLotteryDisplay.TabIndex = 2;
            // 
            // labLotteryDisplay
            // 
            this.labLotteryDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labLotteryDisplay.BackColor = System.Drawing.Color.White;
            this.labLotteryDisplay.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.labLotteryDisplay.ForeColor = System.Drawing.Color.White;
            this.labLotteryDisplay.Location = new System.Drawing.Point(-2, -1);
            this.labLotteryDisplay.Name = "labLotteryDisplay";
            this.labLotteryDisplay.Size = new System.Drawing.Size(202, 34);
            this.labLotteryDisplay.TabIndex = 0;
            this.labLotteryDisplay.Text = "　";
            this.labLotteryDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelBrowser
            // 
            this.panelBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBrowser.BackColor = System.Drawing.Color.White;
            this.panelBrowser.Location = new System.Drawing.Point(0, 49);
            this.panelBrowser.Name = "panelBrowser";
            this.panelBrowser.Size = new System.Drawing.Size(1264, 682);
            this.panelBrowser.TabIndex = 1;
            // 
            // pnlTrend
            // 
            this.pnlTrend.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTrend.BackColor = System.Drawing.Color.White;
            this.pnlTrend.Controls.Add(this.cboRecentPeriods);
            this.pnlTrend.Controls.Add(this.labKTrendTodayBeforePeriod);
            this.pnlTrend.Controls.Add(this.btnTrendRefresh);
            this.pnlTrend.Controls.Add(this.tctlTrend);
            this.pnlTrend.Location = new System.Drawing.Point(0, 49);
            this.pnlTrend.Name = "pnlTrend";
            this.pnlTrend.Size = new System.Drawing.Size(1264, 680);
            this.pnlTrend.TabIndex = 5;
            this.pnlTrend.Visible = false;
            // 
            // cboRecentPeriods
            // 
            this.cboRecentPeriods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecentPeriods.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cboRecentPeriods.FormattingEnabled = true;
            this.cboRecentPeriods.Location = new System.Drawing.Point(420, 5);
            this.cboRecentPeriods.Name = "cboRecentPeriods";
            this.cboRecentPeriods.Size = new System.Drawing.Size(90, 29);
            this.cboRecentPeriods.TabIndex = 5;
            this.cboRecentPeriods.SelectedIndexChanged += new System.EventHandler(this.cboRecentPeriods_SelectedIndexChanged);
            // 
            // labKTrendTodayBeforePeriod
            // 
            this.labKTrendTodayBeforePeriod.AutoSize = true;
            this.labKTrendTodayBeforePeriod.BackColor = System.Drawing.SystemColors.Control;
            this.labKTrendTodayBeforePeriod.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labKTrendTodayBeforePeriod.Location = new System.Drawing.Point(340, 8);
            this.labKTrendTodayBeforePeriod.Name = "labKTrendTodayBeforePeriod";
            this.labKTrendTodayBeforePeriod.Size = new System.Drawing.Size(87, 19);
            this.labKTrendTodayBeforePeriod.TabIndex = 4;
            this.labKTrendTodayBeforePeriod.Text = "今日开奖前 :";
            this.labKTrendTodayBeforePeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTrendRefresh
            // 
            this.btnTrendRefresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(160)))), ((int)(((byte)(151)))));
            this.btnTrendRefresh.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnTrendRefresh.ForeColor = System.Drawing.Color.White;
            this.btnTrendRefresh.Location = new System.Drawing.Point(520, 5);
            this.btnTrendRefresh.Name = "btnTrendRefresh";
            this.btnTrendRefresh.Size = new System.Drawing.Size(75, 28);
            this.btnTrendRefresh.TabIndex = 4;
            this.btnTrendRefresh.Text = "重新整理";
            this.btnTrendRefresh.UseVisualStyleBackColor = false;
            this.btnTrendRefresh.Click += new System.EventHandler(this.btnTrendRefresh_Click);
            this.btnTrendRefresh.Paint += new System.Windows.Forms.PaintEventHandler(this.DropButtonShadow);
            // 
            // tctlTrend
            // 
            this.tctlTrend.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tctlTrend.Controls.Add(this.tabKLineMap);
            this.tctlTrend.Controls.Add(this.tabStraightMap);
            this.tctlTrend.Controls.Add(this.tabBase);
            this.tctlTrend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tctlTrend.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tctlTrend.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tctlTrend.ItemSize = new System.Drawing.Size(92, 35);
            this.tctlTrend.Location = new System.Drawing.Point(0, 0);
            this.tctlTrend.Name = "tctlTrend";
            this.tctlTrend.Padding = new System.Drawing.Point(15, 3);
            this.tctlTrend.SelectedIndex = 0;
            this.tctlTrend.Size = new System.Drawing.Size(1264, 680);
            this.tctlTrend.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tctlTrend.TabIndex = 4;
            this.tctlTrend.SelectedIndexChanged += new System.EventHandler(this.tctlTrend_SelectedIndexChanged);
            this.tctlTrend.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tctlTrend_Selecting);
            // 
            // tabKLineMap
            // 
            this.tabKLineMap.AutoScroll = true;
            this.tabKLineMap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(247)))), ((int)(((byte)(244)))));
            this.tabKLineMap.Controls.Add(this.pnlKTrendDataPointPrompt);
            this.tabKLineMap.Controls.Add(this.pnlKTrendDescription);
            this.tabKLineMap.Controls.Add(this.pnlSpeciesDisplayKTrend);
            this.tabKLineMap.Controls.Add(this.chartKtrend);
            this.tabKLineMap.Location = new System.Drawing.Point(4, 39);
            this.tabKLineMap.Name = "tabKLineMap";
            this.tabKLineMap.Padding = new System.Windows.Forms.Padding(3);
            this.tabKLineMap.Size = new System.Drawing.Size(1256, 637);
            this.tabKLineMap.TabIndex = 1;
            this.tabKLineMap.Text = "K线图";
            // 
            // pnlKTrendDataPointPrompt
            // 
            this.pnlKTrendDataPointPrompt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlKTrendDataPointPrompt.Controls.Add(this.labKTrendDataPointPrize);
            this.pnlKTrendDataPointPrompt.Controls.Add(this.labKTrendDataPointPeriod);
            this.pnlKTrendDataPointPrompt.Controls.Add(this.labKTrendDataPointValue);
            this.pnlKTrendDataPointPrompt.Controls.Add(this.labKTrendDataPointPrizeHeader);
            this.pnlKTrendDataPointPrompt.Controls.Add(this.labKTrendDataPointPeriodHeader);
            this.pnlKTrendDataPointPrompt.Controls.Add(this.labKTrendDataPointValueHeader);
            this.pnlKTrendDataPointPrompt.Location = new System.Drawing.Point(93, 81);
            this.pnlKTrendDataPointPrompt.Name = "pnlKTrendDataPointPrompt";
            this.pnlKTrendDataPointPrompt.Size = new System.Drawing.Size(145, 65);
            this.pnlKTrendDataPointPrompt.TabIndex = 3;
            this.pnlKTrendDataPointPrompt.Visible = false;
            // 
            // labKTrendDataPointPrize
            // 
            this.labKTrendDataPointPrize.AutoSize = true;
            this.labKTrendDataPointPrize.ForeColor = System.Drawing.Color.Red;
            this.labKTrendDataPointPrize.Location = new System.Drawing.Point(42, 45);
            this.labKTrendDataPointPrize.Name = "labKTrendDataPointPrize";
            this.labKTrendDataPointPrize.Size = new System.Drawing.Size(14, 12);
            this.labKTrendDataPointPrize.TabIndex = 5;
            this.labKTrendDataPointPrize.Text = "   ";
            // 
            // labKTrendDataPointPeriod
            // 
            this.labKTrendDataPointPeriod.AutoSize = true;
            this.labKTrendDataPointPeriod.Location = new System.Drawing.Point(42, 25);
            this.labKTrendDataPointPeriod.Name = "labKTrendDataPointPeriod";
            this.labKTrendDataPointPeriod.Size = new System.Drawing.Size(14, 12);
            this.labKTrendDataPointPeriod.TabIndex = 4;
            this.labKTrendDataPointPeriod.Text = "   ";
            // 
            // labKTrendDataPointValue
            // 
            this.labKTrendDataPointValue.AutoSize = true;
            this.labKTrendDataPointValue.Location = new System.Drawing.Point(42, 5);
            this.labKTrendDataPointValue.Name = "labKTrendDataPointValue";
            this.labKTrendDataPointValue.Size = new System.Drawing.Size(14, 12);
            this.labKTrendDataPointValue.TabIndex = 3;
            this.labKTrendDataPointValue.Text = "   ";
            // 
            // labKTrendDataPointPrizeHeader
            // 
            this.labKTrendDataPointPrizeHeader.AutoSize = true;
            this.labKTrendDataPointPrizeHeader.ForeColor = System.Drawing.Color.Red;
            this.labKTrendDataPointPrizeHeader.Location = new System.Drawing.Point(5, 45);
            this.labKTrendDataPointPrizeHeader.Name = "labKTrendDataPointPrizeHeader";
            this.labKTrendDataPointPrizeHeader.Size = new System.Drawing.Size(35, 12);
            this.labKTrendDataPointPrizeHeader.TabIndex = 2;
            this.labKTrendDataPointPrizeHeader.Text = "奖号 :";
            // 
            // labKTrendDataPointPeriodHeader
            // 
            this.labKTrendDataPointPeriodHeader.AutoSize = true;
            this.labKTrendDataPointPeriodHeader.Location = new System.Drawing.Point(5, 25);
            this.labKTrendDataPointPeriodHeader.Name = "labKTrendDataPointPeriodHeader";
            this.labKTrendDataPointPeriodHeader.Size = new System.Drawing.Size(35, 12);
            this.labKTrendDataPointPeriodHeader.TabIndex = 1;
            this.labKTrendDataPointPeriodHeader.Text = "期数 :";
            // 
            // labKTrendDataPointValueHeader
            // 
            this.labKTrendDataPointValueHeader.AutoSize = true;
            this.labKTrendDataPointValueHeader.Location = new System.Drawing.Point(5, 5);
            this.labKTrendDataPointValueHeader.Name = "labKTrendDataPointValueHeader";
            this.labKTrendDataPointValueHeader.Size = new System.Drawing.Size(35, 12);
            this.labKTrendDataPointValueHeader.TabIndex = 0;
            this.labKTrendDataPointValueHeader.Text = "数值 :";
            // 
            // pnlKTrendDescription
            // 
            this.pnlKTrendDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlKTrendDescription.Controls.Add(this.labKTrendDescription);
            this.pnlKTrendDescription.Controls.Add(this.labKTrendPrompt);
            this.pnlKTrendDescription.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pnlKTrendDescription.Location = new System.Drawing.Point(1000, 10);
            this.pnlKTrendDescription.Name = "pnlKTrendDescription";
            this.pnlKTrendDescription.Size = new System.Drawing.Size(255, 121);
            this.pnlKTrendDescription.TabIndex = 2;
            // 
            // labKTrendDescription
            // 
            this.labKTrendDescription.AutoSize = true;
            this.labKTrendDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(247)))), ((int)(((byte)(244)))));
            this.labKTrendDescription.ForeColor = System.Drawing.Color.Black;
            this.labKTrendDescription.Location = new System.Drawing.Point(6, 30);
            this.labKTrendDescription.Name = "labKTrendDescription";
            this.labKTrendDescription.Size = new System.Drawing.Size(0, 20);
            this.labKTrendDescription.TabIndex = 1;
            // 
            // labKTrendPrompt
            // 
            this.labKTrendPrompt.AutoSize = true;
            this.labKTrendPrompt.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labKTrendPrompt.Location = new System.Drawing.Point(6, 5);
            this.labKTrendPrompt.Name = "labKTrendPrompt";
        }
    }
}
