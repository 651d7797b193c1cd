// MainForm's constructor and the members its partial files use that were declared nowhere.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CefSharp.WinForms;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        public MainForm()
        {
            InitializeComponent();
            m_ovBasicTrend = new ChromiumWebBrowser("") { Dock = DockStyle.Fill };
            pnlBasicTrend.Controls.Add(m_ovBasicTrend);
        }

        //牌號1-52: 黑桃、红桃、梅花、方块各A到K
        private string[] CardGame = Enumerable.Range(0, 54).Select(i => i < 1 || i > 52 ? "" : "♠♥♣♦"[(i - 1) / 13] + new[] { "A", "2", "3", "4", "5", "6", "7", "8", "9", "10", "J", "Q", "K" }[(i - 1) % 13]).ToArray();
        private List<Label> nLovPrizeLab = new List<Label>();
        private NewMessage m_NewMessage = new NewMessage();
        private ChromiumWebBrowser m_ovBasicTrend;
        public ProgramAction m_oProgramActionObject;
        private TextFileReadAndWrite m_oFileReadAndWrite = new TextFileReadAndWrite();
        private GloryTimer m_oBetTimesTimer;
        protected internal DrawChartHistogram m_oChartHistiogramonject;
        private System.Threading.Thread tThreadMarquee_;

        public bool m_isCheckAllow;
        public bool m_isFinish;
        public bool m_isFinishGetGameList;
        public bool m_isFinishLotteryChange = true;
        private bool m_isOpenAutoPlay;
        private bool m_isOtherLogin;
        private bool m_BrowserReload;
        private bool m_isShowTitle = true;
        private bool m_isKTrendSelected;
        private bool m_isHistogramSelected;
        private bool m_isBasicTrendSelected;
        protected internal int m_iCheckedCount_;
        protected internal int m_iCheckedLimitCount_;
        private double m_dRestBetTimeSec;
        private int m_ReappearRequestBetDataTime;
        private int m_LimitReappearRequestBetDataTime;
        private string m_stNewsMsg = "";
        public string m_stTrendCurrentSelected = "";
        private string m_stHistogramCurrentSelect = "";
        private List<string> m_nLstBetRecordFileByDate = new List<string>();
        private DataGridViewTextBoxColumn[] m_DataGridViewTextBoxColumn;
        private DataGridView[] m_DataGridViewAll;

        /// <summary>
        /// 瀏覽器cookie內帶的session
        /// </summary>
        private void visitor_SendCookie(CefSharp.Cookie p_oCookie)
        {
            if (p_oCookie.Name == "app_sessionid")
            {
                UserData.Instance.P_RW_ST_SESSION_ID = p_oCookie.Value;
            }
        }

        /// <summary>
        /// 牛牛牌型 {類別, 點數, 比牌} 轉為中文
        /// </summary>
        private string CodeToSC(int[] p_nAstRank)
        {
            switch (p_nAstRank[0])
            {
                case 4: return "小牛";
                case 3: return "花牛";
                case 2: return "炸弹";
                case 1: return p_nAstRank[1] == 10 ? "牛牛" : "牛" + "一二三四五六七八九"[p_nAstRank[1] - 1];
                default: return "无牛";
            }
        }

        /// <summary>
        /// 參考資料走勢選項轉為getbonuscode的method (Getbonuscodeinfo的成員名)
        /// </summary>
        private void cmbNumberTrend_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BetData.Instance.P_RW_RD_REFERENCE_DATA == null || cmbNumberTrend.SelectedItem == null)
            {
                return;
            }
            string stMethod;
            switch (cmbNumberTrend.SelectedItem.ToString())
            {
                case "五星走势图":
                case "四星走势图":
                    stMethod = "Five"; break;
                case "三星前三势图":
                case "三星后三势图":
                case "三星走势图":
                case "快三走势图":
                    stMethod = "Three"; break;
                case "大小单双":
                    stMethod = "Dxds"; break;
                case "前五走势图":
                    stMethod = "AFive"; break;
                case "后五走势图":
                    stMethod = "BFive"; break;
                case "龙虎走势图":
                    stMethod = "LongHu"; break;
                case "红黑走势图":
                    stMethod = "RedBlack"; break;
                case "万人牛牛走势图":
                    stMethod = "WanNiu"; break;
                default://趣味型、定单双、猜中位
                    stMethod = "Fun"; break;
            }
            BetData.Instance.P_RW_RD_REFERENCE_DATA.stMethod = stMethod;
            BetData.Instance.P_RW_RD_REFERENCE_DATA.iDataGridViewTable = cmbNumberTrend.SelectedIndex;
            // 每個走勢選項一張表, 只有選中的那張在參考資料頁上; 欄位是該彩種的號碼 (大小單雙為其四項)
            if (m_DataGridViewAll == null) m_DataGridViewAll = new DataGridView[6];
            foreach (DataGridView dgv in m_DataGridViewAll) if (dgv != null) dgv.Dispose();
            LotteryData oLottery = comboReferenceDataLottery.SelectedItem as LotteryData;
            int iFirst = oLottery != null && (oLottery.lotterytype == "0" || oLottery.lotterytype == "1") ? 0 : 1;
            string[] astText = new[] { "" }.Concat(stMethod == "Dxds" ? new[] { "大", "小", "单", "双" } : Enumerable.Range(iFirst, iFirst == 0 ? 10 : 13).Select(i => i.ToString())).ToArray();
            m_DataGridViewAll[cmbNumberTrend.SelectedIndex] = CreateDataGridView(9F, 3, 72, "dgvReferenceData", 1017, 555, tpReferenceData, astText.Select((t, i) => "colReference" + i).ToArray(), astText);
        }
    }
}
