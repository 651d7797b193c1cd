namespace GameBot
{
    partial class AskDeleteForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AskDeleteForm));
            this.labAskDelete = new System.Windows.Forms.Label();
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
            // labAskDelete
            // 
            this.labAskDelete.AutoSize = true;
            this.labAskDelete.Location = new System.Drawing.Point(13, 13);
            this.labAskDelete.Name = "labAskDelete";
            this.labAskDelete.Size = new System.Drawing.Size(33, 12);
            this.labAskDelete.TabIndex = 1;
            this.labAskDelete.Text = "label1";
            // 
            // AskDeleteForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 122);
            this.Controls.Add(this.labAskDelete);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AskDeleteForm";
            this.Text = "是否删除";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.AskDeleteForm_Load);
            this.Controls.SetChildIndex(this.pnlAsk, 0);
            this.Controls.SetChildIndex(this.labAskDelete, 0);
            this.pnlAsk.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labAskDelete;
    }
}
