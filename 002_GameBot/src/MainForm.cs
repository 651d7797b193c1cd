/*
 * Handles F5 and the browser back and forward keys on the main form by reloading or moving the
 * embedded browser in shared user data, but only while the browser panel is visible. Every key
 * still goes on to the base handler.
 */
using CefSharp.WinForms;
using System.Windows.Forms;



namespace GameBot {
    public partial class MainForm : BaseForm {

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            switch (keyData) {
                case Keys.F5:
                    if (UserData.Instance.P_R_BROWSER != null && panelBrowser.Visible) {
                        // Once set, this flag stops later F5 presses from reloading again, because
                        // nothing in this method clears it.
                        if (m_BrowserReload == false)
                        {
                            // Passing false lets the reload use cached content.
                            UserData.Instance.P_R_BROWSER.GetBrowser().Reload(false);
                        }
                        m_BrowserReload = true;
                    }
                    break;
                case Keys.BrowserForward:
                    if((UserData.Instance.P_R_BROWSER != null) && panelBrowser.Visible)
                    {
                            UserData.Instance.P_R_BROWSER.GetBrowser().GoForward();
                    }
                    break;
                case Keys.BrowserBack:
                    if ((UserData.Instance.P_R_BROWSER != null) && panelBrowser.Visible)
                    {
                        UserData.Instance.P_R_BROWSER.GetBrowser().GoBack();
                    }
                    break;
            }
            // Keys are never marked handled here, so the base class still processes them.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
