/*
 * Starts the program as a single instance per executable path, using a named global mutex. It also
 * writes a batch file beside the executable that holds the live process ID. A second launch runs
 * that batch file, which force-kills the recorded process and starts the executable named in
 * UserData, and then the second launch exits with code 1. Unhandled exceptions are appended to a
 * log file.
 */
using System;
using System.Threading;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Text;

namespace GameBot
{
    internal static class Program
    {
        private static Mutex mu1 = null;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            //只允许开启一个主程序单例
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            bool running;
            // Replacing directory separators turns the full path into a valid mutex name, so
            // copies in different folders get different mutexes.
            String uId = Process.GetCurrentProcess().MainModule.FileName.Replace(Path.DirectorySeparatorChar, '_');
            mu1 = new Mutex(true, "Global\\" + uId, out running);

            // Passing force as the first argument treats this launch as the first instance even
            // when the mutex already exists.
            if(args.Length > 0 && args[0] == "force") {
                running = true;
            }

            GC.Collect();
            if( !running )
            {
                MessageBox.Show("应用程序运行中，如要多开，请重新解压缩软件，并将资料夹重新命名。");
                if(File.Exists(Application.StartupPath + "\\ProcessID.bat")) {
                    Process bat = new Process();
                    bat.StartInfo.FileName = Application.StartupPath + "\\ProcessID.bat";
                    bat.Start();
                }
                Environment.Exit(1);
            } else {
                // A leftover batch file would name an old process ID, so it is deleted before the
                // current ID is saved.
                if(File.Exists(Application.StartupPath + "\\ProcessID.bat")) {
                    File.Delete(Application.StartupPath + "\\ProcessID.bat");
                }
                Process process = Process.GetCurrentProcess();
                SaveProcessID(process.Id.ToString());
                MgrCenter.Instance.Init();
            }
        }

        private static void SaveProcessID(string stID)
        {
            try
            {
                StreamWriter bt = new StreamWriter(Application.StartupPath + "\\ProcessID.bat", false);
                bt.WriteLine("@echo off");
                bt.WriteLine("TASKKILL /F /PID " + stID);
                // Pinging localhost once gives a short pause between killing the old process and
                // starting the new one.
                bt.WriteLine("ping -n 1 127.0.0.1 >NUL");
                bt.WriteLine("set CD='%~dp0'");
                bt.WriteLine("START " + UserData.Instance.P_RW_ST_EXEC_NAME);
                bt.WriteLine("ping -n 1 127.0.0.1 >NUL ");
                bt.Close();
                bt.Dispose();
            }
            catch (Exception ex)
            {
                Debug.Log(ex.Message);
            }
        }


        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // Any failure while logging is swallowed so that the handler itself never throws.
                File.AppendAllText("../log.txt", e.ExceptionObject.ToString(), System.Text.Encoding.UTF8);
            }
            catch
            {
            }
        }
    }
}
