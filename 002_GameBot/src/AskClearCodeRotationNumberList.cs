/*
 * Confirmation dialog for clearing the betting-number list: the Load handler replaces the
 * designer's placeholder text, and each button handler sets DialogResult before Close, so the
 * caller sees OK or Cancel.
 */
using System;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 询问是否确认清除投注号码表的所有数据
    /// </summary>
    public partial class AskClearCodeRotationNumberList : AskBaseForm
    {
        public AskClearCodeRotationNumberList()
        {
            InitializeComponent();
        }

        private void AskClearCodeRotationNumberList_Load(object sender, EventArgs e)
        {
            labAskClear.Text = "是否清空投注号码列表?";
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
