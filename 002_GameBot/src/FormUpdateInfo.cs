/*
 * Update prompt that shows the constructor's text in a read-only box and answers through
 * DialogResult; Enter and Escape map to Yes and No via AcceptButton and CancelButton, and SetTitle
 * replaces the heading.
 */
namespace GameBot
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormUpdateInfo : Form
    {
        private IContainer components = null;
        private Button button_No;
        private Button button_Yes;
        private Label label1;
        private TextBox textBox_info;

        public FormUpdateInfo(string stText)
        {
            this.InitializeComponent();
            this.textBox_info.Text = stText;
        }

        private void button_No_Click(object sender, EventArgs e)
        {
            // The designer gives button_No DialogResult.Cancel, but this handler runs after the
            // button applies it, so No is the final result.
            base.DialogResult = DialogResult.No;
        }

        private void button_Yes_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Yes;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBox_info = new TextBox();
            this.button_No = new Button();
            this.button_Yes = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14.25f, FontStyle.Bold);
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(302, 26);
            this.label1.TabIndex = 4;
            this.label1.Text = "系统检测有新版本，是否现在更新.";
            this.textBox_info.Font = new System.Drawing.Font("微软雅黑", 11.25f, FontStyle.Bold);
            this.textBox_info.Location = new Point(13, 0x33);
            this.textBox_info.Multiline = true;
            this.textBox_info.Name = "textBox_info";
            this.textBox_info.ReadOnly = true;
            this.textBox_info.ScrollBars = ScrollBars.Both;
            this.textBox_info.Size = new Size(0x17f, 0xbb);
            this.textBox_info.TabIndex = 5;
            this.button_No.DialogResult = DialogResult.Cancel;
            this.button_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.button_No.Location = new Point(0xe0, 0xf4);
            this.button_No.Name = "button_No";
            this.button_No.Size = new Size(0x8f, 0x25);
            this.button_No.TabIndex = 7;
            this.button_No.Text = "否";
            this.button_No.UseVisualStyleBackColor = true;
            this.button_No.Click += new EventHandler(this.button_No_Click);
            this.button_Yes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.button_Yes.Location = new Point(0x27, 0xf4);
            this.button_Yes.Name = "button_Yes";
            this.button_Yes.Size = new Size(0x8f, 0x25);
            this.button_Yes.TabIndex = 6;
            this.button_Yes.Text = "是";
            this.button_Yes.UseVisualStyleBackColor = true;
            this.button_Yes.Click += new EventHandler(this.button_Yes_Click);
            base.AcceptButton = this.button_Yes;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.button_No;
            base.ClientSize = new Size(408, 0x121);
            base.ControlBox = false;
            base.Controls.Add(this.button_No);
            base.Controls.Add(this.button_Yes);
            base.Controls.Add(this.textBox_info);
            base.Controls.Add(this.label1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormUpdateInfo";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "更新提示";
            base.TopMost = true;
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void InitViewStyle()
        {
        }

        public void SetTitle(string p_stMsg)
        {
            this.label1.Text = p_stMsg;
        }
    }
}
