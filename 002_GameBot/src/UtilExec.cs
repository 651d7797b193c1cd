/*
 * Provides file, folder and process helpers for an update step. One method deletes a path, whether
 * it is a folder or a file. Another recreates a folder empty. A third writes a batch file that
 * pauses and then starts a program. The last starts an executable through the shell.
 */
using System.IO;
using System.Diagnostics;

namespace GameBot
{
    class UtilExec
    {
        #region DeleteFile or Folder
        /// <summary>
        /// 删除文件夹或文件
        /// </summary>
        /// <param name="File">删除的文件路径及名称</param>
        /// <returns></returns>
        public bool deletefile(string File)
        {
            // A folder is removed with all its contents. The method returns true or throws, so
            // callers never see false.
            try
            {
                if (Directory.Exists(File))
                {
                    Directory.Delete(File, true);
                }
                // This check runs after the folder branch, so a path that names a file is still
                // deleted here.
                if (System.IO.File.Exists(File))
                {
                    System.IO.File.Delete(File);
                }
                return true;
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region ReCreate Folder
        /// <summary>
        /// 如果文件夹已经存在则先删除，再创建这个文件夹
        /// </summary>
        /// <param name="updateDir">文件夹路径及名称</param>
        /// <returns></returns>
        public bool reCreateFoler(string updateDir)
        {
            // Any exception, including one rethrown by deletefile, makes this return false instead
            // of throwing.
            try
            {
                if (Directory.Exists(updateDir))
                {
                    deletefile(updateDir);
                }
                Directory.CreateDirectory(updateDir);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region Run Exec
        /// <summary>
        /// 运行可执行文件
        /// </summary>
        /// <param name="conductFullFile">执行文件的文件路径及名称</param>
        /// <param name="arg">执行的挂起参数</param>
        public void runProcess(string conductFullFile, string arg)
        {
            ProcessStartInfo processStartInfo = new ProcessStartInfo();
            processStartInfo.FileName = conductFullFile;
            processStartInfo.Arguments = arg;
            // Shell execute lets the operating system choose how to open the file, so a .bat file
            // or other non-executable path can be started.
            processStartInfo.UseShellExecute = true;
            Process p = Process.Start(processStartInfo);
            if (p != null)
            {
                // Close frees this object's handle only and leaves the started process running.
                // Start can return null when no new process is created, hence the check.
                p.Close();
            }
        }
        #endregion

        /// <summary>
        /// 创建升级BAT文件
        /// </summary>
        /// <param name="batFile">批处理文件完成路径和名称</param>
        /// <param name="updateDir">要更新文件的路径</param>
        /// <param name="conductFileName">执行的程序名称</param>
        /// <param name="arg">执行的挂起参数</param>
        public void createUpdateBatFile(string batFile, string updateDir, string conductFileName, string arg)
        {
            // FileMode.Create makes the file or truncates it before the writer reopens it.
            FileStream fileStream = new FileStream(batFile, FileMode.Create);
            fileStream.Close();
            using (StreamWriter writer = new StreamWriter(batFile))
            {
                // "set /p" with input from nul prints the text without a newline, so the dots that
                // follow stay on the same line.
                writer.WriteLine("@set /p=\"Ready to Install..\"<nul"); //提示正在升级
                // Seven rounds, each pinging localhost twice, roughly one second apart. That waits
                // about seven seconds and prints ".." per round before the program is started.
                writer.WriteLine("@for /l %%i in (1 1 7) do @ping 127.0.0.1 -n 2 -w 1000 > nul && @set /p=\"..\"<nul");
                //需要等待目标程序退出后执行
                writer.WriteLine(@"@start /D""" + updateDir + @""" " + conductFileName + " " + arg);//启动
            }
        }
    }
}
