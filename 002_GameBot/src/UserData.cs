using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CefSharp.WinForms;

namespace GameBot
{
    /// <summary>
    /// Program-wide settings and session state: P_R_ members are set once here, P_RW_ members change at run time.
    /// </summary>
    public class UserData
    {
        private static UserData _Instance = null;
        public static UserData Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new UserData();
                }
                return _Instance;
            }
        }

        // The restart script (Program.SaveProcessID) reads the exe name before init runs.
        public string P_RW_ST_EXEC_NAME = Path.GetFileName(Application.ExecutablePath);

        #region 雲端與連線
        public string[] P_RW_NA_ST_ALL_COULD = new string[0];
        public string P_RW_ST_NOW_LINK_COULD = "";
        public string P_RW_ST_CONFIG_TXT_NAME = "";
        public string P_RW_ST_MSG_TXT_NAME = "";
        public string P_RW_ST_UPDATE_FILE_NAME = "";
        public string P_RW_ST_BROWSER_PACKAGE = "";
        public string[] P_RW_ST_HELP_PIC_NAME = new string[0];
        public string[] P_RW_ST_QRCODE = new string[0];
        public Dictionary<string, string> P_RW_ND_ST_URL = new Dictionary<string, string>();
        public List<string> P_R_A_ST_URL = new List<string>();
        public string[] P_R_A_ST_WEB_URL = new string[0];
        public string P_RW_ST_NOW_LINK_URL = "";
        public string P_RW_ST_NOW_LINK_WEB_URL = "";
        public string P_RW_ST_NOW_BROWSER_URL = "";
        public string P_RW_ST_LINK_ERROR = "";
        public string P_RW_ST_WAP_LINK = "";
        public string P_RW_ST_ANDROID_LINK = "";
        public string P_RW_ST_VERIFY_LINK = "";
        public string P_RW_ST_SPEED_LINK = "";
        public string P_R_ST_SOFTWARE_VERSION = "";
        public string P_R_ST_UPDATE_MESSAGE = "";
        public int P_R_I_MAX_DOUBLE_BET = 1;
        public int P_RW_I_REQUEST_API_COUNT = 0;
        public BlogCrawlerData P_R_NA_O_BLOG = new BlogCrawlerData();
        #endregion

        #region 帳號
        public string P_RW_ST_SESSION_ID = "";
        public string P_RW_ST_LOGIN_ACCOUNT = "";
        public string P_RW_ST_LOGIN_PASSWORD = "";
        public string P_RW_ST_NICKNAME = "";
        public string P_RW_ST_AVAILABLE_BALANCE = "";
        public string P_RW_ST_NOW_SELECT_LOTTERY_ID = "";
        public string P_R_ST_NEWS_ID = "";
        public string P_R_ST_NEWS_MESSAGE = null;
        public bool P_RW_IS_TOPUSER = false;
        public bool P_RW_IS_NOT_ALLOW = false;
        public bool P_RW_IS_OLD_USER = false;
        public bool P_RW_IS_FIRST_SETTING = false;
        public Dictionary<string, bool> P_RW_COLLECTION_STATE = new Dictionary<string, bool>();
        #endregion

        #region 資料夾
        public string P_RW_ST_PROJECT_DEFAULT_FOLDER = "";
        public string P_RW_ST_PROJECT_FOLDER_NAME = "";
        public string P_RW_ST_PROJECT_FOLDER = "";
        public string P_RW_ST_TOTAL_BET_DEFAULT_FOLDER = "";
        public string P_RW_ST_TOTAL_BET_FOLDER_NAME = "";
        public string P_RW_ST_TOTAL_BET_FOLDER = "";
        public string P_RW_ST_TOTAL_BET_RECORD_FOLDER_NAME = "";
        public string P_RW_ST_TOTAL_BET_RECORD_FOLDER = "";
        #endregion

        #region 平台與彩種
        public string P_R_ST_PLATFORM_TITLE = "";
        public string P_R_ST_Identify_Platform = "";
        public Icon P_R_OV_PLATFORM_ICON = null;
        public Image P_R_OV_PLATFORM_BACK_IMG = null;
        public Bitmap[] P_R_OV_HELP_IMG = null;
        public Bitmap[] P_R_OV_QRCODE = null;
        public ChromiumWebBrowser P_R_BROWSER = null;
        public M8LoginForm P_R_LOGINFORM = null;
        public Dictionary<string, Color> P_R_D_ST_ALLCOLOR = new Dictionary<string, Color>();
        public string[] P_R_ST_MONEY_MODE = new string[0];
        public string[] P_R_FC3D_CHANGE_TYPE = new string[0];
        public string[] P_R_CG_CHANGE_TYPE = new string[0];
        public string[] P_R_PK10_CHANGE_TYPE = new string[0];
        public string[] P_R_K3_CHANGE_TYPE = new string[0];
        public bool P_R_FiveOfEleven_ISOPEN = false;
        public bool P_R_3DAndP3_ISOPEN = false;
        public bool P_R_PK10_ISOPEN = false;
        public bool P_R_K3_ISOPEN = false;
        public bool P_R_CG_ISOPEN = false;
        public bool P_R_MARKSIX_ISOPEN = false;
        public bool P_M8_ONLY = false;
        public bool P_UH_ONLY = false;
        // Seconds left before the sale stop from which the current issue counts as closing.
        public double WAIT_BET_WHEN_LESS_TIME = 10;
        #endregion

        public void init()
        {
            // CloudUrls in GameBot.exe.config: the cloud roots, ';'-separated, each ending with '/'.
            string stClouds = ConfigurationManager.AppSettings["CloudUrls"] ?? "";
            P_RW_NA_ST_ALL_COULD = stClouds.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            P_RW_ST_CONFIG_TXT_NAME = "config.txt";
            P_RW_ST_MSG_TXT_NAME = "msg.txt";
            P_RW_ST_UPDATE_FILE_NAME = "update.zip";
            P_RW_ST_BROWSER_PACKAGE = "browser.zip";
            P_RW_ST_HELP_PIC_NAME = new string[] { "help_0.png", "help_1.png", "help_2.png", "help_3.png" };
            P_RW_ST_QRCODE = new string[] { "qrcode_wap.png", "qrcode_android.png" };

            P_RW_ST_PROJECT_DEFAULT_FOLDER = @".\resource\";
            P_RW_ST_PROJECT_FOLDER_NAME = @"project\";
            P_RW_ST_PROJECT_FOLDER = P_RW_ST_PROJECT_DEFAULT_FOLDER + P_RW_ST_PROJECT_FOLDER_NAME;
            P_RW_ST_TOTAL_BET_DEFAULT_FOLDER = @".\resource\";
            P_RW_ST_TOTAL_BET_FOLDER_NAME = @"betcount\";
            P_RW_ST_TOTAL_BET_RECORD_FOLDER_NAME = @"betcountrecord\";

            P_R_ST_PLATFORM_TITLE = "GameBot";
            P_R_ST_Identify_Platform = "3N";
            if (File.Exists(Path.Combine(Application.StartupPath, "icon.ico")))
            {
                P_R_OV_PLATFORM_ICON = new Icon(Path.Combine(Application.StartupPath, "icon.ico"));
            }
            P_R_OV_PLATFORM_BACK_IMG = Properties.Resources.M8bg_login;
            P_R_LOGINFORM = new M8LoginForm();

            P_R_ST_MONEY_MODE = new string[] { "元", "角", "分", "厘" };
            P_R_FC3D_CHANGE_TYPE = new string[] { "20", "21" };
            P_R_PK10_CHANGE_TYPE = new string[] { "30" };
            P_R_K3_CHANGE_TYPE = new string[] { "40", "41" };
            P_R_CG_CHANGE_TYPE = new string[] { "75", "76", "77" };

            P_RW_COLLECTION_STATE["ProfitNonStop"] = false;
            P_RW_COLLECTION_STATE["LoseNonStop"] = false;

            Color oTeal = Color.FromArgb(3, 75, 69);
            Color oLightTeal = Color.FromArgb(180, 217, 214);
            P_R_D_ST_ALLCOLOR["BlueColor"] = Color.Blue;
            P_R_D_ST_ALLCOLOR["RedColor"] = Color.Red;
            P_R_D_ST_ALLCOLOR["Marqueelab"] = oTeal;
            P_R_D_ST_ALLCOLOR["contextlab"] = Color.Black;
            P_R_D_ST_ALLCOLOR["prizelab"] = Color.White;
            P_R_D_ST_ALLCOLOR["btn"] = oTeal;
            P_R_D_ST_ALLCOLOR["btnlab"] = Color.White;
            P_R_D_ST_ALLCOLOR["btnLine"] = Color.FromArgb(120, 170, 165);
            P_R_D_ST_ALLCOLOR["btnLine_shadow"] = Color.FromArgb(60, 60, 60);
            P_R_D_ST_ALLCOLOR["btnAlwaysColor"] = oTeal;
            P_R_D_ST_ALLCOLOR["btnFiveOfEleven"] = oTeal;
            P_R_D_ST_ALLCOLOR["btn3DAndP3"] = oTeal;
            P_R_D_ST_ALLCOLOR["btnPK10"] = oTeal;
            P_R_D_ST_ALLCOLOR["btnK3"] = oTeal;
            P_R_D_ST_ALLCOLOR["btnCG"] = oTeal;
            P_R_D_ST_ALLCOLOR["btnLHC"] = oTeal;
            P_R_D_ST_ALLCOLOR["btnLotteryType_Press"] = Color.FromArgb(1, 40, 37);
            P_R_D_ST_ALLCOLOR["btnLotteryTypelab"] = Color.Gold;
            P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"] = oTeal;
            P_R_D_ST_ALLCOLOR["dataGridViewCellStyle1"] = oTeal;
            P_R_D_ST_ALLCOLOR["dataGridViewCellStyle2"] = oLightTeal;
            P_R_D_ST_ALLCOLOR["dataGridViewCellStyle2_Selection"] = Color.FromArgb(90, 160, 150);
            P_R_D_ST_ALLCOLOR["dataGridViewCellStyle3"] = oTeal;
            P_R_D_ST_ALLCOLOR["dgvHeadersDefaultCellStyle"] = oTeal;
            P_R_D_ST_ALLCOLOR["dgvDefaultCellStyle"] = oLightTeal;
            P_R_D_ST_ALLCOLOR["dgvDefaultCellStyle_Selection"] = Color.FromArgb(90, 160, 150);
            P_R_D_ST_ALLCOLOR["dgvAlternatingCellStyle"] = Color.FromArgb(220, 238, 236);
            P_R_D_ST_ALLCOLOR["dgvOpenVoteBetNumberList"] = Color.FromArgb(255, 230, 150);
            P_R_D_ST_ALLCOLOR["dgvOpenVoteBetNumberList_2"] = oLightTeal;
            P_R_D_ST_ALLCOLOR["labKTrendSelectedItemBackColor"] = oTeal;
            P_R_D_ST_ALLCOLOR["labKTrendSelectedItemForeColor"] = Color.White;
            P_R_D_ST_ALLCOLOR["labKTrendUnselectedItemBackColor"] = Color.Transparent;
            P_R_D_ST_ALLCOLOR["labKTrendUnselectedItemForeColor"] = Color.Black;
            P_R_D_ST_ALLCOLOR["labHistogramSelectedItemBackColor"] = oTeal;
            P_R_D_ST_ALLCOLOR["labHistogramSelectedItemForeColor"] = Color.White;
            P_R_D_ST_ALLCOLOR["labHistogramUnselectedItemBackColor"] = Color.Transparent;
            P_R_D_ST_ALLCOLOR["labHistogramUnselectedItemForeColor"] = Color.Black;
        }
    }

    /// <summary>
    /// Pages whose text InitMgr.getCrawlerText reads, keyed alike in the three maps; keys holding blogFlag are images.
    /// </summary>
    public class BlogCrawlerData
    {
        public Dictionary<string, string> urlMap = new Dictionary<string, string>();
        public Dictionary<string, string> xpathMap = new Dictionary<string, string>();
        public Dictionary<string, string> attributesStr = new Dictionary<string, string>();
        public string blogFlag = "";
        public string setupLocationPath = "";
    }
}
