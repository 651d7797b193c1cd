using System;

namespace InstallPrograme {
    public partial class Form1 : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labcountdowntitle = new System.Windows.Forms.Label();
            this.labcountdown = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.progressBarFileDisplay = new System.Windows.Forms.ProgressBar();
            this.labNowPercentage = new System.Windows.Forms.Label();
            this.labMaxSize = new System.Windows.Forms.Label();
            this.labNowSize = new System.Windows.Forms.Label();
            this.labNowPercentageTitle = new System.Windows.Forms.Label();
            this.labMaxSizeTitle = new System.Windows.Forms.Label();
            this.labNowSizeTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.picWait = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWait)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.labcountdowntitle);
            this.panel1.Controls.Add(this.labcountdown);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.picWait);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(410, 336);
            this.panel1.TabIndex = 1;
            // 
            // labcountdowntitle
            // 
            this.labcountdowntitle.AutoSize = true;
            this.labcountdowntitle.Location = new System.Drawing.Point(12, 9);
            this.labcountdowntitle.Name = "labcountdowntitle";
            this.labcountdowntitle.Size = new System.Drawing.Size(41, 12);
            this.labcountdowntitle.TabIndex = 4;
            this.labcountdowntitle.Text = "Time :";
            // 
            // labcountdown
            // 
            this.labcountdown.AutoSize = true;
            this.labcountdown.Location = new System.Drawing.Point(52, 9);
            this.labcountdown.Name = "labcountdown";
            this.labcountdown.Size = new System.Drawing.Size(47, 12);
            this.labcountdown.TabIndex = 3;
            this.labcountdown.Text = "10:00";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.progressBarFileDisplay);
            this.panel2.Controls.Add(this.labNowPercentage);
            this.panel2.Controls.Add(this.labMaxSize);
            this.panel2.Controls.Add(this.labNowSize);
            this.panel2.Controls.Add(this.labNowPercentageTitle);
            this.panel2.Controls.Add(this.labMaxSizeTitle);
            this.panel2.Controls.Add(this.labNowSizeTitle);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(0, 200);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(407, 145);
            this.panel2.TabIndex = 2;
            // 
            // progressBarFileDisplay
            // 
            this.progressBarFileDisplay.Location = new System.Drawing.Point(29, 79);
            this.progressBarFileDisplay.Name = "progressBarFileDisplay";
            this.progressBarFileDisplay.Size = new System.Drawing.Size(344, 10);
            this.progressBarFileDisplay.TabIndex = 7;
            // 
            // labNowPercentage
            // 
            this.labNowPercentage.AutoSize = true;
            this.labNowPercentage.Location = new System.Drawing.Point(230, 49);
            this.labNowPercentage.Name = "labNowPercentage";
            this.labNowPercentage.Size = new System.Drawing.Size(26, 12);
            this.labNowPercentage.TabIndex = 6;
            this.labNowPercentage.Text = "0%";
            // 
            // labMaxSize
            // 
            this.labMaxSize.AutoSize = true;
            this.labMaxSize.Location = new System.Drawing.Point(230, 27);
            this.labMaxSize.Name = "labMaxSize";
            this.labMaxSize.Size = new System.Drawing.Size(23, 12);
            this.labMaxSize.TabIndex = 5;
            this.labMaxSize.Text = "0";
            // 
            // labNowSize
            // 
            this.labNowSize.AutoSize = true;
            this.labNowSize.Location = new System.Drawing.Point(230, 7);
            this.labNowSize.Name = "labNowSize";
            this.labNowSize.Size = new System.Drawing.Size(17, 12);
            this.labNowSize.TabIndex = 4;
            this.labNowSize.Text = "0";
            // 
            // labNowPercentageTitle
            // 
            this.labNowPercentageTitle.AutoSize = true;
            this.labNowPercentageTitle.Location = new System.Drawing.Point(135, 49);
            this.labNowPercentageTitle.Name = "labNowPercentageTitle";
            this.labNowPercentageTitle.Size = new System.Drawing.Size(65, 12);
            this.labNowPercentageTitle.TabIndex = 3;
            this.labNowPercentageTitle.Text = "Progress :";
            // 
            // labMaxSizeTitle
            // 
            this.labMaxSizeTitle.AutoSize = true;
            this.labMaxSizeTitle.Location = new System.Drawing.Point(135, 27);
            this.labMaxSizeTitle.Name = "labMaxSizeTitle";
            this.labMaxSizeTitle.Size = new System.Drawing.Size(53, 12);
            this.labMaxSizeTitle.TabIndex = 2;
            this.labMaxSizeTitle.Text = "Total (MB) :";
            // 
            // labNowSizeTitle
            // 
            this.labNowSizeTitle.AutoSize = true;
            this.labNowSizeTitle.Location = new System.Drawing.Point(135, 7);
            this.labNowSizeTitle.Name = "labNowSizeTitle";
            this.labNowSizeTitle.Size = new System.Drawing.Size(89, 12);
            this.labNowSizeTitle.TabIndex = 1;
            this.labNowSizeTitle.Text = "Downloaded (MB) :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(29, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(344, 27);
            this.label1.TabIndex = 0;
            this.label1.Text = "Please wait...";
            // 
            // picWait
            // 
            this.picWait.Image = global::InstallPrograme.Properties.Resources.Loading;
            this.picWait.Location = new System.Drawing.Point(0, 0);
            this.picWait.Name = "picWait";
            this.picWait.Size = new System.Drawing.Size(408, 200);
            this.picWait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picWait.TabIndex = 1;
            this.picWait.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 600000;
            this.timer1.Tick += new System.EventHandler(this.downloadTimeOut);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 348);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(200, 200);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWait)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picWait;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labNowPercentage;
        private System.Windows.Forms.Label labMaxSize;
        private System.Windows.Forms.Label labNowSize;
        private System.Windows.Forms.Label labNowPercentageTitle;
        private System.Windows.Forms.Label labMaxSizeTitle;
        private System.Windows.Forms.Label labNowSizeTitle;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ProgressBar progressBarFileDisplay;
        private System.Windows.Forms.Label labcountdown;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label labcountdowntitle;
    }
}
