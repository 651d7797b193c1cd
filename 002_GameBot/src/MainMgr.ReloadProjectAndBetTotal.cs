/*
 * Rebuilds the betting statistics and the list of betting projects for the current lottery from
 * files on disk, then pushes them to the main form. It clears the shared BetData collections and
 * aggregate, then tells the form to clear its project list. It reads per-entry daily totals,
 * adding their amounts into one aggregate, then reads per-entry record counters and signals the
 * form to reload totals. It then lists up to 100 project txt files and parses each one whose
 * lottery name matches into a RandomNumberProject, filling defaults for fields it cannot read, and
 * registers and shows each project. Every folder path is built from BetData's current lottery
 * detail, so that detail must be set before this runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CefSharp.WinForms;
using System.Windows.Forms.DataVisualization.Charting;
using LitJson;
namespace GameBot
{
    /// <summary>
    /// 主控制
    /// </summary>
    public partial class MainMgr : BaseMgr
    {

        #region 重载方法、


        /// <summary>
        /// 重新读取方案与注单数据
        /// </summary>
        private void ReLoadProjectAndBetTotal()
        {

            #region 下注统计

            //读取投注统计数据
            BetData.Instance.P_RW_ND_ST_DAILY_TOTAL_BET.Clear();
            // The aggregate is replaced with a fresh object because the loop below adds into it;
            // keeping the old one would make a second reload double every summed amount.
            BetData.Instance.P_RW_O_TOTAL_BET = new BetDailyCount();

            // Clearing the project dictionary here means the ContainsKey check further down only
            // guards against repeated file names within this one load.
            BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Clear();

            BetData.Instance.P_RW_ND_ST_DAILY_RECORD_TOTAL_BET.Clear();
            // Record counters get the same reset, so entries from a lottery loaded earlier cannot
            // survive into this one.
            BetData.Instance.P_RW_O_DAILY_RECORDTOTAL_BET = new BetDailyCountRecord();

            // The form's project list is cleared before the AddProject calls below, so after
            // reload it shows only the projects loaded now.
            m_ovMainForm.Set(eMainForm_Set.ClearProject);

            // The folder is the total-bet folder with the lottery id appended directly, with no
            // separator added here; the dynamic result is read for isResult and AllFileName, a
            // dictionary from entry key to content whose members are converted below.
            dynamic ovDailyCountFiles = m_oExtenFileExec.Exec((UInt16)eExec_ExtenFile.GetIniFileContentByDynamic1, new object[]{ UserData.Instance.P_RW_ST_TOTAL_BET_FOLDER + BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid });

            // If the read fails, the daily dictionary stays empty and the aggregate stays at its
            // freshly constructed values.
            if (ovDailyCountFiles.isResult == true)
            {
                foreach (var tempDictionaryItem in (ovDailyCountFiles.AllFileName as Dictionary<string, dynamic>))
                {
                    // Conversion failures are swallowed, so fields assigned before the failing one
                    // keep their parsed values and later ones keep the constructor's values; if
                    // Rate cannot convert, the two fake amounts and MaxContinueGet are set but the
                    // real amounts and BetTimes are not.
                    BetDailyCount tempBetDailyCount = new BetDailyCount();
                    try
                    {
                        tempBetDailyCount.FakeBetAmount = System.Convert.ToDouble(tempDictionaryItem.Value.FakeBetAmount);//注单上EXCEL显示的金额
                        tempBetDailyCount.FakeWinAmount = System.Convert.ToDouble(tempDictionaryItem.Value.FakeWinAmount);//注单上EXCEL显示的金额
                        tempBetDailyCount.MaxContinueGet = System.Convert.ToInt32(tempDictionaryItem.Value.MaxContinueGet);
                        tempBetDailyCount.Rate = System.Convert.ToDouble(tempDictionaryItem.Value.Rate);
                        tempBetDailyCount.RealBetAmount = System.Convert.ToDouble(tempDictionaryItem.Value.RealBetAmount);//软件红色显示的金额
                        tempBetDailyCount.RealWinAmount = System.Convert.ToDouble(tempDictionaryItem.Value.RealWinAmount);//软件红色显示的金额
                        tempBetDailyCount.BetTimes = System.Convert.ToInt32(tempDictionaryItem.Value.BetTimes);
                    }
                    catch
                    {
                    }
                    // The object was created with new and never reassigned, so every entry reaches
                    // this block and is stored and totalled, even when only partly parsed.
                    if (tempBetDailyCount != null)
                    {
                        // An existing key is overwritten rather than added again, because Add
                        // would throw on a duplicate key.
                        if (BetData.Instance.P_RW_ND_ST_DAILY_TOTAL_BET.ContainsKey(tempDictionaryItem.Key))
                        {
                            BetData.Instance.P_RW_ND_ST_DAILY_TOTAL_BET[tempDictionaryItem.Key] = tempBetDailyCount;
                        }
                        else
                        {
                            BetData.Instance.P_RW_ND_ST_DAILY_TOTAL_BET.Add(tempDictionaryItem.Key, tempBetDailyCount);
                        }

                        //整合数据
                        BetData.Instance.P_RW_O_TOTAL_BET.FakeBetAmount = BetData.Instance.P_RW_O_TOTAL_BET.FakeBetAmount + tempBetDailyCount.FakeBetAmount;
                        // Fake and real bet and win amounts are summed over all entries; with two
                        // entries whose RealBetAmount is 100 and 50, the aggregate holds 150.
                        BetData.Instance.P_RW_O_TOTAL_BET.FakeWinAmount = BetData.Instance.P_RW_O_TOTAL_BET.FakeWinAmount + tempBetDailyCount.FakeWinAmount;
                        // MaxContinueGet keeps the largest value seen rather than a sum; entries
                        // with 3 and 5 leave 5.
                        if (BetData.Instance.P_RW_O_TOTAL_BET.MaxContinueGet < tempBetDailyCount.MaxContinueGet)
                        {
                            BetData.Instance.P_RW_O_TOTAL_BET.MaxContinueGet = tempBetDailyCount.MaxContinueGet;
                        }
                        BetData.Instance.P_RW_O_TOTAL_BET.RealBetAmount = BetData.Instance.P_RW_O_TOTAL_BET.RealBetAmount + tempBetDailyCount.RealBetAmount;
                        BetData.Instance.P_RW_O_TOTAL_BET.RealWinAmount = BetData.Instance.P_RW_O_TOTAL_BET.RealWinAmount + tempBetDailyCount.RealWinAmount;
                        // Rate and BetTimes are overwritten, not summed, so the aggregate takes
                        // the values of whichever entry is enumerated last; BetTimes of 4 then 7
                        // leaves 7.
                        BetData.Instance.P_RW_O_TOTAL_BET.Rate = tempBetDailyCount.Rate;
                        BetData.Instance.P_RW_O_TOTAL_BET.BetTimes = tempBetDailyCount.BetTimes;
                    }

                }
            }

            //读取记录下注统计数据
            dynamic ovRecordCountFiles = m_oExtenFileExec.Exec((UInt16)eExec_ExtenFile.GetIniFileContentByDynamic1, new object[]{ UserData.Instance.P_RW_ST_TOTAL_BET_RECORD_FOLDER + BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid });

            // Record counters come from a separate record folder, also keyed by lottery id, and
            // are stored per entry without building any aggregate.
            if (ovRecordCountFiles.isResult == true)
            {
                foreach (var tempDictionaryItem in (ovRecordCountFiles.AllFileName as Dictionary<string, dynamic>))
                {
                    // Unlike the daily totals, the Add sits inside the try, so an entry with any
                    // field that cannot be converted is left out entirely, and a duplicate key is
                    // dropped silently.
                    BetDailyCountRecord tempBetDailyCountRecord = new BetDailyCountRecord();
                    try
                    {
                        tempBetDailyCountRecord.FakeBetAllTimes = System.Convert.ToInt32(tempDictionaryItem.Value.FakeBetAllTimes);//要求下注次数
                        tempBetDailyCountRecord.FakeGetPrizeTimes = System.Convert.ToInt32(tempDictionaryItem.Value.FakeGetPrizeTimes);//开奖次数
                        tempBetDailyCountRecord.FakeNoPrizeTimes = System.Convert.ToInt32(tempDictionaryItem.Value.FakeNoPrizeTimes);//未开奖次数
                        tempBetDailyCountRecord.FakeGetMaxAmount = System.Convert.ToDouble(tempDictionaryItem.Value.FakeGetMaxAmount);//最高返水
                        tempBetDailyCountRecord.FakeLoseMaxAmount = System.Convert.ToDouble(tempDictionaryItem.Value.FakeLoseMaxAmount);//最高亏损
                        tempBetDailyCountRecord.FakeTotalBetAmount = System.Convert.ToDouble(tempDictionaryItem.Value.FakeTotalBetAmount);//投注额
                        tempBetDailyCountRecord.FakeFinalAmount = System.Convert.ToDouble(tempDictionaryItem.Value.FakeFinalAmount);//结果
                        tempBetDailyCountRecord.FakeErrorTimes = System.Convert.ToInt32(tempDictionaryItem.Value.FakeErrorTimes);//错误次数
                        tempBetDailyCountRecord.FakeExpiredTimes = System.Convert.ToInt32(tempDictionaryItem.Value.FakeExpiredTimes);//过期次数
                        tempBetDailyCountRecord.RealBetAllTimes = System.Convert.ToInt32(tempDictionaryItem.Value.RealBetAllTimes);//要求下注次数
                        tempBetDailyCountRecord.RealGetPrizeTimes = System.Convert.ToInt32(tempDictionaryItem.Value.RealGetPrizeTimes);//开奖次数
                        tempBetDailyCountRecord.RealNoPrizeTimes = System.Convert.ToInt32(tempDictionaryItem.Value.RealNoPrizeTimes);//未开奖次数
                        tempBetDailyCountRecord.RealGetMaxAmount = System.Convert.ToDouble(tempDictionaryItem.Value.RealGetMaxAmount);//最高返水
                        tempBetDailyCountRecord.RealLoseMaxAmount = System.Convert.ToDouble(tempDictionaryItem.Value.RealLoseMaxAmount);//最高亏损
                        tempBetDailyCountRecord.RealTotalBetAmount = System.Convert.ToDouble(tempDictionaryItem.Value.RealTotalBetAmount);//投注额
                        tempBetDailyCountRecord.RealFinalAmount = System.Convert.ToDouble(tempDictionaryItem.Value.RealFinalAmount);//结果
                        tempBetDailyCountRecord.RealErrorTimes = System.Convert.ToInt32(tempDictionaryItem.Value.RealErrorTimes);//错误次数
                        tempBetDailyCountRecord.RealExpiredTimes = System.Convert.ToInt32(tempDictionaryItem.Value.RealExpiredTimes);//过期次数

                        BetData.Instance.P_RW_ND_ST_DAILY_RECORD_TOTAL_BET.Add(tempDictionaryItem.Key, tempBetDailyCountRecord);
                    }
                    catch
                    {

                    }
                }
            }

            // The form is told to reload totals only after both statistics dictionaries and the
            // aggregate are complete.
            m_ovMainForm.Set(eMainForm_Set.ReloadTotalBet);

            #endregion

            #region 读投资方案
            //读取投资方案列表
            string tempProjectFolder = UserData.Instance.P_RW_ST_PROJECT_FOLDER + BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid;

            // Project files are listed as txt files in the lottery's project folder; with
            // ConbinePath and the lottery id plus "/" as prefix, each entry is expected in
            // "folder/file" form, which the loop splits below.
            dynamic tempGetAllFileNameDynamic = m_oExtenFileExec.Exec((UInt16)eExec_ExtenFile.GetFolderContainFileName,
                new object[] { eGetFolderContain.ConbinePath,"txt", tempProjectFolder, BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid + "/" }
            );

            List<string> tempStringList = new List<string>();
            // The listing order decides which files fall inside the 100-file limit and which
            // project becomes the first one.
            tempStringList.AddRange(tempGetAllFileNameDynamic.AllFileName);

            string stFirstProjectName = "";

            // Loading is capped at 100 files and the count is kept in the m_iProjectLimitCount
            // field; 150 files give 100, while 7 files give 7.
            if (tempStringList.Count > 100)
            {
                m_iProjectLimitCount = 100;
            }
            else
            {
                m_iProjectLimitCount = tempStringList.Count;
            }

            for (int i = 0; i < m_iProjectLimitCount; i++)
            {
                // Each entry must contain a '/'; part 0 becomes the subfolder under the project
                // root and part 1 is the file name, which is also used as the project's file name
                // and dictionary key.
                string[] tempProjectFolderSplitArray = tempStringList[i].Split(new char[] { '/' });
                string tempCombinePath = UserData.Instance.P_RW_ST_PROJECT_FOLDER + tempProjectFolderSplitArray[0] + "\\";

                dynamic tempContent = m_oExtenFileExec.Exec((UInt16)eExec_ExtenFile.GetTXTFileContext,
                   new object[] { tempCombinePath, tempProjectFolderSplitArray[1] }
                   );

                // A project is built only when the file was read successfully and its stlottery
                // equals the current lottery's name; any other file is skipped without notice.
                if (Convert.ToBoolean(tempContent.isResult))
                {
                    if (tempContent.stlottery == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname)
                    {
                        RandomNumberProject tempRandomNumberProject = new RandomNumberProject();

                        tempRandomNumberProject.iProjectID = Convert.ToInt32(tempContent.iProjectID);
                        tempRandomNumberProject.stlottery = tempContent.stlottery;
                        tempRandomNumberProject.stProjectFileName = tempProjectFolderSplitArray[1];
                        tempRandomNumberProject.stProjectName = tempContent.stProjectName;        //方案名称，ex.一号方案
                        tempRandomNumberProject.stMethodTitle = tempContent.stMethodTitle;        //大小单双-油画单式..etc.
                        tempRandomNumberProject.stMethodType = tempContent.stMethodType;          //冠亚车道-单双..etc.
                        tempRandomNumberProject.stMethodName = tempContent.stMethodName;          //万位..etc.
                        tempRandomNumberProject.stMethodCode = tempContent.stMethodCode;          //100301..etc.
                        tempRandomNumberProject.stMethodID = tempContent.stMethodID;          //100301..etc.

                        // When the money mode string is three characters long, a stored iBetMode
                        // of 4 is loaded as 3; any other value, such as 40, is kept unchanged.
                        if (UserData.Instance.P_R_ST_MONEY_MODE.Length == 3 && Convert.ToInt32(tempContent.iBetMode) == 4)
                        {
                            tempRandomNumberProject.iBetMode = 3;
                        }
                        else
                        {
                            tempRandomNumberProject.iBetMode = Convert.ToInt32(tempContent.iBetMode);                 //-2 ==> 不出钱, 3,10 ==> 正投,4,40 ==> 反投
                        }


                        //单注押码
                        try
                        {
                            // If iBetDouble cannot be read or converted, the single-bet amount
                            // falls back to 0.
                            tempRandomNumberProject.iBetDouble = Convert.ToDouble(tempContent.iBetDouble);
                        }
                        catch
                        {
                            tempRandomNumberProject.iBetDouble = 0;
                        }

                        //判断是否反捞
                        try
                        {
                            // The three flags below each fall back to false when missing or not
                            // convertible, so an older project file loads with these modes off.
                            tempRandomNumberProject.isContiuneDouble = Convert.ToBoolean(tempContent.isContiuneDouble);
                        }
                        catch
                        {
                            tempRandomNumberProject.isContiuneDouble = false;
                        }
                        try
                        {
                            tempRandomNumberProject.isRepeatDouble = Convert.ToBoolean(tempContent.isRepeatDouble);
                        }
                        catch
                        {
                            tempRandomNumberProject.isRepeatDouble = false;
                        }
                        try
                        {
                            tempRandomNumberProject.isFreeDouble = Convert.ToBoolean(tempContent.isFreeDouble);
                        }
                        catch
                        {
                            tempRandomNumberProject.isFreeDouble = false;
                        }

                        try
                        {
                            // Kept as raw text; when the free and continue modes are both on, its
                            // first comma-separated item sets the current bet further down.
                            tempRandomNumberProject.stNowFreeDouble = tempContent.stNowFreeDouble;                    //自由舞动时当下是押额
                        }
                        catch
                        {
                            tempRandomNumberProject.stNowFreeDouble = "";
                        }
                        // The current bet starts as iBetDouble rounded away from zero, so 2.5
                        // gives 3 and -2.5 gives -3.
                        tempRandomNumberProject.iNowBetDouble = Math.Round(Convert.ToDouble(tempContent.iBetDouble), 0, MidpointRounding.AwayFromZero);                    //反捞
                        // The free-bet index is reset to 0 on every reload, so any earlier
                        // position in the free sequence is not kept.
                        tempRandomNumberProject.iNowIndexFreeDouble = 0;                    //反捞自由押码当下Index (自由押码设0)


                        ////反捞
                        if (tempRandomNumberProject.isContiuneDouble == true)
                        {
                            // Only when both isContiuneDouble and isFreeDouble are true is the
                            // current bet replaced by the first item of stNowFreeDouble,
                            // unrounded; "5,10,20" gives 5, and a blank string falls back to the
                            // rounded iBetDouble.
                            if (tempRandomNumberProject.isFreeDouble == true)
                            {
                                if (!string.IsNullOrWhiteSpace(tempRandomNumberProject.stNowFreeDouble))
                                {
                                    tempRandomNumberProject.iNowBetDouble = Convert.ToDouble(tempRandomNumberProject.stNowFreeDouble.Split(new char[] { ',' })[0]);
                                }
                                else
                                {
                                    tempRandomNumberProject.iNowBetDouble = Math.Round(Convert.ToDouble(tempContent.iBetDouble), 0, MidpointRounding.AwayFromZero);
                                }

                            }
                        }


                        //下注单位

                        try
                        {
                            // A missing bet unit becomes an empty string.
                            tempRandomNumberProject.stBetUnit = tempContent.stBetUnit;
                        }
                        catch
                        {
                            tempRandomNumberProject.stBetUnit = "";
                        }

                        //投注号码个数
                        try
                        {
                            // The count of numbers to bet defaults to 2 when missing or not
                            // numeric.
                            tempRandomNumberProject.iContiuneDoubleNum = Convert.ToDouble(tempContent.iContiuneDoubleNum);
                        }
                        catch
                        {
                            tempRandomNumberProject.iContiuneDoubleNum = 2;
                        }

                        //自动追号个数
                        try
                        {
                            // The automatic follow-up count defaults to 1 when missing or not
                            // numeric.
                            tempRandomNumberProject.iContiuneAddNum = Convert.ToDouble(tempContent.iContiuneAddNum);
                        }
                        catch
                        {
                            tempRandomNumberProject.iContiuneAddNum = 1;
                        }


                        //号码个数
                        tempRandomNumberProject.iBetNum = tempContent.iBetNum;

                        //随机热冷码位个数
                        tempRandomNumberProject.stRandomCount = tempContent.stRandomCount;

                        //选码规则
                        tempRandomNumberProject.stSelectCode = tempContent.stSelectCode;

                        //开关
                        tempRandomNumberProject.isOpen = Convert.ToBoolean(tempContent.isOpen);

                        // Project winnings always restart at 0 on reload; nothing read from the
                        // file sets them.
                        tempRandomNumberProject.dProjectWin = 0;

                        //判断是否用转换规则
                        try
                        {
                            // A missing conversion rule loads as 0.
                            tempRandomNumberProject.iChangeNumberRule = Convert.ToInt32(tempContent.iChangeNumberRule);
                        }
                        catch
                        {
                            tempRandomNumberProject.iChangeNumberRule = 0;
                        }

                        //特选断号
                        try
                        {
                            // A missing iDoubleType loads as 0.
                            tempRandomNumberProject.iDoubleType = Convert.ToInt32(tempContent.iDoubleType);
                        }
                        catch
                        {
                            tempRandomNumberProject.iDoubleType = 0;
                        }

                        //下注单位
                        try
                        {
                            // Assigns the bet unit with the same fallback used above, so the
                            // stored result is unchanged.
                            tempRandomNumberProject.stBetUnit = tempContent.stBetUnit;
                        }
                        catch
                        {
                            tempRandomNumberProject.stBetUnit = "";
                        }

                        try
                        {
                            // If stDeSelectCode cannot be read, the default depends on the lottery
                            // type string; types other than the four listed leave the property as
                            // it was constructed.
                            tempRandomNumberProject.stDeSelectCode = tempContent.stDeSelectCode;
                        }
                        catch
                        {
                            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                            {
                                case "0":
                                case "1":
                                    // Types "0" and "1" default to the one-digit code "1".
                                    tempRandomNumberProject.stDeSelectCode = "1";
                                    break;
                                case "2":
                                case "3":
                                    // Types "2" and "3" default to the two-digit code "01".
                                    tempRandomNumberProject.stDeSelectCode = "01";
                                    break;
                                default:
                                    break;
                            }
                        }


                        try
                        {
                            // The prize selection code falls back by lottery type in the same way
                            // as the deselect code above.
                            tempRandomNumberProject.stPrizeSelectCode = tempContent.stPrizeSelectCode;
                        }
                        catch
                        {
                            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                            {
                                case "0":
                                case "1":
                                    tempRandomNumberProject.stPrizeSelectCode = "1";
                                    break;
                                case "2":
                                case "3":
                                    tempRandomNumberProject.stPrizeSelectCode = "01";
                                    break;
                                default:
                                    break;
                            }
                        }

                        //判断是否超金额
                        try
                        {
                            // The per-project maximum bet is rounded away from zero when read; if
                            // it is missing, the user's global maximum is used unrounded.
                            tempRandomNumberProject.dNowMaxBetDouble = Math.Round(Convert.ToDouble(tempContent.dNowMaxBetDouble), 0, MidpointRounding.AwayFromZero);
                        }
                        catch
                        {
                            tempRandomNumberProject.dNowMaxBetDouble = UserData.Instance.P_R_I_MAX_DOUBLE_BET;
                        }



                        // The first file under a given name wins; a later file with the same name
                        // is not stored, but it is still added to the form below.
                        if (!BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(tempProjectFolderSplitArray[1]))
                        {
                            try
                            {
                                BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Add(tempProjectFolderSplitArray[1], tempRandomNumberProject);
                            }
                            catch
                            {
                            }
                        }
                        // Keeps the name of the first matching project in listing order, which
                        // becomes the one whose details are shown first.
                        if (stFirstProjectName == "")
                        {
                            stFirstProjectName = tempRandomNumberProject.stProjectName;
                        }

                        // Each project is sent to the form as soon as it is built, so the form's
                        // list follows file listing order.
                        m_ovMainForm.Set(eMainForm_Set.AddProject, new object[] { tempRandomNumberProject });
                    }
                }
            }
            // Called even when no project matched, in which case the name passed is an empty
            // string.
            m_ovMainForm.Set(eMainForm_Set.InitProjectDetail, new object[] { stFirstProjectName });
            #endregion
        }


        #endregion

    }
}
