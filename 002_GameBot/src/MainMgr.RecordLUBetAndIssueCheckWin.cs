/*
 * Records a placed bet as history entries and bet-record files, then settles waiting entries and
 * applies the stop limits and the switch between simulated and real betting. RecodeBetCardGameLU
 * splits the selection on '&'. For each part it builds a BetResponseHistory from the current
 * project m_nLAllBetProject[m_iProjectIndex], writes a field dictionary through m_oExtenFileExec,
 * inserts the entry at the front of the shared BetData record list and passes it to the main form.
 * IssueCheckWin walks that same list from its oldest entry. It either queues entries of other
 * lotteries into m_nDoOtherBet_ or hands them to CheckWinDetail, then compares the running totals
 * against the limits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 主要邏輯
    /// </summary>
    public partial class MainMgr:BaseMgr
    {
        /// <summary>
        /// 記錄投注結果
        /// </summary>
        /// <param name="totalnum">注數</param>
        /// <param name="totalamount">總金額</param>
        /// <param name="stSelectCode">投注內容string</param>
        private void RecodeBetCardGameLU(
            string stShowResult_,
            string stErrorMsg_,
            string stLotteryID_,
            string stProjectName_,
            int totalnum,
            string totalamount,
            string stSelectCode,
            string stBetUnit)
        {
            // The timestamp is taken once, so every part of one selection shares the same time and
            // file key; its first ten characters, the yyyy-MM-dd part, become the date passed at
            // the file write.
            string stNowDateTime_ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // Each '&'-separated part becomes its own history entry and file record, so "A10&B4"
            // produces two entries. Every part needs at least one character, because Substring(0,
            // 1) throws on an empty part.
            foreach (string _stMyCode in stSelectCode.Split('&'))
            {
                // The first character is the code and the rest is the position value, so "A10"
                // gives code "A" and value "10".
                string _pMyCode_ = _stMyCode.Substring(0, 1).ToString();

                string _PositionVal_ = _stMyCode.Substring(1).ToString();

                if (_PositionVal_ == "")
                {
                    _PositionVal_ = "0";
                }

                string stShowDate_ = stNowDateTime_.Substring(0,10);

                BetResponseHistory _pBetResponseHistory_ = new BetResponseHistory();

                _pBetResponseHistory_.stDateTime            = stNowDateTime_;
                // Every part copies its lottery, issue and method fields from the same current
                // project at m_iProjectIndex.
                _pBetResponseHistory_.stLotteryName         = m_nLAllBetProject[m_iProjectIndex].stlottery;

                // An issue of "0" is shown as "--" in the history and in the file.
                if (m_nLAllBetProject[m_iProjectIndex].stBetIssue == "0")
                {
                    _pBetResponseHistory_.stIssue               = "--";
                }
                else
                    _pBetResponseHistory_.stIssue               = m_nLAllBetProject[m_iProjectIndex].stBetIssue;

                _pBetResponseHistory_.stProject             = stProjectName_;
                _pBetResponseHistory_.stMethodID            = m_nLAllBetProject[m_iProjectIndex].stMethodID;
                _pBetResponseHistory_.stMethodCode          = m_nLAllBetProject[m_iProjectIndex].stMethodCode;
                _pBetResponseHistory_.stMethodTitle         = m_nLAllBetProject[m_iProjectIndex].stMethodTitle;
                _pBetResponseHistory_.stMethodType          = m_nLAllBetProject[m_iProjectIndex].stMethodType;
                _pBetResponseHistory_.stMethodName          = m_nLAllBetProject[m_iProjectIndex].stMethodName;
                _pBetResponseHistory_.iTotalNum             = totalnum;
                _pBetResponseHistory_.iDoubleTimes          = m_nLAllBetProject[m_iProjectIndex].iNowBetDouble;
                _pBetResponseHistory_.iRoundTimes           = m_nLAllBetProject[m_iProjectIndex].iBetCount;

                _pBetResponseHistory_.stTotalAmount         = totalamount; //使用下注時的金額來做更新
                _pBetResponseHistory_.dWinAmount            = 0;
                _pBetResponseHistory_.dProjectWinAmount     = 0;
                // The maximum round count is the sum of the re-lose and re-win counters, for
                // example 3 + 2 = 5.
                _pBetResponseHistory_.iMaxRoundTimes = m_iReLoseCount + m_iReWinCount;
                _pBetResponseHistory_.iReLose = m_iReLoseCount;
                _pBetResponseHistory_.iReWin = m_iReWinCount;

                _pBetResponseHistory_.stMyCode = stSelectCode;
                _pBetResponseHistory_.stBetUnit = stBetUnit;

                _pBetResponseHistory_.stWinOrLose = stShowResult_;

                _pBetResponseHistory_.isExpBackCheck = false;
                _pBetResponseHistory_.stMethodFlag = "";

                // Only the exact text "失败" marks a failure. Such entries get state Error and a
                // prize code carrying the error message. Any other result gets state WaitBet,
                // which IssueCheckWin later picks up for settling.
                if (stShowResult_ == "失败")
                {
                    _pBetResponseHistory_.iBetState = Convert.ToInt32(eBetState.Error);
                    _pBetResponseHistory_.stPrizeCode = "失败:" + stErrorMsg_;
                }
                else
                {
                    _pBetResponseHistory_.iBetState = Convert.ToInt32(eBetState.WaitBet);
                    _pBetResponseHistory_.stPrizeCode = stShowResult_;
                }

                // The label follows the mode flag that IssueCheckWin toggles at the end of each
                // pass.
                if (m_isFakeBet)
                {
                    _pBetResponseHistory_.stBetType = "模拟";
                }
                else
                {
                    _pBetResponseHistory_.stBetType = "真实";
                }

                //下面的資訊準備寫入File
                Dictionary<string, string> _pField2Values = new Dictionary<string, string>();

                _pField2Values.Add("Time", stNowDateTime_);
                _pField2Values.Add("GameID", _pBetResponseHistory_.stLotteryName);
                _pField2Values.Add("Issue", _pBetResponseHistory_.stIssue);
                _pField2Values.Add("ProjectName", _pBetResponseHistory_.stProject);
                _pField2Values.Add("MethodID", _pBetResponseHistory_.stMethodID);
                _pField2Values.Add("MethodCode", _pBetResponseHistory_.stMethodCode);
                _pField2Values.Add("MethodTitle", _pBetResponseHistory_.stMethodTitle);
                _pField2Values.Add("MethodType", _pBetResponseHistory_.stMethodType);
                _pField2Values.Add("MethodName", _pBetResponseHistory_.stMethodName);
                // Each part is recorded as a single bet, overriding the totalnum stored on the
                // object earlier.
                _pField2Values.Add("TotalNum", "1");
                _pBetResponseHistory_.iTotalNum = 1;
                // DoubleTimes is half the position value, so "A10" gives 5. This replaces the
                // project's double count set earlier on the object.
                _pField2Values.Add("DoubleTimes", (Convert.ToDouble(_PositionVal_)/2).ToString());
                _pBetResponseHistory_.iDoubleTimes = Convert.ToDouble(_PositionVal_) / 2;
                _pField2Values.Add("RoundTimes", _pBetResponseHistory_.iRoundTimes.ToString());
                _pField2Values.Add("MaxRoundTimes", _pBetResponseHistory_.iMaxRoundTimes.ToString());
                // TotalAmount is the position value with four decimals, so "A10" gives "10.0000".
                // This replaces the totalamount argument stored earlier.
                _pField2Values.Add("TotalAmount", Convert.ToDouble(_PositionVal_).ToString("0.0000"));
                _pBetResponseHistory_.stTotalAmount = Convert.ToDouble(_PositionVal_).ToString("0.0000");
                // In the file these four fields hold the result text. The object itself keeps zero
                // win amounts and the counter values.
                _pField2Values.Add("WinAmount", stShowResult_);
                _pField2Values.Add("ProjectWinAmount", stShowResult_);
                _pField2Values.Add("ReLose", stShowResult_);
                _pField2Values.Add("ReWin", stShowResult_);
                _pField2Values.Add("MyCode", _pMyCode_);
                // The object's stMyCode is narrowed from the whole selection to this part's single
                // code character.
                _pBetResponseHistory_.stMyCode = _pMyCode_;
                _pField2Values.Add("BetUnit", _pBetResponseHistory_.stBetUnit);
                _pField2Values.Add("PrizeCode", _pBetResponseHistory_.stPrizeCode);
                _pField2Values.Add("WinOrLose", _pBetResponseHistory_.stWinOrLose);
                _pField2Values.Add("BetType", _pBetResponseHistory_.stBetType);

                // The state is written as its numeric enum value through format "d", matching the
                // integer stored in iBetState.
                if (stShowResult_ == "失败")
                {
                    _pField2Values.Add("BetState", eBetState.Error.ToString("d"));
                }
                else
                {
                    _pField2Values.Add("BetState", eBetState.WaitBet.ToString("d"));
                }

                _pField2Values.Add("ExpBackCheck", _pBetResponseHistory_.isExpBackCheck.ToString());
                _pField2Values.Add("MethodFlag", _pBetResponseHistory_.stMethodFlag.ToString());

                //寫入這期此玩法的檔案內
                dynamic _pReturnStatus = m_oExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent100),
                  ".\\resource\\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betrecord\\" + stLotteryID_ + "\\",
                   stShowDate_,
                   stNowDateTime_,
                   _pField2Values);

                // The file name is stored only when the write reports success; otherwise
                // stFileName stays unset on the entry.
                if (Convert.ToBoolean(_pReturnStatus.isResult) == true)
                {
                    _pBetResponseHistory_.stFileName = _pReturnStatus.stFileName.ToString();
                }

                //把歷史資訊先插入到第0筆
                BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Insert(0, _pBetResponseHistory_);

                //刪除超過設定之筆數
                int _iCount = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Count();
                // Each pass inserts exactly one entry, so removing the last, oldest entry is
                // enough to hold the list at 100.
                if (_iCount > 100)
                {
                    BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.RemoveAt(_iCount - 1);
                }

                //添加檢視判斷盈虧:统计
                m_ovMainForm.Set(eMainForm_Set.AddBetList, new object[] { _pBetResponseHistory_, stShowResult_ }); //刷新PC端UI
            }
        }

        /// <summary>
        /// Settles pending bet entries, then checks stop limits and the simulated/real switch. With
        /// p_isOtherLottery false, entries of lotteries other than stLotteryID are only queued.
        /// With it true, every pending entry is passed to CheckWinDetail. stLotteryID must be a key
        /// of the id-to-name map when the flag is false.
        /// </summary>
        private void IssueCheckWin(string stLotteryID, bool p_isOtherLottery = false)
        {
            // The flag stays true for the whole pass and is cleared at the end of this method.
            m_isNowCheckWin = true; //目前正在判斷輸贏

            // The list of already checked projects is emptied at the start of every pass.
            m_nLiAlreadyCheckWinOrLoseProject.Clear();

            Debug.Log("總投注數量:" + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Count);

            // New entries are inserted at index 0, so walking from the end visits the oldest bets
            // first.
            for (int _i = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Count - 1; _i >= 0; _i--)
            {
                // Only entries waiting for a bet or a check are settled; Error and every other
                // state are skipped.
                if ((BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[_i].iBetState != Convert.ToInt32(eBetState.WaitCheck)) &&
                    (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[_i].iBetState != Convert.ToInt32(eBetState.WaitBet)))
                {
                    continue;
                }

                if (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[_i].stLotteryName == null)
                {
                    Debug.Log("IssueCheckWin，期數:" + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[_i].stIssue + "彩種名稱為NULL");
                }
                else if (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[_i].stIssue == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue)
                {
                    Debug.Log("判斷到當期,不判斷:" + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[_i].stIssue);
                }
                else
                {
                    Debug.Log("p_isOtherLottery:" + p_isOtherLottery);
                    if (p_isOtherLottery == false)
                    {
                        // An entry from another lottery is not settled here. Its issue is recorded
                        // under that lottery's id for later handling, and the loop moves on.
                        if (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[_i].stLotteryName != BetData.Instance.P_RW_ND_ST_LOTTERYNAME_BY_ID[stLotteryID])
                        { //排除當下的彩種
                            string _stLotteryId_ = "";
                            if (BetData.Instance.P_RW_ND_ST_LOTTERYID_BY_NAME.ContainsKey(BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[_i].stLotteryName))
                            {
                                _stLotteryId_ = BetData.Instance.P_RW_ND_ST_LOTTERYID_BY_NAME[BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[_i].stLotteryName];
                            }
                            // A lottery name with no id mapping leaves the id empty, so the entry
                            // is skipped without being queued.
                            if (_stLotteryId_ != "")
                            {
                                if (m_nDoOtherBet_.ContainsKey(_stLotteryId_))
                                {
                                    // Each issue is stored once per lottery, even when several
                                    // entries share it.
                                    if (m_nDoOtherBet_[_stLotteryId_].nLstIssue.Contains(BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[_i].stIssue) == false)
                                    {
                                        Debug.Log(_stLotteryId_ + " Add2:" + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[_i].stIssue);
                                        m_nDoOtherBet_[_stLotteryId_].nLstIssue.Add(BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[_i].stIssue);
                                    }
                                }
                                else
                                {
                                    // The first issue seen for a lottery creates its queue entry.
                                    OtherBetUse _OtherBetUse_ = new OtherBetUse();
                                    _OtherBetUse_.nLstIssue = new List<string>();
                                    _OtherBetUse_.nLstIssue.Add(BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[_i].stIssue);
                                    m_nDoOtherBet_.Add(_stLotteryId_, _OtherBetUse_);

                                    Debug.Log(_stLotteryId_ + " first Add2:" + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[_i].stIssue);
                                }
                            }
                            continue;
                        }
                    }
                    // CheckWinDetail receives the list index, so it works on the shared entry in
                    // place.
                    CheckWinDetail(_i, stLotteryID);
                }
            }

            // The profit stop needs a nonzero limit, a running total at or above it, active
            // auto-betting and ProfitNonStop switched off; with a limit of 500, a total of 520
            // stops auto-betting.
            if ((m_dMoreThanOnTimeRealWin != 0) && (m_dOnTimeRealWin >= m_dMoreThanOnTimeRealWin) && (m_isRunAutoBet == true) &&
                !UserData.Instance.P_RW_COLLECTION_STATE["ProfitNonStop"])
            {
                m_ovMainForm.Set(eMainForm_Set.StopAutoBet, new object[] { false });
                m_ovMainForm.Alert("达到盈利上限,关闭自动投注。");
                Debug.Log("达到盈利上限,关闭自动投注。");
            }
            else if ((m_dLossThanOnTimeRealWin != 0) && (m_dOnTimeRealWin <= m_dLossThanOnTimeRealWin) && (m_isRunAutoBet == true)
                     && !UserData.Instance.P_RW_COLLECTION_STATE["LoseNonStop"])
            {
                m_ovMainForm.Set(eMainForm_Set.StopAutoBet, new object[] { false });
                m_ovMainForm.Alert("达到亏损上限,关闭自动投注。");
                Debug.Log("达到亏损上限,关闭自动投注。");
            }

            //每轮判断模拟或真实的设定
            if (m_isRunAutoBet == true)
            {
                if (m_isFakeBet == true)
                { //正在模拟中
                    Debug.Log("模擬輸設定:" + m_dFakeLoseLimit + ",模擬贏設定:" + m_dFakeWinLimit + ",目前輸贏:" + m_dFakeRealChangeCash);
                    // Limits are positive here and the loss side is negated, so a simulated loss
                    // limit of 200 ends simulation once the change reaches -200; a zero limit
                    // disables that side.
                    if (((m_dFakeLoseLimit != 0) && (m_dFakeRealChangeCash <= (m_dFakeLoseLimit * (-1)))) ||
                        ((m_dFakeWinLimit != 0) && (m_dFakeRealChangeCash >= (m_dFakeWinLimit))))
                    {
                        // Switching modes resets the change total to 0, so the next mode counts
                        // its own wins and losses from zero.
                        m_isFakeBet = false;
                        m_dFakeRealChangeCash = 0;
                        m_isFakeBetOnTime = false;
                    }
                }
                else
                {
                    Debug.Log("真實輸設定:" + m_dRealLoseLimit + ",真實贏設定:" + m_dRealWinLimit + ",目前輸贏:" + m_dFakeRealChangeCash);
                    if (((m_dRealLoseLimit != 0) && (m_dFakeRealChangeCash <= (m_dRealLoseLimit * (-1)))) ||
                        ((m_dRealWinLimit != 0) && (m_dFakeRealChangeCash >= (m_dRealWinLimit))))
                    {
                        // Real betting switches back to simulation under the same rule, using the
                        // real limits.
                        m_isFakeBet = true;
                        m_dFakeRealChangeCash = 0;
                        m_isFakeBetOnTime = true;
                    }
                }

                // While auto-betting runs, the form is refreshed with the mode and change total on
                // every pass, whether or not a switch happened.
                m_ovMainForm.Set(eMainForm_Set.UpdateFakeOrReal, new object[] { m_isFakeBet });
                m_ovMainForm.Set(eMainForm_Set.UpdateFakeRealChangeCash, new object[] { m_dFakeRealChangeCash });
            }

            m_isNowCheckWin = false;
        }
    }
}
