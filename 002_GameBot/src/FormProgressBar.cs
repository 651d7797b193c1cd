/*
 * Borderless topmost window that shows file-transfer progress; its setters may be called from
 * another thread, with labels updated through BaseForm.UpdateUI and the bar marshalling itself
 * onto the UI thread.
 */
using System;
using System.Windows.Forms;

namespace GameBot
{
    public partial class FormProgressBar : BaseForm
    {
        /// <summary>
        /// Set to Stop only when the user answers Yes to the closing prompt; any other answer
        /// cancels the close and leaves Start.
        /// </summary>
        public string stState = "Start";

        public FormProgressBar()
        {
            InitializeComponent();
        }
        //設定labNowSize的值
        public void setLabNowSize(string str)
        {
            UpdateUI(labNowSize, eUpdateUI.SetLabel, str);
        }

        //設定labMaxSize的值
        public void setLabMaxSize(string str)
        {
            UpdateUI(labMaxSize, eUpdateUI.SetLabel, str);
        }

        //設定labNowPercentage的值
        public void setLabNowPercentage(string str)
        {
            UpdateUI(labNowPercentage, eUpdateUI.SetLabel, str);
        }

        //設定progressBarFileDisplay的值
        public void setProgressBarValue(string num)
        {
            if (progressBarFileDisplay.InvokeRequired)
            {
                // Off the UI thread the call re-runs itself through Invoke and returns, so the
                // assignment below runs on the owning thread.
                progressBarFileDisplay.Invoke(new MethodInvoker(() => setProgressBarValue(num)));
                return;
            }
            // Needs an integer string within the default 0 to 100 range; "150" or "abc" throws.
            progressBarFileDisplay.Value = Convert.ToInt32(num);
        }

        //设定Form的Text
        public void setDisplayText(string str)
        {
            Text = str;
        }

        public void FormProgressBar_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult dr = MessageBox.Show(this, "确定退出自动更新？此举动可能会造成程式不稳定!!!", "退出视窗通知", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            stState = "Stop";
        }
    }
}
