/*
 * Coordinates three managers, InitMgr, LoginMgr and MainMgr, held in one dictionary keyed by eMgr
 * and reached through one shared instance. Init must run first: it stops the process on
 * unsupported OS versions and sets process-wide HTTP settings. It then initializes user and bet
 * data, creates and initializes each manager, sends InitMgr its M2CheckCloud command and shows the
 * start manager. The other methods then look managers up in the same dictionary to show, hide or
 * forward commands, so calling them before Init throws KeyNotFoundException.
 */
namespace GameBot
{
    using CefSharp;
    using Microsoft.CSharp.RuntimeBinder;
    using Microsoft.Win32;
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Net;
    using System.Windows.Forms;

    public class MgrCenter
    {
        private static MgrCenter _Instance = null;
        private eGameState m_eGameState = eGameState.init;
        /// <summary>
        /// Filled only by Init; a second Init call would throw on the duplicate Add.
        /// </summary>
        private Dictionary<eMgr, BaseMgr> m_nDstAllForm = new Dictionary<eMgr, BaseMgr>();
        /// <summary>
        /// The manager made visible as the last step of Init.
        /// </summary>
        private eMgr m_eStartShowForm = eMgr.InitMgr;

        /// <summary>
        /// From init, hides InitMgr and LoginMgr and shows MainMgr; from Main, hides MainMgr and
        /// shows LoginMgr. Both cases set the state to Login, and no case matches Login, so calling
        /// again in that state does nothing.
        /// </summary>
        public void ChangeState()
        {
            switch (this.m_eGameState)
            {
                case eGameState.init:
                    this.m_eGameState = eGameState.Login;
                    this.m_nDstAllForm[eMgr.InitMgr].View(false, false);
                    this.m_nDstAllForm[eMgr.LoginMgr].View(false, false);
                    this.m_nDstAllForm[eMgr.MainMgr].View(true, false);
                    break;

                case eGameState.Main:
                    this.m_eGameState = eGameState.Login;
                    this.m_nDstAllForm[eMgr.MainMgr].View(false, false);
                    this.m_nDstAllForm[eMgr.LoginMgr].View(true, false);
                    break;
            }
        }

        private void DownloadVC2015()
        {
            try
            {
                object[] objArray = new object[] { "尚未安装Microsoft Visual C++ 2015 Redistributable Package ,请按确定下载!", "Download VC2015", MessageBoxButtons.YesNo };
                switch (MessageBox.Show((string)objArray[0], (string)objArray[1], (MessageBoxButtons) objArray[2]))
                {
                    case DialogResult.Yes:
                        Debug.Log("未安裝Microsoft Visual C++ 2015 Redistributable Package");
                        Process.Start("https://download.microsoft.com/download/9/3/F/93FCF1E7-E6A4-478B-96E7-D4B285925B00/vc_redist.x86.exe");
                        break;

                    case DialogResult.No:
                       Debug.Log("checkVC2015 MessageBoxResult.No");
                        break;
                }
            }
            catch (Exception exception)
            {
                Debug.Log(exception.Message);
            }
        }

        /// <summary>
        /// Returns true only when the framework setup key exists and its Release value is
        /// non-empty. If the key is missing, false is returned; any exception, such as ToString on
        /// a missing Release value, is swallowed and also gives false.
        /// </summary>
        private bool IsFrameWork4_5()
        {
            bool isInstalled = false;
            try
            {
                string name = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full";
                RegistryKey key = Registry.LocalMachine;
                RegistryKey subKey = key.OpenSubKey(name);
                if (subKey != null)
                {
                    string stRelease = subKey.GetValue("Release").ToString();
                    if (stRelease != "")
                    {
                        isInstalled = true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return isInstalled;
        }

        /// <summary>
        /// Every version counts as supported except major 4 with minor 0, 10 or 90, and major 5
        /// with minor 0 to 2. For example, 5.1 returns false and 6.1 returns true.
        /// </summary>
        private bool isOSSupport()
        {
            bool isSupported = true;
            Version version = Environment.OSVersion.Version;
            switch (version.Major)
            {
                case 4:
                    switch (version.Minor)
                    {
                        case 10:
                        case 0:
                        case 0x5a:
                            isSupported = false;
                            break;
                    }
                    break;

                case 5:
                    if (version.Minor <= 2)
                    {
                        isSupported = false;
                    }
                    break;
            }
            return isSupported;
        }

        public void Init()
        {
            if (!this.isOSSupport())
            {
                MessageBox.Show("您使用的作业系统不支援客户端", "系统提示");
                Environment.Exit(1);
            }
            // With the framework check passing, TLS 1.0, 1.1 and 1.2 are all enabled; otherwise
            // only TLS 1.0.
            if (this.IsFrameWork4_5())
            {
                ServicePointManager.SecurityProtocol = ((SecurityProtocolType.Tls | SecurityProtocolType.Tls11) | SecurityProtocolType.Tls12);
            }
            else
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
            }
            ServicePointManager.DefaultConnectionLimit = 100;
            ServicePointManager.CheckCertificateRevocationList = false;
            UserData.Instance.init();
            BetData.Instance.init();
            this.m_nDstAllForm.Add(eMgr.InitMgr, new InitMgr());
            this.m_nDstAllForm.Add(eMgr.LoginMgr, new LoginMgr());
            this.m_nDstAllForm.Add(eMgr.MainMgr, new MainMgr());
            // All managers run Init before any is sent a command or shown.
            foreach (KeyValuePair<eMgr, BaseMgr> pair in this.m_nDstAllForm)
            {
                pair.Value.Init();
            }
            // M2CheckCloud is sent with an empty argument array, so Receive gets no parameters.
            this.m_nDstAllForm[eMgr.InitMgr].Receive(Convert.ToUInt16(eRecv_InitMgr.M2CheckCloud), new object[0]);
            this.m_nDstAllForm[this.m_eStartShowForm].View(true, false);
        }

        public void LoginSceneLoadSuccess()
        {
            // Unlike every other View call in this class, this one passes true as the second
            // argument.
            this.m_nDstAllForm[eMgr.InitMgr].View(false, true);
        }

        public void MainSceneLoadSuccess()
        {
            this.m_nDstAllForm[eMgr.LoginMgr].View(false, false);
        }

        /// <summary>
        /// An eMgr value that Init did not add throws KeyNotFoundException here.
        /// </summary>
        public void SendCmd(eMgr p_eMgr, ushort p_usCmd, params object[] p_oVal)
        {
            this.m_nDstAllForm[p_eMgr].Receive(p_usCmd, p_oVal);
        }

        /// <summary>
        /// Created on first access and reused afterwards; Init is not called here, so callers must
        /// run it once before using the other members.
        /// </summary>
        public static MgrCenter Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new MgrCenter();
                }
                return _Instance;
            }
        }

        public eGameState P_R_E_GAMESTATE
        {
            get
            {
                return this.m_eGameState;
            }
        }
    }
}
