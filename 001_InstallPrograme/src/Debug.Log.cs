/*
 * Appends a timestamped line, tagged with the caller's source file name and line number, to a
 * per-day text file in a Log folder beside the executable.
 */
using System.Runtime.CompilerServices;
namespace InstallPrograme
{
    class Debug
    {
        /// <summary>
        /// Keeps Log as a real stack frame so that frame 1 is its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Log(object msg)
        {
            string Date = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            string filePath = System.Windows.Forms.Application.StartupPath + @"\Log\";
            // Element 0 is the yyyy-MM-dd part, which names the file.
            string[] SplitDate = Date.Split(' ');
            if (!System.IO.Directory.Exists(filePath))
                System.IO.Directory.CreateDirectory(filePath);
            // Exceptions inside this block are discarded rather than passed to the caller.
            try
            {
                using (System.IO.StreamWriter sw = System.IO.File.AppendText($"{filePath}{SplitDate[0]}.txt"))
                {
                    var stackTrace = new System.Diagnostics.StackTrace(true);

                    var frame = stackTrace.GetFrame(1);
                    char[] ch = { '\\' };
                    // Keeps only the file name after the last backslash.
                    var FNames = frame.GetFileName().Split(ch);
                    var content = $"[{Date}] [File:{FNames[FNames.Length - 1]}] [Line:{frame.GetFileLineNumber()}] {msg}";
                    sw.WriteLine("{0}", content);
                }
            }
            catch { }
        }
    }
}
