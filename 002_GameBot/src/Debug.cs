using System;
using System.Diagnostics;
using System.IO;

namespace GameBot
{
    class Debug
    {
        /// <summary>
        /// LOG
        /// </summary>
        /// <param name="msg">資訊</param>
        public static void Log(object msg)
        {
            DateTime now = DateTime.Now;
            string time = now.ToString("yyyy-MM-dd HH:mm:ss");
            string fent_path = ".\\resource\\Log\\";
            string[] strTime = time.Split(' ');
            if (!Directory.Exists(fent_path))
                Directory.CreateDirectory(fent_path);
            // Any failure drops the entry silently, including a caller frame with no file
            // information.
            try
            {
                using (StreamWriter w = File.AppendText(fent_path + strTime[0] + ".txt"))
                {
                    StackTrace st = new StackTrace(true);
                    StackFrame frame = st.GetFrame(1); //上一個呼叫 Debug.Log 方法的堆疊框架
                    char splitChar = '\\';
                    string[] fileName = frame.GetFileName().Split(splitChar);

                    string log = "[" + time + "]  " + fileName[fileName.Length-1] + ":" + frame.GetFileLineNumber() + ", " + msg;
                    w.WriteLine("{0}", log);
                }
            }
            catch
            {
            }
        }
    }
}
