/*
 * Runs the login stage: on init it registers itself with the login form and disposes the browser
 * shared through UserData. Receive maps command codes to eRecv_LoginMgr, and a reset clears the
 * ask-login flag. The helpers fetch QR code pictures from the current link base into a shared
 * bitmap array. They also probe every candidate URL over HTTP and pass the reachable ones,
 * newline-joined, to a TCP call that picks the fast web URL; if nothing is reachable, the form
 * shows an alert.
 */
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;

namespace GameBot
{
    public class LoginMgr : BaseMgr
    {
        bool m_isAskLogin = false;

        public override void Init()
        {
            // Registers this manager with the login form before the browser is released.
            UserData.Instance.P_R_LOGINFORM.Init(this);

            //刪除全局之CEF
            if (UserData.Instance.P_R_BROWSER != null)
            {
                UserData.Instance.P_R_BROWSER.Dispose();
                // Nulling after Dispose makes later null checks treat the browser as gone.
                UserData.Instance.P_R_BROWSER = null;
            }
        }

        public override void View(bool p_isShow, bool p_isRelease = false)
        {
            // Do nothing
        }

        public override void Service()
        {
            // Do nothing
        }

        public override void Receive(ushort p_usCmd, params object[] p_oVal)
        {
            // Codes with no matching case are ignored.
            switch ((eRecv_LoginMgr)(p_usCmd))
            {
                case eRecv_LoginMgr.V2LoginBtn:
                    break;
                case eRecv_LoginMgr.V2Reset:
                    m_isAskLogin = false;
                    break;
            }
        }

        #region == Event CallBack 區域 ==
        private void V2LoginBtn_CallBack(params object[] nAstVal)
        {
        }
        #endregion

        #region == Function 區域 ==

        /// <summary>
        /// 下載QRCODE相關資源.
        /// </summary>
        void DownLoadQRCode()
        {
            // An empty link base skips downloading entirely.
            if (UserData.Instance.P_RW_ST_NOW_LINK_COULD != "")
            {
                // The array is created once, sized to the QR name list, and reused on later calls.
                if (UserData.Instance.P_R_OV_QRCODE == null)
                    UserData.Instance.P_R_OV_QRCODE = new System.Drawing.Bitmap[UserData.Instance.P_RW_ST_QRCODE.Length];

                for (int i = 0; i < UserData.Instance.P_RW_ST_QRCODE.Length; ++i)
                {
                    var dyRet = m_oAPIExec.Exec((ushort)eExec_Http.GetHelpPic, UserData.Instance.P_RW_ST_NOW_LINK_COULD + UserData.Instance.P_RW_ST_QRCODE[i]);
                    // A failed fetch leaves that slot unchanged, which is null on the first run.
                    if (dyRet.isResult == true)
                    {
                        // Builds a new Bitmap from the returned picture rather than storing
                        // dyRet.ovPic itself.
                        System.Drawing.Bitmap ovPic = new System.Drawing.Bitmap(dyRet.ovPic);
                        UserData.Instance.P_R_OV_QRCODE[i] = ovPic;
                    }
                }
            }
        }

        /// <summary>
        /// 檢查Url是否有效.
        /// </summary>
        void CheckFastUrl()
        {
            if (UserData.Instance.P_R_A_ST_URL.Count > 0)
            {
                // A fresh TCPExec is created on every check.
                m_oTCPExec = new TCPExec();

                string stUrl = "";
                for (int i = 0; i < UserData.Instance.P_R_A_ST_URL.Count; ++i)
                {
                    var dyRet = m_oAPIExec.Exec((ushort)eExec_Http.CheckURL, "http://" + UserData.Instance.P_R_A_ST_URL[i] + "/");
                    if (dyRet.isResult == true)
                    {
                        stUrl += UserData.Instance.P_R_A_ST_URL[i];
                        // The newline is added only when the entry is not the list's last.
                        if (i < UserData.Instance.P_R_A_ST_URL.Count - 1)
                        {
                            stUrl += "\n";
                        }
                    }
                }

                //網址確認,取得Port後連線
                if (stUrl != "")
                {
                    var dyRet = m_oTCPExec.Exec((ushort)eExec_TCP.GetFastUrl, stUrl);
                    UserData.Instance.P_RW_ST_NOW_LINK_URL = "http://" + dyRet.FastWebUrl + "/";
                }
                else
                {
                    UserData.Instance.P_R_LOGINFORM.Alert("网站连结已全部失效,请联络客服人员");
                }
            }
            else // 處於停機公告狀態就不會有網址清單
            {
                UserData.Instance.P_R_LOGINFORM.Alert("出现登入问题,您所在的地区可能有使用限制,请确认后再试");
            }
        }

        #endregion
    }
}
