/*
 * Confirmation dialog for deleting the selected row: Load swaps the placeholder label text for the
 * question, and each button handler sets DialogResult to OK or Cancel before closing, so that
 * value reaches the caller.
 */
using System;
using System.Windows.Forms;

namespace GameBot
{
    public partial class AskDeleteCurrentSelectRow : AskBaseForm
    {
        public AskDeleteCurrentSelectRow()
        {
            InitializeComponent();
        }

        private void AskDeleteCurrentSelectRow_Load(object sender, EventArgs e)
        {
            labAskDelete.Text = "是否删除目前选择列?";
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
