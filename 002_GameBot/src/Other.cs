using System.Collections.Generic;
using System.Security.Cryptography;
using System.Management;
using System.Windows.Forms;


namespace GameBot
{
    #region 開獎紀錄與結構 Begin

   

    public class IssueInfo : BaseHttpResponse
    {
        /// <summary>
        /// Starts as an empty list, so a new instance never returns null here.
        /// </summary>
        public List<BeforeIssue> app_data = new List<BeforeIssue>();
    }

    public class BeforeIssue
    {
        public string issue;
        public string code;
        public string statuscode;
    }

    #endregion 開獎紀錄與結構 End
}
