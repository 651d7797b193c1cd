using System.Collections.Generic;

namespace GameBot
{
    #region Http回應
    /// <summary>
    /// 網路回應狀態表
    /// </summary>
    public class BaseHttpResponse
    {
        /// <summary>
        /// 回應狀態
        /// </summary>
        public int app_status;
        /// <summary>
        /// 回應訊息
        /// </summary>
        public string app_message;
    }

    /// <summary>
    /// 登入狀態
    /// </summary>
    public class LoginStatus : BaseHttpResponse
    {
        /// <summary>
        /// SessionID
        /// </summary>
        public string app_sessionid;
        /// <summary>
        /// 暱稱
        /// </summary>
        public string app_nickname;
        /// <summary>
        /// 可用額度
        /// </summary>
        public string app_availablebalance;
        /// <summary>
        /// 系統公告ID
        /// </summary>
        public string app_news_id;
        /// <summary>
        /// 系統公告標題
        /// </summary>
        public string app_news_title;
        /// <summary>
        /// 系統公告內容
        /// </summary>
        public string app_news_context;
        /// <summary>
        /// 特權
        /// </summary>
        public bool app_topuser;
        /// <summary>
        /// 特權碼
        /// </summary>
        public string app_logincode;
        /// <summary>
        /// 可下注的遊戲列表
        /// </summary>
        public List<LotteryData> app_lotterylist = new List<LotteryData>();
    }
    /// <summary>
    /// Both lists start empty, never null, on a new instance. app_onlinecount is the only numeric
    /// field; the rest are strings.
    /// </summary>
    public class LotteryDetail:BaseHttpResponse
    {
        public string app_methoddefaultname;
        public string app_methoddefaultid;
        public string app_availablebalance;
        public string app_currentissue;
        public string app_lotteryid;
        public string app_currenttime;
        public string app_salestoptime;
        public string app_lotteryname;
        public string app_lotterytype;
        public int app_onlinecount;
        public List<LotteryMenuData> app_menu = new List<LotteryMenuData>();
        public List<PreviousIssue> app_previouslist = new List<PreviousIssue>();
    }
    public class Getissueinfo:BaseHttpResponse
    {
        public string app_lotteryid;
        public string app_currentissue;
        public string app_currenttime;
        public string app_salestoptime;
        public string app_availablebalance;
        public int app_onlinecount;
        /// <summary>
        /// Starts as an empty PreviousIssue whose code and issue are null.
        /// </summary>
        public PreviousIssue app_previousdata = new PreviousIssue();
    }
    /// <summary>
    /// Arrays start null; only the fields that are filled hold data.
    /// </summary>
    public class Two_No
    {
        public int[] s2; //P012
        public int[] s1; //P234
    }
    /// <summary>
    /// Each of the four statistics groups starts as a Two_No with null arrays.
    /// </summary>
    public class Method_LongHu
    {
        public Two_No Appears = new Two_No(); //至今依然開奬期數
        public Two_No AvgAppears = new Two_No(); //平均遺漏值
        public Two_No LostValue = new Two_No(); //相差遺漏值
        public Two_No LinkValue = new Two_No(); //連出期數
    }
    public class Six_No
    {
        public int[] s6; //P0123456
        public int[] s5;
        public int[] s4;
        public int[] s3;
        public int[] s2; //P012
        public int[] s1; //P234
    }
    /// <summary>
    /// Twenty arrays, s20 down to s1, all null until filled.
    /// </summary>
    public class Twenty_No
    {
        public int[] s20; //P01
        public int[] s19;
        public int[] s18;
        public int[] s17;
        public int[] s16;
        public int[] s15;
        public int[] s14;
        public int[] s13;
        public int[] s12;
        public int[] s11;
        public int[] s10; //P234
        public int[] s9;
        public int[] s8;
        public int[] s7;
        public int[] s6;
        public int[] s5;
        public int[] s4;
        public int[] s3;
        public int[] s2;//P012
        public int[] s1; //P234
    }
    public class Method_RedBlack
    {
        public Six_No Appears = new Six_No(); //至今依然開奬期數
        public Six_No AvgAppears = new Six_No(); //平均遺漏值
        public Six_No LostValue = new Six_No(); //相差遺漏值
        public Six_No LinkValue = new Six_No(); //連出期數
    }
    public class Method_WanNiu
    {
        public Twenty_No Appears = new Twenty_No(); //至今依然開奬期數
        public Twenty_No AvgAppears = new Twenty_No(); //平均遺漏值
        public Twenty_No LostValue = new Twenty_No(); //相差遺漏值
        public Twenty_No LinkValue = new Twenty_No(); //連出期數
    }
    public class Five_No
    {
        public int[] s5;
        public int[] s4;
        public int[] s3;
        public int[] s2;
        public int[] s1;
    }
    /// <summary>
    /// Same shape as Method_AFive and Method_BFive; each group is a Five_No.
    /// </summary>
    public class Method_Five
    {
        public Five_No Appears = new Five_No(); //至今依然開奬期數
        public Five_No AvgAppears = new Five_No(); //平均遺漏值
        public Five_No LostValue = new Five_No(); //相差遺漏值
        public Five_No LinkValue = new Five_No(); //連出期數
    }
    public class Three_No
    {
        public int[] s3;
        public int[] s2;
        public int[] s1;
    }
    public class Method_Three
    {
        public Three_No Appears = new Three_No(); //至今依然開奬期數
        public Three_No AvgAppears = new Three_No(); //平均遺漏值
        public Three_No LostValue = new Three_No(); //相差遺漏值
        public Three_No LinkValue = new Three_No(); //連出期數
    }
    public class Dxds_HDxds
    {
        public int[] TenTho;
        public int[] Tho;
    }
    public class Dxds_QDxds
    {
        public int[] Ten;
        public int[] Zero;
    }
    public class Method_Dxds
    {
        public Dxds_HDxds HDxds = new Dxds_HDxds();
        public Dxds_QDxds QDxds = new Dxds_QDxds();
    }
    /// <summary>
    /// Five arrays, each null until filled.
    /// </summary>
    public class Method_Fun
    {
        public int[] HSCS;
        public int[] SXBX;
        public int[] SJFC;
        public int[] SDDDS;
        public int[] SDCZW;
    }
    public class Method_AFive
    {
        public Five_No Appears = new Five_No(); //至今依然開奬期數
        public Five_No AvgAppears = new Five_No(); //平均遺漏值
        public Five_No LostValue = new Five_No(); //相差遺漏值
        public Five_No LinkValue = new Five_No(); //連出期數
    }
    public class Method_BFive
    {
        public Five_No Appears = new Five_No(); //至今依然開奬期數
        public Five_No AvgAppears = new Five_No(); //平均遺漏值
        public Five_No LostValue = new Five_No(); //相差遺漏值
        public Five_No LinkValue = new Five_No(); //連出期數
    }
    /// <summary>
    /// API "getbonuscodeinfo" 的回應
    /// </summary>
    public class Getbonuscodeinfo : BaseHttpResponse
    {
        public string date;
        public Method_Five Five = new Method_Five();
        public Method_Three Three = new Method_Three();
        public Method_Dxds Dxds = new Method_Dxds();
        public Method_Fun Fun = new Method_Fun();
        public Method_AFive AFive = new Method_AFive();
        public Method_BFive BFive = new Method_BFive();
        public Method_LongHu LongHu = new Method_LongHu();
        public Method_RedBlack RedBlack = new Method_RedBlack();
        public Method_WanNiu WanNiu = new Method_WanNiu();
    }

