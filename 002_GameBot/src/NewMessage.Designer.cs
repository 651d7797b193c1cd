namespace GameBot
{
    partial class NewMessage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.webNewMessage = new System.Windows.Forms.WebBrowser();
            this.pnlNewMessage = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // webNewMessage
            // 
            this.webNewMessage.Location = new System.Drawing.Point(3, 2);
            this.webNewMessage.MinimumSize = new System.Drawing.Size(20, 20);
            this.webNewMessage.Name = "webNewMessage";
            this.webNewMessage.ScriptErrorsSuppressed = true;
            this.webNewMessage.Size = new System.Drawing.Size(895, 516);
            this.webNewMessage.TabIndex = 1;
            this.webNewMessage.Visible = false;
            this.webNewMessage.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webNewMessage_Navigating);
            // 
            // pnlNewMessage
            // 
            this.pnlNewMessage.BackColor = System.Drawing.Color.White;
            this.pnlNewMessage.Location = new System.Drawing.Point(3, 2);
            this.pnlNewMessage.Name = "pnlNewMessage";
            this.pnlNewMessage.Size = new System.Drawing.Size(895, 516);
            this.pnlNewMessage.TabIndex = 2;
            this.pnlNewMessage.Visible = false;
            // 
            // NewMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 521);
            this.Controls.Add(this.pnlNewMessage);
            this.Controls.Add(this.webNewMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "NewMessage";
            this.Text = "最新公告";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NewMessage_FormClosed);
            this.Load += new System.EventHandler(this.NewMessage_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser webNewMessage;
        private System.Windows.Forms.Panel pnlNewMessage;
    }
}
