/*
 * Login screen for the platform. Load fills the route list from the URLs in UserData and
 * preselects the one matching the current link. The login button passes account, password and the
 * chosen route URL to the manager through m_oMgr.Receive. The manager reports back through Set,
 * and when the status label shows the success message, MgrCenter moves to the next state. Closing
 * the form tears down the embedded browser and ends the process.
 */
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Timers;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;

namespace GameBot
{
    public partial class M8LoginForm : BaseForm
    {
        public M8LoginForm()
        {
            InitializeComponent();
        }

        //////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 當畫面載入完成後,會呼叫此ViewSetting函式
        /// 負責呼叫MgrCenter進行當前緩部畫面載入式完成後的動作(類似Unity內畫面物件啟動後會觸發的Awake函式動作)
        /// </summary>
        public override void ViewSetting()
        {
            // Clears the designer's single-space placeholder and any earlier status before the
            // manager resets the route.
            labLoginInfo.Text = "";
            //設置線路暫存為V2
            m_oMgr.Receive(Convert.ToUInt16(eRecv_LoginMgr.V2Reset));

            MgrCenter.Instance.LoginSceneLoadSuccess();
        }

        /// <summary>
        /// Routes manager updates to controls through UpdateUI. The first two cases need p_oVal[0].
        /// SetQRCode ignores p_oVal and reads QR images from UserData: index 0 goes to the WAP box
        /// and index 1 to the app box.
        /// </summary>
        public void Set(eLoginForm_Set p_eToolBoxName, params object[] p_oVal)
        {
            switch (p_eToolBoxName)
            {
                case eLoginForm_Set.labLoginInfo:
                    UpdateUI(labLoginInfo, eUpdateUI.SetLabel, p_oVal[0].ToString());
                    break;
                case eLoginForm_Set.textLoginAccount:
                    UpdateUI(textLoginAccount, eUpdateUI.SetText, p_oVal[0].ToString());
                    break;
                //設定QRCode 
                case eLoginForm_Set.SetQRCode:
                    UpdateUI(picWAPLink, eUpdateUI.SetImage,
                        UserData.Instance.P_R_OV_QRCODE[0]);
                    UpdateUI(picAndroidLink, eUpdateUI.SetImage,
                        UserData.Instance.P_R_OV_QRCODE[1]);
                    break;
            }//switch
        }

