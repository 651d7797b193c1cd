using System;
using System.Dynamic;
using System.Net;

namespace GameBot
{
    /// <summary>
    /// GetFastUrl: p_oVal = hosts ("host" or "host:port"), one per line. Times a GET of "/" on each with tcpclient and
    /// returns FastWebUrl, the host tcpclient recorded as fastest.
    /// </summary>
    public class TCPExec : BaseExecutor
    {
        public override dynamic Exec(ushort p_usCmd, params object[] p_oVal)
        {
            dynamic oResult = new ExpandoObject();
            switch ((eExec_TCP)p_usCmd)
            {
                case eExec_TCP.GetFastUrl:
                    foreach (string stHost in p_oVal[0].ToString().Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        host_and_ipport oHost = new host_and_ipport();
                        oHost.inputhost = stHost.Trim();
                        string[] astHostPort = oHost.inputhost.Split(':');
                        try
                        {
                            oHost.ipport = new IPEndPoint(Dns.GetHostAddresses(astHostPort[0])[0], astHostPort.Length > 1 ? Convert.ToInt32(astHostPort[1]) : 80);
                        }
                        catch (Exception ex)
                        {
                            Debug.Log("GetFastUrl " + oHost.inputhost + " : " + ex.Message);
                            continue;
                        }
                        tcpclient oClient = new tcpclient();
                        oClient.conn(oHost.ipport);
                        oClient.down("/", oHost);
                        oClient.close();
                    }
                    oResult.FastWebUrl = tcpclient.FastestHost;
                    break;
            }
            return oResult;
        }
    }
}
