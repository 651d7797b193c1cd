/*
 * Shows an announcement window in one of two ways. For two specific executable-name and app id
 * pairs, it loads a help page from the current web link in a Chromium browser docked in a panel.
 * Otherwise it renders stHTML in the WinForms WebBrowser and centers the form. The Chromium
 * browser is created once, reused on later loads, and disposed when the form closes.
 */
using System;
using System.Windows.Forms;
using CefSharp.WinForms;

namespace GameBot
{
    public partial class NewMessage : BaseForm
    {
        private ChromiumWebBrowser m_ovNewMessage = null;

        /// <summary>
        /// Read only in NewMessage_Load, so it must be set before the form is shown.
        /// </summary>
        public string stHTML = "";

        public NewMessage()
        {
            InitializeComponent();
        }

        private void NewMessage_Load(object sender, EventArgs e)
        {
            // && binds tighter than ||, so this is (name A and id 255) or (name B and id 252).
            if (UserData.Instance.P_RW_ST_EXEC_NAME == "zenleLia.exe" && 
                BetData.Instance.P_RW_RD_NEWMESSAGE.app_id == "255" ||
                (UserData.Instance.P_RW_ST_EXEC_NAME == "sylaTix.exe" && BetData.Instance.P_RW_RD_NEWMESSAGE.app_id == "252"))
            {
                var stUrl = UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL + "/help_repairdns.shtml";
                this.webNewMessage.Visible = false;
                this.pnlNewMessage.Visible = true;
                
                // An existing browser is only pointed at the new URL, so the panel never gets a
                // second control.
                if (this.m_ovNewMessage == null)
                {
                    this.m_ovNewMessage = new ChromiumWebBrowser(stUrl);
                    this.pnlNewMessage.Controls.Add(m_ovNewMessage);
                    this.m_ovNewMessage.Dock = DockStyle.Fill;
                }
                else
                {
                    this.m_ovNewMessage.Load(stUrl);
                }
            }
            else
            {
                this.pnlNewMessage.Visible = false;
                this.webNewMessage.Visible = true;
                this.webNewMessage.DocumentText = this.stHTML;

                // Integer halving of the spare working-area space on each axis centers the form on
                // the primary screen.
                this.Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            }
        }
        
        private void webNewMessage_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            HtmlDocument newMsgDoc = webNewMessage.Document;

            // Navigation is cancelled only when the page has a userName element whose value is
            // empty.
            if (newMsgDoc != null && newMsgDoc.All["userName"] != null && string.IsNullOrEmpty(newMsgDoc.All["userName"].GetAttribute("value")))
            {
                e.Cancel = true;
                MessageBox.Show("You must enter your name before you can navigate to " + e.Url.ToString());
            }
        }

        private void NewMessage_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.m_ovNewMessage != null)
            {
                this.m_ovNewMessage.Dispose();
                // Clearing the field makes a later Load build a fresh browser instead of using the
                // disposed one.
                this.m_ovNewMessage = null;
            }
        }
    }
}
