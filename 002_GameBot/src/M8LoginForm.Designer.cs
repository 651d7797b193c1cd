namespace GameBot
{
    partial class M8LoginForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M8LoginForm));
            this.pnlOtherDownload = new System.Windows.Forms.Panel();
            this.labChromeDownload = new System.Windows.Forms.Label();
            this.labTestSpeed = new System.Windows.Forms.Label();
            this.labDomainVerification = new System.Windows.Forms.Label();
            this.labFirefoxDownload = new System.Windows.Forms.Label();
            this.labAndroidLink = new System.Windows.Forms.Label();
            this.labWAPLink = new System.Windows.Forms.Label();
            this.picTestSpeed = new System.Windows.Forms.PictureBox();
            this.picDomainVerification = new System.Windows.Forms.PictureBox();
            this.picFirefoxDownload = new System.Windows.Forms.PictureBox();
            this.picChromeDownload = new System.Windows.Forms.PictureBox();
            this.picAndroidLink = new System.Windows.Forms.PictureBox();
            this.picWAPLink = new System.Windows.Forms.PictureBox();
            this.pnlLogInfo = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_Domain = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labLoginTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labLoginInfo = new System.Windows.Forms.Label();
            this.buttonLogin = new System.Windows.Forms.Button();
            this.textLoginPassword = new System.Windows.Forms.TextBox();
            this.textLoginAccount = new System.Windows.Forms.TextBox();
            this.labLoginPassword = new System.Windows.Forms.Label();
            this.labLoginAccount = new System.Windows.Forms.Label();
            this.labBrowserPromptInfo = new System.Windows.Forms.Label();
            this.pnlOtherDownload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTestSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDomainVerification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFirefoxDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picChromeDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAndroidLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWAPLink)).BeginInit();
            this.pnlLogInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlOtherDownload
            // 
            this.pnlOtherDownload.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOtherDownload.BackColor = System.Drawing.Color.FromArgb(47, 46, 46);
            this.pnlOtherDownload.Controls.Add(this.labChromeDownload);
            this.pnlOtherDownload.Controls.Add(this.labTestSpeed);
            this.pnlOtherDownload.Controls.Add(this.labDomainVerification);
            this.pnlOtherDownload.Controls.Add(this.labFirefoxDownload);
            this.pnlOtherDownload.Controls.Add(this.labAndroidLink);
            this.pnlOtherDownload.Controls.Add(this.labWAPLink);
            this.pnlOtherDownload.Controls.Add(this.picTestSpeed);
            this.pnlOtherDownload.Controls.Add(this.picDomainVerification);
            this.pnlOtherDownload.Controls.Add(this.picFirefoxDownload);
            this.pnlOtherDownload.Controls.Add(this.picChromeDownload);
            this.pnlOtherDownload.Controls.Add(this.picAndroidLink);
            this.pnlOtherDownload.Controls.Add(this.picWAPLink);
            this.pnlOtherDownload.Location = new System.Drawing.Point(1, 561);
            this.pnlOtherDownload.Name = "pnlOtherDownload";
            this.pnlOtherDownload.Size = new System.Drawing.Size(1006, 115);
            this.pnlOtherDownload.TabIndex = 0;
            // 
            // labChromeDownload
            // 
            this.labChromeDownload.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labChromeDownload.AutoSize = true;
            this.labChromeDownload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.labChromeDownload.ForeColor = System.Drawing.Color.Silver;
            this.labChromeDownload.Location = new System.Drawing.Point(470, 85);
            this.labChromeDownload.Name = "labChromeDownload";
            this.labChromeDownload.Size = new System.Drawing.Size(56, 17);
            this.labChromeDownload.TabIndex = 11;
            this.labChromeDownload.Text = "Chrome";
            // 
            // labTestSpeed
            // 
            this.labTestSpeed.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labTestSpeed.AutoSize = true;
            this.labTestSpeed.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.labTestSpeed.ForeColor = System.Drawing.Color.Silver;
            this.labTestSpeed.Location = new System.Drawing.Point(680, 85);
            this.labTestSpeed.Name = "labTestSpeed";
            this.labTestSpeed.Size = new System.Drawing.Size(56, 17);
            this.labTestSpeed.TabIndex = 10;
            this.labTestSpeed.Text = "测速网站";
            // 
            // labDomainVerification
            // 
            this.labDomainVerification.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labDomainVerification.AutoSize = true;
            this.labDomainVerification.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.labDomainVerification.ForeColor = System.Drawing.Color.Silver;
            this.labDomainVerification.Location = new System.Drawing.Point(610, 85);
            this.labDomainVerification.Name = "labDomainVerification";
            this.labDomainVerification.Size = new System.Drawing.Size(56, 17);
            this.labDomainVerification.TabIndex = 9;
            this.labDomainVerification.Text = "域名验证";
            // 
            // labFirefoxDownload
            // 
            this.labFirefoxDownload.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labFirefoxDownload.AutoSize = true;
            this.labFirefoxDownload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.labFirefoxDownload.ForeColor = System.Drawing.Color.Silver;
            this.labFirefoxDownload.Location = new System.Drawing.Point(540, 85);
            this.labFirefoxDownload.Name = "labFirefoxDownload";
            this.labFirefoxDownload.Size = new System.Drawing.Size(51, 17);
            this.labFirefoxDownload.TabIndex = 8;
            this.labFirefoxDownload.Text = "Firefox";
            // 
            // labAndroidLink
            // 
            this.labAndroidLink.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labAndroidLink.AutoSize = true;
            this.labAndroidLink.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.labAndroidLink.ForeColor = System.Drawing.Color.Silver;
            this.labAndroidLink.Location = new System.Drawing.Point(380, 9);
            this.labAndroidLink.Name = "labAndroidLink";
            this.labAndroidLink.Size = new System.Drawing.Size(33, 17);
            this.labAndroidLink.TabIndex = 7;
            this.labAndroidLink.Text = "App";
            // 
            // labWAPLink
            // 
            this.labWAPLink.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labWAPLink.AutoSize = true;
            this.labWAPLink.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.labWAPLink.ForeColor = System.Drawing.Color.Silver;
            this.labWAPLink.Location = new System.Drawing.Point(290, 9);
            this.labWAPLink.Name = "labWAPLink";
            this.labWAPLink.Size = new System.Drawing.Size(38, 17);
            this.labWAPLink.TabIndex = 6;
            this.labWAPLink.Text = "WAP";
            // 
            // picTestSpeed
            // 
            this.picTestSpeed.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picTestSpeed.BackgroundImage = global::GameBot.Properties.Resources.icon_speed_m8;
            this.picTestSpeed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTestSpeed.Location = new System.Drawing.Point(680, 30);
            this.picTestSpeed.Name = "picTestSpeed";
            this.picTestSpeed.Size = new System.Drawing.Size(47, 47);
            this.picTestSpeed.TabIndex = 5;
            this.picTestSpeed.TabStop = false;
            this.picTestSpeed.Click += new System.EventHandler(this.picTestSpeed_Click);
            // 
            // picDomainVerification
            // 
            this.picDomainVerification.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picDomainVerification.BackgroundImage = global::GameBot.Properties.Resources.icon_verification_m8;
            this.picDomainVerification.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDomainVerification.Location = new System.Drawing.Point(610, 30);
            this.picDomainVerification.Name = "picDomainVerification";
            this.picDomainVerification.Size = new System.Drawing.Size(47, 47);
            this.picDomainVerification.TabIndex = 4;
            this.picDomainVerification.TabStop = false;
            this.picDomainVerification.Click += new System.EventHandler(this.picDomainVerification_Click);
            // 
            // picFirefoxDownload
            // 
            this.picFirefoxDownload.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picFirefoxDownload.BackgroundImage = global::GameBot.Properties.Resources.icon_firefox_m8;
            this.picFirefoxDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFirefoxDownload.Location = new System.Drawing.Point(540, 30);
            this.picFirefoxDownload.Name = "picFirefoxDownload";
            this.picFirefoxDownload.Size = new System.Drawing.Size(47, 47);
            this.picFirefoxDownload.TabIndex = 3;
            this.picFirefoxDownload.TabStop = false;
            this.picFirefoxDownload.Click += new System.EventHandler(this.picFirefoxDownload_Click);
            // 
            // picChromeDownload
            // 
            this.picChromeDownload.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picChromeDownload.BackgroundImage = global::GameBot.Properties.Resources.icon_chrome_m8;
            this.picChromeDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picChromeDownload.Location = new System.Drawing.Point(470, 30);
            this.picChromeDownload.Name = "picChromeDownload";
            this.picChromeDownload.Size = new System.Drawing.Size(47, 47);
            this.picChromeDownload.TabIndex = 2;
            this.picChromeDownload.TabStop = false;
            this.picChromeDownload.Click += new System.EventHandler(this.picChromeDownload_Click);
            // 
            // picAndroidLink
            // 
            this.picAndroidLink.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picAndroidLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAndroidLink.Location = new System.Drawing.Point(380, 30);
            this.picAndroidLink.Name = "picAndroidLink";
            this.picAndroidLink.Size = new System.Drawing.Size(72, 72);
            this.picAndroidLink.TabIndex = 1;
            this.picAndroidLink.TabStop = false;
            // 
            // picWAPLink
            // 
            this.picWAPLink.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picWAPLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picWAPLink.Location = new System.Drawing.Point(290, 30);
            this.picWAPLink.Name = "picWAPLink";
            this.picWAPLink.Size = new System.Drawing.Size(72, 72);
            this.picWAPLink.TabIndex = 0;
            this.picWAPLink.TabStop = false;
            // 
            // pnlLogInfo
            // 
            this.pnlLogInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlLogInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlLogInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLogInfo.Controls.Add(this.label1);
            this.pnlLogInfo.Controls.Add(this.cmb_Domain);
            this.pnlLogInfo.Controls.Add(this.label2);
            this.pnlLogInfo.Controls.Add(this.labLoginTitle);
            this.pnlLogInfo.Controls.Add(this.panel1);
            this.pnlLogInfo.Controls.Add(this.buttonLogin);
            this.pnlLogInfo.Controls.Add(this.textLoginPassword);
            this.pnlLogInfo.Controls.Add(this.textLoginAccount);
            this.pnlLogInfo.Controls.Add(this.labLoginPassword);
            this.pnlLogInfo.Controls.Add(this.labLoginAccount);
            this.pnlLogInfo.Location = new System.Drawing.Point(237, 184);
            this.pnlLogInfo.Name = "pnlLogInfo";
            this.pnlLogInfo.Size = new System.Drawing.Size(544, 354);
            this.pnlLogInfo.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(85, 175);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 20);
            this.label1.TabIndex = 15;
            this.label1.Text = "线路：";
            // 
            // cmb_Domain
            // 
            this.cmb_Domain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Domain.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.cmb_Domain.FormattingEnabled = true;
            this.cmb_Domain.Location = new System.Drawing.Point(160, 168);
            this.cmb_Domain.Name = "cmb_Domain";
            this.cmb_Domain.Size = new System.Drawing.Size(121, 33);
            this.cmb_Domain.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label2.ForeColor = System.Drawing.Color.Silver;
            this.label2.Location = new System.Drawing.Point(260, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 30);
            this.label2.TabIndex = 7;
            this.label2.Text = "LOGIN";
            // 
            // labLoginTitle
            // 
            this.labLoginTitle.AutoSize = true;
            this.labLoginTitle.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labLoginTitle.ForeColor = System.Drawing.Color.White;
            this.labLoginTitle.Location = new System.Drawing.Point(159, 16);
            this.labLoginTitle.Name = "labLoginTitle";
            this.labLoginTitle.Size = new System.Drawing.Size(105, 30);
            this.labLoginTitle.TabIndex = 6;
            this.labLoginTitle.Text = "用户登录";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labLoginInfo);
            this.panel1.Location = new System.Drawing.Point(159, 268);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(286, 64);
            this.panel1.TabIndex = 5;
            // 
            // labLoginInfo
            // 
            this.labLoginInfo.AutoSize = true;
            this.labLoginInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labLoginInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labLoginInfo.ForeColor = System.Drawing.Color.White;
            this.labLoginInfo.Location = new System.Drawing.Point(0, 0);
            this.labLoginInfo.Name = "labLoginInfo";
            this.labLoginInfo.Size = new System.Drawing.Size(15, 21);
            this.labLoginInfo.TabIndex = 0;
            this.labLoginInfo.Text = " ";
            this.labLoginInfo.TextChanged += new System.EventHandler(this.labLoginInfo_TextChanged);
            // 
            // buttonLogin
            // 
            this.buttonLogin.BackColor = System.Drawing.Color.FromArgb(255, 136, 48);
            this.buttonLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonLogin.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 136, 48);
            this.buttonLogin.FlatAppearance.BorderSize = 0;
            this.buttonLogin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 118, 20);
            this.buttonLogin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 118, 20);
            this.buttonLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLogin.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.buttonLogin.ForeColor = System.Drawing.Color.White;
            this.buttonLogin.Location = new System.Drawing.Point(159, 217);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(290, 45);
            this.buttonLogin.TabIndex = 4;
            this.buttonLogin.Text = "登录";
            this.buttonLogin.UseVisualStyleBackColor = false;
            this.buttonLogin.Click += new System.EventHandler(this.button1_Click);
            // 
            // textLoginPassword
            // 
            this.textLoginPassword.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textLoginPassword.Location = new System.Drawing.Point(159, 117);
            this.textLoginPassword.Name = "textLoginPassword";
            this.textLoginPassword.PasswordChar = '*';
            this.textLoginPassword.Size = new System.Drawing.Size(290, 37);
            this.textLoginPassword.TabIndex = 3;
            // 
            // textLoginAccount
            // 
            this.textLoginAccount.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textLoginAccount.Location = new System.Drawing.Point(159, 67);
            this.textLoginAccount.Name = "textLoginAccount";
            this.textLoginAccount.Size = new System.Drawing.Size(290, 37);
            this.textLoginAccount.TabIndex = 2;
            // 
            // labLoginPassword
            // 
            this.labLoginPassword.AutoSize = true;
            this.labLoginPassword.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labLoginPassword.ForeColor = System.Drawing.Color.White;
            this.labLoginPassword.Location = new System.Drawing.Point(85, 126);
            this.labLoginPassword.Name = "labLoginPassword";
            this.labLoginPassword.Size = new System.Drawing.Size(54, 20);
            this.labLoginPassword.TabIndex = 1;
            this.labLoginPassword.Text = "密码：";
            // 
            // labLoginAccount
            // 
            this.labLoginAccount.AutoSize = true;
            this.labLoginAccount.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labLoginAccount.ForeColor = System.Drawing.Color.White;
            this.labLoginAccount.Location = new System.Drawing.Point(71, 76);
            this.labLoginAccount.Name = "labLoginAccount";
            this.labLoginAccount.Size = new System.Drawing.Size(62, 20);
            this.labLoginAccount.TabIndex = 0;
            this.labLoginAccount.Text = "用户名 :";
            // 
            // labBrowserPromptInfo
            // 
            this.labBrowserPromptInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labBrowserPromptInfo.AutoSize = true;
            this.labBrowserPromptInfo.BackColor = System.Drawing.Color.Transparent;
            this.labBrowserPromptInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labBrowserPromptInfo.ForeColor = System.Drawing.Color.White;
            this.labBrowserPromptInfo.Location = new System.Drawing.Point(254, 692);
            this.labBrowserPromptInfo.Name = "labBrowserPromptInfo";
            this.labBrowserPromptInfo.Size = new System.Drawing.Size(527, 17);
            this.labBrowserPromptInfo.TabIndex = 0;
            this.labBrowserPromptInfo.Text = "浏览器建议:首选为Chrome浏览器,其次为火狐和IE9,IE10浏览器 分辨率建议:使用1366*768分辨率";
            // 
            // M8LoginForm
            // 
            this.AcceptButton = this.buttonLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::GameBot.Properties.Resources.M8bg_login;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.labBrowserPromptInfo);
            this.Controls.Add(this.pnlLogInfo);
            this.Controls.Add(this.pnlOtherDownload);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "M8LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.M8LoginForm_FormClosed);
            this.Load += new System.EventHandler(this.M8LoginForm_Load);
            this.Shown += new System.EventHandler(this.M8LoginForm_Shown);
            this.pnlOtherDownload.ResumeLayout(false);
            this.pnlOtherDownload.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTestSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDomainVerification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFirefoxDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picChromeDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAndroidLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWAPLink)).EndInit();
            this.pnlLogInfo.ResumeLayout(false);
            this.pnlLogInfo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlOtherDownload;
        private System.Windows.Forms.Panel pnlLogInfo;
        private System.Windows.Forms.Label labLoginPassword;
        private System.Windows.Forms.Label labLoginAccount;
        private System.Windows.Forms.TextBox textLoginPassword;
        private System.Windows.Forms.TextBox textLoginAccount;
        private System.Windows.Forms.Button buttonLogin;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labLoginInfo;
        private System.Windows.Forms.PictureBox picTestSpeed;
        private System.Windows.Forms.PictureBox picDomainVerification;
        private System.Windows.Forms.PictureBox picFirefoxDownload;
        private System.Windows.Forms.PictureBox picChromeDownload;
        private System.Windows.Forms.PictureBox picAndroidLink;
        private System.Windows.Forms.PictureBox picWAPLink;
        private System.Windows.Forms.Label labAndroidLink;
        private System.Windows.Forms.Label labWAPLink;
        private System.Windows.Forms.Label labTestSpeed;
        private System.Windows.Forms.Label labDomainVerification;
        private System.Windows.Forms.Label labFirefoxDownload;
        private System.Windows.Forms.Label labChromeDownload;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labLoginTitle;
        private System.Windows.Forms.ComboBox cmb_Domain;
        private System.Windows.Forms.Label labBrowserPromptInfo;
        private System.Windows.Forms.Label label1;
    }
}
