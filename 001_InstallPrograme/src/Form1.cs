/*
 * Installs an application package from one of several mirror servers, then replaces itself with a
 * shortcut to the installed manager. The constructor pings each mirror in parallel and picks one.
 * It then starts two tasks: one downloads the archive through a WebClient, and one keeps copying
 * download progress to the form's controls. They coordinate through the isStopRun and
 * isDownloadingFile flags. When the download finishes, the archive is extracted beside the
 * executable and shortcuts to Manager.exe are created. The manager is then launched and the
 * process exits. Every failure path shows a message box and calls Environment.Exit.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Runtime.Remoting;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using GameBot;
using File = System.IO.File;

namespace InstallPrograme {
    public partial class Form1 : Form {
        /// <summary>
        /// Lets updateText and updateValue pass themselves to Invoke, so a worker thread can re-run
        /// them on the UI thread.
        /// </summary>
        delegate void UpdateUI(string str, Control ctl);

        /// <summary>
        /// Countdown shown by timer2_Tick; 600 starts the label at ten minutes.
        /// </summary>
        int time = 600; // seconds
        /// <summary>
        /// True whenever the progress-copying loop in DownloadZip should not run; DownloadZip
        /// clears it, and download completion or form closing sets it again.
        /// </summary>
        bool isStopRun = true;

        // Current progress bar value
        int iCur_ProgressBar_ = 0, iPre_ProgressBar_ = - 1;
        string stBytesReceived_ = "";                   // Downloaded size(MB)
        string stTotalBytesToReceive_ = "";             // Total size(MB)

        /// <summary>
        /// Full local path the archive is downloaded to and later extracted from.
        /// </summary>
        string stFilePath_;
        string stFileName;
        /// <summary>
        /// Mirror base URLs; entries are hosts with an optional port and a trailing path segment,
        /// as pingTask expects.
        /// </summary>
        string[] stCloudPath_;
        /// <summary>
        /// Full download URL, set by CheckCloud from the chosen mirror plus stFileName.
        /// </summary>
        string stURLPath_;
        string stProjectName;

        public Form1 () {
            InitializeComponent ();

            stURLPath_ = "";
            stFilePath_ = Application.StartupPath + @"\ZenviLin2.zip";
            isDownloadingFile = false;
            stFileName = "/ZenviLin2.zip";

            stCloudPath_ = new string[]{
                 "http://mirror1.example/wine",
                 "http://mirror2.example/wine"
            };
            // A Mirrors entry in the application config, separated by semicolons, replaces the
            // built-in list; if the key is absent the built-in list stays.
            stCloudPath_ = System.Configuration.ConfigurationManager.AppSettings["Mirrors"]?.Split(';') ?? stCloudPath_;
            stProjectName = "ZenviLinAI";

            this.Text = stProjectName + " - Version Controller";

            // Ping Check
            try {
                // The download runs only when Manager.exe is not yet present; otherwise the
                // installer exits at once.
                if (!File.Exists(Application.StartupPath + @"\Manager.exe")) {
                    var resultData = new System.Collections.Concurrent.ConcurrentDictionary<string, int>();
                    // Pings all mirrors at the same time; each result is a round-trip time in
                    // milliseconds, or -1 if unreachable.
                    Parallel.ForEach(stCloudPath_, currentUrl => {
                        int returnResult = pingTask(currentUrl);
                        resultData.TryAdd(currentUrl, returnResult);
                    });
                    int bestIndex = 0;
                    int returnPingResult = int.MaxValue;
                    int bestResult = int.MaxValue;
                    string stCloudPath = "";

                    // Finds the reachable mirror with the lowest round-trip time; if none
                    // answered, bestIndex stays 0.
                    for (int i = 0; i < stCloudPath_.Length; i++) {
                        resultData.TryGetValue(stCloudPath_[i], out returnPingResult);
                        if (returnPingResult == -1) continue;
                        if (returnPingResult < bestResult) {
                            bestResult = returnPingResult;
                            bestIndex = i;
                        }
                    }

                    stCloudPath = "";

                    // When the first key the dictionary enumerates answered the ping, that mirror
                    // is used as is; only otherwise does the fastest one found above apply.
                    if (resultData.Values.First() != -1)
                        stCloudPath = resultData.Keys.First();
                    else
                        stCloudPath = stCloudPath_[bestIndex];

                    if (CheckCloud(stCloudPath)) {
                        DownloadZip();
                    } else {
                        MessageBox.Show("Cloud has been lost. No internet conenction");
                        Environment.Exit(Environment.ExitCode);
                    }
                } else {
                    Environment.Exit(Environment.ExitCode);
                }
            } catch (Exception ex) {
                Debug.Log(ex.Message);
                Environment.Exit(Environment.ExitCode);
            }
        }

        private static int pingTask(string url) {
            Ping p = new Ping();
            PingOptions options = new PingOptions();
            options.DontFragment = true;
            string data = "Connection Checker";
            byte[] buffer = Encoding.ASCII.GetBytes(data);
            int timeout = 120; //timeout milliseconds
            if (url.Contains("https://")) {
                url = url.Replace("https://", "");
            } else {
                url = url.Replace("http://", "");
            }
            url = url.Replace("/wine", "");
            url = url.Replace(":8080", "");
            url = url.Replace(":8081", "");
            PingReply reply;
            try {
                reply = p.Send(url, timeout, buffer, options);
            } catch (PingException) {
                return -1;
            }
            if (reply.Status == IPStatus.Success) {
                return (int)reply.RoundtripTime;
            } else return -1;
        }

        bool CheckCloud(string stURL_) {
            if (stURL_ == "") {
                return false;
            }
            stURLPath_ = stURL_ + stFileName;
            return true;
        }

        /// <summary>
        /// Accepts a server certificate only when SSL validation reported no policy errors.
        /// </summary>
        private bool CheckValidationResult (object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors) {
            return errors == SslPolicyErrors.None;
        }

        // Update Task
        void DownloadZip () {
            // isStopRun must be cleared before the second task starts, or its loop would end at
            // once.
            try {
                isStopRun = false;
                Task DownloadFileTaskStart = Task.Factory.StartNew (() => { webHttpDownLoad (stURLPath_, stFilePath_, ""); });
                Task ExtenracTask = Task.Factory.StartNew (() => {
                    Extension.InvokeIfRequired (this, () => this.Location = new System.Drawing.Point (10000, 0));

                    while (!isStopRun) {
                        // iPre_ProgressBar_ starts at -1, so every percentage from 0 upward passes
                        // this check.
                        if (iCur_ProgressBar_ < iPre_ProgressBar_) continue;
                        updateValue (iCur_ProgressBar_.ToString (), progressBarFileDisplay);
                        updateText (stBytesReceived_, labNowSize);
                        updateText (stTotalBytesToReceive_, labMaxSize);
                        updateText (iCur_ProgressBar_.ToString () + "%", labNowPercentage);

                        // The loop runs without a delay and repeatedly pushes progress until
                        // download completion sets isStopRun.
                        Application.DoEvents ();
                    }
                });

                // Kills any running process named after the project so its files can be replaced
                // during extraction.
                Process[] processes = Process.GetProcessesByName (stProjectName);
                foreach (var p in processes)
                    p.Kill ();
                Thread.Sleep (500);
            } catch (Exception ex) {
                MessageBox.Show ("There is no internet connection");
                Environment.Exit (Environment.ExitCode);

                Debug.Log (ex.Message);
            }
        }

        // Control ( Change property from other task
        private void updateText (string str, Control ctl) {
            // Called from the progress task, so it re-invokes itself through the UpdateUI delegate
            // on the UI thread before touching the control.
            if (InvokeRequired) {
                // 여기서 내가 만들어논 함수를 호출하기때문에, UIUpdate가 되는거다.
                UpdateUI update = new UpdateUI (updateText);
                this.Invoke (update, new object[] { str, ctl });
            } else {
                ctl.Text = str;
            }
        }

        // Control ( Change property from other task
        private void updateValue (string str, Control ctl) {
            if (InvokeRequired) {
                UpdateUI update = new UpdateUI (updateValue);
                this.Invoke (update, new object[] { str, ctl });
            } else {
                // Ignores ctl and always sets progressBarFileDisplay; str must parse as an integer
                // from 0 to 100 for the progress bar to accept it.
                progressBarFileDisplay.Value = Convert.ToInt32 (str);
            }
        }

        /// <summary>
        /// Runs on each WebClient progress event and only stores values; the loop in DownloadZip
        /// copies them to the form. Example: 5,242,880 bytes received becomes "5.00" MB.
        /// </summary>
        private void wc_DownloadProgressChanged (object sender, DownloadProgressChangedEventArgs e) {
            iCur_ProgressBar_ = Convert.ToInt32 (e.ProgressPercentage);
            stBytesReceived_ = string.Format ("{0}", (e.BytesReceived / 1024d / 1024d).ToString ("0.00"));
            stTotalBytesToReceive_ = string.Format ("{0}", (e.TotalBytesToReceive / 1024d / 1024d).ToString ("0.00"));
        }

        private void webClient_DownloadFileCompleted (object sender, AsyncCompletedEventArgs e) {
            if (e.Error != null) {
                MessageBox.Show ("Error! Close this program and try it again");
                Debug.Log ("Donwload failed = " + e.Error);
                Environment.Exit (Environment.ExitCode);
            } else {
                try {
                    // Extraction starts on its own task. Setting isDownloadingFile afterwards
                    // releases the wait in webHttpDownLoad, which then disposes the WebClient.
                    Task UnzipTask = Task.Factory.StartNew (UnZipFile);
                    isStopRun = true;
                    isDownloadingFile = true;
                } catch (Exception ex) {
                    MessageBox.Show ("Doesn't exist Execute file to update process");
                    Environment.Exit (Environment.ExitCode);
                    Debug.Log (ex.Message);
                }
            }
        }
        bool isDownloadingFile;
        WebClient wc;
        /// <summary>
        /// Kept in a field so Form1_FormClosing can cancel the transfer.
        /// </summary>
        private bool webHttpDownLoad (string strUrl, string filePath, string viewStr) {
            string actualUrl = strUrl;
            using (wc = new WebClient ()) {
                wc.DownloadProgressChanged += this.wc_DownloadProgressChanged;
                wc.DownloadFileCompleted += this.webClient_DownloadFileCompleted;

                // Starts the transfer without blocking; completion and progress arrive through the
                // two handlers subscribed above.
                wc.DownloadFileAsync (new Uri (actualUrl), filePath);

                try {
                    // Holds this task, and the using block around the WebClient, until the
                    // completion handler or form closing sets the flag.
                    while (!isDownloadingFile) {
                    }
                } catch (Exception e) {
                    MessageBox.Show ("Download failed");
                    Debug.Log ("Download error : " + e.ToString ());
                    Environment.Exit (Environment.ExitCode);
                    return false;
                }
            }
            return true;
        }

        // UnZip
        private void UnZipFile () {
            try {
                ZipExec unzipClass = new ZipExec ();
                UtilExec utilClass = new UtilExec ();
                // Removes any folder named like the archive without ".zip", e.g.
                // "<startup>\ZenviLin2", before extracting into the startup folder.
                string stDelFolderPath = stFilePath_.Replace (".zip", "");
                utilClass.deletefile (stDelFolderPath);

                unzipClass.UnZipFiles (stFilePath_, Application.StartupPath, null);
                Debug.Log ("Delete " + stFilePath_);
                utilClass.deletefile (stFilePath_);

                /////CheckExit Process
                if (File.Exists (Application.StartupPath + @"\Manager.exe")) {
                    DirectoryInfo directory = new DirectoryInfo (Application.StartupPath);

                    if (File.Exists (directory.Parent.FullName + @"\" + stProjectName + ".exe")) File.Delete (directory.Parent.FullName + @"\" + stProjectName + ".exe");

                    CreateShortcut ();

                    // Launches the manager through the shortcut just written, then ends this
                    // process.
                    Process.Start (directory.Parent.FullName + @"\" + stProjectName + ".lnk");

                    Environment.Exit (Environment.ExitCode);
                } else {
                    MessageBox.Show ("Doesn't exist Execute file to update process");
                    Environment.Exit (Environment.ExitCode);
                }
                Environment.Exit (Environment.ExitCode);
            } catch (Exception ex) {
                MessageBox.Show ("Doesn't exist Manager File to update process");
                Debug.Log (ex.Message);
                Environment.Exit (Environment.ExitCode);
            }
        }

        // 게임 바로가기 생성 
        private void CreateShortcut () {
            // Writes two identical shortcuts to Manager.exe, with icon.ico as the icon: one in the
            // folder above the startup folder, one on the desktop. An existing desktop shortcut is
            // deleted first.
            DirectoryInfo directory = new DirectoryInfo (Application.StartupPath);
            IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell ();
            string strCurDir = directory.Parent.FullName + @"\" + stProjectName + ".lnk";
            string strDesktopDir = Environment.GetFolderPath (Environment.SpecialFolder.Desktop) + @"\" + stProjectName + ".lnk";

            if (File.Exists (strDesktopDir)) {
                File.Delete (strDesktopDir);
            }
            IWshRuntimeLibrary.IWshShortcut LinkInPath = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut (strCurDir);
            IWshRuntimeLibrary.IWshShortcut LinkInPath_desk = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut (strDesktopDir);

            LinkInPath.IconLocation = Application.StartupPath + "\\icon.ico";
            LinkInPath_desk.IconLocation = Application.StartupPath + "\\icon.ico";

            LinkInPath.Description = "Package Manager";
            LinkInPath_desk.Description = "Package Manager";

            LinkInPath.WorkingDirectory = Application.StartupPath;
            LinkInPath_desk.WorkingDirectory = Application.StartupPath;

            LinkInPath.TargetPath = Application.StartupPath + @"\Manager.exe";
            LinkInPath_desk.TargetPath = Application.StartupPath + @"\Manager.exe";

            LinkInPath.Save ();
            LinkInPath_desk.Save ();
        }

        private void Form1_FormClosing (object sender, FormClosingEventArgs e) {
            // Setting both flags ends the progress loop and the download wait before the process
            // exits.
            isStopRun = true;
            isDownloadingFile = true;

            Thread.Sleep (1000);

            // wc is null if no download was started.
            if (wc != null)
                wc.CancelAsync ();

            Environment.Exit (Environment.ExitCode);
        }

        /*
         * Timer
         */

        private void downloadTimeOut (object sender, EventArgs e) {
            // Ends the installer with a message when this timeout handler fires.
            MessageBox.Show ("Your Internet speed is too slowly");
            Environment.Exit (Environment.ExitCode);
        }
        /// <summary>
        /// Counts down one second per tick and shows minutes and seconds, e.g. 599 gives "09:59 Sec
        /// Left". The timer stops when it reaches zero.
        /// </summary>
        private void timer2_Tick (object sender, EventArgs e) {
            time--;
            int minute = time / 60;
            int second = time % 60;
            updateText (minute.ToString ("00") + ":" + second.ToString ("00") + " Sec Left", labcountdown);
            if (time == 0)
                timer2.Enabled = false;
        }
    }
}
