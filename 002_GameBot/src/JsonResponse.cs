using System;
using System.Collections.Generic;

namespace GameBot
{
    /// <summary>
    /// 下注紀錄
    /// </summary>
    public class BetResponseHistory
    {
        /// <summary>
        /// 時間戳
        /// </summary>
        public string stDateTime;
        /// <summary>
        /// 下注彩種
        /// </summary>
        public string stLotteryName;
        /// <summary>
        /// 下注期號
        /// </summary>
        public string stIssue;
        /// <summary>
        /// 下注計畫紀錄
        /// </summary>
        public string stProject;
        /// <summary>
        /// 該注玩法
        /// </summary>
        public string stMethodID;
        /// <summary>
        /// 所下的注
        /// </summary>
        public string stMethodCode;
        /// <summary>
        /// 玩法名
        /// </summary>
        public string stMethodTitle;//玩法title
        /// <summary>
        /// Money fields in this class mix types: stTotalAmount is a string, while dWinAmount and
        /// dProjectWinAmount are doubles.
        /// </summary>
        public string stMethodType;//方法標題
        public string stMethodName;//計算方式用的玩法名稱
        /// <summary>
        /// 總共投注數量
        /// </summary>
        public int iTotalNum;
        /// <summary>
        /// 倍數
        /// </summary>
        public double iDoubleTimes;//方法倍數
        /// <summary>
        /// 目前期號累積連輸場次
        /// </summary>
        public int iRoundTimes;//目前期號累積次數
        /// <summary>
        /// 目前期號累積最大次數
        /// </summary>
        public int iMaxRoundTimes;//目前期號最大次數
        /// <summary>
        /// 下注總金額
        /// </summary>
        public string stTotalAmount;//總投注金額
        /// <summary>
        /// 贏獎總金額
        /// </summary>
        public double dWinAmount;//贏獎總金額
        /// <summary>
        /// 產生獎金差距
        /// </summary>
        public double dProjectWinAmount;//產生獎金差距
        /// <summary>
        /// 該計畫在未開獎時有幾期沒贏
        /// </summary>
        public int iReLose;//該方案連維持幾期沒開將
        /// <summary>
        /// 該計畫在未開獎時有幾期有贏
        /// </summary>
        public int iReWin;
        /// <summary>
        /// 下注號碼 格式為 AA,BB,CC;DD,EE,FF 分號分開使用者選擇餐飲碼數 逗號代表分位
        /// </summary>
        public string stMyCode;
        /// <summary>
        /// 投注門檻  元角
        /// </summary>
        public string stBetUnit;
        /// <summary>
        /// 開獎號碼
        /// </summary>
        public string stPrizeCode;
        /// <summary>
        /// 開獎結果
        /// </summary>
        public string stWinOrLose;
        /// <summary>
        /// 自動下注
        /// </summary>
        public string stBetType;
        /// <summary>
        /// 1 於官網取得DataGrid 2 自動下注 3 強制取消下注
        /// </summary>
        public int iBetState;
        /// <summary>
        /// On a new record every string field here starts null and every number at 0.
        /// </summary>
        public bool isExpBackCheck;
        public string stFileName;
        /// <summary>
        /// 投注單注記錄
        /// </summary>
        public string stBetProjectID;
        /// <summary>
        /// 投注計畫乾坤模式記錄 有0,1,2
        /// </summary>
        public string stMethodFlag;//0為錯誤方法 1為正規方法 2為亂數方法

    }

    /// <summary>
    /// 設定書
    /// </summary>
    public class SettingInfo
    {
        /// <summary>
        /// 彩種ID
        /// </summary>
        public int iLotteryID;

        /// <summary>
        /// 是真實打或是演示
        /// </summary>
        public bool isRealBet;

        /// <summary>
        /// 若失敗是否停止下注
        /// </summary>
        public bool isFailStopBet;

        /// <summary>
        /// 若空手是否停止下注
        /// </summary>
        public bool isPauseStopBet;

        /// <summary>
        /// 自動開啟下注
        /// </summary>
        public bool isAutoStartBet;

        /// <summary>
        /// 自動開始下注時間
        /// </summary>
        public DateTime ovStartBet;

        /// <summary>
        /// 自動結束下注
        /// </summary>
        public bool isAutoStopBet;

        /// <summary>
        /// 自動結束下注時間
        /// </summary>
        public DateTime ovStopBet;

        /// <summary>
        /// 連续开几次停
        /// </summary>
        public int iShowBetCount;

        /// <summary>
        /// 下注間隔(延遲時間)
        /// </summary>
        public int iDelayBetSec;

