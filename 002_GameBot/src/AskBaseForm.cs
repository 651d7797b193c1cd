using System.Drawing;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// Base of the yes/no dialogs: a bottom strip (pnlAsk) with the OK and Cancel buttons; each dialog wires their Click.
    /// </summary>
    public class AskBaseForm : Form
    {
        protected Panel pnlAsk;
        protected Button btnOK;
        protected Button btnCanel;

        public AskBaseForm()
        {
            pnlAsk = new Panel();
            btnOK = new Button();
            btnCanel = new Button();
            pnlAsk.SuspendLayout();
            SuspendLayout();
            btnOK.Font = new Font("微软雅黑", 9F);
            btnOK.Location = new Point(141, 6);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 25);
            btnOK.TabIndex = 0;
            btnOK.Text = "确定";
            btnCanel.Font = new Font("微软雅黑", 9F);
            btnCanel.Location = new Point(222, 6);
            btnCanel.Name = "btnCanel";
            btnCanel.Size = new Size(75, 25);
            btnCanel.TabIndex = 1;
            btnCanel.Text = "取消";
            pnlAsk.Controls.Add(btnOK);
            pnlAsk.Controls.Add(btnCanel);
            pnlAsk.Dock = DockStyle.Bottom;
            pnlAsk.Name = "pnlAsk";
            pnlAsk.Size = new Size(309, 37);
            Controls.Add(pnlAsk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            pnlAsk.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
