namespace GameBot
{
    partial class FormProgressBar
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labNowPercentage = new System.Windows.Forms.Label();
            this.labNowPercentageTitle = new System.Windows.Forms.Label();
            this.labMaxSize = new System.Windows.Forms.Label();
            this.labMaxSizeTitle = new System.Windows.Forms.Label();
            this.labNowSize = new System.Windows.Forms.Label();
            this.labNowSizeTitle = new System.Windows.Forms.Label();
            this.progressBarFileDisplay = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // labNowPercentage
            // 
            this.labNowPercentage.AutoSize = true;
            this.labNowPercentage.Location = new System.Drawing.Point(105, 66);
            this.labNowPercentage.Name = "labNowPercentage";
            this.labNowPercentage.Size = new System.Drawing.Size(33, 12);
            this.labNowPercentage.TabIndex = 13;
            this.labNowPercentage.Text = "label6";
            // 
            // labNowPercentageTitle
            // 
            this.labNowPercentageTitle.AutoSize = true;
            this.labNowPercentageTitle.Location = new System.Drawing.Point(11, 66);
            this.labNowPercentageTitle.Name = "labNowPercentageTitle";
            this.labNowPercentageTitle.Size = new System.Drawing.Size(65, 12);
            this.labNowPercentageTitle.TabIndex = 12;
            this.labNowPercentageTitle.Text = "目前进度：";
            // 
            // labMaxSize
            // 
            this.labMaxSize.AutoSize = true;
            this.labMaxSize.Location = new System.Drawing.Point(105, 40);
            this.labMaxSize.Name = "labMaxSize";
            this.labMaxSize.Size = new System.Drawing.Size(33, 12);
            this.labMaxSize.TabIndex = 11;
            this.labMaxSize.Text = "label4";
            // 
            // labMaxSizeTitle
            // 
            this.labMaxSizeTitle.AutoSize = true;
            this.labMaxSizeTitle.Location = new System.Drawing.Point(11, 40);
            this.labMaxSizeTitle.Name = "labMaxSizeTitle";
            this.labMaxSizeTitle.Size = new System.Drawing.Size(53, 12);
            this.labMaxSizeTitle.TabIndex = 10;
            this.labMaxSizeTitle.Text = "总大小：";
            // 
            // labNowSize
            // 
            this.labNowSize.AutoSize = true;
            this.labNowSize.Location = new System.Drawing.Point(105, 16);
            this.labNowSize.Name = "labNowSize";
            this.labNowSize.Size = new System.Drawing.Size(33, 12);
            this.labNowSize.TabIndex = 9;
            this.labNowSize.Text = "label2";
            // 
            // labNowSizeTitle
            // 
            this.labNowSizeTitle.AutoSize = true;
            this.labNowSizeTitle.Location = new System.Drawing.Point(11, 16);
            this.labNowSizeTitle.Name = "labNowSizeTitle";
            this.labNowSizeTitle.Size = new System.Drawing.Size(89, 12);
            this.labNowSizeTitle.TabIndex = 8;
            this.labNowSizeTitle.Text = "目前下载大小：";
            // 
            // progressBarFileDisplay
            // 
            this.progressBarFileDisplay.Location = new System.Drawing.Point(11, 95);
            this.progressBarFileDisplay.Name = "progressBarFileDisplay";
            this.progressBarFileDisplay.Size = new System.Drawing.Size(424, 30);
            this.progressBarFileDisplay.TabIndex = 7;
            // 
            // FormProgressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(446, 140);
            this.Controls.Add(this.labNowPercentage);
            this.Controls.Add(this.labNowPercentageTitle);
            this.Controls.Add(this.labMaxSize);
            this.Controls.Add(this.labMaxSizeTitle);
            this.Controls.Add(this.labNowSize);
            this.Controls.Add(this.labNowSizeTitle);
            this.Controls.Add(this.progressBarFileDisplay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormProgressBar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "档案传输中";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormProgressBar_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labNowPercentage;
        private System.Windows.Forms.Label labNowPercentageTitle;
        private System.Windows.Forms.Label labMaxSize;
        private System.Windows.Forms.Label labMaxSizeTitle;
        private System.Windows.Forms.Label labNowSize;
        private System.Windows.Forms.Label labNowSizeTitle;
        private System.Windows.Forms.ProgressBar progressBarFileDisplay;
    }
}