        /// <summary>
        /// 若中斷重開程式是否倍投歸零
        /// </summary>
        public bool isResetDoubleWhenLag;

    }

    /// <summary>
    /// 每日計算(包含紀錄下來的基本資訊)
    /// </summary>
    public class StatisticsHistoryCount
    {
        /// <summary>
        /// 狀態日期
        /// </summary>
        public string stDate;

        /// <summary>
        /// 紀錄下來的下注總次數
        /// </summary>
        public int iTotalBetCount;

        /// <summary>
        /// 中獎紀錄
        /// </summary>
        public int iTotalWinCount;

        /// <summary>
        /// 失敗紀錄
        /// </summary>
        public int iTotalLoseCount;

        /// <summary>
        /// 最大贏錢紀錄
        /// </summary>
        public double dMaxWinAmount;

        /// <summary>
        /// 最大輸錢紀錄
        /// </summary>
        public double dMaxLoseAmount;

        /// <summary>
        /// 今日下注總額
        /// </summary>
        public double dTotalBetAmount;

        /// <summary>
        /// 今日輸贏金額
        /// </summary>
        public double dTotalWinLoseAmount;

        /// <summary>
        /// 最高輸注數
        /// </summary>
        public int iMaxLoseCount;

        /// <summary>
        /// 最高贏注數
        /// </summary>
        public int iMaxWinCount;

        /// <summary>
        /// 最高錯誤注數
        /// </summary>
        public int iMaxErrorCount;

        /// <summary>
        /// 按下爆炸的次數
        /// </summary>
        public int iTotalBombCount;

        /// <summary>
        /// 按下爆炸鍵時，前一期的開獎號碼
        /// </summary>
        public string stMurderer;

        /// <summary>
        /// 是否存在
        /// </summary>
        public bool isExist;
    }

    /// <summary>
    /// 下注的每日紀錄 (每局紀錄會最後做計算)
    /// </summary>
    public class BetDailyCount
    {
        /// <summary>
        /// Real* and Fake* amounts are kept in separate fields, and all start at 0.
        /// </summary>
        public double RealWinAmount;
        public double RealBetAmount;
        public double FakeWinAmount;
        public double FakeBetAmount;
        public int MaxContinueGet;
        /// <summary>
        /// Rate is a double with no range enforced here.
        /// </summary>
        public double Rate;
        public int BetTimes;
    }


    /// <summary>
    /// 每日計算(沒有包含紀錄下來的基本結果)
    /// </summary>
    public class BetDailyCountRecord
    {
        /// <summary>
        /// The Fake* block and the Real* block hold the same nine counters in the same order.
        /// </summary>
        public int FakeBetAllTimes;
        public int FakeGetPrizeTimes;
        public int FakeNoPrizeTimes;
        public double FakeGetMaxAmount;
        public double FakeLoseMaxAmount;
        public double FakeTotalBetAmount;
        public double FakeFinalAmount;
        public int FakeErrorTimes;
        public int FakeExpiredTimes;

        public int RealBetAllTimes;
        public int RealGetPrizeTimes;
        public int RealNoPrizeTimes;
        public double RealGetMaxAmount;
        public double RealLoseMaxAmount;
        public double RealTotalBetAmount;
        public double RealFinalAmount;
        public int RealErrorTimes;
        public int RealExpiredTimes;


    }


    /// <summary>
    /// 追號期號
    /// </summary>
    public class TraceIssue
    {
        public string issue;
        /// <summary>
        /// saleend is a string, not a DateTime, so it must be parsed before any time comparison.
        /// </summary>
        public string saleend;
    }


    /// <summary>
    /// Properties rather than fields; issueset defaults to false.
    /// </summary>
    public class LotteryData
    {
        /// <summary>
        /// 彩種ID
        /// </summary>
        public string lotteryid { get; set; }
        /// <summary>
        /// 彩種名稱
        /// </summary>
        public string cnname { get; set; }
        /// <summary>
        /// 彩種類型
        /// </summary>
        public string lotterytype { get; set; }
        /// <summary>
        /// 彩種有無開盤
        /// </summary>
        public bool issueset { get; set; }
    }
    public class LotteryMenuData
    {
        public string title { get; set; }
        /// <summary>
        /// Starts as an empty LotteryMethodData, so a menu entry always exposes a non-null realdata
        /// list.
        /// </summary>
        public LotteryMethodData data = new LotteryMethodData();
    }
    public class LotteryMethodData
    {
        public PlayMode gid { get; set; }
        public string gtitle { get; set; }
        public List<MethodDetail> realdata = new List<MethodDetail>();
    }
    public class MethodDetail
    {
        public string app_methodid { get; set; }
        public string app_methodname { get; set; }
        public string app_methodcode { get; set; }
        public string app_prize { get; set; }
        /// <summary>
        /// Starts null, unlike the list fields, so check it before use.
        /// </summary>
        public string[] app_levelprize { get; set; }
    }
    /// <summary>
    /// 歷史資料
    /// </summary>
    public class PreviousIssue
    {
        public string code { get; set; }
        public string issue { get; set; }
    }