        /// <summary>
        /// 登入按鈕事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            m_oMgr.Receive(Convert.ToUInt16(eRecv_LoginMgr.V2LoginBtn), 
                 textLoginAccount.Text,
                textLoginPassword.Text,
                (cmb_Domain.SelectedItem as ComboboxItem).Value.ToString());
        }
        /////////////////////////////////////////////////////////////////////////////
        private void labLoginInfo_TextChanged(object sender, EventArgs e)
        {
            // Only this exact string triggers the state change; any other status text is ignored.
            if (labLoginInfo.Text == "登入成功, 取得资讯")
            {
                MgrCenter.Instance.ChangeState();
            }
        }
        private void M8LoginForm_Shown(object sender, EventArgs e)
        {
            //get all of the assembly
            string assemblyFullNameString = Assembly.LoadFile(Application.ExecutablePath).FullName;
            AssemblyName assemblyName = new AssemblyName(assemblyFullNameString);
            // Gives a title such as "Title   V.1.2.0.0", using the four-part assembly version;
            // Load sets the same text.
            this.Text = UserData.Instance.P_R_ST_PLATFORM_TITLE + "   V." + assemblyName.Version.ToString();
            // Replaces the designer's resource icon with the platform icon from UserData.
            this.Icon = UserData.Instance.P_R_OV_PLATFORM_ICON;
        }
        private void M8LoginForm_Load(object sender, EventArgs e)
        {
            // A height of 0 leaves height unlimited, so the auto-sized status text wraps at
            // panel1's 286-pixel width.
            labLoginInfo.MaximumSize = new Size(286, 0);

            //get all of the assembly
            string assemblyFullNameString = Assembly.LoadFile(Application.ExecutablePath).FullName;
            AssemblyName assemblyName = new AssemblyName(assemblyFullNameString);
            this.Text = UserData.Instance.P_R_ST_PLATFORM_TITLE + "   V." + assemblyName.Version.ToString();
            this.Icon = UserData.Instance.P_R_OV_PLATFORM_ICON;

            // Alpha 150 makes the login panel a semi-transparent dark box over the stretched
            // background image.
            pnlLogInfo.BackColor = Color.FromArgb(150, Color.Black);

            // Alpha 0 makes the label fully transparent. Keeping it parented to pnlLogInfo and on
            // top means it shows the panel behind it.
            labLoginTitle.BackColor = Color.FromArgb(0, Color.Black);
            labLoginTitle.Parent = pnlLogInfo;
            labLoginTitle.BringToFront();
            labLoginTitle.Anchor = AnchorStyles.None;

            label2.BackColor = Color.FromArgb(0, Color.Black);
            label2.Anchor = AnchorStyles.None;

            labLoginAccount.BackColor = Color.FromArgb(0, Color.Black);
            labLoginAccount.Parent = pnlLogInfo;
            labLoginAccount.BringToFront();
            labLoginAccount.Anchor = AnchorStyles.None;


            labLoginPassword.BackColor = Color.FromArgb(0, Color.Black);
            labLoginPassword.Parent = pnlLogInfo;
            labLoginPassword.BringToFront();
            labLoginPassword.Anchor = AnchorStyles.None;

            panel1.BackColor = Color.FromArgb(0, Color.White);
            label1.BackColor = Color.FromArgb(0, Color.White);

            int nSelectIndex = 0;
            for (int i = 0; i < UserData.Instance.P_R_A_ST_URL.Count; i++)
            {
                if (UserData.Instance.P_RW_ST_NOW_LINK_URL== "http://" + UserData.Instance.P_R_A_ST_URL[i] + "/")
                    nSelectIndex = i;

                ComboboxItem item = new ComboboxItem();
                item.Text = "线路 " + (i + 1);
                item.Value = "http://" + UserData.Instance.P_R_A_ST_URL[i].ToString() + "/";
                cmb_Domain.Items.Add(item);
            }

            cmb_Domain.SelectedIndex = nSelectIndex;
        }

        private void M8LoginForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //順序不能改
            try
            {
                // The browser is closed first, then disposed and Cef shut down. Each step has its
                // own try, so a failure in closing still lets disposal and shutdown run.
                if (UserData.Instance.P_R_BROWSER != null)
                {
                    UserData.Instance.P_R_BROWSER.CloseDevTools();
                    UserData.Instance.P_R_BROWSER.GetBrowser().CloseBrowser(true);
                }
            }
            catch(Exception ex)
            {
                Debug.Log(ex.Message);
            }

            try
            {
                if (UserData.Instance.P_R_BROWSER != null)
                {
                    UserData.Instance.P_R_BROWSER.Dispose();
                    CefSharp.Cef.Shutdown();
                }
            }
            catch (Exception ex)
            {
                Debug.Log(ex.Message);
            }
           
            // Ends the whole process with the current exit code, whether or not the cleanup above
            // threw.
            Environment.Exit(Environment.ExitCode);
        }

        private void picChromeDownload_Click(object sender, EventArgs e)
        {
            // Process.Start with a URL opens it in the system's default handler.
            Process.Start("https://www.google.cn/chrome/");
        }

        private void picFirefoxDownload_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.mozilla.org/zh-CN/firefox/new/");
        }

        private void picDomainVerification_Click(object sender, EventArgs e)
        {
            // The verification link comes from UserData, not from a fixed address.
            Process.Start(UserData.Instance.P_RW_ST_VERIFY_LINK);
        }

        private void picTestSpeed_Click(object sender, EventArgs e)
        {
            // The speed-test link also comes from UserData.
            Process.Start(UserData.Instance.P_RW_ST_SPEED_LINK);
        }
    }
}
