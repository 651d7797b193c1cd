namespace GameBot
{
    partial class AskClearCodeRotationNumberList
    {
        /// <summary>
        /// 设计器变量。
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
            this.labAskClear = new System.Windows.Forms.Label();
            this.pnlAsk.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCanel
            // 
            this.btnCanel.Click += new System.EventHandler(this.btnCanel_Click);
            // 
            // labAskClear
            // 
            this.labAskClear.AutoSize = true;
            this.labAskClear.Location = new System.Drawing.Point(13, 4);
            this.labAskClear.Name = "labAskClear";
            this.labAskClear.Size = new System.Drawing.Size(33, 12);
            this.labAskClear.TabIndex = 1;
            this.labAskClear.Text = "label1";
            // 
            // AskClearCodeRotationNumberList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 122);
            this.Controls.Add(this.labAskClear);
            this.Name = "AskClearCodeRotationNumberList";
            this.Text = "AskClearCodeRotationNumberList";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.AskClearCodeRotationNumberList_Load);
            this.Controls.SetChildIndex(this.pnlAsk, 0);
            this.Controls.SetChildIndex(this.labAskClear, 0);
            this.pnlAsk.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labAskClear;
    }
}
