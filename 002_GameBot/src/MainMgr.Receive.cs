/*
 * Routes numbered commands to the main manager: Receive casts the code to eRecv_MainMgr and runs
 * one case per command. Most cases build an HttpAPIParam with controller "app" and a model name,
 * add query parameters, and pass it with a callback delegate to m_oAPIExec.Exec; the named
 * callbacks elsewhere in the class handle the reply, and the user is alerted when the returned
 * isResult is false. Other cases copy settings from p_oVal into fields, reset running win totals,
 * or start and stop GloryTimer instances. Requests that need a login first check that UserData's
 * session id is non-empty. F2RequestAutoBet rebuilds the project run list from BetData and starts
 * betting through GoBet, and F2StopAutoBet clears that state and the timer so a later start can
 * pass its null-timer check.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Threading;
using System.Security.Cryptography;
using System.Windows.Forms;
using LitJson;
using HtmlAgilityPack;

namespace GameBot
{
    public partial class MainMgr : BaseMgr
    {
        # region 開放供外部接收的Function

        /// <summary>
        /// p_usCmd is cast straight to eRecv_MainMgr, so callers must send a value of that enum
        /// converted to ushort. p_oVal carries each command's arguments by position, and every case
        /// that reads it indexes without a length check, so a caller must supply as many entries as
        /// that case reads. A code with no matching case falls out of the switch and does nothing.
        /// </summary>
        public override void Receive(ushort p_usCmd,params object[] p_oVal)
        {
            switch ((eRecv_MainMgr)p_usCmd)
            {
                // Runs during load, before the main form is in use, so both failure messages go
                // through the login form instead of m_ovMainForm.
                case eRecv_MainMgr.F2IsAlive: //主頁-檢查軟體是否存活(Load)
                    HttpAPIParam o_HttpAPI_F2isalive = new HttpAPIParam(); //HttpApi參數初始化
                    o_HttpAPI_F2isalive.m_stController = "app"; //設定HttpApi-controller
                    o_HttpAPI_F2isalive.m_stModel = "isalive"; //設定HttpApi-model
                    // The delegate passed with the parameters decides which handler receives the
                    // reply; here F2IsAlive_CallBack gets the isalive response.
                    display_method dg_F2IsAlive_CallBack = new display_method(F2IsAlive_CallBack); //註冊
                    dynamic F2IsAlive_Result = m_oAPIExec.Exec
                       (
                         //執行HttpApi
                         Convert.ToUInt16(eExec_Http.RequestAPI),
                         new object[] { o_HttpAPI_F2isalive, dg_F2IsAlive_CallBack }
                       );

                    // Exec returns a dynamic, so isResult is only resolved at run time; a result
                    // object without that member throws a binder exception here rather than
                    // failing to compile.
                    if (F2IsAlive_Result.isResult == false)
                    {
                        UserData.Instance.P_R_LOGINFORM.Alert("系统错误!");
                        Debug.Log("系统错误!");
                    }
                    break;

                // Same request pattern as F2IsAlive, but the model is "gamelist" and
                // F2GetGameList_CallBack takes the reply.
                case eRecv_MainMgr.F2GatGameList: //主頁-載入遊戲選單(Load)
                    HttpAPIParam o_HttpAPI_F2GatGameList = new HttpAPIParam(); //HttpApi參數初始化
                    o_HttpAPI_F2GatGameList.m_stController = "app"; //設定HttpApi-controller
                    o_HttpAPI_F2GatGameList.m_stModel = "gamelist"; //設定HttpApi-model
                    display_method dg_F2GetGameList_CallBack = new display_method(F2GetGameList_CallBack); //註冊
                    dynamic F2GatGameList_Result = m_oAPIExec.Exec
                       (
                         //執行HttpApi
                         Convert.ToUInt16(eExec_Http.RequestAPI),
                         new object[] { o_HttpAPI_F2GatGameList, dg_F2GetGameList_CallBack }
                       );

                    if (F2GatGameList_Result.isResult == false)
                    {
                        UserData.Instance.P_R_LOGINFORM.Alert("登入失败!");
                        Debug.Log("登入失败!");
                    }
                    break;

                // p_oVal[0] is the lottery id whose bet data is requested. With no session id, the
                // case does nothing and sends no request.
                case eRecv_MainMgr.F2RequestBetData: //上傳投注單子
                    if (UserData.Instance.P_RW_ST_SESSION_ID != "")
                    {
                        string lotteryid_ = p_oVal[0].ToString();
                        HttpAPIParam o_HttpAPI_F2BetData = new HttpAPIParam(); //HttpApi參數初始化
                        o_HttpAPI_F2BetData.m_stController = "app"; //設定HttpApi-controller
                        o_HttpAPI_F2BetData.m_stModel = "lotterybet"; //設定HttpApi-model
                        o_HttpAPI_F2BetData.m_nLstHttpParam.Add("app_lotteryid=" + lotteryid_); //彩種
                        // Tags the request as coming from the mobile client; the same
                        // app_comefrom=5 value is sent by the method, news and cancel requests
                        // below.
                        o_HttpAPI_F2BetData.m_nLstHttpParam.Add("app_comefrom=5"); //註記是手機訪問
                        o_HttpAPI_F2BetData.m_nLstHttpParam.Add("app_newversion=1"); //註記mobile要求回應為新版資料
                        display_method dg_F2RequestBetData_CallBack = new display_method(F2RequestBetData_CallBack); //註冊
                        // The open type panel is closed and the history-update and pre-issue flags
                        // are set before Exec is called, so they are already in place whatever the
                        // callback does with the reply.
                        m_ovMainForm.Set(eMainForm_Set.CloseTypeBtn, new object[] { "" }); //關閉盤面
                        m_isUpdateBetHistory = true;
                        BetData.Instance.P_RW_WAIT_ADD_PREISSUE = false;
                        dynamic F2BetData_Result = m_oAPIExec.Exec
                          (
                            //執行HttpApi
                            Convert.ToUInt16(eExec_Http.RequestAPI),
                            new object[] { o_HttpAPI_F2BetData, dg_F2RequestBetData_CallBack }
                          );

                        if (F2BetData_Result.isResult == false)
                        {
                            m_ovMainForm.Alert("连结失效，请重新登入");
                        }
                        // Cleared after every bet-data request, whether or not Exec reported
                        // success, so a cancel flag left from an earlier F2CancelBet does not
                        // carry over.
                        m_isRequestCancelBet = false;
                    }
                    else
                    {
                    }
                    break;

                // m_isWaitNextIssueResponse is set first so F2RequestAutoBet can see it and show
                // its waiting label. If a bet response is still pending, RequestNextIssue is not
                // run now but handed to a GloryTimer created with 1000 and a count of 1; otherwise
                // it runs at once.
                case eRecv_MainMgr.F2RequestNextBetData: //預備上傳下一期投注單子
                    m_isWaitNextIssueResponse = true;
                    if (m_isWaitBetResponse)
                    {
                        m_oNextBetTimer = new GloryTimer(1000, true, 1, RequestNextIssue, null);
                    }
                    else
                    {
                        RequestNextIssue();
                    }
                    break;

                // Starts auto betting only when no auto-bet timer exists; with a timer still
                // present, the else branch at the end only resets the button through StopAutoBet.
                // p_oVal[0] is the delay in seconds, p_oVal[1] the win target and p_oVal[2] the
                // loss limit, entered as a positive number.
                case eRecv_MainMgr.F2RequestAutoBet: //開始方案輪詢

                    if (m_oAutoBetTimer == null)
                    {
                        if (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Count > 0) //有方案可投
                        {
                            // The run list and the name-to-index map are rebuilt from scratch on
                            // each start, so projects switched off since the last run drop out.
                            m_nLAllBetProject.Clear(); //清空方案列表
                            BetData.Instance.P_RW_ST_PROJECT_INDEX_BY_NAME.Clear(); //清空方案次數

                            // Counts only open projects, so it always equals the position the next
                            // project will take in m_nLAllBetProject. Example: A open, B closed, C
                            // open gives A index 0 and C index 1.
                            int AutoBetProjectIndex = 0;
                            //設定昨次執行方案之狀態
                            foreach (KeyValuePair<string, RandomNumberProject> RNP in BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST)
                            {
                                // Closed projects are skipped completely: their issue and
                                // multiplier fields stay unchanged and they get no index.
                                if (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[RNP.Key].isOpen == true)
                                {
                                    // A project for the lottery now selected starts at its current
                                    // issue; a project for any other lottery gets "0" as its
                                    // starting issue.
                                    if (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[RNP.Key].stlottery == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname)
                                    {
                                        BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[RNP.Key].stBetIssue = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue;
                                    }
                                    else
                                    {
                                        BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[RNP.Key].stBetIssue = "0";
                                    }

                                    //獲得最新的連倍數(取小數點以前的數字，四捨五入)
                                    BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[RNP.Key].iNowBetDouble =
                                        Math.Round(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[RNP.Key].iBetDouble, 0, MidpointRounding.AwayFromZero);
                                    if (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[RNP.Key].isContiuneDouble == true)
                                    {
                                        if (BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[RNP.Key].isFreeDouble == true)
                                        {
                                            //直接依照項目去取得最新會用到的連倍值
                                            BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[RNP.Key].iNowBetDouble =
                                                Convert.ToDouble(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[RNP.Key].stNowFreeDouble.Split(',')[0]);
                                        }
                                    }

                                    // The run list stores Clone() of the entry rather than the
                                    // dictionary's own object, so the steps below work on the list
                                    // entries.
                                    m_nLAllBetProject.Add(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[RNP.Key].Clone());

                                    // When two open projects share one stProjectFileName, the
                                    // first keeps its index and the later one gets no entry in the
                                    // map, though it still takes a place in the run list.
                                    if (!(BetData.Instance.P_RW_ST_PROJECT_INDEX_BY_NAME.ContainsKey(RNP.Value.stProjectFileName)))
                                    {
                                        BetData.Instance.P_RW_ST_PROJECT_INDEX_BY_NAME.Add(RNP.Value.stProjectFileName, AutoBetProjectIndex);
                                    }
                                    AutoBetProjectIndex++;
                                }
                            }
                            // The list can be empty even though the dictionary has projects, when
                            // none of them is open; that case goes to the else branch, which asks
                            // the user to tick a project.
                            if (m_nLAllBetProject.Count > 0) //尋訪輪巡清單出現的方案有正確開啟
                            {
                                // Per-project round counters start from empty so counts from an
                                // earlier run are not reused.
                                m_nDstRoundProjectTimes.Clear(); //清空方案執行輪次
                                m_nDstMaxRoundProjectTimes.Clear(); //清空方案最大執行輪次
                                // If F2RequestNextBetData or F2BetTimeLess already marked the
                                // current issue as ending, the label says betting waits for the
                                // next issue instead of saying rotation has started.
                                if (m_isWaitNextIssueResponse)
                                {
                                    m_ovMainForm.Set(eMainForm_Set.ChangeBetStateLab, new object[] { "投注时间即将结束，等待下期自动投注", true });
                                }
                                else
                                {
                                    m_ovMainForm.Set(eMainForm_Set.ChangeBetStateLab, new object[] { "开始方案轮巡投注", true });
                                }
                                m_ovMainForm.Set(eMainForm_Set.ChangeAutoBetBtn); //改變按鈕狀態(開啟停止)

                                m_dAutoBetDelaySec = Convert.ToDouble(p_oVal[0]);
                                m_isRunAutoBet = true;
                                try
                                {

                                    // Any exception from GoBet is logged, the button is reset
                                    // through StopAutoBet and an alert is shown. m_isFakeBetOnTime
                                    // is only copied from m_isFakeBet when GoBet returns normally.
                                    GoBet(m_dAutoBetDelaySec * 1000); //開始執行
                                    m_isFakeBetOnTime = m_isFakeBet;
                                }
                                catch (Exception e)
                                {
                                    Debug.Log("錯誤!!!!!投注异常，请重新执行:" + e.ToString());
                                    m_ovMainForm.Set(eMainForm_Set.StopAutoBet, new object[] { false });
                                    m_ovMainForm.Alert("投注异常，请重新执行");
                                }
                                // The win and loss limits are read after GoBet has already been
                                // called. An empty string or a value that fails to convert sets
                                // the limit to 0.
                                if (p_oVal[1].ToString() == "")
                                {
                                    m_dMoreThanOnTimeRealWin = 0;
                                }
                                else
                                {
                                    try
                                    {
                                        m_dMoreThanOnTimeRealWin = Convert.ToDouble(p_oVal[1]);
                                    }
                                    catch (Exception e)
                                    {
                                        Debug.Log("錯誤!!!!!" + e.ToString());
                                        m_dMoreThanOnTimeRealWin = 0;
                                    }
                                }
                                if (p_oVal[2].ToString() == "")
                                {
                                    m_dLossThanOnTimeRealWin = 0;
                                }
                                else
                                {
                                    try
                                    {
                                        // The loss limit is stored as a negative number so it can
                                        // be set against a running win total. Example: an entry of
                                        // "500" is stored as -500.
                                        m_dLossThanOnTimeRealWin = (Convert.ToDouble(p_oVal[2]) * -1);
                                    }
                                    catch (Exception e)
                                    {
                                        Debug.Log("錯誤!!!!!" + e.ToString());
                                        m_dLossThanOnTimeRealWin = 0;
                                    }
                                }
                            }
                            else //有方案，可是方案啟動出現錯誤，顯示要求去設定正確之方案
                            {
                                m_ovMainForm.Set(eMainForm_Set.StopAutoBet, new object[] { false }); //改變按鈕狀態(開啟停止，在改變狀態前執行形式)
                                m_ovMainForm.Alert("请到『方案设定』勾选执行方案");
                            }
                        }
                        else //連方案檔案都沒有呢，顯示要求去配置(不可設定為false，因為有可能沒有方案開啟)
                        {
                            m_ovMainForm.Set(eMainForm_Set.StopAutoBet, new object[] { false }); //改變按鈕狀態(開啟停止，在改變狀態前執行形式)
                            m_ovMainForm.Alert("查无彩种【" + BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname + "】方案，请到【方案设定】页设定");
                        }
                    }
                    else
                    {
                        m_ovMainForm.Set(eMainForm_Set.StopAutoBet, new object[] { false }); //改變按鈕狀態(開啟停止，在改變狀態前執行形式)
                    }
                    break;

                case eRecv_MainMgr.F2LoadHistory: //已無用途
                    break;

                case eRecv_MainMgr.F2FakeBet: //設定假投注
                    m_isFakeBet = Convert.ToBoolean(p_oVal[0]);
                    break;

                case eRecv_MainMgr.F2FailStop: //設定輸倍數停止
                    m_isFailStop = Convert.ToBoolean(p_oVal[0]);
                    break;

                case eRecv_MainMgr.F2PauseStop: //設定暫停模式
                    m_isPauseStop = Convert.ToBoolean(p_oVal[0]);
                    break;

                // Resets the running real and fake win totals, the GoBet project index, the
                // fake-to-real change amount and the set of issues already bet on. The timer is
                // stopped and then set to null, which is what lets the next F2RequestAutoBet pass
                // its null-timer check.
                case eRecv_MainMgr.F2StopAutoBet: //兩個目的:自動遊戲使用、手動重裝軟體使用
                    m_isRunAutoBet = false;
                    m_dOnTimeRealWin = 0;
                    m_dOnTimeFakeWin = 0;
                    m_iProjectIndex = 0; //重置(GoBet)重複判斷變數
                    m_dFakeRealChangeCash = 0;
                    BetData.Instance.P_RW_ND_ST_LOTTERY_ALREADY_BET_ISSUE.Clear();

                    // Only the fake-to-real cash label is reset here; the two win-total labels
                    // keep their old values until F2ClearWinOnTime updates them.
                    m_ovMainForm.Set(eMainForm_Set.UpdateFakeRealChangeCash, new object[] { 0 });
                    if (m_oAutoBetTimer != null)
                    {
                        m_oAutoBetTimer.StopTimer(true);
                        m_oAutoBetTimer = null;
                    }
                    break;

                // Zeroes the same three running totals as F2StopAutoBet and also pushes all three
                // zeros to the form, but it leaves the timer, the project index and the issue
                // history as they are.
                case eRecv_MainMgr.F2ClearWinOnTime: //清除金額之關閉的遊戲輸贏
                    m_dOnTimeRealWin = 0;
                    m_dOnTimeFakeWin = 0;
                    m_dFakeRealChangeCash = 0;
                    m_ovMainForm.Set(eMainForm_Set.UpdateOnTimeRealWin, new object[] { m_dOnTimeRealWin });
                    m_ovMainForm.Set(eMainForm_Set.UpdateOnTimeFakeWin, new object[] { m_dOnTimeFakeWin });
                    m_ovMainForm.Set(eMainForm_Set.UpdateFakeRealChangeCash, new object[] { 0 });
                    break;

                // m_isAskLogout is set before KeepLogout runs, so a second logout request while
                // the flag is true does nothing. With no session id, the user is told logout is in
                // progress or already done.
                case eRecv_MainMgr.F2LogOut:
                    if (m_isAskLogout == false)
                    {
                        if (UserData.Instance.P_RW_ST_SESSION_ID != "")
                        {
                            m_isAskLogout = true;
                            KeepLogout();
                        }
                        else
                        {
                            m_ovMainForm.Alert("要求失败。原因:登出作业进行中或已登出");
                        }
                    }
                    else
                    {
                    }
                    break;

                case eRecv_MainMgr.ReLoginBtn: //已無用途
                    break;

                // p_oVal[0] replaces the flag for waiting on the next issue. When m_nDoOtherBet_
                // has entries, CheckOtherBetIssue is scheduled on a timer created with 30000,
                // which the log line describes as 30 seconds.
                case eRecv_MainMgr.F2BetTimeLess: //1.判斷是否要送注單資料 2.判斷id是否重複
                    m_isWaitNextIssueResponse = Convert.ToBoolean(p_oVal[0]);
                    if (m_nDoOtherBet_.Count > 0)
                    {
                        // A timer is only created when none exists, so repeated calls while one is
                        // pending do not stack more checks.
                        if (m_oOtherBetTimer == null)
                        {
                            //不直接判斷，因為可能真需要等投注(例如官方過期，立即投注)
                            Debug.Log("F2BetTimeLess 30秒後送不同投注彩種判斷");
                            m_oOtherBetTimer = new GloryTimer(Convert.ToDouble(30000), true, 1, CheckOtherBetIssue, null);
                        }
                    }
                    break;

                // Sends the lottery id, date and method held in the reference data. The date
                // passes through Convert.ToDateTime and is sent as yyyy-MM-dd; a stDate that
                // cannot be parsed throws before any request is built. With no session id, nothing
                // is sent.
                case eRecv_MainMgr.F2ReferenceData: //申請參考用資訊
                    if (UserData.Instance.P_RW_ST_SESSION_ID != "")
                    {
                        HttpAPIParam o_HttpAPI_F2BetData = new HttpAPIParam(); //HttpApi參數初始化
                        o_HttpAPI_F2BetData.m_stController = "app"; //設定HttpApi-controller
                        o_HttpAPI_F2BetData.m_stModel = "getbonuscode"; //設定HttpApi-model
                        o_HttpAPI_F2BetData.m_nLstHttpParam.Add("app_sessionid=" + UserData.Instance.P_RW_ST_SESSION_ID); //登入金錀
                        o_HttpAPI_F2BetData.m_nLstHttpParam.Add("lotteryid=" + BetData.Instance.P_RW_RD_REFERENCE_DATA.stLotteryid); //參考彩種
                        o_HttpAPI_F2BetData.m_nLstHttpParam.Add("date=" + Convert.ToDateTime(BetData.Instance.P_RW_RD_REFERENCE_DATA.stDate).ToString("yyyy-MM-dd")); //參考時間
                        o_HttpAPI_F2BetData.m_nLstHttpParam.Add("method=" + BetData.Instance.P_RW_RD_REFERENCE_DATA.stMethod); //參考玩法
                        display_method dg_F2ReferenceData_CallBack = new display_method(F2ReferenceData_CallBack); //註冊
                        dynamic F2BetData_Result = m_oAPIExec.Exec
                          (
                            //執行HttpApi
                            Convert.ToUInt16(eExec_Http.RequestAPI),
                            new object[] { o_HttpAPI_F2BetData, dg_F2ReferenceData_CallBack }
                          );

                        if (F2BetData_Result.isResult == false)
                        {
                            m_ovMainForm.Alert("连结失效，请重新开启软件并重新登入");
                        }
                    }
                    else
                    {
                    }
                    break;

                case eRecv_MainMgr.F2CardGameInfo: //申請牌九開獎號碼
                    if (UserData.Instance.P_RW_ST_SESSION_ID != "")
                    {
                        HttpAPIParam o_HttpAPI_F2BetData = new HttpAPIParam(); //HttpApi參數初始化
                        o_HttpAPI_F2BetData.m_stController = "app"; //設定HttpApi-controller
                        o_HttpAPI_F2BetData.m_stModel = "getcardgameinfo"; //設定HttpApi-model
                        o_HttpAPI_F2BetData.m_nLstHttpParam.Add("app_sessionid=" + UserData.Instance.P_RW_ST_SESSION_ID); //登入金錀
                        o_HttpAPI_F2BetData.m_nLstHttpParam.Add("app_lotteryid=" + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID); //彩种ID
                        display_method dg_F2CardGameInfo_CallBack = new display_method(F2CardGameInfo_CallBack); //註冊
                        dynamic F2BetData_Result = m_oAPIExec.Exec
                          (
                            //執行HttpApi
                            Convert.ToUInt16(eExec_Http.RequestAPI),
                            new object[] { o_HttpAPI_F2BetData, dg_F2CardGameInfo_CallBack }
                          );

                        if (F2BetData_Result.isResult == false)
                        {
                            m_ovMainForm.Alert("连结失效，请重新开启软件并重新登入");
                        }
                    }
                    else
                    {
                    }
                    break;

                // Sends the same model and parameters as F2ReferenceData; only the callback
                // differs, so F2SmoothSailin_CallBack handles this reply.
                case eRecv_MainMgr.F2SmoothSailing: //申請一路發開獎號碼
                    if (UserData.Instance.P_RW_ST_SESSION_ID != "")
                    {
                        HttpAPIParam o_HttpAPI_F2BetData = new HttpAPIParam(); //HttpApi參數初始化
                        o_HttpAPI_F2BetData.m_stController = "app"; //設定HttpApi-controller
                        o_HttpAPI_F2BetData.m_stModel = "getbonuscode"; //設定HttpApi-model
                        o_HttpAPI_F2BetData.m_nLstHttpParam.Add("app_sessionid=" + UserData.Instance.P_RW_ST_SESSION_ID); //登入金錀
                        o_HttpAPI_F2BetData.m_nLstHttpParam.Add("lotteryid=" + BetData.Instance.P_RW_RD_REFERENCE_DATA.stLotteryid); //參考彩種
                        o_HttpAPI_F2BetData.m_nLstHttpParam.Add("date=" + Convert.ToDateTime(BetData.Instance.P_RW_RD_REFERENCE_DATA.stDate).ToString("yyyy-MM-dd"));  //參考時間
                        o_HttpAPI_F2BetData.m_nLstHttpParam.Add("method=" + BetData.Instance.P_RW_RD_REFERENCE_DATA.stMethod);  //參考玩法
                        display_method dg_F2SmoothSailing_CallBack = new display_method(F2SmoothSailin_CallBack); //註冊
                        dynamic F2BetData_Result = m_oAPIExec.Exec
                          (//執行HttpApi
                            Convert.ToUInt16(eExec_Http.RequestAPI),
                            new object[] { o_HttpAPI_F2BetData, dg_F2SmoothSailing_CallBack }
                          );

                        if (F2BetData_Result.isResult == false)
                        {
                            m_ovMainForm.Alert("连结失效，请重新开启软件并重新登入");
                        }
                    }
                    else
                    {
                    }
                    break;

                // Uses the same lotterybet model as F2RequestBetData but adds app_onlymethod=1, so
                // only method data is requested for the lottery in p_oVal[0].
                case eRecv_MainMgr.F2RequestMethod: //彩种轉換申請玩法
                    if (UserData.Instance.P_RW_ST_SESSION_ID != "")
                    {
                        string lotteryid_ = p_oVal[0].ToString();
                        HttpAPIParam o_HttpAPI_F2BetData = new HttpAPIParam(); //HttpApi參數初始化
                        o_HttpAPI_F2BetData.m_stController = "app"; //設定HttpApi-controller
                        o_HttpAPI_F2BetData.m_stModel = "lotterybet"; //設定HttpApi-model
                        o_HttpAPI_F2BetData.m_nLstHttpParam.Add("app_lotteryid=" + lotteryid_); //彩種
                        o_HttpAPI_F2BetData.m_nLstHttpParam.Add("app_comefrom=5"); //註記是手機訪問
                        o_HttpAPI_F2BetData.m_nLstHttpParam.Add("app_onlymethod=1"); //只要求玩法資料
                        o_HttpAPI_F2BetData.m_nLstHttpParam.Add("app_newversion=1"); //註記mobile要求回應為新版資料
                        display_method dg_F2RequestMethod_CallBack = new display_method(F2RequestLotteryMethod_CallBack); //註冊
                        dynamic F2BetData_Result = m_oAPIExec.Exec
                          (
                            //執行HttpApi
                            Convert.ToUInt16(eExec_Http.RequestAPI),
                            new object[] { o_HttpAPI_F2BetData, dg_F2RequestMethod_CallBack }
                          );

                        if (F2BetData_Result.isResult == false)
                        {
                            m_ovMainForm.Alert("连结失效，请重新开启软件并重新登入");
                        }
                        // Set after Exec whatever its result, so the wait-for-method flag is on
                        // even when the request failed.
                        m_isWaitOtherLotteryMethod = true;
                    }
                    else
                    {
                        // Without a session, the project's lottery choice is put back to the
                        // lottery now loaded, so the selection does not point at a lottery whose
                        // methods were never fetched.
                        m_ovMainForm.Alert("取得玩法资料失败。");
                        m_ovMainForm.Set(eMainForm_Set.RevertProjectLottery, new object[] { BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid });
                    }
                    break;

                case eRecv_MainMgr.F2RequestNewsMessageContent: //要求最新消息內容
                    if (UserData.Instance.P_RW_ST_SESSION_ID != "")
                    {
                        HttpAPIParam o_HttpAPI_F2BetData = new HttpAPIParam(); //HttpApi參數初始化
                        o_HttpAPI_F2BetData.m_stController = "app"; //設定HttpApi-controller
                        o_HttpAPI_F2BetData.m_stModel = "noticecontent"; //設定HttpApi-model
                        o_HttpAPI_F2BetData.m_nLstHttpParam.Add("app_sessionid=" + UserData.Instance.P_RW_ST_SESSION_ID); //登入金錀
                        // The news id comes from UserData, so the caller must store it there
                        // before sending this command.
                        o_HttpAPI_F2BetData.m_nLstHttpParam.Add("app_nid=" + UserData.Instance.P_R_ST_NEWS_ID); //消息編號

                        o_HttpAPI_F2BetData.m_nLstHttpParam.Add("app_comefrom=5"); //註記是手機訪問

                        display_method dg_F2ReferenceNewsMessageContent_CallBack = new display_method(F2ReferenceNewsMessageContent_CallBack); //註冊
                        dynamic F2BetData_Result = m_oAPIExec.Exec
                          (
                            //執行HttpApi
                            Convert.ToUInt16(eExec_Http.RequestAPI),
                            new object[] { o_HttpAPI_F2BetData, dg_F2ReferenceNewsMessageContent_CallBack }
                          );

                        if (F2BetData_Result.isResult == false)
                        {
                            m_ovMainForm.Alert("连结失效，请重新开启软件并重新登入");
                        }
                    }
                    else
                    {
                        m_ovMainForm.Alert("要求失败。原因:已登出");
                    }
                    break;

                // Asks for the balance with no extra parameters; F2RequestCash_CallBack handles
                // the reply.
                case eRecv_MainMgr.F2RequestCash: //要求現金額
                    if (UserData.Instance.P_RW_ST_SESSION_ID != "")
                    {
                        HttpAPIParam o_HttpAPI_F2BetData = new HttpAPIParam(); //HttpApi參數初始化
                        o_HttpAPI_F2BetData.m_stController = "app"; //設定HttpApi-controller
                        o_HttpAPI_F2BetData.m_stModel = "getuserbalance"; //設定HttpApi-model
                        display_method dg_F2RequestCash_CallBack = new display_method(F2RequestCash_CallBack); //註冊
                        dynamic F2BetData_Result = m_oAPIExec.Exec
                          (
                            //執行HttpApi
                            Convert.ToUInt16(eExec_Http.RequestAPI),
                            new object[] { o_HttpAPI_F2BetData, dg_F2RequestCash_CallBack }
                          );

                        if (F2BetData_Result.isResult == false)
                        {
                            m_ovMainForm.Alert("连结失效，请重新开启软件并重新登入");
                        }
                    }
                    else
                    {
                        m_ovMainForm.Alert("要求失败。原因:已登出");
                    }
                    break;

                // p_oVal[0] is the position of the record in the bet record list. A record can
                // only be cancelled when the index is below the list count, its state is WaitCheck
                // and its type is "真实". The && operators short-circuit, so the list is indexed
                // only after the count check passes.
                case eRecv_MainMgr.F2CancelBet: //取消投注注單
                    int CancelBetIndex_ = Convert.ToInt32(p_oVal[0]);
                    if ((BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Count > CancelBetIndex_) && //CancelBetIndex_在List存取正確範圍內
                        (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[CancelBetIndex_].iBetState == Convert.ToInt32(eBetState.WaitCheck)) && //狀態要是等待兌獎
                        (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[CancelBetIndex_].stBetType == "真实")) //一定要是真實投注
                    {
                        if (UserData.Instance.P_RW_ST_SESSION_ID != "")
                        {
                            // The empty and null checks come before Split, so Split never runs on
                            // a null id.
                            if ((BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[CancelBetIndex_].stBetProjectID != "") && //註單號碼要是存在
                                (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[CancelBetIndex_].stBetProjectID != null))
                            {
                                // One record can hold several project ids separated by spaces.
                                // From one to five ids, one cancel request is sent for each; six
                                // or more give the error alert and send nothing. Example: "A1 B2"
                                // sends two requests.
                                string[] stProjectId = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[CancelBetIndex_].stBetProjectID.Split(new char[] { ' ' });
                                if ((stProjectId.Length <= 5) && (stProjectId.Length != 0))
                                {
                                    for (int iNowProjectIndex = 0; iNowProjectIndex < stProjectId.Length; iNowProjectIndex++)
                                    {
                                        HttpAPIParam o_HttpAPI_F2CancelBet = new HttpAPIParam(); //HttpApi參數初始化
                                        o_HttpAPI_F2CancelBet.m_stController = "app"; //設定HttpApi-controller
                                        o_HttpAPI_F2CancelBet.m_stModel = "appcancelgame"; //設定HttpApi-model
                                        o_HttpAPI_F2CancelBet.m_nLstHttpParam.Add("app_sessionid=" + UserData.Instance.P_RW_ST_SESSION_ID); //登入金錀
                                        o_HttpAPI_F2CancelBet.m_nLstHttpParam.Add("app_projectid=" + stProjectId[iNowProjectIndex]); //註單號碼
                                        // Every request for one record sends the same list index,
                                        // so each reply can be matched back to the record it came
                                        // from.
                                        o_HttpAPI_F2CancelBet.m_nLstHttpParam.Add("app_betlistindex=" + CancelBetIndex_); //註單index
                                        o_HttpAPI_F2CancelBet.m_nLstHttpParam.Add("app_comefrom=5"); //註記是手機訪問
                                        display_method dg_F2CancelBet_CallBack = new display_method(F2CancelBet_CallBack); //註冊
                                        dynamic F2CancelBet_Result = m_oAPIExec.Exec
                                          (
                                            //執行HttpApi
                                            Convert.ToUInt16(eExec_Http.RequestAPI),
                                            new object[] { o_HttpAPI_F2CancelBet, dg_F2CancelBet_CallBack }
                                           );

                                        if (F2CancelBet_Result.isResult == false)
                                        {
                                            m_ovMainForm.Alert("连结失效，请重新开启软件并重新登入");
                                        }
                                        else
                                        {
                                            // Set to true when any single cancel request is
                                            // accepted by Exec; a later failure in the same loop
                                            // does not clear it.
                                            m_isRequestCancelBet = true;
                                        }
                                        // The calling thread is blocked 200 ms after each request.
                                        // Five ids hold Receive for about one second before it
                                        // returns.
                                        Thread.Sleep(Convert.ToInt32(200));
                                    }
                                }
                                else
                                {
                                    m_ovMainForm.Alert("注单单号错误,无法撤单");
                                }
                            }
                            else
                            {
                                m_ovMainForm.Alert("注单单号错误,无法撤单");
                            }
                        }
                        else
                        {
                            m_ovMainForm.Alert("要求撤单失败。原因:已登出");
                        }
                    }
                    break;

                // Each of these four limits is a plain double taken from p_oVal[0]; a value that
                // cannot be converted throws out of Receive and leaves the field unchanged.
                case eRecv_MainMgr.F2FakeLoseLimit: //假輸入限制
                    m_dFakeLoseLimit = Convert.ToDouble(p_oVal[0]);
                    break;

                case eRecv_MainMgr.F2FakeWinLimit: //假贏入限制
                    m_dFakeWinLimit = Convert.ToDouble(p_oVal[0]);
                    break;

                case eRecv_MainMgr.F2RealLoseLimit: //真輸入限制
                    m_dRealLoseLimit = Convert.ToDouble(p_oVal[0]);
                    break;

                case eRecv_MainMgr.F2RealWinLimit: //真贏入限制
                    m_dRealWinLimit = Convert.ToDouble(p_oVal[0]);
                    break;

                case eRecv_MainMgr.F2WebIndex: //申請首頁連結
                    break;

                // Calls RequestNextIssueInfo straight away; nothing is read from p_oVal.
                case eRecv_MainMgr.F2IssueInfo: 	//Time == 0調整為呼叫，時序問題
                    RequestNextIssueInfo();
                    break;
                // Stores the flag from p_oVal[0] into m_isResetDouble; it is only saved here.
                case eRecv_MainMgr.F2ResetDoubleWhenLag: //當第一注超過3秒返回就d1倍
                    m_isResetDouble = Convert.ToBoolean(p_oVal[0]);
                    break;

                // Counts presses of the auto-bet button and wraps before overflow. From
                // int.MaxValue - 1, the increment reaches int.MaxValue, which fails the check and
                // is reset to 0, so the stored value stays between 0 and int.MaxValue - 1.
                case eRecv_MainMgr.F2UpdateAutoBetBtnPressIndex:
                    m_iAutoBetBtnPressIndex++;
                    if (!(m_iAutoBetBtnPressIndex < int.MaxValue))
                    {
                        m_iAutoBetBtnPressIndex = 0;
                    }
                    break;

                case eRecv_MainMgr.F2GetComputerInfo:
                    break;
            }
        }
        #endregion
    }
}
