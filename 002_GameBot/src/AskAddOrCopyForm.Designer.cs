namespace GameBot
{
    partial class AskAddOrCopyForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AskAddOrCopyForm));
            this.txtInputProgramName = new System.Windows.Forms.TextBox();
            this.labProgramName = new System.Windows.Forms.Label();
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
            // txtInputProgramName
            // 
            this.txtInputProgramName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInputProgramName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txtInputProgramName.Location = new System.Drawing.Point(12, 59);
            this.txtInputProgramName.Name = "txtInputProgramName";
            this.txtInputProgramName.Size = new System.Drawing.Size(285, 23);
            this.txtInputProgramName.TabIndex = 1;
            // 
            // labProgramName
            // 
            this.labProgramName.AutoSize = true;
            this.labProgramName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labProgramName.Location = new System.Drawing.Point(13, 13);
            this.labProgramName.Name = "labProgramName";
            this.labProgramName.Size = new System.Drawing.Size(92, 17);
            this.labProgramName.TabIndex = 2;
            this.labProgramName.Text = "请输入方案名称";
            // 
            // AskAddOrCopyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 122);
            this.Controls.Add(this.labProgramName);
            this.Controls.Add(this.txtInputProgramName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AskAddOrCopyForm";
            this.Text = "新增方案";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.AskAddOrCopyForm_Load);
            this.Controls.SetChildIndex(this.pnlAsk, 0);
            this.Controls.SetChildIndex(this.txtInputProgramName, 0);
            this.Controls.SetChildIndex(this.labProgramName, 0);
            this.pnlAsk.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labProgramName;
        internal System.Windows.Forms.TextBox txtInputProgramName;
    }
}
