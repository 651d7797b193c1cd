/*
 * Handles the server's reply to an automatic bet request and turns it into bet statistics,
 * record-file entries, form updates and the next bet multiplier. The pending API request count is
 * lowered first. The rest runs under a lock on the project list, and only while a session ID is
 * set. A parsed reply either fails, which leads to a re-login, a forced logout, or a failure
 * message plus a multiplier reset on limit errors, or succeeds, which updates the running totals
 * and daily counters, writes INI records, tracks issues and applies the per-bet rule change. A
 * reply that is empty or not JSON is marked as undeterminable and moves the doubling multiplier
 * forward or resets it. Any failure message is then written to the record files and the error
 * list. A re-bet check follows, and finally the wait flag and the re-bet counter are cleared.
 */
using System;
using System.Windows;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace GameBot{
	/// <summary>
	/// 按鈕控制器
	/// </summary>
	public partial class MainMgr : BaseMgr
	{
        /// <summary>
        /// Callback for an auto-bet request: nAstVal[0] holds the raw response and is read with
        /// ToString. The project it refers to is m_nLAllBetProject[m_iProjectIndex], and BetData
        /// record list entry 0 is treated as the bet just placed.
        /// </summary>
        private void F2RequestAutoBet_CallBack(params object[] nAstVal)
        {
            // Decremented before any check, so the in-flight request count drops even when the
            // session is empty or the reply is unusable.
            UserData.Instance.P_RW_I_REQUEST_API_COUNT--;

            // A lock without braces covers only the following if statement, so the flag resets at
            // the end of the method run outside the lock. With an empty session ID the whole reply
            // is ignored, but those flags are still cleared.
            lock (m_nLAllBetProject)
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")
            {
                string responseJson = nAstVal[0].ToString();
                // A non-empty message later selects the failure-record block. isCheckError marks
                // the case where success could not be determined, as opposed to an explicit
                // failure from the server.
                string message = "";
                bool isCheckError = false;
                #region 處理回傳值
                // Defaults to the main lottery ID and switches to a mapped ID when the project's
                // stlottery name is in the name lookup. This ID picks the record folder and
                // decides whether the totals get updated.
                string nStLotteryID = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid;
                if (BetData.Instance.P_RW_ND_ST_LOTTERYID_BY_NAME.ContainsKey(m_nLAllBetProject[m_iProjectIndex].stlottery))
                {
                    nStLotteryID = BetData.Instance.P_RW_ND_ST_LOTTERYID_BY_NAME[m_nLAllBetProject[m_iProjectIndex].stlottery];
                }
                // An empty string or text that is not JSON skips parsing and goes to the
                // undeterminable branch below.
                if (responseJson != "" && JsonSplit.IsJson(responseJson))
                {
                    // The JSON is decoded into BetResponseInfo. An app_status of 0 is failure, and
                    // any other value is handled as success.
                    BetResponseInfo betResponseInfo = JsonSplit.DeCodeJSON<BetResponseInfo>(responseJson);

                    // Failure replies fall into three cases, matched by the text of app_message: a
                    // personal-information error, the inactivity logout text, or any other failure
                    // message.
                    if (betResponseInfo.app_status == 0)//投注失敗
                    {
                        //个人信息错误時自動重登,不須顯示
                        if (betResponseInfo.app_message.IndexOf("个人信息错误", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            // For a personal-information error the client logs in again silently.
                            // It clears the wait flag and returns at once, so no record is
                            // written, CheckIfProjectReBet is not called, and m_iReBet is not
                            // reset on this path.
                            Debug.Log("投注後个人信息错误,自動重登");
                            ReLogin();
                            m_isWaitBetResponse = false;
                            return;
                        }
                        else if (betResponseInfo.app_message == "由于您长时间未操作，请重新登录！")
                        {
                            // The inactivity message ("please log in again") is shown and the
                            // session is logged out. message stays empty, so no failure record is
                            // written and the error counter is reset later.
                            m_ovMainForm.Alert(betResponseInfo.app_message);
                            KeepLogout();
                        }
                        else
                        {
                            // With fail-stop on, auto-betting is switched off and the reason is
                            // shown. The failure message is still recorded below either way.
                            if (m_isFailStop)
                            {
                                m_ovMainForm.Set(eMainForm_Set.StopAutoBet, new object[] { true });
                                m_ovMainForm.Alert("失败停投,关闭自动投注。原因:投注失败," + betResponseInfo.app_message);
                            }
                            // The "投注失败:" prefix plus the server text is also compared exactly
                            // later to count repeated error:2 replies.
                            message = "投注失败:" + betResponseInfo.app_message;

                            // When the server rejects the bet for exceeding the bet-count limit or
                            // the prize limit, a project using continuous doubling goes back to
                            // its starting multiplier.
                            if (betResponseInfo.app_message.IndexOf("超过注数限额") >= 0 || betResponseInfo.app_message.IndexOf("超过奖金限额") >= 0)
                            {
                                if (m_nLAllBetProject[m_iProjectIndex].isContiuneDouble)
                                {
                                    // Resetting the free-double index makes the next advance start
                                    // from the first list entry.
                                    m_nLAllBetProject[m_iProjectIndex].iNowIndexFreeDouble = 0;
                                    if (!m_nLAllBetProject[m_iProjectIndex].isFreeDouble)
                                    {
                                        // Rounded away from zero, so a configured base of 2.5
                                        // becomes 3 and 2.4 becomes 2.
                                        m_nLAllBetProject[m_iProjectIndex].iNowBetDouble = Math.Round(m_nLAllBetProject[m_iProjectIndex].iBetDouble, 0, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        // In free-double mode the start value is the first entry
                                        // of the comma-separated list, for example "1,2,4" gives
                                        // 1. The entry must parse as a double.
                                        m_nLAllBetProject[m_iProjectIndex].iNowBetDouble = Convert.ToDouble(m_nLAllBetProject[m_iProjectIndex].stNowFreeDouble.Split(',')[0]);
                                    }
                                }
                            }
                        }
                    }
                    else//投注成功
                    {
                        ///-->檢查是否有進場過!!
                        if (betResponseInfo.lotterydata.lotteryid != BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                        {
                            if (!BetData.Instance.P_RW_ND_ST_LOTTERY_ALREADY_BET_ISSUE.ContainsKey(m_iProjectIndex))
                            {
                                OtherCheckProject projectTemp = new OtherCheckProject();
                                projectTemp.stBetIssue = betResponseInfo.currentissue;
                                projectTemp.stlotteryID = betResponseInfo.lotterydata.lotteryid;
                                BetData.Instance.P_RW_ND_ST_LOTTERY_ALREADY_BET_ISSUE.Add(m_iProjectIndex, projectTemp);
                            }
                        }
                        ///<--

                        #region 統計投注資料
                        string stFull = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stDateTime.Substring(0, 10);
                        // The daily key is the first 10 characters of the newest record's
                        // stDateTime. This needs record list entry 0 to exist and its stDateTime
                        // to be at least 10 characters long.
                        BetDailyCountRecord dailyTemp = new BetDailyCountRecord();
                        // isIni stays true when no entry exists yet for that day; dailyTemp then
                        // starts as a new record with its default counters.
                        bool isIni = true;
                        foreach (KeyValuePair<string, BetDailyCountRecord> add in BetData.Instance.P_RW_ND_ST_DAILY_RECORD_TOTAL_BET)
                        {
                            if (add.Key == stFull)
                            {
                                dailyTemp = add.Value;
                                isIni = false;
                            }
                        }
                        // Totals, daily counters and the betcount files are updated only when the
                        // project's lottery is the main lottery. Bets on other lotteries skip this
                        // block but still update the form and the records.
                        if (nStLotteryID == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                        {
                            // Stores the main lottery's current issue as the issue this run last
                            // bet on.
                            m_stRunIssueOnTime = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue;

                            #region 投注金額
                            if (m_isFakeBet)//心理投注
                            {
                                switch (betResponseInfo.lotterydata.lotteryid)
                                {
                                    case "75":
                                    case "76":
                                    case "77":
                                        BetData.Instance.P_RW_O_TOTAL_BET.FakeBetAmount += Convert.ToDouble(betResponseInfo.iTotalAmount);
                                        dailyTemp.FakeBetAllTimes++;
                                        dailyTemp.FakeTotalBetAmount += Convert.ToDouble(betResponseInfo.iTotalAmount);
                                        break;
                                    default:
                                        BetData.Instance.P_RW_O_TOTAL_BET.FakeBetAmount += Convert.ToDouble(betResponseInfo.aProject.money);
                                        dailyTemp.FakeBetAllTimes++;
                                        dailyTemp.FakeTotalBetAmount += Convert.ToDouble(betResponseInfo.aProject.money);
                                        break;
                                }
                            }
                            else//真实投注
                            {
                                switch (betResponseInfo.lotterydata.lotteryid)
                                {
                                    case "75":
                                    case "76":
                                    case "77":
                                        BetData.Instance.P_RW_O_TOTAL_BET.RealBetAmount += Convert.ToDouble(betResponseInfo.iTotalAmount);
                                        dailyTemp.RealBetAllTimes++;
                                        dailyTemp.RealTotalBetAmount += Convert.ToDouble(betResponseInfo.iTotalAmount);
                                        break;
                                    default:
                                        BetData.Instance.P_RW_O_TOTAL_BET.RealBetAmount += Convert.ToDouble(betResponseInfo.aProject.money);
                                        dailyTemp.RealBetAllTimes++;
                                        dailyTemp.RealTotalBetAmount += Convert.ToDouble(betResponseInfo.aProject.money);
                                        break;
                                }
                            }
                            // BetTimes counts every successful bet on the main lottery, fake or
                            // real alike.
                            BetData.Instance.P_RW_O_TOTAL_BET.BetTimes++;

                            // Amounts are formatted to four decimals, for example 12.5 becomes
                            // "12.5000". Counts use plain ToString.
                            Dictionary<string, string> nDstTotalBetValues = new Dictionary<string, string>();
                            nDstTotalBetValues.Add("FakeBetAmount", BetData.Instance.P_RW_O_TOTAL_BET.FakeBetAmount.ToString("0.0000"));
                            nDstTotalBetValues.Add("RealBetAmount", BetData.Instance.P_RW_O_TOTAL_BET.RealBetAmount.ToString("0.0000"));
                            nDstTotalBetValues.Add("FakeWinAmount", BetData.Instance.P_RW_O_TOTAL_BET.FakeWinAmount.ToString("0.0000"));
                            nDstTotalBetValues.Add("RealWinAmount", BetData.Instance.P_RW_O_TOTAL_BET.RealWinAmount.ToString("0.0000"));
                            nDstTotalBetValues.Add("MaxContinueGet", BetData.Instance.P_RW_O_TOTAL_BET.MaxContinueGet.ToString());
                            nDstTotalBetValues.Add("Rate", BetData.Instance.P_RW_O_TOTAL_BET.Rate.ToString("0.0000"));
                            nDstTotalBetValues.Add("BetTimes", BetData.Instance.P_RW_O_TOTAL_BET.BetTimes.ToString());


                            // The bet counts and amounts are always included. The prize, loss,
                            // final, error and expired fields are added only when the day's entry
                            // was just created, so an existing day passes only its bet counters.
                            Dictionary<string, string> nDstDailyBetValues = new Dictionary<string, string>();
                            nDstDailyBetValues.Add("FakeBetAllTimes", dailyTemp.FakeBetAllTimes.ToString());
                            nDstDailyBetValues.Add("FakeTotalBetAmount", dailyTemp.FakeTotalBetAmount.ToString("0.0000"));
                            if (isIni)
                            {
                                nDstDailyBetValues.Add("FakeGetPrizeTimes", dailyTemp.FakeGetPrizeTimes.ToString());
                                nDstDailyBetValues.Add("FakeNoPrizeTimes", dailyTemp.FakeNoPrizeTimes.ToString());
                                nDstDailyBetValues.Add("FakeGetMaxAmount", dailyTemp.FakeGetMaxAmount.ToString("0.0000"));
                                nDstDailyBetValues.Add("FakeLoseMaxAmount", dailyTemp.FakeLoseMaxAmount.ToString("0.0000"));
                                nDstDailyBetValues.Add("FakeFinalAmount", dailyTemp.FakeFinalAmount.ToString("0.0000"));
                                nDstDailyBetValues.Add("FakeErrorTimes", dailyTemp.FakeErrorTimes.ToString());
                                nDstDailyBetValues.Add("FakeExpiredTimes", dailyTemp.FakeExpiredTimes.ToString());
                            }
                            nDstDailyBetValues.Add("RealBetAllTimes", dailyTemp.RealBetAllTimes.ToString());
                            nDstDailyBetValues.Add("RealTotalBetAmount", dailyTemp.RealTotalBetAmount.ToString("0.0000"));
                            if (isIni)
                            {
                                nDstDailyBetValues.Add("RealGetPrizeTimes", dailyTemp.RealGetPrizeTimes.ToString());
                                nDstDailyBetValues.Add("RealNoPrizeTimes", dailyTemp.RealNoPrizeTimes.ToString());
                                nDstDailyBetValues.Add("RealGetMaxAmount", dailyTemp.RealGetMaxAmount.ToString("0.0000"));
                                nDstDailyBetValues.Add("RealLoseMaxAmount", dailyTemp.RealLoseMaxAmount.ToString("0.0000"));
                                nDstDailyBetValues.Add("RealFinalAmount", dailyTemp.RealFinalAmount.ToString("0.0000"));
                                nDstDailyBetValues.Add("RealErrorTimes", dailyTemp.RealErrorTimes.ToString());
                                nDstDailyBetValues.Add("RealExpiredTimes", dailyTemp.RealExpiredTimes.ToString());
                            }
                            // Writes the updated day record back under the date key, or adds it
                            // when the key is new.
                            if (BetData.Instance.P_RW_ND_ST_DAILY_RECORD_TOTAL_BET.ContainsKey(stFull))
                                BetData.Instance.P_RW_ND_ST_DAILY_RECORD_TOTAL_BET[stFull] = dailyTemp;
                            else
                                BetData.Instance.P_RW_ND_ST_DAILY_RECORD_TOTAL_BET.Add(stFull, dailyTemp);

                            // Same 10-character date string as stFull, passed as the file name
                            // argument to both writes below.
                            string stFileName = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stDateTime.Substring(0, 10);


                            // Both writes go under .\resource\<login account>\: totals go to
                            // betcount and the daily counters to betcountrecord. Each is passed
                            // the lottery ID, the date string and the values.
                            m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent), new object[] { @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betcount\", nStLotteryID, stFileName, nDstTotalBetValues });
                            m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent), new object[] { @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betcountrecord\", nStLotteryID, stFileName, nDstDailyBetValues });
                            #endregion
                        }
                        #endregion
                        // The total-bet and bet-success form updates run for every successful
                        // reply, including bets on non-main lotteries whose totals were not
                        // changed.
                        m_ovMainForm.Set(eMainForm_Set.UpdateTotalBet, new object[] { BetData.Instance.P_RW_O_TOTAL_BET.FakeBetAmount, BetData.Instance.P_RW_O_TOTAL_BET.RealBetAmount });

                        m_ovMainForm.Set(eMainForm_Set.BetSuccess, new object[] { BetData.Instance.P_RW_O_TOTAL_BET.BetTimes });


                        // The balance is shown only when the reply carries availablebalance.
                        if (betResponseInfo.availablebalance != null)
                        {
                            m_ovMainForm.Set(eMainForm_Set.SetUserAmount, new object[] { betResponseInfo.availablebalance });
                        }

                        betResponseInfo.app_message = "投注成功";
                        #region 登記檔案
                        // A success is recorded with the reply's issue and the WaitCheck state.
                        // The in-memory record 0 is set to WaitCheck as well.
                        Dictionary<string, string> nDstRecordValues = new Dictionary<string, string>();
                        nDstRecordValues.Add("Issue", betResponseInfo.currentissue);
                        nDstRecordValues.Add("BetState", "" + ((int)eBetState.WaitCheck));

                        BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].iBetState = Convert.ToInt32(eBetState.WaitCheck);

                        // Order numbers are joined with spaces, for example ["a1","b2"] becomes
                        // "a1 b2"; Trim drops the trailing space. The joined string goes to record
                        // 0 and to the file values.
                        if (betResponseInfo.projectid != null)//檢查是否有訂單號
                        {
                            string tempStr = "";
                            foreach (string pStr in betResponseInfo.projectid)
                            {
                                tempStr += pStr.ToString() + " ";
                            }
                            tempStr = tempStr.Trim();
                            BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stBetProjectID = tempStr;
                            nDstRecordValues.Add("stBetProjectID", tempStr);
                        }

                        #region 委投訂單執行,欄位檢查及寫入
                        // The branch is chosen by the main lottery ID, not by nStLotteryID. For 75
                        // a CheckIniFileContentByRecord call on the record file returns an object
                        // whose GetCheck int array flags which suffixed keys to write. Nothing is
                        // written when the result is null.
                        if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75")
                        {
                            dynamic ovCheckResult = m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.CheckIniFileContentByRecord), new object[] { "" + @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betrecord\\" + nStLotteryID + "\\" + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stFileName, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stDateTime });
                            string stBetNowName = null;
                            int[] iNowErrorList = null;
                            if (ovCheckResult != null)
                            {
                                iNowErrorList = ovCheckResult.GetCheck as int[];
                                // Checks three suffixes in a fixed order (L, H, D), so GetCheck
                                // needs at least three entries. Each entry equal to 1 writes the
                                // record values under stDateTime plus that suffix.
                                for (int i = 0; i < 3; i++)
                                {
                                    switch (i)
                                    {
                                        case 0:
                                            stBetNowName = "L";
                                            break;
                                        case 1:
                                            stBetNowName = "H";
                                            break;
                                        case 2:
                                            stBetNowName = "D";
                                            break;
                                    }
                                    if (iNowErrorList[i] == 1)
                                    {
                                        m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent), new object[] { "" + @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betrecord\\" + nStLotteryID + "\\", BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stFileName, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stDateTime + stBetNowName, nDstRecordValues });
                                    }
                                }
                            }
                        }
                        else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "76")
                        {
                            // Lottery 76 follows the same pattern as 75 but with the suffixes B, R
                            // and L.
                            dynamic ovCheckResult = m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.CheckIniFileContentByRecord), new object[] { "" + @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betrecord\\" + nStLotteryID + "\\" + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stFileName, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stDateTime });
                            string stBetNowName = null;
                            int[] iNowErrorList = null;
                            if (ovCheckResult != null)
                            {
                                iNowErrorList = ovCheckResult.GetCheck as int[];
                                for (int i = 0; i < 3; i++)
                                {
                                    switch (i)
                                    {
                                        case 0:
                                            stBetNowName = "B";
                                            break;
                                        case 1:
                                            stBetNowName = "R";
                                            break;
                                        case 2:
                                            stBetNowName = "L";
                                            break;
                                    }
                                    if (iNowErrorList[i] == 1)
                                    {
                                        m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent), new object[] { "" + @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betrecord\\" + nStLotteryID + "\\", BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stFileName, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stDateTime + stBetNowName, nDstRecordValues });
                                    }
                                }
                            }
                        }
                        else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "77")
                        {
                            // Lottery 77 checks six suffixes (AB, AP, BB, BP, CB, CP), so its
                            // GetCheck array needs at least six entries.
                            dynamic ovCheckResult = m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.CheckIniFileContentByRecord), new object[] { "" + @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betrecord\\" + nStLotteryID + "\\" + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stFileName, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stDateTime });
                            string stBetNowName = null;
                            int[] iNowErrorList = null;
                            if (ovCheckResult != null)
                            {
                                iNowErrorList = ovCheckResult.GetCheck as int[];
                                for (int i = 0; i < 6; i++)
                                {
                                    switch (i)
                                    {
                                        case 0:
                                            stBetNowName = "AB";
                                            break;
                                        case 1:
                                            stBetNowName = "AP";
                                            break;
                                        case 2:
                                            stBetNowName = "BB";
                                            break;
                                        case 3:
                                            stBetNowName = "BP";
                                            break;
                                        case 4:
                                            stBetNowName = "CB";
                                            break;
                                        case 5:
                                            stBetNowName = "CP";
                                            break;
                                    }
                                    if (iNowErrorList[i] == 1)
                                    {
                                        m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent), new object[] { "" + @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betrecord\\" + nStLotteryID + "\\", BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stFileName, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stDateTime + stBetNowName, nDstRecordValues });
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Any other main lottery writes one entry keyed by the record's
                            // stDateTime into the record's file, under the betrecord folder for
                            // nStLotteryID.
                            m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent), new object[] { "" + @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betrecord\\" + nStLotteryID + "\\", BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stFileName, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stDateTime, nDstRecordValues });
                        }
                        #endregion

                        // A record whose issue is still the "--" placeholder takes the issue from
                        // the reply.
                        if (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stIssue == "--")
                        {
                            BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stIssue = betResponseInfo.currentissue;
                        }
                        #endregion

                        //紀錄一些不是主要彩種的投注記錄
                        if (nStLotteryID != BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                        {
                            // For a non-main lottery, each new issue is added to that lottery's
                            // list in m_nDoOtherBet_, skipping duplicates. The first bet on a
                            // lottery creates its entry with a one-issue list.
                            if (m_nDoOtherBet_.ContainsKey(nStLotteryID))
                            {
                                if (!m_nDoOtherBet_[nStLotteryID].nLstIssue.Contains(betResponseInfo.currentissue))
                                {

                                    Debug.Log(nStLotteryID + " Add:" + betResponseInfo.currentissue);
                                    m_nDoOtherBet_[nStLotteryID].nLstIssue.Add(betResponseInfo.currentissue);
                                }
                            }
                            else
                            {
                                OtherBetUse oOtherBetUse = new OtherBetUse();
                                oOtherBetUse.nLstIssue = new List<string>();
                                oOtherBetUse.nLstIssue.Add(betResponseInfo.currentissue);
                                Debug.Log(nStLotteryID + " first Add:" + betResponseInfo.currentissue);
                                m_nDoOtherBet_.Add(nStLotteryID, oOtherBetUse);
                            }
                        }
                        // Only a non-null current issue is pushed to the form's bet issue list.
                        if (betResponseInfo.currentissue != null)
                        {
                            m_ovMainForm.Set(eMainForm_Set.UpdateBetIssueList, new object[] { betResponseInfo.currentissue });
                        }
                        #region 確認投注模式
                        // After every successful bet the EveryTimes change rule is checked for
                        // this project.
                        CheckChangeRule(eChangeNumberRule.EveryTimes, m_iProjectIndex);
                        #endregion
                    }

                }
                else
                {
                    // An empty or non-JSON reply means the outcome is unknown. With fail-stop on,
                    // auto-betting is switched off and the user is told to check the website.
                    if (m_isFailStop)
                    {
                        m_ovMainForm.Set(eMainForm_Set.StopAutoBet, new object[] { true });
                        m_ovMainForm.Alert("失败停投,关闭自动投注。原因:网速缓慢无法判断,请以网站数据为主");
                    }
                    Debug.Log("錯誤!!!!投注失败,发生异常:" + responseJson);

                    message = "网速缓慢无法判断,投注成功与否请以网站数据为主";
                    // isCheckError makes the failure block write "cannot determine" and the
                    // NoneCheck state instead of "failed" and Error.
                    isCheckError = true;

                    // With reset-on-uncertainty enabled, the user is told the multiplier will go
                    // back to its start. A doubling project is then reset exactly as in the
                    // limit-exceeded case above.
                    if (m_isResetDouble)
                    {
                        m_ovMainForm.Alert("第" + BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue + "期由于您的网速过慢,部分注单无法判断,若您有使用倍投功能,为了避免您的损失,系统将为您重回初始倍数");
                        if (m_nLAllBetProject[m_iProjectIndex].isContiuneDouble)
                        {
                            m_nLAllBetProject[m_iProjectIndex].iNowIndexFreeDouble = 0;
                            if (!m_nLAllBetProject[m_iProjectIndex].isFreeDouble)
                            {
                                m_nLAllBetProject[m_iProjectIndex].iNowBetDouble = Math.Round(m_nLAllBetProject[m_iProjectIndex].iBetDouble, 0, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                m_nLAllBetProject[m_iProjectIndex].iNowBetDouble = Convert.ToDouble(m_nLAllBetProject[m_iProjectIndex].stNowFreeDouble.Split(',')[0]);
                            }
                        }
                    }
                    else
                    {
                        // Otherwise the multiplier moves forward as if the bet lost. This happens
                        // only for a doubling project whose iAutoBetBtnPressIndex equals the
                        // current m_iAutoBetBtnPressIndex.
                        if (m_nLAllBetProject[m_iProjectIndex].isContiuneDouble && m_nLAllBetProject[m_iProjectIndex].iAutoBetBtnPressIndex == m_iAutoBetBtnPressIndex)
                        {
                            // Base, maximum, factor and add-on settings are all rounded away from
                            // zero to whole numbers before use.
                            double fixBetDouble = Math.Round(m_nLAllBetProject[m_iProjectIndex].iBetDouble, 0, MidpointRounding.AwayFromZero);
                            double fixMaxDouble = Math.Round(m_nLAllBetProject[m_iProjectIndex].dNowMaxBetDouble, 0, MidpointRounding.AwayFromZero);
                            double fixContiuneDoubleNum = Math.Round(m_nLAllBetProject[m_iProjectIndex].iContiuneDoubleNum, 0, MidpointRounding.AwayFromZero);
                            double fixContiuneAddNum = Math.Round(m_nLAllBetProject[m_iProjectIndex].iContiuneAddNum, 0, MidpointRounding.AwayFromZero);
                            string[] tempStrList = m_nLAllBetProject[m_iProjectIndex].stNowFreeDouble.Split(',');
                            // A project with a nonzero iProjectID and iDoubleType 1 returns to its
                            // starting multiplier instead of advancing.
                            if (m_nLAllBetProject[m_iProjectIndex].iProjectID != 0 && m_nLAllBetProject[m_iProjectIndex].iDoubleType == 1)
                            {
                                m_nLAllBetProject[m_iProjectIndex].iNowIndexFreeDouble = 0;
                                if (!m_nLAllBetProject[m_iProjectIndex].isFreeDouble)
                                {
                                    m_nLAllBetProject[m_iProjectIndex].iNowBetDouble = fixBetDouble;
                                }
                                else
                                {
                                    m_nLAllBetProject[m_iProjectIndex].iNowBetDouble = Convert.ToDouble(tempStrList[0]);
                                }
                            }
                            else
                            {
                                if (!m_nLAllBetProject[m_iProjectIndex].isFreeDouble)
                                {
                                    m_nLAllBetProject[m_iProjectIndex].iNowIndexFreeDouble = 0;
                                    // The next multiplier is current × factor + add-on. For
                                    // example, current 4, factor 2 and add-on 1 gives 9.
                                    m_nLAllBetProject[m_iProjectIndex].iNowBetDouble = m_nLAllBetProject[m_iProjectIndex].iNowBetDouble * fixContiuneDoubleNum + fixContiuneAddNum;

                                    // Above the maximum, the multiplier either restarts at the
                                    // base when repeat is on, or stays capped at the maximum. With
                                    // a maximum of 8, the 9 above becomes the base or 8.
                                    if (m_nLAllBetProject[m_iProjectIndex].iNowBetDouble > fixMaxDouble)
                                    {
                                        if (m_nLAllBetProject[m_iProjectIndex].isRepeatDouble)
                                        {
                                            //重到投注
                                            m_nLAllBetProject[m_iProjectIndex].iNowBetDouble = fixBetDouble;
                                        }
                                        else
                                        {
                                            //停止倍投
                                            m_nLAllBetProject[m_iProjectIndex].iNowBetDouble = fixMaxDouble;
                                        }
                                    }
                                }
                                else
                                {
                                    // Free-double mode walks the comma list one step per bet. At
                                    // the last entry it wraps to 0 only when repeat is on, and
                                    // otherwise stays on the last entry. With "1,2,4" at index 2,
                                    // the next value is 1 with repeat and 4 without.
                                    if (m_nLAllBetProject[m_iProjectIndex].iNowIndexFreeDouble < tempStrList.Length - 1)
                                    {
                                        m_nLAllBetProject[m_iProjectIndex].iNowIndexFreeDouble++;
                                    }
                                    else
                                    {
                                        if (m_nLAllBetProject[m_iProjectIndex].isRepeatDouble)
                                        {
                                            m_nLAllBetProject[m_iProjectIndex].iNowIndexFreeDouble = 0;
                                        }
                                    }

                                    // Each list entry must parse as a double, and the index is
                                    // always kept within the list's bounds.
                                    m_nLAllBetProject[m_iProjectIndex].iNowBetDouble = Convert.ToDouble(tempStrList[m_nLAllBetProject[m_iProjectIndex].iNowIndexFreeDouble]);
                                }
                            }
                        }
                    }
                }


                // Runs for an explicit failure or an undeterminable reply. Successes and the
                // inactivity-logout path leave message empty, and the re-login path has already
                // returned.
                if (message != "")
                {
                    // The record's stDateTime is the base key. Multi-key lotteries append suffixes
                    // to it.
                    string stBetDateTimeType = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stDateTime;
                    string stFileName = stBetDateTimeType.Substring(0, 10);

                    #region 登記檔案
                    Dictionary<string, string> nDstRecordValues = new Dictionary<string, string>();

                    // Every result field is filled with the same marker: "无法判断" ("cannot
                    // determine") with NoneCheck for unknown outcomes, or "失败" ("failed") with
                    // Error for explicit failures. The message itself goes into PrizeCode, and
                    // record 0 is updated to match.
                    if (isCheckError)
                    {
                        nDstRecordValues.Add("WinAmount", "无法判断");
                        nDstRecordValues.Add("ProjectWinAmount", "无法判断");
                        nDstRecordValues.Add("ReLose", "无法判断");
                        nDstRecordValues.Add("ReWin", "无法判断");
                        nDstRecordValues.Add("PrizeCode", message);
                        nDstRecordValues.Add("WinOrLose", "无法判断");
                        nDstRecordValues.Add("BetState", "" + ((int)eBetState.NoneCheck));

                        BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stWinOrLose = "无法判断";
                        BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].iBetState = Convert.ToInt32(eBetState.NoneCheck);
                    }
                    else
                    {
                        nDstRecordValues.Add("WinAmount", "失败");
                        nDstRecordValues.Add("ProjectWinAmount", "失败");
                        nDstRecordValues.Add("ReLose", "失败");
                        nDstRecordValues.Add("ReWin", "失败");
                        nDstRecordValues.Add("PrizeCode", message);
                        nDstRecordValues.Add("WinOrLose", "失败");
                        nDstRecordValues.Add("BetState", "" + ((int)eBetState.Error));

                        BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stWinOrLose = "失败";
                        BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].iBetState = Convert.ToInt32(eBetState.Error);
                    }

                    #region 委投訂單執行,欄位檢查及寫入
                    // Same suffix check as the success path, but each written key also reports to
                    // the form's error list at a running index. The nth written suffix pairs with
                    // record list entry n, which copies record 0's outcome and state for n above
                    // 0.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75")
                    {
                        dynamic ovCheckResult = m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.CheckIniFileContentByRecord), new object[] { "" + @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betrecord\\" + nStLotteryID + "\\" + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stFileName, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stDateTime });
                        string stBetNowName = null;
                        int[] iNowErrorList = null;
                        int nowListIndex = 0;
                        if (ovCheckResult != null)
                        {
                            iNowErrorList = ovCheckResult.GetCheck as int[];
                            for (int i = 0; i < 3; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        stBetNowName = "L";
                                        break;
                                    case 1:
                                        stBetNowName = "H";
                                        break;
                                    case 2:
                                        stBetNowName = "D";
                                        break;
                                }
                                if (iNowErrorList[i] == 1)
                                {
                                    m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent), new object[] { "" + @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betrecord\\" + nStLotteryID + "\\", BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stFileName, stBetDateTimeType + stBetNowName, nDstRecordValues });

                                    m_ovMainForm.Set(eMainForm_Set.UpdateErrorBetList, new object[] { nowListIndex, message, isCheckError });

                                    if (nowListIndex > 0)
                                    {
                                        BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[nowListIndex].stWinOrLose = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stWinOrLose;
                                        BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[nowListIndex].iBetState = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].iBetState;
                                    }

                                    nowListIndex++;
                                }
                            }
                        }
                    }
                    else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "76")
                    {
                        // Lottery 76 uses the suffixes B, R and L, with the same per-key form
                        // update and record copying.
                        dynamic ovCheckResult = m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.CheckIniFileContentByRecord), new object[] { "" + @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betrecord\\" + nStLotteryID + "\\" + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stFileName, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stDateTime });
                        string stBetNowName = null;
                        int[] iNowErrorList = null;
                        int nowListIndex = 0;
                        if (ovCheckResult != null)
                        {
                            iNowErrorList = ovCheckResult.GetCheck as int[];
                            for (int i = 0; i < 3; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        stBetNowName = "B";
                                        break;
                                    case 1:
                                        stBetNowName = "R";
                                        break;
                                    case 2:
                                        stBetNowName = "L";
                                        break;
                                }
                                if (iNowErrorList[i] == 1)
                                {
                                    m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent), new object[] { "" + @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betrecord\\" + nStLotteryID + "\\", BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stFileName, stBetDateTimeType + stBetNowName, nDstRecordValues });
                                    m_ovMainForm.Set(eMainForm_Set.UpdateErrorBetList, new object[] { nowListIndex, message, isCheckError });
                                    if (nowListIndex > 0)
                                    {
                                        BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[nowListIndex].stWinOrLose = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stWinOrLose;
                                        BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[nowListIndex].iBetState = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].iBetState;
                                    }

                                    nowListIndex++;
                                }
                            }
                        }
                    }
                    else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "77")
                    {
                        // Lottery 77 walks its six suffixes in the same way, so up to six records
                        // can be updated from record 0.
                        dynamic ovCheckResult = m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.CheckIniFileContentByRecord), new object[] { "" + @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betrecord\\" + nStLotteryID + "\\" + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stFileName, BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stDateTime });
                        string stBetNowName = null;
                        int[] iNowErrorList = null;
                        int nowListIndex = 0;
                        if (ovCheckResult != null)
                        {
                            iNowErrorList = ovCheckResult.GetCheck as int[];
                            for (int i = 0; i < 6; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        stBetNowName = "AB";
                                        break;
                                    case 1:
                                        stBetNowName = "AP";
                                        break;
                                    case 2:
                                        stBetNowName = "BB";
                                        break;
                                    case 3:
                                        stBetNowName = "BP";
                                        break;
                                    case 4:
                                        stBetNowName = "CB";
                                        break;
                                    case 5:
                                        stBetNowName = "CP";
                                        break;
                                }
                                if (iNowErrorList[i] == 1)
                                {
                                    m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent), new object[] { "" + @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betrecord\\" + nStLotteryID + "\\", BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stFileName, stBetDateTimeType + stBetNowName, nDstRecordValues });
                                    m_ovMainForm.Set(eMainForm_Set.UpdateErrorBetList, new object[] { nowListIndex, message, isCheckError });
                                    if (nowListIndex > 0)
                                    {
                                        BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[nowListIndex].stWinOrLose = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stWinOrLose;
                                        BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[nowListIndex].iBetState = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].iBetState;
                                    }

                                    nowListIndex++;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A single-key lottery writes one entry and updates error-list index 0
                        // only.
                        m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent), new object[] { "" + @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betrecord\\" + nStLotteryID + "\\", BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[0].stFileName, stBetDateTimeType, nDstRecordValues });

                        m_ovMainForm.Set(eMainForm_Set.UpdateErrorBetList, new object[] { 0, message, isCheckError });
                    }
                    #endregion
                    #endregion

                    // Only this exact server error increments m_iErrorCount, and the sixth such
                    // failure shows an alert and forces a logout. Other failures leave the count
                    // as it is, and any reply without a failure message resets it to 0.
                    if (message == "投注失败:错误操作(error:2)")
                    {
                        m_iErrorCount++;
                        if (m_iErrorCount > 5)
                        {
                            m_ovMainForm.Alert("伺服器无法回应您此次的要求,可能为系统过慢,或是已从其他地方登入,请重新执行");
                            KeepLogout();
                        }
                    }
                }
                else
                {
                    m_iErrorCount = 0;
                }

                // The re-bet check runs inside the lock after every reply that reaches this point,
                // whatever the outcome.
                CheckIfProjectReBet();

                #endregion
            }

            // Runs outside the lock on every path except the early re-login return. It allows the
            // next bet request and clears the re-bet counter.
            m_isWaitBetResponse = false;
            m_iReBet = 0;
        }
	}
}
