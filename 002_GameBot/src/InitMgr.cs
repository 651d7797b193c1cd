/*
 * Runs the program's start-up steps, each triggered by a command passed to Receive. The steps find
 * a working cloud address and read its encrypted configuration into UserData, pick the fastest web
 * host by ping, compare the running version with the remote one, and download and unpack an update
 * package. Order matters because later steps read what earlier ones stored: SetConfig needs the
 * text CheckCloud fetched, and CheckVersionUpdate needs the version SetConfig read. During a
 * download a background thread shows a progress window and shares progress fields and stop flags
 * with the downloading code. A separate part picks a random reachable blog source and returns its
 * text through getCrawlerText.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// Start-up manager driven by Receive commands; it keeps progress and download state in fields
    /// so the progress thread, the WebClient event handlers and the downloading method can see the
    /// same values.
    /// </summary>
    class InitMgr : BaseMgr
    {
        /// <summary>
        /// Start-up window; every status message and alert in this class goes through it.
        /// </summary>
        private InitForm m_ovInitForm = new InitForm();
        /// <summary>
        /// Raw configuration text fetched by CheckCloud and later decoded by SetConfig; it stays
        /// empty until a cloud answers with something other than "error" or "".
        /// </summary>
        private string m_stConfigData = "";
        /// <summary>
        /// Position in UserData.Instance.P_RW_NA_ST_ALL_COULD of the cloud address being tried; it
        /// only grows, so addresses that already failed are not retried.
        /// </summary>
        private int iCloudIndex = 0;
        /// <summary>
        /// Download kind, "Version" or "Chrome"; UnZipFile and the completion reporting choose
        /// their branch from it.
        /// </summary>
        private string m_DownloadItems = "";
        /// <summary>
        /// Current WebClient, kept in a field so runForm can cancel it from the progress thread.
        /// </summary>
        private System.Net.WebClient wc;
        private FormProgressBar frm_ProgressBar = new FormProgressBar();
        /// <summary>
        /// True while no progress loop is running; runForm clears it when it starts, and a
        /// completed, resumed or stopped download sets it to end the loop.
        /// </summary>
        private bool isStopRun = true;
        /// <summary>
        /// Latest download percentage, written by the download code and read by runForm on its own
        /// thread.
        /// </summary>
        private int iCur_ProgressBar_ = 0;
        /// <summary>
        /// Lower bound for refreshing the progress window; at -1 any non-negative percentage passes
        /// the check in runForm.
        /// </summary>
        private int iPre_ProgressBar_ = -1;
        /// <summary>
        /// Received and total sizes as "x.xx MB's" text, shown by runForm.
        /// </summary>
        private string stBytesReceived_ = "";
        private string stTotalBytesToReceive_ = "";
        /// <summary>
        /// Progress text for the current download; UnZipFile sets infoContent to null when
        /// unpacking fails, and the callers read null as a failed download.
        /// </summary>
        private eventparam m_param = new eventparam();
        private string m_viewStr = "";

        /// <summary>
        /// Holds one progress or result message, infoContent.
        /// </summary>
        public struct eventparam
        {
            public string infoContent;
        }

        /// <summary>
        /// Hands this manager to the start-up window so that the window can send commands back
        /// through Receive.
        /// </summary>
        public override void Init()
        {
            m_ovInitForm.Init(this);
        }

        /// <summary>
        /// Passes show, hide and release requests straight to the start-up window.
        /// </summary>
        public override void View(bool p_isShow, bool p_isRelease = false)
        {
            m_ovInitForm.View(p_isShow, p_isRelease);
        }

        public override void Service()
        {
        }

        /// <summary>
        /// 接收事件
        /// </summary>
        public override void Receive(ushort p_usCmd, params object[] p_oVal)
        {
            // Each command runs one start-up step; p_usCmd is cast to eRecv_InitMgr, so values
            // with no case are ignored.
            switch ((eRecv_InitMgr)p_usCmd)
            {
                //檢查雲端格式
                case eRecv_InitMgr.M2CheckCloud:
                    // An empty argument list leaves the index unchanged, so the current address is
                    // checked (again).
                    if (p_oVal.Length > 0)
                    {
                        // A true first argument moves on to the next cloud address before
                        // checking.
                        if (System.Convert.ToBoolean(p_oVal[0]) == true)
                            iCloudIndex++;                        
                    }

                    // While an untried address remains, CheckCloud runs on a worker thread; it
                    // reads iCloudIndex when it runs, not when it is queued.
                    if (iCloudIndex < UserData.Instance.P_RW_NA_ST_ALL_COULD.Length)
                    {
                        m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "读取资料路径中");
                        Task.Factory.StartNew(CheckCloud);
                    }                        
                    else{
                        // Every address has been tried: after the alert the calling thread sleeps
                        // 5 seconds, then closes and disposes the start-up window.
                        m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "路径失效,重新找寻其他路径");
                        m_ovInitForm.Alert("云端全部失效，请通知客服人员，程式即将自动关闭");
                        Thread.Sleep(5000);
                        m_ovInitForm.Close();
                        m_ovInitForm.Dispose(); 
                    }
                        
                    break;
                //設定雲端資料
                case eRecv_InitMgr.M2SetCloudData:
                    // Decodes the text CheckCloud stored; with false the cloud address list is
                    // kept and only the status label changes.
                    SetConfig(false);
                    break;

                //設定網站資料
                case eRecv_InitMgr.M2SetDataByBlog:
                    break;

                //檢查版本更新
                case eRecv_InitMgr.M2CheckUpdate:
                    CheckVersionUpdate();
                    break;

                case eRecv_InitMgr.M2UpdateVersion:
                    Task.Factory.StartNew(UpdateVersion);
                    break;

                case eRecv_InitMgr.M2GetBrower:
                    // Starts the embedded browser engine with default settings before the status
                    // label reports success.
                    CefSharp.Cef.Initialize(new CefSharp.CefSettings());
                    m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "取得浏览器资源成功");
                    break;

                case eRecv_InitMgr.M2GetFastLink:
                    // CheckFastLink blocks until every host has been pinged, so the label changes
                    // only after a host has been chosen.
                    CheckFastLink();
                    m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "取得连线网域完成");
                    break;

                case eRecv_InitMgr.M2Announcement:
                    isShowAnnonucemet();
                    break;
                    
            }
        }

        private void isShowAnnonucemet()
        {
            var myVersion = System.Reflection.Assembly.LoadFile(
                   Application.ExecutablePath).FullName;
            System.Reflection.AssemblyName assembly = new System.Reflection.AssemblyName(myVersion);
            if(assembly.Version.ToString()=="2.3.1.4")
            {
                Announcement A = new Announcement();         
                A.ShowDialog();
            }
        }
        /// <summary>
        /// Downloads the configuration file from the cloud at iCloudIndex by joining that base
        /// address with the configuration file name.
        /// </summary>
        private void CheckCloud()
        {
            dynamic ovCloudConfig = m_oAPIExec.Exec(Convert.ToUInt16(eExec_Http.GetHttpData), 
                UserData.Instance.P_RW_NA_ST_ALL_COULD[iCloudIndex] + UserData.Instance.P_RW_ST_CONFIG_TXT_NAME,
                Encoding.UTF8);
            Thread.Sleep(200);

            // The HTTP helper reports failure as the text "error"; an empty body is also treated
            // as failure, and either way m_stConfigData and the current cloud stay as they were.
            if (ovCloudConfig.stConfigData != "error" && ovCloudConfig.stConfigData != "")
            {
                m_stConfigData = ovCloudConfig.stConfigData;
                // Remembers which cloud answered; CheckVersionUpdate and UpdateVersion build their
                // message and package addresses from it.
                UserData.Instance.P_RW_ST_NOW_LINK_COULD = UserData.Instance.P_RW_NA_ST_ALL_COULD[iCloudIndex];
                m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "取得资料路径成功");
            }
            else
            {
                m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "重新读取资料路径");
            }
        }

        /// <summary>
        /// Decodes m_stConfigData and copies its fields into UserData; returns true on success and
        /// false on any exception.
        /// </summary>
        private bool SetConfig(bool p_isGetCloudURL)
        {
            try
            {
                // The crypt helper returns a dynamic object, so a missing member such as VN or CU
                // fails only at run time and lands in the catch below.
                dynamic ovConfig = m_oCryptExec.Exec(Convert.ToUInt16(eExec_Crypt.AES_ConfigValue), m_stConfigData, p_isGetCloudURL);

                UserData.Instance.P_R_ST_SOFTWARE_VERSION = ovConfig.VN;
                UserData.Instance.P_RW_ST_WAP_LINK = ovConfig.B_WAP;

                UserData.Instance.P_RW_ST_ANDROID_LINK = ovConfig.B_AND;
                UserData.Instance.P_RW_ST_VERIFY_LINK = ovConfig.B_VER;
                UserData.Instance.P_RW_ST_SPEED_LINK = ovConfig.B_SPD;
                // U holds the line addresses separated by ';'. For "a;b", "线路1" maps to a and
                // "线路2" to b; existing keys are overwritten, and each address is also appended to
                // P_R_A_ST_URL.
                string[] aLineUrl = ovConfig.U.Split(';');
                for(int n = 0; n <aLineUrl.Length; n ++)
                {
                    string lineNum = "线路" + (n+1).ToString();
                    if(UserData.Instance.P_RW_ND_ST_URL.ContainsKey(lineNum))
                    {
                        UserData.Instance.P_RW_ND_ST_URL[lineNum] = aLineUrl[n];
                    }
                    else
                    {
                        UserData.Instance.P_RW_ND_ST_URL.Add(lineNum, aLineUrl[n]);
                    }
                    UserData.Instance.P_R_A_ST_URL.Add(aLineUrl[n]);
                }
                UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID = ovConfig.L.ToString();



                // MB must convert to an integer, otherwise the catch reports failure.
                UserData.Instance.P_R_I_MAX_DOUBLE_BET = Convert.ToInt32(ovConfig.MB);
                string[] aWebUrl = ovConfig.WU.Split(';');
                UserData.Instance.P_R_A_ST_WEB_URL = aWebUrl;
                // With true, the cloud address list is replaced by the ';'-separated CU value,
                // which changes the addresses the next cloud check walks through.
                if (p_isGetCloudURL)
                {
                    string[] aCloudUrl = ovConfig.CU.Split(';');
                    UserData.Instance.P_RW_NA_ST_ALL_COULD = aCloudUrl;
                }
                else
                {
                    m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "设定资料完毕");
                }

                return true;
            }
            catch
            {
                // Any failure, whether decryption, a missing member or a conversion, ends here;
                // UserData fields assigned before the failing line keep their new values.
                m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "重新读取资料路径");
                return false;
            }
        }

        private void CheckFastLink()
        {
            if (UserData.Instance.P_R_A_ST_WEB_URL.Length > 0)
            {
                // Hosts are pinged in parallel, so results go into a concurrent map; if a host
                // appears twice, TryAdd keeps whichever result arrives first.
                System.Collections.Concurrent.ConcurrentDictionary<string, int> resultData = new System.Collections.Concurrent.ConcurrentDictionary<string, int>();
                //调用多线程
                Parallel.ForEach(
                    UserData.Instance.P_R_A_ST_WEB_URL,
                    currentUrl =>
                    {
                        // The result is the round-trip time in milliseconds, or -1 when the ping
                        // fails.
                        int time = pingTask(currentUrl);//测试得到用时
                        resultData.TryAdd(currentUrl, time);
                    });

                // linkIndex starts at 0, so when every ping fails the first host is still chosen.
                int linkIndex = 0;
                int validTime = Int32.MaxValue;
                int timeoutTime = Int32.MaxValue; 
                for(int i = 0; i < UserData.Instance.P_R_A_ST_WEB_URL.Length; i ++)
                {
                    // Walks the hosts in list order; the strict less-than below keeps the earlier
                    // host on a tie. Example: a:-1, b:80, c:35 picks c.
                    resultData.TryGetValue(UserData.Instance.P_R_A_ST_WEB_URL[i], out validTime);
                    if(validTime == -1)
                    {
                        continue;
                    }
                    else if (validTime < timeoutTime)
                    {
                        timeoutTime = validTime;
                        linkIndex = i;
                    }
                }

                UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL = "http://" + UserData.Instance.P_R_A_ST_WEB_URL[linkIndex] + "/"; 
            }

            // The line addresses read by SetConfig decide only whether the link counts as usable;
            // the address used is the chosen web host.
            if (UserData.Instance.P_R_A_ST_URL.Count > 0)
            {
                UserData.Instance.P_RW_ST_NOW_LINK_URL = UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL;
            }
            else
            {
                UserData.Instance.P_RW_ST_LINK_ERROR = "网站连结失效";
            }
        }

        // Ping 任务
        private static int pingTask(string url)
        {
            // Pings a host taken from a URL and returns the round-trip time in milliseconds, or -1
            // on any failure or exception.
            System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
            System.Net.NetworkInformation.PingOptions options = new System.Net.NetworkInformation.PingOptions();
            options.DontFragment = true;
            string data = "abcdefghijklmnopqrstuvwxyzaaaaaa";
            byte[] buffer = System.Text.Encoding.ASCII.GetBytes(data);
            // Timeout in milliseconds; a slower host counts as failed (-1), which in CheckFastLink
            // is the same as unreachable.
            int timeout = 120;

            if (url.Contains("https"))
            {
                url = url.Replace("https://", "");
            }
            else
            {
                url = url.Replace("http://", "");
            }

            url = url.Replace("/", "");

            string[] aHostAndPort = url.Split(':');
            // Only exactly one ':' counts as a port separator; text with more colons is passed to
            // Send unchanged.
            if (aHostAndPort.Length == 2)
                url = aHostAndPort[0];

            System.Net.NetworkInformation.PingReply reply;
            try
            {
                // Send throws for a host that cannot be resolved or is not valid, which gives -1
                // here.
                reply = ping.Send(url, timeout, buffer, options);
            }
            catch (Exception)
            {
                return -1;  //不成功返回-1
            }
            // Only a Success status counts; timeouts and unreachable replies give -1.
            if (reply.Status.ToString() == "Success")
            {
                return (int)reply.RoundtripTime;  //如果成功返回响应时间
            }
            else
            {
                return -1;  //不成功返回-1
            }
        }
        // 檢查更新版本
        private void CheckVersionUpdate()
        {
            // Reads the running version by loading the executable's assembly name and compares it
            // with the remote version read by SetConfig.
            var myVersion = System.Reflection.Assembly.LoadFile(
                    Application.ExecutablePath).FullName;
            System.Reflection.AssemblyName assembly = new System.Reflection.AssemblyName(myVersion);
            // With no remote version yet, for example because SetConfig failed, no check is made
            // and the status label is left as it was.
            if (UserData.Instance.P_R_ST_SOFTWARE_VERSION == "" || assembly.Version.ToString() == "")
                return;

            // Both versions must have four numeric parts: int.Parse throws on any non-numeric
            // part, and the comparison below reads indexes 0 to 3.
            string[] aLocalVersion = assembly.Version.ToString().Split('.');
            //遠端配置檔與本機版本相比來判斷是否需要更新版本
            string[] aRemoteVersion = UserData.Instance.P_R_ST_SOFTWARE_VERSION.Split('.');         
            int[] iLocalVersion= Array.ConvertAll<string, int>(aLocalVersion, delegate(string s) { return int.Parse(s); });
            int[] iRemoteVersion= Array.ConvertAll<string, int>(aRemoteVersion, delegate(string s) { return int.Parse(s); });
            
            if (iRemoteVersion[0] > iLocalVersion[0] || 
                (iRemoteVersion[0] == iLocalVersion[0] && iRemoteVersion[1] > iLocalVersion[1]) ||
                (iRemoteVersion[0] == iLocalVersion[0] && iRemoteVersion[1] == iLocalVersion[1] && iRemoteVersion[2] > iLocalVersion[2]) ||
                (iRemoteVersion[0] == iLocalVersion[0] && iRemoteVersion[1] == iLocalVersion[1] && iRemoteVersion[2] == iLocalVersion[2] && iRemoteVersion[3] > iLocalVersion[3]))
            {
                Debug.Log("準備更新版本 => 新版号: " + UserData.Instance.P_R_ST_SOFTWARE_VERSION + " 旧版号: " + assembly.Version.ToString());

                // 更新功能：改為遠端的地址
                dynamic ovUpdateMessage = m_oAPIExec.Exec(Convert.ToUInt16(eExec_Http.GetHttpData),
                    UserData.Instance.P_RW_ST_NOW_LINK_COULD + UserData.Instance.P_RW_ST_MSG_TXT_NAME,
                    Encoding.UTF8);


                // The message file comes from the current cloud; "error" means the fetch failed.
                string logResult = ovUpdateMessage.stConfigData;//備份更新訊息

                if (logResult != "error")  //如果得到的讯息不为空
                {
                   
                    // Each line has the form key:value. A line with no colon or with more than one
                    // colon is skipped, so a value that contains ':' is dropped.
                    string[] lines = logResult.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                    foreach (string line in lines)
                    {
                        if (string.IsNullOrEmpty(line))
                        {
                            continue;
                        }
                        string[] valuePair = line.Split(':');
                        if (valuePair.Length != 2)
                        {
                            continue;
                        }
                        string value = valuePair[1];

                        // Only the bot_update key is used; its value becomes the text
                        // UpdateVersion shows.
                        switch(valuePair[0])
                        {
                            case "bot_update":
                                UserData.Instance.P_R_ST_UPDATE_MESSAGE = value; //留下更新讯息
                                break;
                        }
                        
                    }
                    m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "取得更新讯息成功");
                }
                else
                {
                    m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "取得更新讯息失败");
                }               
            }
            else
            {
                m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "最新版本取得成功");
                Debug.Log("目前為最新版本");
            }
        }

        // 更新版本
        private void UpdateVersion()
        {
            // Asks the user about the update and, on Yes, downloads the package; blocks the
            // calling thread until the dialog closes and the download ends.
            string stMsg = UserData.Instance.P_R_ST_UPDATE_MESSAGE;  //接收更新讯息
            // The message stores line breaks as the two characters backslash and n; they become
            // real newlines for the dialog.
            stMsg = stMsg.Replace("\\n", Environment.NewLine);

            FormUpdateInfo form = new FormUpdateInfo(stMsg);  //开启更新讯息窗界面
            form.SetTitle("系统检测有新版本，是否现在更新.");
            form.ShowDialog();  //显示窗口

            // Any answer other than Yes, including closing the dialog, keeps the running version.
            if (form.DialogResult == DialogResult.Yes)  //判断如果使用者要更新
            {
                Debug.Log("使用者更新版本 => 新版号: " + UserData.Instance.P_R_ST_SOFTWARE_VERSION);

                string ver = UserData.Instance.P_R_ST_SOFTWARE_VERSION.Replace(".", "_");

                // The progress window runs its own loop on a background thread, so it keeps
                // repainting while this thread is busy downloading.
                Thread t = new Thread(new ThreadStart(runForm));
                t.IsBackground = true;
                t.Start();
                string stUpdateZipUrl = "";

                // The package prefix depends on the platform identifier; for any other identifier
                // the address stays empty.
                if (UserData.Instance.P_R_ST_Identify_Platform == "3N")
                    stUpdateZipUrl = UserData.Instance.P_RW_ST_NOW_LINK_COULD + "3nclient_update_" + ver + ".zip";
                else if (UserData.Instance.P_R_ST_Identify_Platform == "DRARONEX")
                    stUpdateZipUrl = UserData.Instance.P_RW_ST_NOW_LINK_COULD + "r88client_update_" + ver + ".zip";
                // Must be set before the download starts, because the completion handler and
                // UnZipFile branch on it.
                m_DownloadItems = "Version";
                // Saved under the update file name in the working directory; if that file already
                // exists, the download is resumed from its size.
                webHttpDownLoad(stUpdateZipUrl, @".\" + UserData.Instance.P_RW_ST_UPDATE_FILE_NAME, "");
            }
            else
            {
                m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "最新版本取得成功");
                Debug.Log("使用者不更新至最新版");
            }
        }
        
        #region for 3nBot HTTP FTP 下載 臨時使用

        /// <summary>
        /// 開啟進度條
        /// </summary>
        private void runForm()
        {
            // Shows the progress window and repaints it in a loop until isStopRun turns true.
            isStopRun = false;
            frm_ProgressBar.Show();
            // The loop never waits, so it keeps checking the shared progress fields until a
            // download completes or the user stops it.
            while (isStopRun != true)
            {
                if (iCur_ProgressBar_ >= iPre_ProgressBar_)
                {
                    frm_ProgressBar.setProgressBarValue(iCur_ProgressBar_.ToString());
                    frm_ProgressBar.setLabNowSize(stBytesReceived_);
                    frm_ProgressBar.setLabMaxSize(stTotalBytesToReceive_);
                    frm_ProgressBar.setLabNowPercentage(iCur_ProgressBar_.ToString() + " %");
                    // The window's Stop state cancels the WebClient, if one is running, and ends
                    // this loop; KeepDownloadFile reads the same state to stop a resumed download.
                    if (frm_ProgressBar.stState == "Stop")
                    {
                        if (wc != null)
                            wc.CancelAsync();
                        isStopRun = true;
                    }
                    // Pumps window messages for the progress form on this thread, which is what
                    // lets it repaint and react to the Stop button.
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// 解壓縮檔案
        /// </summary>
        private void UnZipFile()
        {
            // Version: unpacks the update into a folder named after the archive and runs its
            // Update.bat. Chrome: unpacks the browser package into the working directory.
            if (m_DownloadItems == "Version")
            {
                //建立解壓路徑 與 解壓縮類別
                ZipExec zipExec = new ZipExec();
                // The folder from an earlier run is deleted first so that old files do not mix
                // with the new ones.
                UtilExec stUtilExec= new UtilExec();
                //刪除原壓縮解壓縮檔
                stUtilExec.deletefile(@".\" + UserData.Instance.P_RW_ST_UPDATE_FILE_NAME.Replace(".zip", ""));

                try
                {
                    zipExec.UnZipFiles(@".\" + UserData.Instance.P_RW_ST_UPDATE_FILE_NAME, @".\" + UserData.Instance.P_RW_ST_UPDATE_FILE_NAME.Replace(".zip", "") + @"\", null);
                }
                catch (Exception e1)
                {
                    // A broken archive is reported as a failed download (infoContent null), and
                    // nothing from it is run.
                    Debug.Log("UnZipFile錯誤!!!!!" + e1.ToString());
                    m_param.infoContent = null;
                    return;
                }
                finally
                {
                    // The archive is deleted even when it cannot be unpacked, so the next start
                    // downloads it again instead of resuming a broken file.
                    Debug.Log("filename:" + UserData.Instance.P_RW_ST_UPDATE_FILE_NAME);
                    //刪除壓縮檔
                    stUtilExec.deletefile(@".\" + UserData.Instance.P_RW_ST_UPDATE_FILE_NAME);
                }

                // The batch file starts only when both the folder and Update.bat exist; otherwise
                // the method returns silently and infoContent is left unchanged, so callers treat
                // it as success.
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
 
                startInfo.FileName = "Update.bat";  //执行 Batch 档
                if (Directory.Exists(@".\" + UserData.Instance.P_RW_ST_UPDATE_FILE_NAME.Replace(".zip", "")))
                {
                    startInfo.WorkingDirectory = @".\" + UserData.Instance.P_RW_ST_UPDATE_FILE_NAME.Replace(".zip", "")+ @"\" ;

                    if (System.IO.File.Exists(startInfo.WorkingDirectory + startInfo.FileName))
                    {
                        startInfo.UseShellExecute = true;
                        System.Diagnostics.Process.Start(startInfo);
                    }
                }
            }
            else if (m_DownloadItems == "Chrome")
            {
                //建立解壓路徑 與 解壓縮類別
                ZipExec zipExec = new ZipExec();
                // Same clean, unpack and delete sequence as the version branch, but the files go
                // straight into the working directory.
                UtilExec stUtilExec = new UtilExec();
                //刪除原壓縮解壓縮檔
                stUtilExec.deletefile(@".\" + UserData.Instance.P_RW_ST_BROWSER_PACKAGE.Replace(".zip", ""));
                try
                {
                    zipExec.UnZipFiles(@".\" + UserData.Instance.P_RW_ST_BROWSER_PACKAGE, @".\",null);
                }
                catch (Exception e1)
                {
                    Debug.Log("UnZipFile錯誤!!!!!" + e1.ToString());
                    m_param.infoContent = null;
                    return;
                }
                finally
                {
                    Debug.Log("filename:" + UserData.Instance.P_RW_ST_BROWSER_PACKAGE);
                    //刪除壓縮檔
                    stUtilExec.deletefile(@".\" + UserData.Instance.P_RW_ST_BROWSER_PACKAGE);
                }
            }
        }
        /// <summary>
        /// 檔案下載及重新檢查
        /// </summary>
        /// <param name="strUrl"></param>
        /// <param name="filePath"></param>
        /// <param name="viewStr"></param>
        /// <returns></returns>
        private bool webHttpDownLoad(string strUrl, string filePath, string viewStr)
        {
            // 斷點續傳 因為送來參數中 路勁帶 ..所以用相對位置
            if (File.Exists(filePath) == true)
            {

                // A file left on disk is treated as a partial download and continued with an HTTP
                // range request.
                bool result = KeepDownloadFile(strUrl, filePath, viewStr);

                // Setting both flags ends the progress window loop just as a finished WebClient
                // download would.
                isDownloadingFile = true;
                isStopRun = true;
                
                // A resumed download is unpacked and reported here, and the method returns without
                // starting a new download.
                if (result == true)
                {
                    //下載完成之後 檢查檔案 檔案移動
                    UnZipFile();
                    // UnZipFile sets infoContent to null when the archive cannot be unpacked.
                    if (m_param.infoContent == null)
                    {
                        m_ovInitForm.Alert("下载更新档案失败，请在更新前，确认网路状态，再进行更新");
                        m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "更新失败");
                    }
                    else if (m_DownloadItems == "Version")
                    {
                        m_param.infoContent = "最新版本下载完成...";
                        m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "最新版本取得成功");
                    }
                    else if (m_DownloadItems == "Chrome")
                    {
                        m_param.infoContent = "下载浏览器元件完成...";
                        m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "取得浏览器资源成功");
                    }
                    
                    return true;
                }
                else
                {
                    // When resuming fails, the method reports it and then falls through to a full
                    // download below.
                    if (m_DownloadItems == "Version")
                    {
                        m_ovInitForm.Alert("更新失败");
                        m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "更新失败");
                    }
                    else if (m_DownloadItems == "Chrome")
                    {
                        m_param.infoContent = "下载浏览器元件失败...";
                        m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "取得浏览器资源失败");
                    }
                }

                
            }

            // Cleared before the download starts; the completion handler sets it again, and that
            // ends the wait loop below.
            isDownloadingFile = false;
            m_viewStr = viewStr;
            // Progress text starts from viewStr, and wc_DownloadProgressChanged appends the
            // percentage.
            m_param.infoContent = m_viewStr;

            string webDownLoadURL = strUrl;
            // The client is stored in wc so runForm can cancel it; the using block disposes it
            // only after the wait loop ends.
            using (wc = new System.Net.WebClient())
            {
                //    开始下载触发DownloadProgressChanged事件，结题下载触发DownloadFileCompleted事件  
                wc.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(wc_DownloadProgressChanged);
                wc.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(webClient_DownloadFileCompleted);
                // The download runs asynchronously; its progress and completion events update the
                // shared fields, and the completion handler unpacks the file.
                wc.DownloadFileAsync(new System.Uri(webDownLoadURL), filePath);
                try
                {
                    // Blocks this thread until webClient_DownloadFileCompleted sets
                    // isDownloadingFile.
                    while (isDownloadingFile != true)
                    {
                    }

                }
                catch (Exception e1)
                {
                    Debug.Log("webHttpDownLoad斷點續傳錯誤!!!!!" + e1.ToString());
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 斷點續傳 續傳檔案下載
        /// </summary>
        /// <param name="strUrl"></param>
        /// <param name="filePath"></param>
        /// <param name="viewStr"></param>
        /// <returns></returns>
        private bool KeepDownloadFile(string strUrl, string filePath, string viewStr)
        {
            // Appends the rest of an existing partial file by requesting bytes from its current
            // size onward. Returns false if the user stops or on any exception, and true when the
            // file is complete or does not exist.
            eventparam param;//用來控制事件用
            param = new eventparam();
            param.infoContent = viewStr;

            // Counts are kept as doubles so the percentage division is not integer division.
            double hadDownload=0;
            double totalDown=0;
            long fileExistSize=0;

            try
            {
                if (File.Exists(filePath) == true)
                {

                    // OpenWrite opens the file at position 0, so seeking forward by its length
                    // puts the write position at the end.
                    using (FileStream fs = File.OpenWrite(filePath))
                    {
                        fileExistSize = fs.Length;//已经存在的字节数==已经下载的字节数
                        fs.Seek(fileExistSize, SeekOrigin.Current);
                        int iExistLength = Convert.ToInt32(fs.Length);
                        hadDownload = iExistLength;//已经下载的字节数
                        System.Net.HttpWebRequest request = System.Net.WebRequest.Create(strUrl) as System.Net.HttpWebRequest;
                        //更新请求HTTP头部请求范围
                        request.AddRange(fileExistSize);

                        // With the range header the response length is only the remaining part, so
                        // the existing size is added to give the full size. Example: 3 MB on disk
                        // and 7 MB left gives 10 MB in total.
                        using (Stream srm = request.GetResponse().GetResponseStream())
                        {
                            totalDown = (int)request.GetResponse().ContentLength;
                            totalDown = totalDown + hadDownload;
                            byte[] buff = new byte[512];
                            // Reads 512 bytes at a time until the stream returns 0 and appends
                            // each chunk as it arrives.
                            int iReadBytes = srm.Read(buff, 0, buff.Length);
                            while (iReadBytes > 0)
                            {
                                Application.DoEvents();//让UI能随时刷新
                                //追加文件
                                fs.Write(buff, 0, iReadBytes);
                                hadDownload += iReadBytes;

                                iReadBytes = srm.Read(buff, 0, buff.Length);

                                // Percentage of the whole file. Example: 5 MB of a 10 MB total
                                // gives 50; this value feeds runForm.
                                param.infoContent = viewStr + ((int)((hadDownload / totalDown) * 100)).ToString() + "%";
                                iCur_ProgressBar_ =Convert.ToInt32(hadDownload * 100 / totalDown);

                                stBytesReceived_ = String.Format("{0} MB's", (hadDownload / 1024d / 1024d).ToString("0.00"));
                                stTotalBytesToReceive_ = String.Format("{0} MB's", (totalDown / 1024d / 1024d).ToString("0.00"));
                                

                                // Stopping closes the file and returns false; the partial file
                                // stays on disk, so the next attempt resumes it.
                                if (frm_ProgressBar.stState == "Stop")
                                {
                                    fs.Close();
                                    return false;
                                }
                            }
                            fs.Flush();
                        }
                    }
                }
                return true;
            }
            catch (Exception e1)
            {
                Debug.Log("KeepDownloadFile斷點續傳錯誤!!!!!" + e1.ToString());
                return false;
            }
        }
        //  当下载进度发生改变触发的事件  
        void wc_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            // Runs on each WebClient progress event and copies the percentage and the sizes into
            // the fields runForm displays.
            iCur_ProgressBar_ = Convert.ToInt32(e.ProgressPercentage);
            stBytesReceived_ = String.Format("{0} MB's", (e.BytesReceived / 1024d / 1024d).ToString("0.00"));
            stTotalBytesToReceive_ = String.Format("{0} MB's", (e.TotalBytesToReceive / 1024d / 1024d).ToString("0.00"));

            // Keeps the caller's text in front, for example "" + 42 + "%" gives "42%".
            m_param.infoContent = m_viewStr + e.ProgressPercentage + "%";
        }

        //  当下载完成的时候触发的事件  
        private bool isDownloadingFile = false;
        /// <summary>
        /// Runs when the WebClient download ends; it releases both waiting loops first, then
        /// reports an error or unpacks the file.
        /// </summary>
        void webClient_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            isStopRun = true;
            isDownloadingFile = true;
            // A download error skips unpacking, so the incomplete file stays on disk and the next
            // attempt resumes it.
            if (e.Error != null)
            {
                m_ovInitForm.Alert(e.Error.Message);
                if (m_DownloadItems == "Version")
                {
                    m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "更新失败");
                    Debug.Log("更新失败");
                }
                else if (m_DownloadItems == "Chrome")
                {
                    m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "取得浏览器资源失败");
                    Debug.Log("取得瀏覽器資源失败");
                }
            }
            else
            {
                //下載完成之後 檢查檔案 檔案移動
                UnZipFile();
                if (m_param.infoContent == null)
                {
                    m_ovInitForm.Alert("下载更新档案失败，请在更新前，确认网路状态，再进行更新");
                    m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "更新失败");                    
                }
                else if (m_DownloadItems == "Version")
                {
                    m_param.infoContent = "最新版本下载完成...";
                    m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "最新版本取得成功");
                    Debug.Log("最新版本取得成功");
                }
                else if (m_DownloadItems == "Chrome")
                {
                    m_param.infoContent = "下载浏览器元件完成...";
                    m_ovInitForm.Set(eInitForm_Set.ChangeStateLabel, "取得浏览器资源成功");
                    Debug.Log("取得瀏覽器資源成功");
                }
            }
        }

        #endregion

        #region 網站資料更新區

        /// <summary>
        /// 取得網站資料
        /// </summary>
        public System.Collections.Generic.List<string> getCrawlerText()
        {
            // Returns a list with the text from one randomly chosen blog source, or an empty list
            // when no source can be used.
            System.Collections.Generic.List<string> newsTextList = null;
            newsTextList = getUrl();
            return newsTextList;
        }

        /// <summary>
        /// 網站爬行蟲
        /// </summary>
        /// <returns></returns>
        private List<string> getUrl()
        {
            // Any exception, such as a key missing from one of the maps or a crawler failure,
            // gives an empty list.
            List<string> retList = new List<string>();
            try
            {
                //先選出要爬行的
                List<string> selectCrawlar = new List<string>();
                // Each source becomes "index_key", for example "0_news".
                int iFileIndex = 0;
                foreach (var item in UserData.Instance.P_R_NA_O_BLOG.urlMap)
                {
                    selectCrawlar.Add(iFileIndex+"_"+item.Key);
                    iFileIndex++;
                }

                //用選出來的資料源爬行
                string str = getRndStr(selectCrawlar);

                // A key that itself contains '_' splits into more than two parts and is rejected
                // here, as is an empty pick.
                string[] strCrawlerArray = str.Split('_');
                if (str == string.Empty || strCrawlerArray.Length != 2)
                {
                    return retList;
                }

                // The same key must exist in urlMap, xpathMap and attributesStr.
                string key = strCrawlerArray[1];
                string url = UserData.Instance.P_R_NA_O_BLOG.urlMap[key];
                string xPath = UserData.Instance.P_R_NA_O_BLOG.xpathMap[key];
                string attributeStr = UserData.Instance.P_R_NA_O_BLOG.attributesStr[key];
                string textContent = string.Empty;

                //有label,檢查是否為圖片,是就讀text,不是就轉文字                     
                if (key.Contains(UserData.Instance.P_R_NA_O_BLOG.blogFlag))
                {
                    // Keys containing blogFlag point to an image; the page content is fetched with
                    // that flag and its text is read from the image.
                    Crawler tempCrawler = new Crawler();
                    string xResult = Crawler.retrieveContentFromWeb(url, xPath, UserData.Instance.P_R_NA_O_BLOG.blogFlag, attributeStr);
                    textContent = tempCrawler.getTextFromWebImage(xResult);
                }
                else
                {
                    // Other keys use the fetched page content as text directly.
                    textContent = Crawler.retrieveContentFromWeb(url, xPath, null, attributeStr);
                }

                retList.Add(textContent);

                return retList;
            }
            catch
            {
                return retList;
            }
        }

        /// <summary>
        /// 隨機取出rule清單的rule
        /// </summary>
        /// <param name="availableSourceList"></param>
        /// <returns></returns>
        private string getRndStr(List<string> availableSourceList)
        {
            // Shuffles the entries and returns the first whose address answers a HEAD request with
            // 200, or empty if none do.
            int LENGTH = availableSourceList.Count;
            if (LENGTH == 0)
            {
                return string.Empty;
            }
            else if (LENGTH == 1)
            {
                // A single source is returned without checking its address.
                return availableSourceList[0];
            }
            listSwap(availableSourceList);

            foreach (var item in availableSourceList)
            {
                // The key is the part after the first '_' of the entry.
                if (urlCheck(UserData.Instance.P_R_NA_O_BLOG.urlMap[item.Split('_')[1]]) == true)
                {
                    return item;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 亂數源交換
        /// </summary>
        /// <param name="list"></param>
        private void listSwap(List<string> list)
        {
            // Shuffles the list in place with Count + 1 random swaps of two positions, which may
            // be the same position. Example: 3 entries get 4 swaps.
            int LENGTH = list.Count;
            Random r = new Random();
            
            for (int i = 0; i <= LENGTH; i++)
            {
                int iFirst = r.Next(0, LENGTH);
                int iSecond = r.Next(0, LENGTH);

                string stemp = list[iFirst];
                list[iFirst] = list[iSecond];
                list[iSecond] = stemp;
            }
        }

        /// <summary>
        /// url 有效檢查
        /// </summary>
        /// <param name="strUrl"></param>
        /// <returns></returns>
        private bool urlCheck(string strUrl)
        {
            if (!strUrl.Contains(@"http://")
                && !strUrl.Contains(@"https://"))
            {
                strUrl = @"http://" + strUrl;
            }
            try
            {
                System.Net.HttpWebRequest myReq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(strUrl);
                myReq.Method = "HEAD";
                // Waits at most 15 seconds; a timeout throws and gives false.
                myReq.Timeout = 15000;
                System.Net.HttpWebResponse HttpWResp = (System.Net.HttpWebResponse)myReq.GetResponse();
                // Error statuses make GetResponse throw, so they end in the catch and give false
                // rather than reaching this comparison.
                bool result = HttpWResp.StatusCode == System.Net.HttpStatusCode.OK;//200==OK
                if (HttpWResp != null)
                {
                    HttpWResp.Close();
                }
                if (myReq != null)
                {
                    myReq.Abort();
                }
                return result;
            }
            catch
            {
                return false;
            }
        }

        #endregion
    }
}
