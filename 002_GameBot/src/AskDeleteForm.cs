/*
 * Confirmation dialog naming the item to delete; the name is read from the static
 * MainForm.s_stDelFileName once, on Load, so that field must be set before the form is shown.
 */
using System;
using System.Windows.Forms;

namespace GameBot
{
    public partial class AskDeleteForm : AskBaseForm
    {
        public AskDeleteForm()
        {
            InitializeComponent();
        }

        private void AskDeleteForm_Load(object sender, EventArgs e)
        {
            // A null name shows empty brackets.
            labAskDelete.Text = "是否要删除[" + MainForm.s_stDelFileName + "]?";
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCanel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
