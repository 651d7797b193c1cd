/*
 * Times a TCP connect and one HTTP GET for a host, storing status codes and durations in
 * milliseconds. Call conn before down, because down sends on the connected socket. Then call
 * close, which records the total time since construction. Each successful download is compared
 * against two static fields shared by all instances, which keep the quickest host seen.
 */
using System;
using System.Net;
using System.Text;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace GameBot
{
    public class tcpclient
    {
        private TcpClient TcpClient1;
        /// <summary>
        /// Shared by every instance and written only through CompareDNSTimeAndSetHost.
        /// </summary>
        public static string FastestHost;
        /// <summary>
        /// Milliseconds of the fastest accepted download so far.
        /// </summary>
        public static long PingTime = 0;
        /// <summary>
        /// 0 means not tried, 1 connecting, 2 connected, 3 failed.
        /// </summary>
        public int status_conn = 0;
        /// <summary>
        /// 0 means skipped because the connect failed, 1 running, 2 response read, 3 exception.
        /// </summary>
        public int status_down = 0;
        public int timeout_conn = 0;
        public int timeout_down = 0;
        public int timeout_all = 0;
        public int down_bytes = 0;//下载数据的字节数
        public string httpreturninfo = "";
        long time_start = 0;
        public tcpclient()
        {
            time_start = DateTime.UtcNow.Ticks;
            status_conn = 0;
            status_down = 0;
            TcpClient1 = new TcpClient();
        }

        public void close()
        {
            TcpClient1.Close();
            // Ticks are 100 ns, so dividing by 10000 gives milliseconds. For example, 25,000,000
            // ticks is 2500 ms.
            timeout_all = (int)((DateTime.UtcNow.Ticks - time_start) / 10000);
        }

        public int conn(IPEndPoint IPEndPoint)
        {
            long t_conn = DateTime.UtcNow.Ticks;//开始连接的时间

            try
            {
                status_conn = 1;
                // Connect exceptions are swallowed, and the outcome is read from Connected below.
                TcpClient1.Connect(IPEndPoint);
            }
            catch
            {

            }

            if (TcpClient1.Connected == true)
            {
                status_conn = 2;
                //连接时间
                timeout_conn = (int)((DateTime.UtcNow.Ticks - t_conn) / 10000);
            }
            else
            {
                status_conn = 3;
            }
            return status_conn;
        }

        public int down(string GETuri, host_and_ipport hostIPport)
        {
            //获取http返回数据失败
            if (status_conn == 3)
            {
                // Only a failed connect (status 3) skips the request.
                status_down = 0;
                return status_down;
            }

            status_down = 1;
            long t_down = DateTime.UtcNow.Ticks;//下载开始的时间

            string httpget = "";

            // The request is minimal: the request line, a Host header, and a blank line that ends
            // the headers.
            httpget += "GET " + GETuri + " HTTP/1.1\r\n";
            httpget += "Host: " + hostIPport.inputhost + "\r\n";
            httpget += "\r\n";
            byte[] sendbuf = Encoding.ASCII.GetBytes(httpget);

            NetworkStream netstream = TcpClient1.GetStream();
            try
            {
                netstream.Write(sendbuf, 0, sendbuf.Length);

                sendbuf = new byte[1024];
                // Only one read of up to 1024 bytes is made, so down_bytes counts that first
                // chunk, not the whole response.
                int bytes = netstream.Read(sendbuf, 0, sendbuf.Length);
                down_bytes = bytes;

                String str = Encoding.ASCII.GetString(sendbuf, 0, bytes);//数据内容
                // The first line of the response is the status line, such as "HTTP/1.1 200 OK".
                // The loop keeps only that line.
                string[] strLines = Regex.Split(str, "\r\n", RegexOptions.IgnoreCase);
                foreach (string strLine in strLines)
                {
                    //获取http返回信息
                    httpreturninfo = strLine;
                    break;//只去第一行
                }
                status_down = 2;
                timeout_down = (int)((DateTime.UtcNow.Ticks - t_down) / 10000);
                // Only a successful download competes for FastestHost.
                CompareDNSTimeAndSetHost(hostIPport, timeout_down); 
            }
            catch
            {
                status_down = 3;
                timeout_down = (int)((DateTime.UtcNow.Ticks - t_down) / 10000);
            }

            netstream.Close();
            return status_down;
        }

        /// <summary>
        /// A time equal to or lower than the record replaces it, so ties go to the later host. For
        /// times 40, 30, 30, the third host wins.
        /// </summary>
        void CompareDNSTimeAndSetHost(host_and_ipport hostIPport, int currentTime)
        {
            if(FastestHost == null)
            {
                FastestHost = hostIPport.inputhost;
                PingTime = currentTime;
            }
            else if(currentTime <= PingTime)
            {
                FastestHost = hostIPport.inputhost;
                PingTime = currentTime;
            }           
        }
    }
}
