/*
 * Handles the server's replies to the next-issue request and to the logout request. The next-issue
 * callback parses the JSON reply and copies the current issue and its times into the shared
 * BetData. It then uses the previous issue's drawn code to decide one of three things: add that
 * issue to the trend list, ask again after a delay, or go on to the win check and re-betting.
 * Failed replies are retried through a one-shot GloryTimer, and all such retries share the counter
 * m_iRequestNextBetTimes; after three retries the bot stops auto-betting and either logs out or
 * alerts. Each callback clears its in-flight flag before it returns, and a reply that arrives
 * while the session id is empty is dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;

namespace GameBot
{
    public partial class MainMgr : BaseMgr
    {
        /// <summary>
        /// nAstVal[0] holds the raw response text. This callback runs for the first request and for
        /// every retry that RequestNextIssue schedules through m_oNextBetTimer.
        /// </summary>
        private void F2RequestNextBetData_CallBack(params object[] nAstVal)
        {
            // The timer from an earlier attempt is stopped before any branch below creates a new
            // one. This keeps at most one retry in play.
            if (m_oNextBetTimer != null)
            {
                m_oNextBetTimer.StopTimer(true);
            }
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")
            {
                string stResponse = nAstVal[0].ToString();
                // An empty or non-JSON reply skips the parsing and goes to the retry branch at the
                // bottom.
                if (stResponse != "" && JsonSplit.IsJson(stResponse))
                {
                    Getissueinfo getissue = JsonSplit.DeCodeJSON<Getissueinfo>(stResponse);
                    // app_status 1 marks success. Any other status is handled by its app_message
                    // in the else branch.
                    if (getissue.app_status == 1)
                    {
                        BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue = getissue.app_currentissue;
                        BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currenttime = getissue.app_currenttime;
                        BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_salestoptime = getissue.app_salestoptime;

                        // The balance is pushed to the form only when the server includes it.
                        if (getissue.app_availablebalance != null)
                        {
                            m_ovMainForm.Set(eMainForm_Set.SetUserAmount, getissue.app_availablebalance);
                        }

                        // A null current issue means no issue is open. With the counter at 0, 1
                        // and 2, a retry is scheduled 10 seconds later and the counter is raised.
                        // When the counter reaches 3, the bot stops auto-betting, requests the
                        // last issue and alerts the user. The counter is shared with the other
                        // failure paths.
                        if (getissue.app_currentissue == null)
                        {
                            if (m_iRequestNextBetTimes < 3)
                            {
                                Debug.Log("------------------m_iRequestNextBetTimes:" + m_iRequestNextBetTimes);
                                m_oNextBetTimer = new GloryTimer(10000, true, 1, RequestNextIssue);
                                m_iRequestNextBetTimes++;
                            }
                            else
                            {
                                m_ovMainForm.Set(eMainForm_Set.StopAutoBet, true);
                                RequestLastIssue();
                                m_ovMainForm.Alert("该彩种奖期未开，可能网速过慢或是该彩种销售时间已结束，请等候下期销售时间，再重新登入");
                            }
                            // This clears the flag here because the return skips the clear at the
                            // end of the method.
                            m_isWaitNextIssueResponse = false;
                            return;
                        }
                        else
                        {
                            Debug.Log("m_iRequestNextBetTimes:0");
                            // A valid issue resets the shared retry counter to zero.
                            m_iRequestNextBetTimes = 0;
                            m_ovMainForm.Set(eMainForm_Set.HideNoPrizeMsg);
                        }

                        // When auto-bet is off, every project whose lottery name matches the
                        // current lottery gets its bet issue moved to the new current issue.
                        if (!m_isRunAutoBet)
                        {
                            for (int i = 0; i < m_nLAllBetProject.Count; i++)
                            {
                                if (m_nLAllBetProject[i].stlottery == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname)
                                {
                                    m_nLAllBetProject[i].stBetIssue = getissue.app_currentissue;
                                }
                            }
                        }
                        bool isWaitResponse = false;
                        bool isNeedUpdate = false;

                        // The previous issue is only processed once it carries a drawn code; a
                        // null or empty code means the draw has no result yet.
                        if (getissue.app_previousdata.code != "" && getissue.app_previousdata.code != null)
                        {
                            Debug.Log("現在獎期:" + getissue.app_currentissue + ",上期獎期:" + getissue.app_previousdata.issue);
                            //以獎期下注,若前一期还没解出就先下注,可能会出现同一期,两笔下注纪录的情形
                            if (!BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO.ContainsKey(getissue.app_previousdata.issue))
                            {
                                BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO.Add(getissue.app_previousdata.issue, getissue.app_previousdata.code);

                                // isNeedUpdate is set only when this previous issue is new to the
                                // dictionary. If the last bet issue for this lottery has the same
                                // prefix and a higher number, there is no update: for previous
                                // A-050 and bet A-052, 52 > 50 gives false. For bet A-049, or a
                                // different prefix, it gives true.
                                if (BetData.Instance.P_RW_CURRENT_BET_ISSUE.ContainsKey(getissue.app_lotteryid))
                                {
                                    // Issues are split at '-' into a prefix and a numeric part.
                                    // Convert.ToInt32 throws if that part is not a number.
                                    var last_issue = getissue.app_previousdata.issue.Split('-');
                                    var bet_issue = BetData.Instance.P_RW_CURRENT_BET_ISSUE[getissue.app_lotteryid].ToString().Split('-');
                                    if (last_issue[0]==bet_issue[0] &&
                                        last_issue.Length > 1 &&
                                        Convert.ToInt32(bet_issue[1]) > Convert.ToInt32(last_issue[1]))
                                    {
                                        isNeedUpdate = false;
                                    }
                                    else
                                    {
                                        isNeedUpdate = true;
                                    }

                                }
                                else
                                {
                                    isNeedUpdate = true;
                                }
                            }
                            if (BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO.Count > 0)
                            {
                                string[] stcurissue = getissue.app_currentissue.Split('-');
                                string[] stlastissue = getissue.app_previousdata.issue.Split('-');

                                // The logs in the else branch treat a change of prefix as the next
                                // day.
                                if (stcurissue[0] == stlastissue[0])
                                {
                                    if (isNeedUpdate)
                                    {
                                        int iCount = BetData.Instance.P_RW_ISSUE_INFO.Count();
                                        Debug.Log("走勢圖新增最新獎期");
                                        if (iCount > 0)
                                        {
                                            // The issue is appended only when the list's last
                                            // entry is a different issue, so repeated replies add
                                            // nothing twice. An empty list gets nothing appended.
                                            if (BetData.Instance.P_RW_ISSUE_INFO[iCount - 1].issue != getissue.app_previousdata.issue)
                                            {
                                                BeforeIssue oVal = new BeforeIssue();
                                                oVal.issue = getissue.app_previousdata.issue;
                                                oVal.code = getissue.app_previousdata.code;
                                                oVal.statuscode = "2";
                                                BetData.Instance.P_RW_ISSUE_INFO.Add(oVal);
                                            }
                                        }
                                    }
                                    else if (Convert.ToInt32(stcurissue[1]) - Convert.ToInt32(stlastissue[1]) > 1)
                                    {
                                        // This is reached when no update is needed and the current
                                        // number is more than one past the previous one. For
                                        // current 052 and previous 050 the gap is 2, so an issue
                                        // in between has no code yet. The request is repeated in
                                        // 10 seconds, and isWaitResponse holds back the win check.
                                        Debug.Log("!!!!!!!上前資訊未入號,10秒後重新要求獎期:" + getissue.app_previousdata.issue);
                                        m_oNextBetTimer = new GloryTimer(10000, true, 1, RequestNextIssue);
                                        isWaitResponse = true;
                                    }
                                }
                                else
                                {
                                    // The prefix differs. If the previous issue is the same one
                                    // stored on the last reply, the server has not moved on, so
                                    // the request waits 10 seconds. Otherwise fresh issue info is
                                    // requested at once.
                                    if (getissue.app_previousdata.issue == BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST.issue)
                                    {
                                        Debug.Log("!!!!!!!(隔日)上前資訊未入號,10秒後重新要求獎期:" + getissue.app_previousdata.issue);
                                        m_oNextBetTimer = new GloryTimer(10000, true, 1, RequestNextIssue);
                                        isWaitResponse = true;
                                    }
                                    else
                                    {
                                        Debug.Log("!!!!(隔日)重新要獎期資訊");
                                        RequestNextIssueInfo();
                                    }
                                }

                                // The win check and re-bet run only when no delayed request is
                                // pending.
                                if (!isWaitResponse)
                                {
                                    IssueCheckWin(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid, false);
                                    if (m_isRunAutoBet)
                                    {
                                        CheckIfReBet(getissue.app_currentissue);
                                    }
                                }

                                
                            }
                            else
                            {
                                IssueCheckWin(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid, false);
                                if (m_isRunAutoBet)
                                {
                                    CheckIfReBet(getissue.app_currentissue);
                                }
                            }
                        }

                        // This stores the previous issue for the comparison at 133 on the next
                        // reply. It runs even when the code is empty.
                        BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST.issue = getissue.app_previousdata.issue;
                        BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST.code = getissue.app_previousdata.code;


                        // daPriceData refers to the same dictionary, so the Add below changes the
                        // shared BetData entry before the property is replaced.
                        Dictionary<string, string> daPriceData = BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO;

                        if ((BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST.issue != null &&
                            BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST.issue != "") &&
                            !string.IsNullOrEmpty(getissue.app_previousdata.code) &&
                            !daPriceData.ContainsKey(getissue.app_previousdata.issue))
                        {
                            daPriceData.Add(getissue.app_previousdata.issue, getissue.app_previousdata.code);

                            // The property is replaced with a new dictionary whose keys are in
                            // descending string order.
                            BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO = daPriceData.OrderByDescending(Data => Data.Key).ToDictionary(keyvalue => keyvalue.Key, keyvalue => keyvalue.Value); ;
                        }

                        // The form receives the parsed reply at index 0 and the wait flag at index
                        // 1.
                        object[] aoVal = new object[2];
                        aoVal[0] = getissue;
                        aoVal[1] = isWaitResponse;
                        m_ovMainForm.Set(eMainForm_Set.UpdatePrize, aoVal);
                    }
                    else
                    {
                        // Only an exact match on the server's inactivity re-login message alerts
                        // and logs out without retrying.
                        if (getissue.app_message == "由于您长时间未操作，请重新登录！")
                        {
                            m_ovMainForm.Alert(getissue.app_message);
                            KeepLogout();
                        }
                        else
                        {
                            // Any other error message is retried after 3 seconds, sharing the same
                            // three-retry counter.
                            if (m_iRequestNextBetTimes < 3)
                            {
                                Debug.Log("-------要求新奖期失败:" + getissue.app_message + ", 重試-----------m_iRequestNextBetTimes:" + m_iRequestNextBetTimes);
                                m_oNextBetTimer = new GloryTimer(3000, true, 1, RequestNextIssue);
                                m_iRequestNextBetTimes++;
                            }
                            else
                            {
                                Debug.Log("錯誤!!!!要求新奖期失败:" + getissue.app_message);
                                // After the last retry, the order is: stop auto-bet, log out, then
                                // show the server's message.
                                m_ovMainForm.Set(eMainForm_Set.StopAutoBet, true);
                                KeepLogout();
                                m_ovMainForm.Alert("要求新奖期失败:" + getissue.app_message);
                            }
                        }

                    }
                }
                else
                {
                    // An unparsable reply is retried after 3 seconds. After three retries the bot
                    // stops auto-betting, logs out and alerts.
                    Debug.Log("錯誤!!!!要求新奖期错误:" + stResponse);
                    Debug.Log("!!!!!!!錯誤!!!!要求新奖期错误,3秒後重新要求");
                    if (m_iRequestNextBetTimes < 3)
                    {
                        Debug.Log("------------------m_iRequestNextBetTimes:" + m_iRequestNextBetTimes);
                        m_oNextBetTimer = new GloryTimer(3000, true, 1, RequestNextIssue);
                        m_iRequestNextBetTimes++;
                    }
                    else
                    {
                        m_ovMainForm.Set(eMainForm_Set.StopAutoBet, true);
                        KeepLogout();
                        m_ovMainForm.Alert("该彩种奖期未开，可能网速过慢或是该彩种销售时间已结束，请等候下期销售时间，再重新登入");
                    }
                }

            }
            // Every path except the early return reaches this line, so the next-issue request can
            // be sent again.
            m_isWaitNextIssueResponse = false;
        }
        /// <summary>
        /// A successful reply, or the inactivity message, calls KeepLogout. Any other failure only
        /// alerts with the server's message, and the session stays as it is.
        /// </summary>
        private void F2LogOut_CallBack(params object[] nAstVal)
        {
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")
            {
                string stResponse = nAstVal[0].ToString();
                if (stResponse != "" && JsonSplit.IsJson(stResponse))
                {
                    BaseHttpResponse oInfo = JsonSplit.DeCodeJSON<BaseHttpResponse>(stResponse);
                    if (oInfo.app_status == 1)
                    {
                        KeepLogout();
                    }
                    else
                    {
                        if (oInfo.app_message == "由于您长时间未操作，请重新登录！")
                        {
                            m_ovMainForm.Alert(oInfo.app_message);
                            KeepLogout();
                        }
                        else
                        {
                            m_ovMainForm.Alert("登出失败:" + oInfo.app_message);
                        }
                    }
                }
            }
            // The flag is cleared even when the session id was empty or the logout failed, so
            // logout can be asked again.
            m_isAskLogout = false;
        }
        /// <summary>
        /// The relogin reply is received here and nothing is done with it.
        /// </summary>
        private void ReLoginBtn_CallBack(params object[] nAstVal)
        {
        }
    }
}
