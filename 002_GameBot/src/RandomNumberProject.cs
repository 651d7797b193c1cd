namespace GameBot
{
    #region 亂數計畫 Begin

    /// <summary>
    /// 新增計畫參數
    /// </summary>
    public class RandomNumberProject
    {
        public bool isOpen;
        public string stProjectFileName;
        public string stlottery;
        public int iProjectID;
        public string stProjectName;
        public string stMethodTitle;
        public string stMethodType;
        public string stMethodName;
        public string stMethodID;
        public string stMethodCode;
        public int iBetMode;//單倍.元倍.角倍.分倍
        /// <summary>
        /// Several i-prefixed members hold double or string values; go by the declared type.
        /// </summary>
        public double iBetDouble;
        public bool isContiuneDouble;
        public bool isRepeatDouble;
        public bool isFreeDouble;
        public double iContiuneDoubleNum;
        public double iContiuneAddNum;
        public double iNowBetDouble;
        public double dNowMaxBetDouble;
        public int iNowIndexFreeDouble;
        public string stNowFreeDouble;
        public string iBetNum;
        public string stRandomCount;
        public string stSelectCode;
        public double dProjectWin;
        public string stBetIssue;//期號
        public string stDoubleIssue;//倍投連停
        public int iChangeNumberRule;//換號連停 0不換號 1 輸換號 2 赢换号 
        public int iDoubleType;
        public string stBetUnit;
        public int iChangeNumberIndex;
        public int iChangeNumberMax;
        public int iBetCount;
        public int iReWinCount;
        public int iReLoseCount;
        public string stDeSelectCode;
        public string stPrizeSelectCode;

    
        public int iAutoBetBtnPressIndex;

        /// <summary>
        /// MemberwiseClone copies every field, including ones not listed below such as iBetCount
        /// and iAutoBetBtnPressIndex. All fields are value types or strings, so the clone shares no
        /// mutable state with this instance.
        /// </summary>
        public RandomNumberProject Clone()
        {
            RandomNumberProject oClone = new RandomNumberProject();
  
            oClone = this.MemberwiseClone() as RandomNumberProject;

            oClone.isOpen= isOpen;
            oClone.stProjectFileName= stProjectFileName;
            oClone.stlottery= stlottery;
            oClone.iProjectID= iProjectID;
            oClone.stProjectName= stProjectName;
            oClone.stMethodTitle= stMethodTitle;
            oClone.stMethodType= stMethodType;
            oClone.stMethodName= stMethodName;
            oClone.stMethodID= stMethodID;
            oClone.stMethodCode= stMethodCode;
            oClone.iBetMode= iBetMode;
            oClone.iBetDouble= iBetDouble;
            oClone.isContiuneDouble= isContiuneDouble;
            oClone.isRepeatDouble= isRepeatDouble;
            oClone.isFreeDouble= isFreeDouble;
            oClone.iContiuneDoubleNum= iContiuneDoubleNum;
            oClone.iContiuneAddNum= iContiuneAddNum;
            oClone.iNowBetDouble= iNowBetDouble;
            oClone.dNowMaxBetDouble= dNowMaxBetDouble;
            oClone.iNowIndexFreeDouble= iNowIndexFreeDouble;
            oClone.stNowFreeDouble= stNowFreeDouble;
            oClone.iBetNum= iBetNum;
            oClone.stRandomCount= stRandomCount;
            oClone.stSelectCode= stSelectCode;
            oClone.dProjectWin= dProjectWin;
            oClone.stBetIssue= stBetIssue;
            oClone.stDoubleIssue= stDoubleIssue;
            oClone.iChangeNumberRule= iChangeNumberRule;
            oClone.iDoubleType= iDoubleType;
            oClone.stBetUnit= stBetUnit;
            oClone.iChangeNumberIndex= iChangeNumberIndex;
            oClone.iChangeNumberMax= iChangeNumberMax;
            oClone.stDeSelectCode= stDeSelectCode;
            oClone.stPrizeSelectCode= stPrizeSelectCode;

            return oClone;
        }

    }
    #endregion


    /// <summary>
    /// Identifies only a lottery and an issue; both fields start null.
    /// </summary>
    public class OtherCheckProject
    {       
        public string stlotteryID;
        public string stBetIssue;//期號
    }
    /// <summary>
    /// 開獎獎號更新
    /// </summary>
    public class CheckWinPool
    {
        public string stlotteryID;
        public string stIssue;
        public string stCode;
        public bool isOtherLottery;
    }



}
