using System;
using System.Collections.Generic;
using System.Drawing;
using System.Dynamic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace GameBot
{
    /// <summary>
    /// HTTP to the cloud (config, messages, pictures) and to the site's API.
    /// </summary>
    public class APIExec : BaseExecutor
    {
        public override dynamic Exec(ushort p_usCmd, params object[] p_oVal)
        {
            dynamic oResult = new ExpandoObject();
            switch ((eExec_Http)p_usCmd)
            {
                // p_oVal: url, Encoding. stConfigData is the page text, or "error".
                case eExec_Http.GetHttpData:
                    try
                    {
                        using (WebClient oClient = new WebClient())
                        {
                            oClient.Encoding = (Encoding)p_oVal[1];
                            oResult.stConfigData = oClient.DownloadString(p_oVal[0].ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.Log("GetHttpData " + p_oVal[0] + " : " + ex.Message);
                        oResult.stConfigData = "error";
                    }
                    break;

                // p_oVal: url. ovPic is the downloaded picture.
                case eExec_Http.GetHelpPic:
                    oResult.isResult = false;
                    oResult.ovPic = null;
                    try
                    {
                        using (WebClient oClient = new WebClient())
                        using (MemoryStream oStream = new MemoryStream(oClient.DownloadData(p_oVal[0].ToString())))
                        {
                            oResult.ovPic = new Bitmap(oStream);
                            oResult.isResult = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.Log("GetHelpPic " + p_oVal[0] + " : " + ex.Message);
                    }
                    break;

                // p_oVal: url. isResult tells whether the host answers 200.
                case eExec_Http.CheckURL:
                    oResult.isResult = false;
                    try
                    {
                        HttpWebRequest oRequest = (HttpWebRequest)WebRequest.Create(p_oVal[0].ToString());
                        using (HttpWebResponse oResponse = (HttpWebResponse)oRequest.GetResponse())
                        {
                            oResult.isResult = oResponse.StatusCode == HttpStatusCode.OK;
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.Log("CheckURL " + p_oVal[0] + " : " + ex.Message);
                    }
                    break;

                // p_oVal: HttpAPIParam, display_method. The reply comes later to the callback, on a worker thread.
                case eExec_Http.RequestAPI:
                    oResult.isResult = RequestAPI(p_oVal[0] as HttpAPIParam, p_oVal[1] as BaseMgr.display_method);
                    break;
            }
            return oResult;
        }

        /// <summary>
        /// POSTs the parameters to &lt;line&gt;?controller=&lt;c&gt;&amp;action=&lt;model&gt;, joined with '&amp;' as the callers wrote them
        /// (they escape what needs it, e.g. %26 in bet codes). The session id goes with every request. False when
        /// nothing could be sent; otherwise the callback gets the reply text, or "" when the request fails.
        /// </summary>
        private bool RequestAPI(HttpAPIParam p_oParam, BaseMgr.display_method p_dgCallBack)
        {
            if (p_oParam == null || p_dgCallBack == null || string.IsNullOrEmpty(UserData.Instance.P_RW_ST_NOW_LINK_URL))
            {
                return false;
            }
            string stUrl = UserData.Instance.P_RW_ST_NOW_LINK_URL + "?controller=" + p_oParam.m_stController + "&action=" + p_oParam.m_stModel;
            List<string> nLstParam = new List<string>(p_oParam.m_nLstHttpParam);
            if (!nLstParam.Exists(x => x.StartsWith("app_sessionid=")))
            {
                nLstParam.Add("app_sessionid=" + UserData.Instance.P_RW_ST_SESSION_ID);
            }
            byte[] abBody = Encoding.UTF8.GetBytes(string.Join("&", nLstParam));

            Task.Factory.StartNew(() =>
            {
                string stReply = "";
                try
                {
                    HttpWebRequest oRequest = (HttpWebRequest)WebRequest.Create(stUrl);
                    oRequest.Method = "POST";
                    oRequest.ContentType = "application/x-www-form-urlencoded; charset=UTF-8";
                    oRequest.ContentLength = abBody.Length;
                    using (Stream oBody = oRequest.GetRequestStream())
                    {
                        oBody.Write(abBody, 0, abBody.Length);
                    }
                    using (WebResponse oResponse = oRequest.GetResponse())
                    using (StreamReader oReader = new StreamReader(oResponse.GetResponseStream(), Encoding.UTF8))
                    {
                        stReply = oReader.ReadToEnd();
                    }
                }
                catch (Exception ex)
                {
                    Debug.Log("RequestAPI " + p_oParam.m_stModel + " : " + ex.Message);
                }
                try
                {
                    p_dgCallBack(stReply);
                }
                catch (Exception ex)
                {
                    Debug.Log("RequestAPI " + p_oParam.m_stModel + " callback : " + ex.ToString());
                }
            });
            return true;
        }
    }
}
