/*
 * Dialog built on AskBaseForm that asks for a scheme name, prefilled on Load from the shared
 * counter MainForm.s_iProgramNumber; OK or Cancel comes back through DialogResult, and the
 * internal text box holds the entered name.
 */
using System;
using System.Windows.Forms;

namespace GameBot
{
    public partial class AskAddOrCopyForm : AskBaseForm
    {
        public AskAddOrCopyForm()
        {
            InitializeComponent();
        }

        private void AskAddOrCopyForm_Load(object sender, EventArgs e)
        {
            // Pads the number to two digits: 7 gives 方案07, while 12 gives 方案12.
            if (MainForm.s_iProgramNumber < 10)
            {
                txtInputProgramName.Text = "方案0" + MainForm.s_iProgramNumber.ToString();
            }
            else
            {
                txtInputProgramName.Text = "方案" + MainForm.s_iProgramNumber.ToString();
            }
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
