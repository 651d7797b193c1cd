using System;
using System.IO;
using System.Net;
using System.Text;
namespace GameBot {
    /// <summary>
    /// Scrapes pages over HTTP and reads text stored after a marker at the end of a downloaded
    /// image. Failures come back as strings, never as exceptions.
    /// </summary>
    class Crawler {

        #region 爬蟲程式

        /// <summary>
        /// When flag equals the blog flag in UserData, returns the value of attribute AttributesStr
        /// on the first node matching xpath. Otherwise returns that node's trimmed inner text.
        /// </summary>
        public static string retrieveContentFromWeb(string url, string xpath , string flag, string AttributesStr) {
            String src = GetWebText(url);
            if (flag == UserData.Instance.P_R_NA_O_BLOG.blogFlag){
                //如果是網頁的話就用xpath判斷有無影像
                return parseContentForImg(src, xpath, AttributesStr);
                
            }else {
                return parseContentForText(src, xpath);
            }

            
            
        }
        // step 1 抓取網路 url 的文章文本
        public static String GetWebText(String url)
        {
            // Any failure returns an empty string: a bad url, a network error, or a non-success
            // status, which GetResponse throws on. The parse step then finds no node and returns
            // its own error text.
            try{
                HttpWebRequest httpReq = (HttpWebRequest)WebRequest.Create(url);
                WebResponse httpResp = httpReq.GetResponse();
                Stream stream = httpResp.GetResponseStream();
                // The body is always read as UTF-8, whatever charset the server declares.
                StreamReader streamReader = new StreamReader(stream, Encoding.UTF8);
                string content = streamReader.ReadToEnd();
                streamReader.Close();
                stream.Close();

                return content;
            } catch {
                return "";
            }
            
        }
        // step 2 解析文本，取得節點屬性
        private static string parseContentForImg(String src ,string xpath, string AttributesStr)
        {
            try
            {
                char[] trimChars = { '\n', '\t', '\r' };

                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                doc.LoadHtml(src);

                HtmlAgilityPack.HtmlNode divNode = doc.DocumentNode.SelectSingleNode(xpath);

                // A missing node or attribute throws here, and the catch returns the fixed error
                // message instead.
                return divNode.Attributes[AttributesStr].Value;

                
            } catch{
                return "网站已失去连接...请与客服人员联络!(error:5)";
            }
            
        }

        private static string parseContentForText(String src, string xpath) {
            try
            {
                char[] trimChars = { '\n', '\t', '\r' };

                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                doc.LoadHtml(src);

                HtmlAgilityPack.HtmlNode divNode = doc.DocumentNode.SelectSingleNode(xpath);

                // Trims only line breaks and tabs at the ends; spaces are kept.
                return divNode.InnerText.Trim(trimChars);


            } catch{
                return "网站已失去连接...请与客服人员联络!(error:5)";
            }
            
        }

        #endregion

        #region 取得網頁圖片並解析
        /// <summary>
        /// 取得網頁圖片文字
        /// </summary>
        /// <param name="url">圖片網址</param>
        /// <returns></returns>
        public string getTextFromWebImage(string url)
        {
            //將圖片移至固定位置
            string savepath = UserData.Instance.P_R_NA_O_BLOG.setupLocationPath + "\\temp.jpg";
            webHttpDownLoad(url, savepath);
            //解析圖片
            string words = ImgDecryption(savepath);
            //刪除檔案
            if (File.Exists(savepath))
                File.Delete(savepath);

            // ImgDecryption always decodes a full 1000-byte buffer, so unused trailing bytes come
            // back as '\0' and are removed here.
            return words.Replace("\0", "");
        }
        /// <summary>
        /// Streams the response to filePath in 8 KB chunks, overwriting any existing file. Returns
        /// false on any exception.
        /// </summary>
        public bool webHttpDownLoad(string strUrl, string filePath)
        {
            try
            {
                double receiveBytes = 0;
                double totalBytes = 0;
                string url = strUrl;
                HttpWebRequest myReq = (HttpWebRequest)HttpWebRequest.Create(url);
                HttpWebResponse myRsp = (HttpWebResponse)myReq.GetResponse();
                totalBytes = (int)myRsp.ContentLength;

                Stream st = myRsp.GetResponseStream();
                byte[] by = new byte[1024 * 8];
                FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);

                int osize = 0;

                do
                {
                    // Read returns 0 only at end of stream, which ends the loop.
                    osize = st.Read(by, 0, (int)by.Length);
                    receiveBytes = receiveBytes + osize;
                    if (osize > 0)
                        fs.Write(by, 0, osize);
                } while (osize > 0);
                fs.Close();
                if (myRsp != null)
                {
                    myRsp.Close();
                }
                if (myReq != null)
                {
                    myReq.Abort();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Scans backward from the end of the file for the six-byte marker checked below. It
        /// decodes up to 1000 bytes after the last occurrence as GB2312.
        /// </summary>
        private string ImgDecryption(string SourFilePath)
        {
            // OpenOrCreate means a missing file is created empty rather than throwing. An empty
            // file yields no marker and an all-zero result.
            FileStream fileSteam = new FileStream(SourFilePath, FileMode.OpenOrCreate, FileAccess.Read);
            byte[] fileBytes = new byte[fileSteam.Length];
            fileSteam.Read(fileBytes, 0, Convert.ToInt32(fileSteam.Length));
            fileSteam.Close();

            int flag;//標誌位
            byte[] returnBytes = new byte[1000];//返回byte數據
            bool findFlag = true;
            int returnendFlag = fileBytes.Length;
            int tempendFlag = returnendFlag;//提供stream中參考的浮標

            while (findFlag)
            {
                tempendFlag--;
                flag = tempendFlag;

                // Stopping at 6 means a marker is tested only for tempendFlag 7 or more, so
                // tempendFlag - 5 is never below 2.
                if (tempendFlag <= 6)
                {
                    findFlag = false;
                }
                else if (fileBytes[(tempendFlag - 5)] == 255 &&
                         fileBytes[(tempendFlag - 4)] == 0 &&
                         fileBytes[(tempendFlag - 3)] == 255 &&
                         fileBytes[(tempendFlag - 2)] == 0 &&
                         fileBytes[(tempendFlag - 1)] == 255 &&
                         fileBytes[(tempendFlag)] == 0)
                {
                    findFlag = false;
                    // Text starts right after the marker. Example: in a 100-byte file with the
                    // marker at bytes 90..95, returnendFlag becomes 96 and bytes 96..99 are
                    // decoded.
                    returnendFlag = tempendFlag + 1;
                }
                else
                {
                }
            }
            // Copies at most 1000 bytes. If no marker was found, returnendFlag still equals
            // fileBytes.Length and nothing is copied.
            for (int i = returnendFlag; i < fileBytes.Length && i - returnendFlag < returnBytes.Length; i++)
            {
                int j = i - returnendFlag;
                returnBytes[j] = fileBytes[i];
            }

            return Encoding.GetEncoding("gb2312").GetString(returnBytes, 0, returnBytes.Length);
        }
        #endregion
    }
}
