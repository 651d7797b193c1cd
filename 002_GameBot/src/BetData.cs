/*
 * Keeps the bot's shared betting state in one lazily created instance: lottery lists and lookup
 * maps, bet methods with their prizes, bet projects, bet records, daily totals and previous-issue
 * history. Each field is created with its declaration and exposed through a property whose getter
 * hands out the live object. Callers fill and read the same collections in place, while a setter
 * swaps in a whole new object for every holder of the instance. Collections and data objects start
 * empty, the two counts start at 100 and 30, and the three auto-properties near the end start
 * null; init does nothing, so nothing has to be called before use.
 */
using System;
using System.Collections.Generic;

namespace GameBot
{
    public class BetData
    {
        /// <summary>
        /// Builds the instance on the first read and returns that same object on every later read,
        /// so all code using BetData shares one set of tables.
        /// </summary>
        public static BetData Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new BetData();
                }
                return BetData._Instance;
            }
        }

        /// <summary>
        /// Stays null until Instance is first read; no other code here assigns it.
        /// </summary>
        private static BetData _Instance = null;

        //For tracking information before is no need to save.
        private Dictionary<string, string> m_oDstCurrentBetIssue = new Dictionary<string, string>();
        /// <summary>
        /// The getter returns the dictionary itself, so adding entries through it changes the
        /// shared state; the setter replaces it for every later reader.
        /// </summary>
        public Dictionary<string, string> P_RW_CURRENT_BET_ISSUE
        {
            get { return this.m_oDstCurrentBetIssue; }
            set { this.m_oDstCurrentBetIssue = value; }
        }

        /// <summary>
        /// Flat list of lotteries; the two keyed dictionaries below also hold LotteryData lists,
        /// and nothing in this class keeps them in step with this list.
        /// </summary>
        private List<LotteryData> m_nLstAllLottery = new List<LotteryData>();
        public List<LotteryData> P_RW_NL_ST_ALL_LOTTERY 
        {
            get { return this.m_nLstAllLottery; }
            set { this.m_nLstAllLottery = value; }
        }

        private Getcardgameinfo m_tCardgameDetail = new Getcardgameinfo();
        public Getcardgameinfo P_RW_T_CARDGAME_DETAIL 
        {
            get { return this.m_tCardgameDetail; }
            set { this.m_tCardgameDetail = value; }
        }

        private Dictionary<String, List<LotteryData>> m_nDstLotterylist = new Dictionary<String, List<LotteryData>>();
        public Dictionary<String, List<LotteryData>> P_RW_ND_ST_LOTTERY_LIST 
        {
            get { return this.m_nDstLotterylist; }
            set { this.m_nDstLotterylist = value; }
        }

        private Dictionary<String, List<LotteryData>> m_nDstLotterylistByProject = new Dictionary<String, List<LotteryData>>();
        public Dictionary<String, List<LotteryData>> P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT
        {
            get { return this.m_nDstLotterylistByProject; }
            set { this.m_nDstLotterylistByProject = value; }
        }

        /// <summary>
        /// The type-by-ID, name-by-ID and ID-by-name maps are independent dictionaries; code that
        /// adds a lottery must fill each one, and the two name maps are only inverses of each other
        /// if it does so.
        /// </summary>
        private Dictionary<String, String> m_oDstLotteryTypeByID = new Dictionary<string, string>();
        public Dictionary<String, String> P_RW_ND_ST_LOTTERYTYPE_BY_ID
        {
            get { return this.m_oDstLotteryTypeByID; }
            set { this.m_oDstLotteryTypeByID = value; }
        }

        private Dictionary<String, String> m_oDstLotteryNameByID = new Dictionary<String, String>();
        public Dictionary<String, String> P_RW_ND_ST_LOTTERYNAME_BY_ID
        {
            get { return this.m_oDstLotteryNameByID; }
            set { this.m_oDstLotteryNameByID = value; }
        }

        private Dictionary<String, String> m_oDstLotteryIDByName = new Dictionary<String, String>();
        public Dictionary<String, String> P_RW_ND_ST_LOTTERYID_BY_NAME
        {
            get { return this.m_oDstLotteryIDByName; }
            set { this.m_oDstLotteryIDByName = value; }
        }

        private LotteryDetail m_tLotteryDetail = new LotteryDetail();
        public LotteryDetail P_RW_T_LOTTERY_DETAIL
        {
            get { return this.m_tLotteryDetail; }
            set { this.m_tLotteryDetail = value; }
        }

        /// <summary>
        /// First of four method tables, all keyed by string: this one holds SelectMethodData, and
        /// the next three hold a code string, a double prize and a string array of per-level
        /// prizes.
        /// </summary>
        private Dictionary<String, SelectMethodData> m_nDstMethodNameToMethodData = new Dictionary<string, SelectMethodData>();
        public Dictionary<String, SelectMethodData> P_RW_ND_ST_METHODNAME_TO_METHODDATA
        {
            get { return this.m_nDstMethodNameToMethodData; }
            set { this.m_nDstMethodNameToMethodData = value; }
        }

        private Dictionary<String, String> m_nDstMethoidToMethodCode = new Dictionary<string, string>();
        public Dictionary<String, String> P_RW_ND_ST_METHODID_TO_METHODCODE
        {
            get { return this.m_nDstMethoidToMethodCode; }
            set { this.m_nDstMethoidToMethodCode = value; }
        }

        private Dictionary<string, double> m_nDstMethoidToPrize = new Dictionary<string, double>();
        public Dictionary<string, double> P_RW_ND_ST_METHODID_TO_PRIZE
        {
            get { return this.m_nDstMethoidToPrize; }
            set { this.m_nDstMethoidToPrize = value; }
        }

        private Dictionary<string, string[]> m_nDstMethoidToLevelPrize = new Dictionary<string, string[]>();
        public Dictionary<string, string[]> P_RW_ND_ST_METHODID_TO_LEVEL_PRIZE
        {
            get { return this.m_nDstMethoidToLevelPrize; }
            set { this.m_nDstMethoidToLevelPrize = value; }
        }

        //Lottery game currently selected the method of the project.Key: Game ID Value Method list.
        private Dictionary<String, Dictionary<String, ProjectMethodData>> m_nDstProjectLotteryMethod = new Dictionary<String, Dictionary<string, ProjectMethodData>>();
        /// <summary>
        /// Two-level map; each outer entry needs its own inner dictionary created before methods
        /// can be added under it.
        /// </summary>
        public Dictionary<String, Dictionary<String, ProjectMethodData>> P_RW_ND_ST_PROJECT_LOTTERY_METHOD
        {
            get { return this.m_nDstProjectLotteryMethod; }
            set { this.m_nDstProjectLotteryMethod = value; }
        }

        /// <summary>
        /// Keyed by int rather than string, unlike the other maps here.
        /// </summary>
        private Dictionary<int, OtherCheckProject> m_nDstLotteryAlreadyCheckIssue = new Dictionary<int, OtherCheckProject>();
        public Dictionary<int, OtherCheckProject> P_RW_ND_ST_LOTTERY_ALREADY_BET_ISSUE
        {
            get { return this.m_nDstLotteryAlreadyCheckIssue; }
            set { this.m_nDstLotteryAlreadyCheckIssue = value; }
        }

        private Dictionary<string, RandomNumberProject> m_nDstBetProjectList = new Dictionary<string, RandomNumberProject>();
        public Dictionary<string, RandomNumberProject> P_RW_ND_ST_BET_PROJECT_LIST
        {
            get { return this.m_nDstBetProjectList; }
            set { this.m_nDstBetProjectList = value; }
        }

        /// <summary>
        /// Bet history list; this class never trims it, so keeping it within
        /// P_RW_I_MAX_BET_RECORD_COUNT is left to the code that adds records.
        /// </summary>
        private List<BetResponseHistory> m_nLBetRecordList = new List<BetResponseHistory>();
        public List<BetResponseHistory> P_RW_NL_ST_BET_RECORD_LIST
        {
            get { return this.m_nLBetRecordList; }
            set { this.m_nLBetRecordList = value; }
        }

        /// <summary>
        /// Per-key daily counts, kept apart from the single total in m_oTotalBet; updating one does
        /// not update the other.
        /// </summary>
        private Dictionary<string, BetDailyCount> m_nDstDailyTotalBet = new Dictionary<string, BetDailyCount>();
        public Dictionary<string, BetDailyCount> P_RW_ND_ST_DAILY_TOTAL_BET
        {
             get { return this.m_nDstDailyTotalBet; }
             set { this.m_nDstDailyTotalBet = value; }
        }

        private BetDailyCount m_oTotalBet = new BetDailyCount();
        public BetDailyCount P_RW_O_TOTAL_BET
        {
            get { return this.m_oTotalBet; }
            set { this.m_oTotalBet = value; }
        }

        /// <summary>
        /// Same pairing as above for BetDailyCountRecord: a keyed dictionary plus one total object
        /// in m_oTotalRecordBet.
        /// </summary>
        private Dictionary<string, BetDailyCountRecord> m_nDstDailyRecordTotalBet = new Dictionary<string, BetDailyCountRecord>();
        public Dictionary<string, BetDailyCountRecord> P_RW_ND_ST_DAILY_RECORD_TOTAL_BET
        {
            get { return this.m_nDstDailyRecordTotalBet; }
            set { this.m_nDstDailyRecordTotalBet = value; }
        }

        private BetDailyCountRecord m_oTotalRecordBet = new BetDailyCountRecord();
        public BetDailyCountRecord P_RW_O_DAILY_RECORDTOTAL_BET
        {
            get { return this.m_oTotalRecordBet; }
            set { this.m_oTotalRecordBet = value; }
        }

        /// <summary>
        /// Upper bound for the bet record list, 100 by default; a plain value that callers read,
        /// not a limit applied here.
        /// </summary>
        private int m_iMaxBetRecordCount = 100;
        public int P_RW_I_MAX_BET_RECORD_COUNT
        {
            get { return this.m_iMaxBetRecordCount; }
            set { this.m_iMaxBetRecordCount = value; }
        }

        /// <summary>
        /// Settings object created empty with the singleton; replacing it through the setter
        /// changes what every reader gets.
        /// </summary>
        private SettingInfo m_SettingInfo = new SettingInfo();
        public SettingInfo P_RW_SETTING_INFO
        {
            get{return this.m_SettingInfo;}
            set{this.m_SettingInfo = value;}
        }

        private Dictionary<string, int> m_nDstProjectIndexByName = new Dictionary<string, int>();
        public Dictionary<string, int> P_RW_ST_PROJECT_INDEX_BY_NAME
        {
            get { return this.m_nDstProjectIndexByName; }
            set { this.m_nDstProjectIndexByName = value; }
        }



        /// <summary>
        /// Read-only property: the list cannot be replaced, only changed in place through the
        /// returned reference.
        /// </summary>
        private List<BeforeIssue> m_nLstIssueInfo = new List<BeforeIssue>();
        public List<BeforeIssue> P_RW_ISSUE_INFO
        {
            get { return this.m_nLstIssueInfo; }
        }

        /// <summary>
        /// Previous-issue data as string pairs, with separate first and last PreviousIssue objects
        /// below; all three are set independently.
        /// </summary>
        private Dictionary<string, string> m_oDstIssueInfo = new Dictionary<string, string>();
        public Dictionary<string, string> P_RW_NL_O_PREVIOUS_ISSUE_INFO
        {
            get { return this.m_oDstIssueInfo; }
            set { this.m_oDstIssueInfo = value; }
        }

        private PreviousIssue m_oDstIssueInfoFirst = new PreviousIssue();
        public PreviousIssue P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST
        {
            get { return this.m_oDstIssueInfoFirst; }
            set { this.m_oDstIssueInfoFirst = value; }
        }

        private PreviousIssue m_oDstIssueInfoLast = new PreviousIssue();
        public PreviousIssue P_RW_NL_O_PREVIOUS_ISSUE_INFO_LAST
        {
            get { return this.m_oDstIssueInfoLast; }
            set { this.m_oDstIssueInfoLast = value; }
        }

        /// <summary>
        /// Starts false and is read and written directly through P_RW_WAIT_ADD_PREISSUE, with no
        /// other logic attached.
        /// </summary>
        private bool m_bFinishAddPreissue = false;
        public bool P_RW_WAIT_ADD_PREISSUE
        {
            get { return this.m_bFinishAddPreissue; }
            set { this.m_bFinishAddPreissue = value; }
        }

        //History of each lottery, a maximum of time to record the past 30 issue, save the control number of records to prevent taking up too much memory.
        private int m_iIssueInfoMaxCount = 30;
        /// <summary>
        /// Only stores the count; no code in this class drops older issue entries when it is
        /// exceeded.
        /// </summary>
        public int P_RW_ISSUEINFO_MAX_COUNT
        {
            get { return this.m_iIssueInfoMaxCount; }
            set { this.m_iIssueInfoMaxCount = value; }
        }

        //Obtain the current reference data of lottery server ,such as the bonus is less than... do not to bet.
        public ReferenceDataStruct P_RW_RD_REFERENCE_DATA { get; set; }

        //The new instructions.
        public NewMessageContentStruct P_RW_RD_NEWMESSAGE { get; set; }


        /// <summary>
        /// This and the two auto-properties above have no initializer, so they are null until
        /// assigned; check for null before reading their members.
        /// </summary>
        public Getbonuscodeinfo P_RW_RD_SMOOTH_SAILING { get; set; }

        /// <summary>
        /// Empty, so calling it has no effect; the instance is ready as soon as Instance creates
        /// it.
        /// </summary>
        public void init()
        { 
            
        }
    }
}
