/*
 * Extracts a zip archive into an output folder with SharpZipLib's streaming reader. The top-level
 * folder of each entry is dropped. Entries whose resolved path falls outside the output folder are
 * skipped. Missing directories are created as needed. A private helper returns a file's MD5 as
 * lowercase hex.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Zip;

namespace GameBot
{
    class ZipExec
    {
        /// <summary>
        /// 解压文件到指定目录
        /// </summary>
        /// <param name="file">压缩文件路径/名称</param>
        /// <param name="outpath">输出解压文件目录</param>
        /// <param name="password">解压密码（可选）</param>
        public void UnZipFiles(string file, string outpath, string password)
        {
            // Any failure ends extraction and is passed on to the caller; files already written
            // stay in place.
            ZipInputStream zis = null;
            FileStream fileWriter = null;
            try
            {
                //create the output directory if it doesn't exist
                CreateDirectory(outpath);
                zis = new ZipInputStream(File.OpenRead(file));
                // A null or empty password leaves the stream without one, so only unencrypted
                // archives read correctly.
                if (password != null && password != string.Empty)
                {
                    zis.Password = password;
                }
                ZipEntry theEntry;
                // GetNextEntry returns null after the last entry, which ends extraction.
                while ((theEntry = zis.GetNextEntry()) != null)
                {
                    String entryFileName = theEntry.Name;
                    // Only the first segment is removed. "pkg/bin/a.dll" becomes "bin/a.dll", and
                    // "pkg/" becomes "", which maps to the output folder itself. A name with no
                    // slash, such as "readme.txt", is kept.
                    if (entryFileName.Contains("/"))
                    {
                        // 如果压缩文件中包含了文件夹，则跳过最上层一级的目录结构
                        entryFileName = Convert.ToString(theEntry.Name.Substring(theEntry.Name.IndexOf("/") + 1));
                    }
                    string fullFileName = outpath + @"\" + entryFileName.Replace("/", "\\");
                    // Entries such as "pkg/../../x.dll" resolve outside outpath and are skipped
                    // without an error.
                    if (!IsInsideFolder(outpath, fullFileName))
                    {
                        continue;
                    }
                    // A trailing backslash comes from a directory entry, so only a folder is
                    // created and no data is read.
                    if (fullFileName.Substring(fullFileName.Length - 1, 1) == "\\")
                    {
                        //文件夹创建
                        CreateDirectory(fullFileName);
                    }
                    else if (theEntry.Name != "")
                    {
                        // The parent folders are created first, because File.Create fails if they
                        // are missing.
                        CreateDirectory(Path.GetDirectoryName(fullFileName));
                        fileWriter = File.Create(fullFileName);
                        int size = 0;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            // Read returns 0 at the end of the current entry's data, not at the
                            // end of the archive.
                            size = zis.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                fileWriter.Write(data, 0, size);
                            }
                            else
                            {
                                break;
                            }
                        }
                        // The file is closed before the next entry so its handle is not held
                        // across entries.
                        fileWriter.Close();
                        fileWriter.Dispose();
                    }
                }
            }
            catch (Exception) { throw; }
            finally
            {
                // This covers a failure during a copy, when the current output file is still open.
                if (fileWriter != null)
                {
                    fileWriter.Close();
                    fileWriter.Dispose();
                }
                if (zis != null)
                {
                    zis.Close();
                    zis.Dispose();
                }
            }
        }

        /// <summary>
        /// 判断解压目标路径是否位于输出目录之内
        /// </summary>
        /// <param name="baseFolder">输出解压文件目录</param>
        /// <param name="fullFileName">解压目标路径</param>
        /// <returns></returns>
        private static bool IsInsideFolder(string baseFolder, string fullFileName)
        {
            string basePath = Path.GetFullPath(baseFolder + @"\").Replace('/', '\\').TrimEnd('\\') + @"\";
            string targetPath = Path.GetFullPath(fullFileName).Replace('/', '\\');
            return targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase)
                || (targetPath.TrimEnd('\\') + @"\").Equals(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 创建文件夹
        /// </summary>
        /// <param name="path"></param>
        private void CreateDirectory(string path)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// 文件转换为Md5
        /// </summary>
        /// <param name="filePath">文件完全路径</param>
        /// <returns></returns>
        private string FileTransferToMD5(string filePath)
        {
            // The file is opened with FileMode.Open, so a missing file throws.
            FileStream file = new FileStream(filePath, FileMode.Open);
            //创建MD5码。用MD5CryptoServiceProvider类的ComputeHash()
            MD5 md5 = new MD5CryptoServiceProvider();
            //计算file的MD5值
            byte[] md5Arry = md5.ComputeHash(file);
            //关闭文件流
            file.Close();
            //格式化Md5值
            System.Text.StringBuilder md5str = new System.Text.StringBuilder();
            for (int i = 0; i < md5Arry.Length; i++)
            {
                // Each byte becomes two lowercase hex digits, for example 0x0A gives "0a", so the
                // 16-byte MD5 gives 32 characters.
                md5str.Append(md5Arry[i].ToString("x2"));
            }
            return md5str.ToString();
        }
    }
}