    /// <summary>
    /// 投標訊息
    /// </summary>
    public class BetProjectReq
    {
        /// <summary>
        /// 投標號碼
        /// </summary>
        public string digitstr { get; set; }
        /// <summary>
        /// 方法ID
        /// </summary>
        public string methodid { get; set; }
        /// <summary>
        /// 玩法名稱
        /// </summary>
        public string desc { get; set; }
        /// <summary>
        /// 倍數
        /// </summary>
        public double times { get; set; }
        /// <summary>
        /// 注數
        /// </summary>
        public int nums { get; set; }
        /// <summary>
        /// 總金額
        /// </summary>
        public string money { get; set; }
        public int omodel { get; set; }
        /// <summary>
        /// 加單時的轉碼
        /// </summary>
        public string codes { get; set; }
        /// <summary>
        /// 投注種類
        /// </summary>
        public string type { get; set; }
        /// <summary>
        /// 投注模式
        /// </summary>
        public int mode { get; set; }
    }
    /// <summary>
    /// The same five method fields that RandomNumberProject and BetResponseHistory use, all kept as
    /// strings.
    /// </summary>
    public class SelectMethodData
    {
        public string stMethodTitle;
        public string stMethodType;
        public string stMethodName;
        public string stMethodID;
        public string stMethodCode;
    }

    #region Grid 輔助結構 Begin

    /// <summary>
    /// oPreviousIssue has no initializer and starts null.
    /// </summary>
    public class CheckWinUpdateGridStruct
    {
        /// <summary>
        /// 指標
        /// </summary>
        public int iIndex;
        /// <summary>
        /// 該期的開獎號碼
        /// </summary>
        public PreviousIssue oPreviousIssue;
        /// <summary>
        /// 該期贏獎金
        /// </summary>
        public double dWinAmount;
        /// <summary>
        /// 該求實際取得的獎金
        /// </summary>
        public double dGetWinPrize;
        /// <summary>
        /// 該期贏錢與否
        /// </summary>
        public string stWin;
        /// <summary>
        /// 該期輸錢與否
        /// </summary>
        public string stLose;
        /// <summary>
        /// 該期結果
        /// </summary>
        public double dProjectWin;
    }

    /// <summary>
    /// 傳遞參考資料結構
    /// </summary>
    public class ReferenceDataStruct
    {
        /// <summary>
        /// 傳遞資料id (有些不一樣)
        /// </summary>
        public string stLotteryid;
        /// <summary>
        /// 0:定位 1:兩面 2:取值分析
        /// </summary>
        public int iType;
        /// <summary>
        /// 傳遞哪一對象
        /// </summary>
        public int iDataGridViewTable;
        /// <summary>
        /// (定位與兩面使用)名稱直接為註冊名稱
        /// </summary>
        public string stDate;
        /// <summary>
        /// 兩面與取值分析使用的玩法名稱
        /// </summary>
        public string stMethod;
        /// <summary>
        /// 兩面及分析使用 玩法子目錄名稱
        /// </summary>
        public string stMethodChild;
        /// <summary>
        /// API "getbonuscodeinfo" 使用
        /// </summary>
        public Getbonuscodeinfo data;
    }


    /// <summary>
    /// Carries app_status without inheriting BaseHttpResponse, so it has no app_message.
    /// </summary>
    public class NewMessageContentStruct
    {
        public int app_status;
        public string app_id;
        public string app_subject;
        public string app_content;
        public string app_sendtime;
    }
   
    /// <summary>
    /// 如果下注錯誤會呈現在錯誤下注DataGridView
    /// </summary>
    public class ErrorBetGridStruct
    {
        /// <summary>
        /// 指標用 對S_Project
        /// </summary>
        public int iIndex;
        /// <summary>
        /// 錯誤資訊
        /// </summary>
        public string stError;
        /// <summary>
        /// 但如果是免檢查通過訊息
        /// </summary>
        public bool isNoneCheck;
    }

    /// <summary>
    /// oSelectMethodData and stPrizeLevel start null; dPrize starts at 0.
    /// </summary>
    public class ProjectMethodData
    {
        public SelectMethodData oSelectMethodData;
        public double dPrize;
        public string[] stPrizeLevel;
    }


    #endregion Grid 輔助結構 End

}
