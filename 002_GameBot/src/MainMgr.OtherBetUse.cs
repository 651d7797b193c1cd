/*
 * Declares a private value type nested in MainMgr that pairs a string list with a boolean flag.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Imaging;
using HtmlAgilityPack;

namespace GameBot
{
    public partial class MainMgr : BaseMgr
    {
        private struct OtherBetUse
        {
            public List<string> nLstIssue;
            public bool isSend;
        }
    }
}