    /// <summary>
    /// realdata starts empty. app_lotteryid is a property, while the base members are plain fields.
    /// </summary>
    public class Getcardgameinfo : BaseHttpResponse
    {
        public string app_lotteryid { get; set; }
        public List<CardGamePrize> realdata = new List<CardGamePrize>();
    }
    public class CardGamePrize
    {
        public int app_methodid { get; set; }
        public string app_prize { get; set; }

    }

    /// <summary>
    /// Amounts are mixed: iTotalAmount is a double, while maxprize and availablebalance are strings
    /// that need parsing before arithmetic.
    /// </summary>
    public class BetResponseInfo : BaseHttpResponse
    {
        /// <summary>
        /// 期號
        /// </summary>
        public string sIssue;
        /// <summary>
        /// 注數
        /// </summary>
        public int iTotalNum;
        /// <summary>
        /// 下注總額
        /// </summary>
        public double iTotalAmount;
        /// <summary>
        /// 最高可獲獎金
        /// </summary>
        public string maxprize;
        /// <summary>
        /// 是否追號
        /// </summary>
        public bool bIsTrace;
        /// <summary>
        /// 餘額
        /// </summary>
        public string availablebalance;
        /// <summary>
        /// 目前期號
        /// </summary>
        public string currentissue;
        /// <summary>
        /// Null until set, unlike lotterydata and aProject, which start as new objects.
        /// </summary>
        public string[] projectid;

        /// <summary>
        /// 這期開獎情況
        /// </summary>
        public LotteryData lotterydata = new LotteryData();

        /// <summary>
        /// 投注號碼
        /// </summary>
        public BetProjectReq aProject = new BetProjectReq();
    }
    /// <summary>
    /// 彩種內部所有玩法
    /// </summary>
    public class LotteryMethod : BaseHttpResponse
    {
        /// <summary>
        /// 彩種ID
        /// </summary>
        public string app_lotteryid;
        /// <summary>
        /// 玩法
        /// </summary>
        public List<LotteryMenuData> app_menu = new List<LotteryMenuData>();
    }

    /// <summary>
    /// 可用額度
    /// </summary>
    public class RequestCash:BaseHttpResponse
    {
        /// <summary>
        /// Balance is kept as a string, as in LoginStatus and LotteryDetail.
        /// </summary>
        public string app_availablebalance;
    }
    /// <summary>
    /// 使可撤銷下注
    /// </summary>
    public class CancelBet:BaseHttpResponse
    {
        /// <summary>
        /// The index is a string, not a number.
        /// </summary>
        public string app_betlistindex;
    }
    /// <summary>
    /// 某彩種的歷史紀錄
    /// </summary>
    public class IssueCode : BaseHttpResponse
    {
        /// <summary>
        /// 彩種id
        /// </summary>
        public string app_lotteryid;
        /// <summary>
        /// 歷史紀錄
        /// </summary>
        public List<PreviousIssue> app_code = new List<PreviousIssue>();
    }

    #endregion
}
