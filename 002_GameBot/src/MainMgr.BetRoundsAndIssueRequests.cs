/*
 * Drives the automatic bet rotation across the configured projects and sends the HTTP API requests
 * for issue info and draw codes. When an issue changes, CheckIfReBet starts a round only if
 * auto-bet is on, no record of the current lottery is still pending, and m_iProjectIndex is 0.
 * After each bet, CheckIfProjectReBet advances that index and either schedules the next bet
 * through GoBet or wraps back to 0 to wait for the draw. Request methods send nothing when the
 * session id is empty, and KeepLogout clears timers, session and UI state before loading the
 * logout page. CheckOtherBetIssue sends one unsent lottery from m_nDoOtherBet_ per call and resets
 * the whole map once every entry has been sent.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 主要資料控管
    /// </summary>
    public partial class MainMgr : BaseMgr
    {
        #region private function
        /// <summary>
        /// 判是否已輪投注完畢，決定是否繼續投注及後續重新投注
        /// </summary>
        private void CheckIfProjectReBet()
        {
            //自動投注有開啟
            if (m_isRunAutoBet == true)
            {
                //輪巡+1
                m_iProjectIndex++;
                // When the index reaches m_iBetProjectCount, every project has been bet this
                // round. With 3 projects the index goes to 1 and 2, each scheduling another GoBet,
                // then reaches 3, wraps to 0 and waits for the draw. The reset matters because
                // CheckIfReBet only starts a new round at index 0.
                if (m_iProjectIndex >= m_iBetProjectCount)
                {//已執行到終點
                    m_iProjectIndex = 0;
                    m_ovMainForm.Set(eMainForm_Set.ChangeBetStateLab, new object[] { "单次方案轮巡完毕, 等待开奖", false });
                }
                else
                {//要開始重新投注
                    // An empty session id means the user has logged out, so auto-bet is stopped
                    // and the user is alerted instead of trying to bet.
                    if (UserData.Instance.P_RW_ST_SESSION_ID != "")
                    {
                        try
                        {
                            // GoBet does not bet directly; it schedules TimerActionAutoBet on
                            // m_oAutoBetTimer with a 1000 interval.
                            GoBet(1000);
                            //将EVENT丢出去,不然软件送出很多次请求
                        }
                        catch (Exception ex)
                        {
                            // Any exception while scheduling stops auto-bet and tells the user to
                            // start again, so the rotation does not stay half-advanced.
                            Debug.Log("錯誤!!!!!等待开奖投注异常，请重新执行:" + ex.ToString());
                            m_ovMainForm.Set(eMainForm_Set.StopAutoBet, new object[] { false });
                            m_ovMainForm.Alert("等待开奖投注异常，请重新执行");
                        }
                    }
                    else
                    {
                        m_ovMainForm.Set(eMainForm_Set.StopAutoBet, new object[] { false });
                        m_ovMainForm.Alert("等待开奖失败。原因:已登出");
                    }
                }
            }
            else
            {
                // With auto-bet off the index goes back to 0, so a later restart begins at the
                // first project.
                m_iProjectIndex = 0;
            }
        }

        /// <summary>
        /// 自動開獎下單
        /// </summary>
        private void CheckIfReBet(string p_stNowIssue)
        {
            //判斷目前還有項目在等待開獎(輪巡時會有兩筆單沒開獎)
            bool isProjectWaitCheck = false;
            // Scans the bet records for ones belonging to the current lottery that are still
            // WaitBet or WaitCheck. One match is enough to block a new round, hence the break.
            for (int i = 0; i < BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Count; i++)
            {
                if (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stLotteryName == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname)
                {
                    if (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].iBetState == Convert.ToInt32(eBetState.WaitBet) || BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].iBetState == Convert.ToInt32(eBetState.WaitCheck))
                    {
                        isProjectWaitCheck = true;
                        break;
                    }
                }
            }

            // Logs the three values that decide below whether a new round starts.
            Debug.Log("------------CheckIfReBet(isProjectWaitCheck:" + isProjectWaitCheck.ToString() + ",m_isRunAutoBet:" + m_isRunAutoBet.ToString() + ",m_iProjectIndex:" + m_iProjectIndex + ")");

            // All three must hold: auto-bet on, nothing pending, and the rotation at its start. A
            // nonzero index means CheckIfProjectReBet is still driving the current round.
            if (m_isRunAutoBet == true && isProjectWaitCheck == false && m_iProjectIndex == 0)
            {
                //在開獎後才記錄上次投注的期數給下單使用
                for (int i = 0; i < m_nLAllBetProject.Count; i++)
                {
                    // Only projects of the current lottery get the new issue; projects for other
                    // lotteries keep their earlier stBetIssue.
                    if (m_nLAllBetProject[i].stlottery == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname)
                    {
                        m_nLAllBetProject[i].stBetIssue = p_stNowIssue;
                    }
                }
                
                // m_isWaitNextIssueResponse only changes the status label text; the bet is
                // scheduled the same way in both cases.
                if (m_isWaitNextIssueResponse == true)
                {
                    m_ovMainForm.Set(eMainForm_Set.ChangeBetStateLab, new object[] { "投注时间即将结束，等待下期自动投注", true });
                }
                else
                {
                    m_ovMainForm.Set(eMainForm_Set.ChangeBetStateLab, new object[] { "开始方案轮巡投注", true });
                }

                if (UserData.Instance.P_RW_ST_SESSION_ID != "")
                {
                    try
                    {
                        GoBet(1000);
                    }
                    catch (Exception ex)
                    {
                        Debug.Log("錯誤!!!!!要求方案轮巡投注异常，请重新执行:" + ex.ToString());
                        m_ovMainForm.Set(eMainForm_Set.StopAutoBet, new object[] { false });
                        m_ovMainForm.Alert("要求方案轮巡投注异常，请重新执行");
                    }
                }
                else
                {
                    m_ovMainForm.Set(eMainForm_Set.StopAutoBet, new object[] { false });
                    m_ovMainForm.Alert("方案轮巡失败。原因:已登出");
                }
            }
        }

        /// <summary>
        /// 保留狀態的登出，單純用來分辨登出的時間點在哪
        /// 用於當重複執行方案時，在第一輪執行到最後發生錯誤時會執行
        /// </summary>
        private void KeepLogout()
        {
            // The pending next-bet timer is stopped and its reference dropped, so no scheduled bet
            // is left on it after logout.
            if (m_oNextBetTimer != null)
            {
                m_oNextBetTimer.StopTimer(true);
                m_oNextBetTimer = null;
            }

            //紀錄去重算的金額
            m_dFakeRealChangeCash = 0;
            // The UI copy of the recalculated cash is zeroed together with the field.
            m_ovMainForm.Set(eMainForm_Set.UpdateFakeRealChangeCash, new object[] { 0 });
            //不管怎樣停止自行下單
            m_ovMainForm.Set(eMainForm_Set.StopAutoBet, new object[] { false });
            m_ovMainForm.Set(eMainForm_Set.SetLogout);
            m_ovMainForm.Set(eMainForm_Set.ClearLinkState);

            // Other methods here test this session id: once it is cleared, the request methods
            // send nothing and RequestLastIssue_CallBack ignores its response.
            UserData.Instance.P_RW_ST_SESSION_ID = "";
            UserData.Instance.P_RW_I_REQUEST_API_COUNT = 0;

            m_isRequestCancelBet = false;

            // The logout URL is built from the current link base URL, and it is loaded only if a
            // browser instance exists.
            String l_stUri = UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL + "default_logout.shtml?botcheck=1";

            if (UserData.Instance.P_R_BROWSER != null)
            {
                Debug.Log("Browser logout:" + l_stUri);
                UserData.Instance.P_R_BROWSER.Load(l_stUri);
            }

            // The manager state is changed only after all local logout state has been cleared.
            MgrCenter.Instance.ChangeState();
        }

        private void GoBet(double p_dInv)
        {
            // Any earlier auto-bet timer is stopped before the field is overwritten, so
            // m_oAutoBetTimer only refers to the newest schedule.
            if (m_oAutoBetTimer != null)
            {
                m_oAutoBetTimer.StopTimer(true);
            }

            // p_dInv is passed as the timer's first argument, and TimerActionAutoBet is its
            // callback. Every caller here passes 1000.
            m_oAutoBetTimer = new GloryTimer(p_dInv, true, 1, TimerActionAutoBet, null);
        }

        /// <summary>
        /// 下期等待要求
        /// </summary>
        private void RequestNextIssue()
        {
            // Asks getissueinfo for the current lottery, and F2RequestNextBetData_CallBack handles
            // the reply.
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")
            {

                HttpAPIParam l_oParam = new HttpAPIParam();
                l_oParam.m_stController = "app";
                l_oParam.m_stModel = "getissueinfo";
                l_oParam.m_nLstHttpParam.Add("app_sessionid=" + UserData.Instance.P_RW_ST_SESSION_ID);
                l_oParam.m_nLstHttpParam.Add("app_lotteryid=" + BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid);
                l_oParam.m_nLstHttpParam.Add("app_comefrom=5");     //機器人下單類別

                display_method p_vAction = new display_method(F2RequestNextBetData_CallBack);
                dynamic l_bResult = m_oAPIExec.Exec(Convert.ToUInt16(eExec_Http.RequestAPI), l_oParam, p_vAction);

                // A false isResult from Exec only raises an alert; m_isWaitNextIssueResponse is
                // left as it was.
                if (l_bResult.isResult == false)
                {
                    m_ovMainForm.Alert("连结失效，请重新开启软件并重新登入");
                }
            }
            else
            {
                // With no session the wait flag is cleared, so the status text in CheckIfReBet no
                // longer reports waiting for the next issue.
                m_isWaitNextIssueResponse = false;
            }
        }

        /// <summary>
        /// 交互投注的期數要開獎
        /// </summary>
        private void RequestOtherIssue(String p_stLotteryID, List<String> p_nLstIssue)
        {
            // Sends getissuecode for one lottery and several issues at once.
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")
            {
                Debug.Log("送出RequestOtherIssue:" + p_stLotteryID);

                HttpAPIParam l_oParam = new HttpAPIParam();
                l_oParam.m_stController = "app";
                l_oParam.m_stModel = "getissuecode";

                l_oParam.m_nLstHttpParam.Add("app_sessionid=" + UserData.Instance.P_RW_ST_SESSION_ID);
                l_oParam.m_nLstHttpParam.Add("app_lotteryid=" + p_stLotteryID);

                // Each issue becomes an indexed parameter in list order; a list of two issues X
                // and Y yields app_lotteryissue[0]=X and app_lotteryissue[1]=Y.
                for (int i = 0; i < p_nLstIssue.Count; i++)
                {
                    l_oParam.m_nLstHttpParam.Add("app_lotteryissue[" + i + "]=" + p_nLstIssue[i]);
                }

                display_method p_vAction = new display_method(RequestOtherIssue_CallBack);
                dynamic l_bResult = m_oAPIExec.Exec(Convert.ToUInt16(eExec_Http.RequestAPI), l_oParam, p_vAction);

                // If the request fails, or there is no session, m_oOtherBetTimer is set to null.
                if (l_bResult.isResult == false)
                {
                    m_ovMainForm.Alert("连结失效，请重新开启软件并重新登入");
                    Debug.Log("m_oOtherBetTimer 清空4");
                    m_oOtherBetTimer = null;
                }
            }
            else
            {
                Debug.Log("m_oOtherBetTimer 清空3");
                m_oOtherBetTimer = null;
            }
        }

        /// <summary>
        /// The response is discarded, so nothing in this path depends on the session at reply time.
        /// </summary>
        private void RequestOtherIssue_CallBack(params dynamic[] nAstVal)
        {            
            //在進行callback回來時，那時的登入狀態和在要求時可能不同，因此回來後就不再判斷SID

            //do nothing
        }

        /// <summary>
        /// 目前時間的下次開獎時間
        /// 在進行登入後拿取獎號用，(登入後拿下次開獎號會有十五秒以上的延遲)
        /// </summary>
        private void RequestLastIssue()
        {
            // Lottery id, current issue and session must all be non-empty. If any is missing, the
            // method goes straight to KeepLogout without sending.
            if (UserData.Instance.P_RW_ST_SESSION_ID != "" && BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid != "" && BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue != "")
            {
                Debug.Log("RequestLastIssue:" + BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid);

                HttpAPIParam l_oParam = new HttpAPIParam();
                l_oParam.m_stController = "app";
                l_oParam.m_stModel = "getissuecode";

                l_oParam.m_nLstHttpParam.Add("app_sessionid=" + UserData.Instance.P_RW_ST_SESSION_ID);
                l_oParam.m_nLstHttpParam.Add("app_lotteryid=" + BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid);
                // Only the current issue is asked for, as element 0 of the issue array.
                l_oParam.m_nLstHttpParam.Add("app_lotteryissue[0]=" + BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue);

                display_method p_vAction = new display_method(RequestLastIssue_CallBack);
                dynamic l_bResult = m_oAPIExec.Exec(Convert.ToUInt16(eExec_Http.RequestAPI), l_oParam, p_vAction);

                if (l_bResult.isResult == false)
                {
                    m_ovMainForm.Alert("连结失效，请重新开启软件并重新登入");
                }
            }
            else
            {
                KeepLogout();
            }
        }
        
        private void RequestLastIssue_CallBack(params dynamic[] nAstVal)
        {
            // The session is checked again because a logout may have happened while the request
            // was in flight. If it is empty, the reply is ignored and KeepLogout is not called.
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")
            {
                String p_stValue = nAstVal[0].ToString();

                if (p_stValue != "" && JsonSplit.IsJson(p_stValue) == true)
                {
                    IssueCode l_tIssueCode = JsonSplit.DeCodeJSON<IssueCode>(p_stValue);
                    Debug.Log("RequestLastIssue CallBack id:" + l_tIssueCode.app_lotteryid + ",tIssueCode_.app_code:" + l_tIssueCode.app_code);
                    if (l_tIssueCode.app_code != null)
                    {
                        PreviousIssue l_tPreviousIssue = new PreviousIssue();

                        // If app_code is empty, issue and code stay as the new PreviousIssue left
                        // them, and the null-or-empty test below skips recording.
                        if (l_tIssueCode.app_code.Count > 0)
                        {
                            l_tPreviousIssue.issue = l_tIssueCode.app_code[0].issue;
                            l_tPreviousIssue.code = l_tIssueCode.app_code[0].code;
                        }

                        if (l_tPreviousIssue.code != "" && l_tPreviousIssue.code != null)
                        {
                            // A duplicate issue keeps its first stored code, but IssueCheckWin
                            // still runs for the lottery.
                            if (BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO.ContainsKey(l_tPreviousIssue.issue) == false)
                            {
                                BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO.Add(l_tPreviousIssue.issue, l_tPreviousIssue.code);
                            }

                            Debug.Log("RequestLastIssue CallBack issue:" + l_tPreviousIssue.issue + ",code:" + l_tPreviousIssue.code);

                            IssueCheckWin(l_tIssueCode.app_lotteryid, false);
                        }
                        else
                        {
                            Debug.Log("RequestOtherIssue_CallBack no key !!!!!" + l_tIssueCode.app_lotteryid);
                        }                            
                    }
                }

                // KeepLogout runs after every reply received while a session exists, even when the
                // body is not JSON or holds no code.
                KeepLogout();
            }
        }

        private void CheckOtherBetIssue()
        {
            // An empty map nulls the timer but does not return early. The loop below then finds
            // nothing, and the else branch does nothing because Count is 0.
            if (m_nDoOtherBet_.Count == 0)
            {
                Debug.Log("m_oOtherBetTimer 清空");
                m_oOtherBetTimer = null;
            }

            String p_stLotteryID = "";
            List<String> p_nLstIssue = new List<String>();
            
            // Enumerates an array copy of the map and takes the first entry not yet sent, so each
            // call sends at most one lottery.
            foreach (var pair in m_nDoOtherBet_.ToArray())
            {
                if (pair.Value.isSend == false)
                {
                    p_stLotteryID = pair.Key;
                    p_nLstIssue = pair.Value.nLstIssue;

                    break;
                }
            }

            if (p_stLotteryID != "")
            {
                // The entry is marked sent before the request goes out, so the next call moves on
                // to another lottery even if this request fails.
                m_nDoOtherBet_[p_stLotteryID] = new OtherBetUse { nLstIssue = m_nDoOtherBet_[p_stLotteryID].nLstIssue, isSend = true };
                Debug.Log("CheckOtherBetIssue 要求:" + p_stLotteryID);
                RequestOtherIssue(p_stLotteryID, p_nLstIssue);
            }
            else
            {
                // Once every entry has been sent, all isSend flags are reset to false and the
                // timer is nulled, so a later cycle can send the same lotteries again.
                if (m_nDoOtherBet_.Count > 0)
                {
                    // The keys are collected first, and each entry is then rewritten with its
                    // issue list unchanged.
                    List<String> p_nRemoveKey = new List<String>();

                    Debug.Log("CheckOtherBetIssue 已經全送");

                    foreach (var pair in m_nDoOtherBet_)
                    {
                        p_nRemoveKey.Add(pair.Key);
                    }
                    
                    for (int i = 0; i < p_nRemoveKey.Count; i++)
                    {
                        m_nDoOtherBet_[p_nRemoveKey[i]] = new OtherBetUse { nLstIssue = m_nDoOtherBet_[p_nRemoveKey[i]].nLstIssue, isSend = false };
                    }
                    Debug.Log("m_oOtherBetTimer 清空2");
                    m_oOtherBetTimer = null;
                }
            }
        }

        /// <summary>
        /// Only a project whose iProjectID is 1 and whose rule matches the given rule advances
        /// iChangeNumberIndex, which wraps at iChangeNumberMax. With a max of 3 the index goes 0,
        /// 1, 2, then back to 0.
        /// </summary>
        private void CheckChangeRule(eChangeNumberRule p_eChangeNumberRule, int p_iIndex)
        {
            if (m_nLAllBetProject.Count > 0)
            {
                if (m_nLAllBetProject[p_iIndex].iProjectID == 1)
                {
                    if (m_nLAllBetProject[p_iIndex].iChangeNumberRule == Convert.ToInt32(p_eChangeNumberRule))
                    {
                        m_nLAllBetProject[p_iIndex].iChangeNumberIndex++;

                        if (m_nLAllBetProject[p_iIndex].iChangeNumberIndex >= m_nLAllBetProject[p_iIndex].iChangeNumberMax)
                        {
                            m_nLAllBetProject[p_iIndex].iChangeNumberIndex = 0;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
