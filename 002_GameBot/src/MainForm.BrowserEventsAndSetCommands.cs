/*
 * Wires the embedded CefSharp browser's events into the form's login flow, and funnels every UI
 * state change of the main form through one enum-driven dispatcher, Set. The address-changed
 * handler rewrites the site's main and login URLs and clears cookies on a return to login,
 * resetting m_isCheckAllow. A later main-frame load-end event then sees that flag false and calls
 * Set(browserGetSession), which walks all cookies through a CookieVisitor. Other cases of Set
 * unpack loosely typed p_oVal arguments, format numbers, and forward each change to UpdateUI,
 * reading shared state from the UserData and BetData singletons.
 */
using CefSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.XPath;
namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        //WebBrowser跳出讯息时会触发此事件("Console讯息")
        private void Browser_ConsoleMessage(object sender, CefSharp.ConsoleMessageEventArgs e)
        {
            Debug.Log("瀏覽器Console:" + e.Message);
        }

        /// <summary>
        /// Toggles the loading bar on every loading-state change; the focus and reload-flag reset
        /// run only once the browser reports it is no longer loading.
        /// </summary>
        private void Browser_LoadingStateChanged(object sender, LoadingStateChangedEventArgs e)
        {
            //更新進度條
            try
            {
                // Any exception from showing or hiding the bar is swallowed, so a failed UI update
                // cannot stop the finished-loading steps below from running.
                UpdateUI(panelLoadingBar, eUpdateUI.SetVisible, e.Browser.IsLoading);
            }
            catch
            {
            }

            //進度條為Loading狀態時不執行以下動作,都載入完成後才更新
            if (!e.Browser.IsLoading == true)
            {
                // Runs only after loading has finished, so the browser button is refocused once
                // per completed load rather than on each intermediate state change.
                UpdateUI(btnBrower, eUpdateUI.SetFocus, "");//增加可Focus狀態

                // Cleared here, after the load completes, so a reload that was requested keeps its
                // forced-focus behaviour only for the duration of that load.
                m_BrowserReload = false;//重載Brower強制放掉focus
            }
        }


        /// <summary>
        /// 加載網頁完成事件
        /// </summary>
        private void WebBrowserFrameLoadEnded(object sender, FrameLoadEndEventArgs e)
        {
            // The session read happens only while m_isCheckAllow is false; BrowserAddressChanged
            // sets it false when the site drops back to its login page, so the next completed load
            // re-reads the cookies.
            if (!m_isCheckAllow)//允許跳出訊息
            {
                // Subframes such as iframes also raise load-end events; restricting to the main
                // frame keeps the cookie visit to once per page load.
                if (e.Frame.IsMain)
                {
                    Set(eMainForm_Set.browserGetSession);
                }
            }
        }

        //跳轉錯誤網頁
        private void BrowserLoadError(object sender, LoadErrorEventArgs e)
        {
        }

        /// <summary>
        /// Enforces query markers on the site's URLs: a main page without "comefrom=cleint" is
        /// reloaded with it appended, and a login page without "app_comefrom=5" triggers a full
        /// cookie wipe and a reload of the base URL carrying that marker.
        /// </summary>
        private void BrowserAddressChanged(object sender, AddressChangedEventArgs e)
        {
            Debug.Log("官網轉址:" + e.Address);
            string webStransferIP = UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL.Replace(":80", "");
            // Addresses that already carry the marker are left alone; without this check the
            // reload below would see its own appended address and loop forever.
            if (e.Address.IndexOf("comefrom=cleint") < 0)
            {
                //登入進去網頁後強制添加comefrom=cleint
                if (e.Address.IndexOf("controller=default&action=main") > 0)
                {
                    // Example: ".../?controller=default&action=main" reloads as
                    // ".../?controller=default&action=main&comefrom=cleint", and the next
                    // address-changed event stops at the outer check. IndexOf(...) > 0 requires
                    // the match to lie past the first character, which any full URL satisfies.
                    UserData.Instance.P_R_BROWSER.Load(e.Address + "&comefrom=cleint");
                    UpdateUI(btnSignOut, eUpdateUI.ControlBtnEnable, true);
                }
                else if (e.Address.IndexOf("controller=default&action=login") > 0 && e.Address.IndexOf("app_comefrom=5") < 0)//返回登入頁面,且cookie清除
                {
                    // Resetting the flag re-arms WebBrowserFrameLoadEnded, so the login that
                    // follows fetches a fresh session from the cookies.
                    m_isCheckAllow = false;
                    // With an empty URL and name, CefSharp deletes every cookie. The returned task
                    // is not awaited, so the Load below can start before deletion finishes.
                    CefSharp.Cef.GetGlobalCookieManager().DeleteCookiesAsync("", "");
                    UpdateUI(btnSignOut, eUpdateUI.ControlBtnEnable, false);//讓Session重讀
                    // The reloaded login URL carries "app_comefrom=5", so the else-if above no
                    // longer matches it and the wipe is not repeated on that page.
                    UserData.Instance.P_R_BROWSER.Load(UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL + "?app_comefrom=5");
                }
            }
        }

        //上部按鈕切換、隱藏前兩大層功能面板
        /// <summary>
        /// 初始化主畫面UI
        /// </summary>
        public void Set(eMainForm_Set p_eToolBoxName, params object[] p_oVal)
        {
            // Dispatches on p_eToolBoxName, and each case reads its own positional arguments from
            // p_oVal. A caller must pass the count and types a case expects, because indexing past
            // the array or converting a wrong type throws instead of being ignored.
            switch (p_eToolBoxName)
            {

                // Switches the content area from the bot panels to the web view: it hides the bot,
                // left, selection-title and trend panels and shows the browser and its web
                // controls.
                case eMainForm_Set.screenAutoBotToWebView:
                    UpdateUI(panelBotContent, eUpdateUI.SetVisible, false);
                    UpdateUI(pnlBotLeftContent, eUpdateUI.SetVisible, false);
                    UpdateUI(panelBrowser, eUpdateUI.SetVisible, true);
                    UpdateUI(pnlSelectTitle, eUpdateUI.SetVisible, false);
                    UpdateUI(pnlTrend, eUpdateUI.SetVisible, false);
                    UpdateUI(pnlWebControl, eUpdateUI.SetVisible, true);
                    break;

                //瀏覽器登入成功後取得cookie內帶的session
                case eMainForm_Set.browserGetSession:
                    //取得session
                    ICookieManager cookieManager = Cef.GetGlobalCookieManager();

                    // A new visitor is created on every call, and visitor_SendCookie is subscribed
                    // before VisitAllCookies so no cookie is delivered before the handler is
                    // attached.
                    CookieVisitor visitor = new
                    CookieVisitor();
                    visitor.SendCookie += new Action<CefSharp.Cookie>(visitor_SendCookie);
                    cookieManager.VisitAllCookies(visitor);
                    break;

                #region 更新下方右邊投注列表
                // The four combo cases each expect p_oVal[0] to be a List<LotteryData>; the "as"
                // cast passes null to UpdateUI when it is some other type.
                case eMainForm_Set.comboSelectLottery:
                    {
                        UpdateUI(comboSelectLottery, eUpdateUI.SetLotteryComboBoxSource, p_oVal[0] as List<LotteryData>);
                    }
                    break;
                case eMainForm_Set.comboHistoryLottery:
                    {
                        UpdateUI(comboHistoryLottery, eUpdateUI.SetLotteryComboBoxSource, p_oVal[0] as List<LotteryData>);
                    }
                    break;
                case eMainForm_Set.comboProjectLottery:
                    {
                        UpdateUI(comboProjectLottery, eUpdateUI.SetLotteryComboBoxSource, p_oVal[0] as List<LotteryData>);
                    }
                    break;
                case eMainForm_Set.comboReferenceDataLottery:
                    {
                        UpdateUI(comboReferenceDataLottery, eUpdateUI.SetLotteryComboBoxSource, p_oVal[0] as List<LotteryData>);
                    }
                    break;
                #endregion
                #region 彩種Button切換顏色
                //按下某種彩種按鈕後，即將該彩種有關色彩變深，其餘彩種恢復顯示
                case eMainForm_Set.btnAlwaysColor:
                    // Each lottery-type case gives its own button the "btnLotteryType_Press"
                    // colour for back, mouse-over and border, plus "btnLotteryTypelab" for the
                    // text. Restoring the other buttons is not done here.
                    UpdateUI(btnAlwaysColor, eUpdateUI.SetButtonBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    UpdateUI(btnAlwaysColor, eUpdateUI.SetButtonMouseOverBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    UpdateUI(btnAlwaysColor, eUpdateUI.SetButtonBorderColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    UpdateUI(btnAlwaysColor, eUpdateUI.SetLabelColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab"]);
                    break;
                case eMainForm_Set.btnFiveOfEleven:
                    // Unlike the sibling cases, this one applies the text colour with
                    // SetButtonForeColor rather than SetLabelColor.
                    UpdateUI(btnFiveOfEleven, eUpdateUI.SetButtonBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    UpdateUI(btnFiveOfEleven, eUpdateUI.SetButtonMouseOverBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    UpdateUI(btnFiveOfEleven, eUpdateUI.SetButtonForeColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab"]);
                    UpdateUI(btnFiveOfEleven, eUpdateUI.SetButtonBorderColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    break;
                case eMainForm_Set.btn3DAndP3:
                    UpdateUI(btn3DAndP3, eUpdateUI.SetButtonBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    UpdateUI(btn3DAndP3, eUpdateUI.SetButtonMouseOverBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    UpdateUI(btn3DAndP3, eUpdateUI.SetButtonBorderColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    UpdateUI(btn3DAndP3, eUpdateUI.SetLabelColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab"]);
                    break;
                case eMainForm_Set.btnPK10:
                    UpdateUI(btnPK10, eUpdateUI.SetButtonBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    UpdateUI(btnPK10, eUpdateUI.SetButtonMouseOverBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    UpdateUI(btnPK10, eUpdateUI.SetButtonBorderColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    UpdateUI(btnPK10, eUpdateUI.SetLabelColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab"]);
                    break;
                case eMainForm_Set.btnK3:
                    UpdateUI(btnK3, eUpdateUI.SetButtonBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    UpdateUI(btnK3, eUpdateUI.SetButtonMouseOverBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    UpdateUI(btnK3, eUpdateUI.SetButtonBorderColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    UpdateUI(btnK3, eUpdateUI.SetLabelColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab"]);

                    break;
                case eMainForm_Set.btnCG:
                    UpdateUI(btnCG, eUpdateUI.SetButtonBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    UpdateUI(btnCG, eUpdateUI.SetButtonMouseOverBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    UpdateUI(btnCG, eUpdateUI.SetButtonBorderColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    UpdateUI(btnCG, eUpdateUI.SetLabelColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab"]);
                    break;
                case eMainForm_Set.btnLHC:
                    UpdateUI(btnLHC, eUpdateUI.SetButtonBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    UpdateUI(btnLHC, eUpdateUI.SetButtonMouseOverBackColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    UpdateUI(btnLHC, eUpdateUI.SetButtonBorderColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"]);
                    UpdateUI(btnLHC, eUpdateUI.SetLabelColor, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab"]);
                    break;
                #endregion
                #region 投注版控制
                //彩種開獎開關
                case eMainForm_Set.btnIsOpen:
                    // Only the four buttons with ISOPEN flags are shown or hidden here; btnCG,
                    // btnLHC and btnAlwaysColor keep their current visibility.
                    UpdateUI(btnFiveOfEleven, eUpdateUI.ControlBtnVisible, UserData.Instance.P_R_FiveOfEleven_ISOPEN);
                    UpdateUI(btn3DAndP3, eUpdateUI.ControlBtnVisible, UserData.Instance.P_R_3DAndP3_ISOPEN);
                    UpdateUI(btnPK10, eUpdateUI.ControlBtnVisible, UserData.Instance.P_R_PK10_ISOPEN);
                    UpdateUI(btnK3, eUpdateUI.ControlBtnVisible, UserData.Instance.P_R_K3_ISOPEN);

                    //若用關閉A按鈕，則之後的所有按鈕位置向左平移
                    int iLHC = CountOpenFamilies("LHC");
                    // CountOpenFamilies returns a slot index for each family; a zero result leaves
                    // that button where it is.
                    int iCG = CountOpenFamilies("CG");
                    int iK3 = CountOpenFamilies("K3");
                    int iPK10 = CountOpenFamilies("PK10");
                    int i3DP3 = CountOpenFamilies("3DP3");
                    int i11 = CountOpenFamilies("115");

                    // Buttons sit on 84-pixel slots starting at x = 2, all at y = 3. Example: a
                    // count of 2 gives x = 2 + 84 × 2 = 170, and a count of 1 gives 86.
                    if (iLHC != 0)
                        UpdateUI(btnLHC, eUpdateUI.SetButtonLocation, new Point(2 + 84 * iLHC, 3));
                    if (iCG != 0)
                        UpdateUI(btnCG, eUpdateUI.SetButtonLocation, new Point(2 + 84 * iCG, 3));
                    if (iK3 != 0)
                        UpdateUI(btnK3, eUpdateUI.SetButtonLocation, new Point(2 + 84 * iK3, 3));
                    if (iPK10 != 0)
                        UpdateUI(btnPK10, eUpdateUI.SetButtonLocation, new Point(2 + 84 * iPK10, 3));
                    if (i3DP3 != 0)
                        UpdateUI(btn3DAndP3, eUpdateUI.SetButtonLocation, new Point(2 + 84 * i3DP3, 3));
                    if (i11 != 0)
                        UpdateUI(btnFiveOfEleven, eUpdateUI.SetButtonLocation, new Point(2 + 84 * i11, 3));
                    break;
                case eMainForm_Set.SetIssuePrize:
                    {
                        // The fifteen prize-number labels are collected only on the first call,
                        // while the list is empty, so repeated calls do not add duplicates.
                        if (nLovPrizeLab.Count == 0)
                        {
                            nLovPrizeLab.Add(labPreNumber0);
                            nLovPrizeLab.Add(labPreNumber1);
                            nLovPrizeLab.Add(labPreNumber2);
                            nLovPrizeLab.Add(labPreNumber3);
                            nLovPrizeLab.Add(labPreNumber4);
                            nLovPrizeLab.Add(labPreNumber5);
                            nLovPrizeLab.Add(labPreNumber6);
                            nLovPrizeLab.Add(labPreNumber7);
                            nLovPrizeLab.Add(labPreNumber8);
                            nLovPrizeLab.Add(labPreNumber9);
                            nLovPrizeLab.Add(labPreNumber10);
                            nLovPrizeLab.Add(labPreNumber11);
                            nLovPrizeLab.Add(labPreNumber12);
                            nLovPrizeLab.Add(labPreNumber13);
                            nLovPrizeLab.Add(labPreNumber14);
                        }

                        // When previous-issue data exists but its code is null, none of the label
                        // visibility below changes; only SetIssuePrizeUI still runs.
                        if (BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO.Count > 0)
                        {
                            if (BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST.code != null)
                            {
                                SetPrePrize(BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO_FIRST.code);
                                // The "no prize" notice is hidden once SetPrePrize has drawn the
                                // previous draw's numbers.
                                UpdateUI(labNoPrize, eUpdateUI.SetLabel, false);
                            }
                        }
                        else
                        {
                            // With no previous-issue data at all, every prize label is hidden and
                            // labNoPrize is shown in their place.
                            for (var iv = 0; iv < nLovPrizeLab.Count; iv++)
                            {
                                UpdateUI(nLovPrizeLab[iv], eUpdateUI.SetLabel, false);
                            }
                            UpdateUI(labNoPrize, eUpdateUI.SetLabel, true);
                        }
                        // Called on every path through this case, after the label visibility has
                        // been settled.
                        SetIssuePrizeUI();
                    }
                    break;
                #endregion

                #region 更新開獎結果
                // Expects p_oVal[0] to be a Getissueinfo and p_oVal[1] to convert to bool. The
                // order is to refresh the prize display, draw the previous numbers if present,
                // then restart the countdown from the server's current time and sale-stop time.
                case eMainForm_Set.UpdatePrize:
                    var oIssueInfo = (p_oVal[0] as Getissueinfo);
                    bool bIsClearOldData = Convert.ToBoolean(p_oVal[1]);
                    UpdatePrizeUI(oIssueInfo, bIsClearOldData);
                    if (oIssueInfo.app_previousdata.code != null)
                    {
                        SetPrePrize(oIssueInfo.app_previousdata.code);
                    }
                    // Both times come from the same issue object, so the countdown is based on the
                    // server's clock rather than the local one.
                    BetTimeRun(oIssueInfo.app_currenttime, oIssueInfo.app_salestoptime);
                    break;
                #endregion

                #region 檢查是否中獎後，更新註單內的輸贏
                case eMainForm_Set.CheckPrize:
                    var oCheckWinUpdate = (p_oVal[0] as CheckWinUpdateGridStruct);
                    // p_oVal[1] to p_oVal[3] must convert to double, and p_oVal[0] carries the
                    // grid update data.
                    double fake = Convert.ToDouble(p_oVal[1]);
                    double real = Convert.ToDouble(p_oVal[2]);
                    double rate = Convert.ToDouble(p_oVal[3]);
                    // "N4" uses the current culture's digit grouping. Example: 1234.5 becomes
                    // "1,234.5000" under an English culture; the rate gets a "%" appended below.
                    string FakeWin = String.Format("{0:N4}", fake);
                    string RealWin = String.Format("{0:N4}", real);
                    string stRate = String.Format("{0:N4}", rate);
                    UpdateUI(labFakeWin, eUpdateUI.SetLabel, FakeWin);
                    UpdateUI(labRealWin, eUpdateUI.SetLabel, RealWin);
                    UpdateUI(labGetRate, eUpdateUI.SetLabel, stRate + "%");

                    // The labels are updated first, then the bet grid rows are marked with their
                    // win results.
                    UpdateUI(dataPlayBetList, eUpdateUI.CheckWinAndUpdateBetGrid, oCheckWinUpdate);
                    break;
                #endregion

                #region 將當期投注內容加入列表
                case eMainForm_Set.AddBetList:
                    AddBetList(p_oVal[0] as BetResponseHistory, p_oVal[1].ToString());
                    break;
                #endregion

                #region 傳送彩種後，打開選號面板
                // Re-enables every lottery-type button, the lottery combo, auto-bet and sign-out.
                // It then clears the selected class, sets the selected index to -1 and resets the
                // program number to 0, so no stale program selection survives.
                case eMainForm_Set.OpenSelectAfterRequsetBetData:
                    UpdateUI(comboSelectLottery, eUpdateUI.ControlComboEnable, true);
                    UpdateUI(btnAlwaysColor, eUpdateUI.ControlBtnEnable, true);
                    UpdateUI(btnFiveOfEleven, eUpdateUI.ControlBtnEnable, true);
                    UpdateUI(btn3DAndP3, eUpdateUI.ControlBtnEnable, true);
                    UpdateUI(btnPK10, eUpdateUI.ControlBtnEnable, true);
                    UpdateUI(btnK3, eUpdateUI.ControlBtnEnable, true);
                    UpdateUI(btnCG, eUpdateUI.ControlBtnEnable, true);
                    UpdateUI(btnLHC, eUpdateUI.ControlBtnEnable, true);
                    UpdateUI(btnAutoBet, eUpdateUI.ControlBtnEnable, true);
                    UpdateUI(btnSignOut, eUpdateUI.ControlBtnEnable, true);
                    m_stIsSelectClass = "";
                    m_iIsSelectedIndex = -1;
                    s_iProgramNumber = 0;
                    // Editing is allowed only when the program list has at least one row; on an
                    // empty list the detail panel is also cleared.
                    if (dgvProgramList.RowCount < 1)
                    {
                        UpdateUI(btnEditProgram, eUpdateUI.SetEnable, false);
                        UpdateUI(pnlProgramDetail, eUpdateUI.ControlPnlClear, false);
                    }
                    else
                    {
                        UpdateUI(btnEditProgram, eUpdateUI.SetEnable, true);
                    }
                    break;
                #endregion

                #region 使用者開獎後，彩種按鈕BtnClickx
                // Disables the same seven lottery-type buttons that OpenSelectAfterRequsetBetData
                // re-enables, so the two cases bracket a bet-data request.
                case eMainForm_Set.CloseTypeBtn:
                    UpdateUI(btnAlwaysColor, eUpdateUI.ControlBtnEnable, false);
                    UpdateUI(btnFiveOfEleven, eUpdateUI.ControlBtnEnable, false);
                    UpdateUI(btn3DAndP3, eUpdateUI.ControlBtnEnable, false);
                    UpdateUI(btnPK10, eUpdateUI.ControlBtnEnable, false);
                    UpdateUI(btnK3, eUpdateUI.ControlBtnEnable, false);
                    UpdateUI(btnCG, eUpdateUI.ControlBtnEnable, false);
                    UpdateUI(btnLHC, eUpdateUI.ControlBtnEnable, false);
                    break;
                #endregion
                #region 更新右上投注總額與下注計次
                case eMainForm_Set.UpdateTotalBet:
                    {

                        // p_oVal[0] is the simulated total and p_oVal[1] the real total; both are
                        // shown with four decimals.
                        double dblFakeBet = Convert.ToDouble(p_oVal[0]);
                        double dblRealBet = Convert.ToDouble(p_oVal[1]);
                        string FakeBet = String.Format("{0:N4}", dblFakeBet);
                        string RealBet = String.Format("{0:N4}", dblRealBet);
                        UpdateUI(labFakeBet, eUpdateUI.SetLabel, FakeBet);
                        UpdateUI(labRealBet, eUpdateUI.SetLabel, RealBet);
                    }
                    break;
                #endregion

                #region 自動投注是否繼續
                // The red "投注失败" label is written only when p_oVal[0] is true, but StopAutoBet()
                // runs either way.
                case eMainForm_Set.StopAutoBet:
                    //確定是否點下停止投注，或超過餘額後停止投注
                    if (Convert.ToBoolean(p_oVal[0]))
                    {
                        UpdateUI(labBetState, eUpdateUI.SetLabel, "投注失败");
                        UpdateUI(labBetState, eUpdateUI.SetLabelColor, Color.Red);
                    }
                    StopAutoBet();

                    break;
                #endregion

                // Both enum values share this path. p_oVal itself, not its first element, is
                // treated as the row's string array, so callers pass the cells as the params
                // arguments.
                case eMainForm_Set.AddBetResponseToList:
                case eMainForm_Set.AddBetGrid:
                    //投注完成送出後，送回這個註單
                    string[] stBetRow = p_oVal as string[];
                    UpdateUI(dataPlayBetList, eUpdateUI.AddBetGrid, stBetRow);
                    // After each append, once the grid holds more rows than numBetLogCount allows,
                    // DeleteBetGrid is called with that limit. Example: a limit of 50 and a 51st
                    // row triggers the trim.
                    if (Convert.ToInt32(numBetLogCount.Value) < dataPlayBetList.Rows.Count)
                    {
                        UpdateUI(dataPlayBetList, eUpdateUI.DeleteBetGrid, Convert.ToInt32(numBetLogCount.Value));
                    }
                    break;
                // Rebuilds every total label from BetData.P_RW_O_TOTAL_BET instead of from
                // arguments, and resets the bet-state label to "无" in the "contextlab" colour.
                case eMainForm_Set.ReloadTotalBet:
                    #region NEW 開獎後，從新回到總額
                    //下注總和顯示
                    string FakeBetAmount = String.Format("{0:N4}", BetData.Instance.P_RW_O_TOTAL_BET.FakeBetAmount);
                    string RealBetAmount = String.Format("{0:N4}", BetData.Instance.P_RW_O_TOTAL_BET.RealBetAmount);
                    string FakeWinAmount = String.Format("{0:N4}", BetData.Instance.P_RW_O_TOTAL_BET.FakeWinAmount);
                    string RealWinAmount = String.Format("{0:N4}", BetData.Instance.P_RW_O_TOTAL_BET.RealWinAmount);
                    // As in CheckPrize, the rate is formatted with four decimals and then given a
                    // "%" suffix.
                    string Rate = String.Format("{0:N4}", BetData.Instance.P_RW_O_TOTAL_BET.Rate);
                    UpdateUI(labFakeBet, eUpdateUI.SetLabel, FakeBetAmount);
                    UpdateUI(labRealBet, eUpdateUI.SetLabel, RealBetAmount);
                    UpdateUI(labFakeWin, eUpdateUI.SetLabel, FakeWinAmount);
                    UpdateUI(labRealWin, eUpdateUI.SetLabel, RealWinAmount);
                    UpdateUI(labGetRate, eUpdateUI.SetLabel, Rate + "%");
                    // The bet count is shown as a plain integer string, with no decimal
                    // formatting.
                    UpdateUI(labBetRecord, eUpdateUI.SetLabel, BetData.Instance.P_RW_O_TOTAL_BET.BetTimes.ToString());
                    UpdateUI(labBetState, eUpdateUI.SetLabel, "无");
                    UpdateUI(labBetState, eUpdateUI.SetLabelColor, UserData.Instance.P_R_D_ST_ALLCOLOR["contextlab"]);
                    #endregion
                    break;
                //彩種app多個切換的投注管理
                case eMainForm_Set.AddProject:
                    // The program entry in p_oVal[0] is passed to UpdateUI unchanged.
                    UpdateUI(dgvProgramList, eUpdateUI.AddProject, p_oVal[0]);
                    break;
                case eMainForm_Set.InitProjectDetail:
                    // An empty program id is ignored; otherwise the grid is initialised first and
                    // then LoadProgramDetail is run through InvokeIfRequired with the same id.
                    if (p_oVal[0].ToString() != "")
                    {
                        UpdateUI(dgvProgramList, eUpdateUI.InitProjectDetail, p_oVal[0]);
                        
                        this.InvokeIfRequired<string>(LoadProgramDetail, p_oVal[0].ToString());
                    }
                    break;

                case eMainForm_Set.ChangeAutoBetBtn:
                    break;

                case eMainForm_Set.UpdateErrorBetList:
                    UpdateErrorBetList(Convert.ToInt32(p_oVal[0]), p_oVal[1].ToString(), Convert.ToBoolean(p_oVal[2]));//2代表是否為自動投注
                    break;
                case eMainForm_Set.UpdateOnTimeRealWin:
                    // The two on-time win cases each take one number in p_oVal[0] and show it with
                    // "N4" formatting, so group separators can appear.
                    double dblOnTimeRealWin = Convert.ToDouble(p_oVal[0]);
                    string OnTimeRealWin = String.Format("{0:N4}", dblOnTimeRealWin);
                    UpdateUI(labOnTimeRealWin, eUpdateUI.SetLabel, OnTimeRealWin);
                    break;
                case eMainForm_Set.UpdateOnTimeFakeWin:
                    double dblOnTimeFakeWin = Convert.ToDouble(p_oVal[0]);
                    string OnTimeFakeWin = String.Format("{0:N4}", dblOnTimeFakeWin);
                    UpdateUI(labOnTimeFakeWin, eUpdateUI.SetLabel, OnTimeFakeWin);
                    break;
                case eMainForm_Set.ClearProject:
                    UpdateUI(dgvProgramList, eUpdateUI.ClearGrid, "");
                    break;
                case eMainForm_Set.ChangeBetStateLab:
                    // When p_oVal[1] is false, the top status label is blanked with a single space
                    // and the run-state label turns blue. When true, it turns red. The text from
                    // p_oVal[0] is set last, in both cases.
                    if (!Convert.ToBoolean(p_oVal[1]))
                    {
                        UpdateUI(labProjectBetRunTopState, eUpdateUI.SetLabel, " ");
                        UpdateUI(labProjectBetRunState, eUpdateUI.SetLabelColor, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"]);
                    }
                    else
                    {
                        UpdateUI(labProjectBetRunState, eUpdateUI.SetLabelColor, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"]);
                    }
                    UpdateUI(labProjectBetRunState, eUpdateUI.SetLabel, p_oVal[0].ToString());
                    break;

                case eMainForm_Set.BetSuccess:
                    UpdateUI(labBetState, eUpdateUI.SetLabel, "投注成功");
                    UpdateUI(labBetState, eUpdateUI.SetLabelColor, UserData.Instance.P_R_D_ST_ALLCOLOR["BlueColor"]);
                    UpdateUI(labBetRecord, eUpdateUI.SetLabel, p_oVal[0].ToString());
                    break;

                case eMainForm_Set.SetOnlineCount:
                    UpdateUI(labOnlineUsersCount, eUpdateUI.SetLabel, p_oVal[0].ToString());
                    break;

                case eMainForm_Set.ClearHistoryList:
                    UpdateUI(dataPlayBetList, eUpdateUI.ClearGrid, "");
                    break;

                case eMainForm_Set.RevertSelectLottery:
                    // A null lottery id leaves the selection combo unchanged, whereas
                    // RevertProjectLottery below has no such check.
                    if (p_oVal[0] != null)
                    {
                        UpdateUI(comboSelectLottery, eUpdateUI.SetRevertLottery, p_oVal[0].ToString());
                    }
                    break;
                case eMainForm_Set.RevertProjectLottery:
                    UpdateUI(comboProjectLottery, eUpdateUI.SetRevertLottery, p_oVal[0].ToString());
                    break;
                case eMainForm_Set.SetLotteryName:
                    // Shows the name from BetData's current lottery detail rather than any
                    // argument.
                    UpdateUI(labLotteryDisplay, eUpdateUI.SetLabel, BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname);
                    break;
                case eMainForm_Set.HideNoPrizeMsg:
                    UpdateUI(labNoPrize, eUpdateUI.SetLabel, false);
                    break;
                case eMainForm_Set.SetUserAmount:
                    // The conversion runs before the assignment, so a value that does not parse
                    // throws before the stored balance string changes. The raw string is kept, and
                    // only the label shows the "N4" form.
                    double Amount = Convert.ToDouble(p_oVal[0].ToString());
                    UserData.Instance.P_RW_ST_AVAILABLE_BALANCE = p_oVal[0].ToString();
                    UpdateUI(labAccountBalance, eUpdateUI.SetLabel, String.Format("{0:N4}", Amount));
                    break;

                case eMainForm_Set.SetProjectSelectLottery:
                    UpdateUI(comboProjectLottery, eUpdateUI.SetRevertLottery, p_oVal[0].ToString());
                    // The statistics caption is rewritten only when the id is known to the name
                    // dictionary; an unknown id leaves the previous caption in place.
                    if (BetData.Instance.P_RW_ND_ST_LOTTERYNAME_BY_ID.ContainsKey(p_oVal[0].ToString()))
                    {
                        UpdateUI(labRecodeLottery, eUpdateUI.SetLabel, "【" + BetData.Instance.P_RW_ND_ST_LOTTERYNAME_BY_ID[p_oVal[0].ToString()] + "】投注统计");
                    }
                    break;
                case eMainForm_Set.LoginState:
                    break;
                case eMainForm_Set.labLoginInfo:
                    break;
                case eMainForm_Set.SetLogout:
                    // Clears the controls-created flag and leaves the program toolstrip and list
                    // enabled, with the program info panel disabled.
                    m_isControlsCreate = false;

                    UpdateUI(pnlProgramToolStrip, eUpdateUI.SetEnable, true);
                    UpdateUI(dgvProgramList, eUpdateUI.SetEnable, true);
                    UpdateUI(pnlProgramInfo, eUpdateUI.SetEnable, false);

                    break;

                case eMainForm_Set.ReLoginRequestBetData:
                    break;

                case eMainForm_Set.ChangeUserNickNameAndBala:
                    UpdateUI(labLoginNickname, eUpdateUI.SetLabel, p_oVal[0].ToString());
                    // p_oVal[0] is the nickname and p_oVal[1] the balance; the balance must parse
                    // as a double.
                    double dblBalance = Convert.ToDouble(p_oVal[1].ToString());
                    UpdateUI(labAccountBalance, eUpdateUI.SetLabel, String.Format("{0:N4}", dblBalance));
                    InitSettingInfo(); // the account is known from here on: its Setting.ini is read back
                    break;
                case eMainForm_Set.ClearLinkState:
                    // Writes a single space into the second column of every row directly on the
                    // grid, not through UpdateUI.
                    for (int row = 0; row < dataUrlDomain.Rows.Count; row++)
                    {
                        dataUrlDomain.Rows[row].Cells[1].Value = " ";
                    }
                    break;
                case eMainForm_Set.SetBetStateLab:
                    UpdateUI(labProjectBetRunTopState, eUpdateUI.SetLabel, p_oVal[0].ToString());
                    break;
                case eMainForm_Set.ReferenceData:
                    // The grid index comes from BetData's reference data. An index that does not
                    // resolve, or any other exception here, is logged and swallowed, so a bad
                    // index leaves the form running.
                    try
                    {
                        //如果DataGridView有此ID的話
                        if (tpReferenceData.Contains(m_DataGridViewAll[BetData.Instance.P_RW_RD_REFERENCE_DATA.iDataGridViewTable]))
                        {
                            // The grid is refreshed only if it is hosted inside tpReferenceData;
                            // grids placed elsewhere are skipped.
                            UpdateUI(m_DataGridViewAll[BetData.Instance.P_RW_RD_REFERENCE_DATA.iDataGridViewTable], eUpdateUI.AddReferenceData, "");
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.Log("ReferenceData錯誤!!!!!ex:" + ex.ToString());
                    }
                    break;
                case eMainForm_Set.UpdateBetIssueList:
                    UpdateUI(dataPlayBetList, eUpdateUI.UpdateBetGridIssue, p_oVal[0]);
                    break;
                case eMainForm_Set.ResetNewsMessage:
                    // A null news message keeps the previous m_stNewsMsg text instead of clearing
                    // it.
                    if (UserData.Instance.P_R_ST_NEWS_MESSAGE != null)
                    {
                        m_stNewsMsg = UserData.Instance.P_R_ST_NEWS_MESSAGE;
                    }
                    break;
                case eMainForm_Set.ResetNewsMessageContent:
                    // Errors while adding news content are logged by message only and do not
                    // propagate.
                    try
                    {
                        UpdateUI(m_NewMessage, eUpdateUI.AddNewMessageContent, p_oVal[0]);
                    }
                    catch (Exception ex)
                    {
                        Debug.Log(ex.Message);
                    }
                    break;
                case eMainForm_Set.RefreshCash:
                    // The balance text is shown exactly as passed, with no "N4" formatting, unlike
                    // SetUserAmount.
                    UpdateUI(labAccountBalance, eUpdateUI.SetLabel, p_oVal[0].ToString());
                    break;
                case eMainForm_Set.UpdateBetCancel:
                    UpdateUI(dataPlayBetList, eUpdateUI.UpdateBetGridCancel, p_oVal[0]);
                    break;

                case eMainForm_Set.UpdateFakeOrReal:
                    // A true argument checks chkFakeBet, shows "模拟投注", and stores RealBet = False.
                    // A false argument does the opposite. The two checkboxes always end up
                    // opposite to each other.
                    bool bRealBet = Convert.ToBoolean(p_oVal[0]);
                    UpdateUI(chkFakeBet, eUpdateUI.UpdateCheckBox, bRealBet);
                    UpdateUI(chkRealBet, eUpdateUI.UpdateCheckBox, !bRealBet);
                    if (bRealBet)
                    {
                        UpdateUI(labFakeOrReal, eUpdateUI.SetLabel, "模拟投注");
                    }
                    else
                    {
                        UpdateUI(labFakeOrReal, eUpdateUI.SetLabel, "真实投注");
                    }
                    // The setting is written to the "Setting" section of the Setting file under
                    // .\resource\<login account>\, so each account keeps its own choice.
                    Dictionary<string, string> dicIni = new Dictionary<string, string>();
                    dicIni.Add("RealBet", (!bRealBet).ToString());
                    ExtenFileExec ExtenFileExec = new ExtenFileExec();
                    object obin = ExtenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent), new object[] { @".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\", "Setting", "Setting", dicIni });
                    break;

                case eMainForm_Set.UpdateFakeRealChangeCash:
                    double Cash = Convert.ToDouble(p_oVal[0]);
                    // "0.0000" has no group separators. Example: 1234.5 shows as "1234.5000" here,
                    // while "N4" elsewhere would give "1,234.5000".
                    UpdateUI(labFakeRealChangeCash, eUpdateUI.SetLabel, Cash.ToString("0.0000"));
                    break;

                case eMainForm_Set.SetHelpImg:
                    // Only the first element of the help-image collection is shown, and it is cast
                    // directly to Image.
                    if (UserData.Instance.P_R_OV_HELP_IMG != null)
                    {
                        HelpPic.Image = (Image)UserData.Instance.P_R_OV_HELP_IMG[0];
                    }
                    break;
                //重新請求最新一期的開台資料
                case eMainForm_Set.RevertIssueInfo:
                    // Asks the manager to receive the F2IssueInfo message again, which re-requests
                    // the latest issue data.
                    m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2IssueInfo));
                    break;
                case eMainForm_Set.OpenPnlTrend:
                    UpdateUI(pnlTrend, eUpdateUI.SetEnable, true);
                    break;
                case eMainForm_Set.SetBasicTrendBrowser:
                    // p_oVal[0] is the trend page address loaded into the basic-trend browser;
                    // ReloadBasicTrendBrowser below reloads whatever that browser currently shows.
                    m_ovBasicTrend.Load(p_oVal[0].ToString());
                    break;
                case eMainForm_Set.SetBetTimeStart:
                    // The countdown starts only when both the current time and the sale-stop time
                    // are present.
                    if (p_oVal[0] != null && p_oVal[1] != null)
                    {
                        BetTimeRun(p_oVal[0].ToString(), p_oVal[1].ToString());
                    }
                    break;
                case eMainForm_Set.ReloadBasicTrendBrowser:
                    m_ovBasicTrend.Reload();
                    break;
            }
        }
        //-----end-------

    }
}
