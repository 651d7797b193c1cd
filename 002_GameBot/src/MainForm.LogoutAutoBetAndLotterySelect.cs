/*
 * Partial MainForm code that handles settings persistence, logout, the auto-bet toggle, lottery
 * switching and the window title. UpdateInitSetting copies option controls into the shared BetData
 * settings and writes them to a per-account INI file. Logout and lottery switching talk to the
 * manager m_oMgr through Receive codes and reset the UserData singleton. The empty session ID that
 * logout leaves behind is what the auto-bet and lottery handlers test to refuse work. StartAutoBet
 * and StopAutoBet mirror each other: one locks the option controls and sets m_isOpenAutoPlay, the
 * other unlocks them and clears it.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Media;
using System.Security.Permissions;
using System.Management;
using ICSharpCode.SharpZipLib.Zip;
using HtmlAgilityPack;
using CefSharp;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Copies the option checkboxes and log count into the shared settings object, then writes
        /// them to disk. iLotteryID and iDelayBetSec are written as they already are in the
        /// settings object and are not read from any control here.
        /// </summary>
        private void UpdateInitSetting()
        {
            BetData.Instance.P_RW_SETTING_INFO.isRealBet = chkRealBet.Checked;
            BetData.Instance.P_RW_SETTING_INFO.isFailStopBet = chkFailStop.Checked;
            BetData.Instance.P_RW_SETTING_INFO.isPauseStopBet = chkPauseStop.Checked;
            BetData.Instance.P_RW_SETTING_INFO.isAutoStartBet = chkAutoStart.Checked;
            BetData.Instance.P_RW_SETTING_INFO.isAutoStopBet = chkAutoStop.Checked;
            // Convert.ToInt32 on the NumericUpDown decimal rounds to the nearest even integer on a
            // tie, so 2.5 would become 2.
            BetData.Instance.P_RW_SETTING_INFO.iShowBetCount = Convert.ToInt32(numBetLogCount.Value);
            BetData.Instance.P_RW_SETTING_INFO.isResetDoubleWhenLag = checkBox1.Checked;

            // Builds nine key/value pairs, each value in its ToString form, so booleans are stored
            // as "True" or "False".
            Dictionary<string, string> dicSettingData = new Dictionary<string, string>();
            dicSettingData.Add("LotteryID", BetData.Instance.P_RW_SETTING_INFO.iLotteryID.ToString());
            dicSettingData.Add("RealBet", BetData.Instance.P_RW_SETTING_INFO.isRealBet.ToString());
            dicSettingData.Add("FailStopBet", BetData.Instance.P_RW_SETTING_INFO.isFailStopBet.ToString());
            dicSettingData.Add("PauseStopBet", BetData.Instance.P_RW_SETTING_INFO.isPauseStopBet.ToString());
            dicSettingData.Add("AutoStartBet", BetData.Instance.P_RW_SETTING_INFO.isAutoStartBet.ToString());
            dicSettingData.Add("AutoStopBet", BetData.Instance.P_RW_SETTING_INFO.isAutoStopBet.ToString());
            dicSettingData.Add("ShowBetCount", BetData.Instance.P_RW_SETTING_INFO.iShowBetCount.ToString());
            dicSettingData.Add("DelayBetSec", BetData.Instance.P_RW_SETTING_INFO.iDelayBetSec.ToString());
            dicSettingData.Add("ResetDoubleWhenLag", BetData.Instance.P_RW_SETTING_INFO.isResetDoubleWhenLag.ToString());

            // The target folder is built from the login account, so this must run while the
            // account is still set; MainFormLogout clears it to "". The value returned by Exec is
            // kept in a local and not used.
            var m_eEF = new ExtenFileExec();
            object oResultAns = m_eEF.Exec(Convert.ToUInt16(eExec_ExtenFile.SetIniFileContent), ".\\resource\\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\", "Setting", "Setting", dicSettingData);
        }

        /// <summary>
        /// Logs the browser out and returns the form to its logged-out state. It clears the session
        /// fields in UserData, stops the bet timer, disables the lottery and auto-bet controls and
        /// shows the browser panels again.
        /// </summary>
        private void MainFormLogout()
        {
            // The logout address is the current site URL with the logout controller and action
            // appended as a query string.
            string stLogoutURL = UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL + "?controller=default&action=logout";
            // BrowserAddressChanged is detached only around the Load call and attached again
            // straight after it, so it stays subscribed once logout finishes.
            UserData.Instance.P_R_BROWSER.AddressChanged -= BrowserAddressChanged;
            UserData.Instance.P_R_BROWSER.Load(stLogoutURL);
            UserData.Instance.P_R_BROWSER.AddressChanged += BrowserAddressChanged;

            // Tells the manager about the logout before the local state below is reset.
            m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2LogOut));

            //登出清除資料
            UpdateUI(dataPlayBetList, eUpdateUI.ClearGrid, true);

            // An empty session ID is the logged-out marker. btnAutoBet_Click and
            // comboSelectLottery_SelectedIndexChanged both compare against "" and refuse to act.
            UserData.Instance.P_RW_ST_SESSION_ID = "";
            UserData.Instance.P_RW_IS_FIRST_SETTING = false;
            UserData.Instance.P_RW_ST_AVAILABLE_BALANCE = "";
            // Clearing the account also changes the folder UpdateInitSetting would write to, so
            // settings must be saved before this point.
            UserData.Instance.P_RW_ST_LOGIN_ACCOUNT = "";

            // Both flags drop back to false so the game list and the generated controls count as
            // not built for the next login.
            m_isFinishGetGameList = false;
            m_isControlsCreate = false;

            UpdateUI(pnlProgramToolStrip, eUpdateUI.SetEnable, true);
            UpdateUI(dgvProgramList, eUpdateUI.SetEnable, true);
            UpdateUI(pnlProgramInfo, eUpdateUI.SetEnable, false);

            // The timer is stopped and then nulled, so a second logout skips this block.
            if (m_oBetTimesTimer != null)
            {
                m_oBetTimesTimer.StopTimer(true);
                m_oBetTimesTimer = null;
            }

            UpdateUI(btnSignOut, eUpdateUI.ControlBtnEnable, false);
            UpdateUI(comboSelectLottery, eUpdateUI.ControlComboEnable, false);
            UpdateUI(btnAlwaysColor, eUpdateUI.ControlBtnEnable, false);

            // Each lottery-type button is disabled only if its feature flag is open. Buttons for
            // closed features are not touched here.
            if (UserData.Instance.P_R_FiveOfEleven_ISOPEN)
                UpdateUI(btnFiveOfEleven, eUpdateUI.ControlBtnEnable, false);
            if (UserData.Instance.P_R_3DAndP3_ISOPEN)
                UpdateUI(btn3DAndP3, eUpdateUI.ControlBtnEnable, false);
            if (UserData.Instance.P_R_PK10_ISOPEN)
                UpdateUI(btnPK10, eUpdateUI.ControlBtnEnable, false);
            if (UserData.Instance.P_R_K3_ISOPEN)
                UpdateUI(btnK3, eUpdateUI.ControlBtnEnable, false);
            if (UserData.Instance.P_R_CG_ISOPEN)
                UpdateUI(btnCG, eUpdateUI.ControlBtnEnable, false);
            if (UserData.Instance.P_R_MARKSIX_ISOPEN)
                UpdateUI(btnLHC, eUpdateUI.ControlBtnEnable, false);

            UpdateUI(btnAutoBet, eUpdateUI.ControlBtnEnable, false);

            m_isOtherLogin = false;
            // Null rather than "" means the next lottery selection compares unequal to any combo
            // value. In comboSelectLottery_SelectedIndexChanged's non-numeric branch, a null ID
            // also fails the == "" test, so it is not replaced with "1".
            UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID = null;
            UpdateUI(panelBotContent, eUpdateUI.SetVisible, false);
            UpdateUI(pnlBotLeftContent, eUpdateUI.SetVisible, false);
            UpdateUI(panelBrowser, eUpdateUI.SetVisible, true);
            UpdateUI(pnlSelectTitle, eUpdateUI.SetVisible, false);
            UpdateUI(pnlTrend, eUpdateUI.SetVisible, false);
            UpdateUI(pnlWebControl, eUpdateUI.SetVisible, true);

            // btnAlwaysColor gets the pressed colour for back, hover and border, so it looks
            // selected again after logout.
            btnAlwaysColor.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];
            btnAlwaysColor.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];
            btnAlwaysColor.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];

            // Each open lottery-type button gets its own colour for back and hover plus the shared
            // lottery-type border colour. A missing key in the colour dictionary throws
            // KeyNotFoundException.
            if (UserData.Instance.P_R_FiveOfEleven_ISOPEN)
            {
                btnFiveOfEleven.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnFiveOfEleven"];
                btnFiveOfEleven.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnFiveOfEleven"];
                btnFiveOfEleven.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"];
            }
            if (UserData.Instance.P_R_3DAndP3_ISOPEN)
            {
                btn3DAndP3.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn3DAndP3"];
                btn3DAndP3.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn3DAndP3"];
                btn3DAndP3.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"];
            }
            if (UserData.Instance.P_R_PK10_ISOPEN)
            {
                btnPK10.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnPK10"];
                btnPK10.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnPK10"];
                btnPK10.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"];
            }
            if (UserData.Instance.P_R_K3_ISOPEN)
            {
                btnK3.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnK3"];
                btnK3.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnK3"];
                btnK3.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"];
            }
            if (UserData.Instance.P_R_CG_ISOPEN)
            {
                btnCG.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnCG"];
                btnCG.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnCG"];
                btnCG.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"];
            }
            if (UserData.Instance.P_R_MARKSIX_ISOPEN)
            {
                btnLHC.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLHC"];
                btnLHC.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLHC"];
                btnLHC.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"];
            }
        }

        /// <summary>
        /// Toggles auto-betting. The checks run in order: logged in (non-empty session ID), not a
        /// top-level account, then either stop if already running or check the balance before
        /// starting.
        /// </summary>
        private void btnAutoBet_Click(object sender, EventArgs e)
        {
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")
            {
                if (!UserData.Instance.P_RW_IS_TOPUSER)
                {
                    if (m_isOpenAutoPlay)
                    {
                        StopAutoBet();
                    }
                    else
                    {
                        double dAvailableBalance = Convert.ToDouble(UserData.Instance.P_RW_ST_AVAILABLE_BALANCE);

                        // Balance 0 or below gives the zero-balance alert, 1.5 gives the below-2
                        // alert, and 2.0 or above starts auto-betting. The value 2 is the
                        // single-bet minimum the second alert names.
                        if (dAvailableBalance <= 0.0d)
                        {
                            Alert("目前帐户馀额是0元，无法投注");
                        }
                        else if (dAvailableBalance < 2.0d)
                        {
                            Alert("投注余额低于单注2元，无法投注");
                        }
                        else
                        {
                            StartAutoBet();
                        }
                    }
                }
                else
                {
                    Alert("总代帐号无法投注");
                }
            }
            else
            {
                Alert("请登录后再执行");
            }
        }

        /// <summary>
        /// Switches the UI into running mode and asks the manager to begin. The order is: swap the
        /// button image and set m_isOpenAutoPlay, lock every option control, reset both on-time win
        /// labels to "0.0000", and then either request the bet or show the waiting label.
        /// </summary>
        private void StartAutoBet()
        {
            UpdateUI(btnAutoBet, eUpdateUI.SetButtonImage, Properties.Resources.CloseAutoBetButton);
            m_isOpenAutoPlay = true;
            UpdateUI(btnAlwaysColor, eUpdateUI.ControlBtnEnable, false);
            // All six lottery-type buttons are disabled here whatever their feature flags say,
            // unlike MainFormLogout, which checks each flag.
            UpdateUI(btnFiveOfEleven, eUpdateUI.ControlBtnEnable, false);
            UpdateUI(btn3DAndP3, eUpdateUI.ControlBtnEnable, false);
            UpdateUI(btnPK10, eUpdateUI.ControlBtnEnable, false);
            UpdateUI(btnK3, eUpdateUI.ControlBtnEnable, false);
            UpdateUI(btnCG, eUpdateUI.ControlBtnEnable, false);
            UpdateUI(btnLHC, eUpdateUI.ControlBtnEnable, false);

            UpdateUI(comboSelectLottery, eUpdateUI.ControlComboEnable, false);
            UpdateUI(txtProfitMoreThan, eUpdateUI.SetEnable, false);
            UpdateUI(txtLossMoreThan, eUpdateUI.SetEnable, false);
            UpdateUI(checkBox1, eUpdateUI.SetEnable, false);
            UpdateUI(txtResetDouble, eUpdateUI.SetEnable, false);
            UpdateUI(chkFakeBet, eUpdateUI.SetEnable, false);
            UpdateUI(chkRealBet, eUpdateUI.SetEnable, false);
            UpdateUI(btnClearRecord, eUpdateUI.SetEnable, false);
            UpdateUI(labOnTimeRealWin, eUpdateUI.SetLabel, "0.0000");
            UpdateUI(labOnTimeFakeWin, eUpdateUI.SetLabel, "0.0000");

            // Without auto-start the request goes out at once with 1.0 and the raw profit and loss
            // text boxes. With auto-start no request is sent here and only the red
            // waiting-for-start label is shown.
            if (!chkAutoStart.Checked)
            {
                m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2RequestAutoBet), 1.0, txtProfitMoreThan.Text, txtLossMoreThan.Text);
            }
            else
            {
                UpdateUI(labProjectBetRunState, eUpdateUI.SetLabel, "等待自动投注时间开始");
                UpdateUI(labProjectBetRunState, eUpdateUI.SetLabelColor, UserData.Instance.P_R_D_ST_ALLCOLOR["RedColor"]);
            }

            // Sent in both cases above, after the start request if there was one.
            m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2UpdateAutoBetBtnPressIndex));
        }

        /// <summary>
        /// Undoes StartAutoBet. It restores the open button image, clears m_isOpenAutoPlay,
        /// re-enables the same controls, blanks both run-state labels and then tells the manager to
        /// stop.
        /// </summary>
        private void StopAutoBet()
        {
            UpdateUI(btnAutoBet, eUpdateUI.SetButtonImage, Properties.Resources.OpenAutoBetButton);
            m_isOpenAutoPlay = false;
            UpdateUI(btnAlwaysColor, eUpdateUI.ControlBtnEnable, true);
            // All six lottery-type buttons are enabled again regardless of their feature flags.
            UpdateUI(btnFiveOfEleven, eUpdateUI.ControlBtnEnable, true);
            UpdateUI(btn3DAndP3, eUpdateUI.ControlBtnEnable, true);
            UpdateUI(btnPK10, eUpdateUI.ControlBtnEnable, true);
            UpdateUI(btnK3, eUpdateUI.ControlBtnEnable, true);
            UpdateUI(btnCG, eUpdateUI.ControlBtnEnable, true);
            UpdateUI(btnLHC, eUpdateUI.ControlBtnEnable, true);

            UpdateUI(comboSelectLottery, eUpdateUI.ControlComboEnable, true);
            UpdateUI(txtProfitMoreThan, eUpdateUI.SetEnable, true);
            UpdateUI(txtLossMoreThan, eUpdateUI.SetEnable, true);
            UpdateUI(checkBox1, eUpdateUI.SetEnable, true);
            UpdateUI(txtResetDouble, eUpdateUI.SetEnable, true);
            UpdateUI(chkFakeBet, eUpdateUI.SetEnable, true);
            UpdateUI(chkRealBet, eUpdateUI.SetEnable, true);
            UpdateUI(btnClearRecord, eUpdateUI.SetEnable, true);
            // The labels are set to a single space, not an empty string.
            UpdateUI(labProjectBetRunState, eUpdateUI.SetLabel, " ");
            UpdateUI(labProjectBetRunTopState, eUpdateUI.SetLabel, " ");
            // Auto-stop is unchecked on every stop, so it has to be ticked again before the next
            // run.
            UpdateUI(chkAutoStop, eUpdateUI.SetChecked, false);

            m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2StopAutoBet));
        }

        /// <summary>
        /// A change in this combo has no effect.
        /// </summary>
        private void comboSelectPlat_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches the active lottery when the combo changes. The switch only goes ahead when
        /// logged in, no API request is outstanding, the combo is visible with a selection, the
        /// value differs from the current ID and the previous switch has finished.
        /// </summary>
        private void comboSelectLottery_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")
            {
                // A non-zero count means requests are still pending. The combo is then reverted
                // and the user is told to retry later.
                if (UserData.Instance.P_RW_I_REQUEST_API_COUNT == 0)
                {
                    if (comboSelectLottery.SelectedValue != null && comboSelectLottery.Visible)
                    {
                        // The ID comparison skips re-selection of the current lottery.
                        // m_isFinishLotteryChange works as a one-at-a-time gate.
                        if (comboSelectLottery.Items.Count > 0 && UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID != comboSelectLottery.SelectedValue.ToString() && m_isFinishLotteryChange)
                        {
                            // The gate closes here, and while it is false any further selection
                            // change falls through without doing anything.
                            m_isFinishLotteryChange = false;

                            //非同步接資料畫面會無法反應Disable，故提早先Disable
                            UpdateUI(comboSelectLottery, eUpdateUI.ControlComboEnable, false);
                            UpdateUI(btnAutoBet, eUpdateUI.ControlBtnEnable, false);
                            UpdateUI(btnSignOut, eUpdateUI.ControlBtnEnable, false);

                            int nowSelectMenuID;
                            // A numeric value becomes the new ID. A non-numeric value leaves the
                            // ID unchanged unless it is "", in which case it defaults to "1".
                            if (int.TryParse(comboSelectLottery.SelectedValue.ToString(), out nowSelectMenuID))
                            {
                                UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID = comboSelectLottery.SelectedValue.ToString();
                            }
                            else if (UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID == "")
                            {
                                UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID = "1";
                            }

                            // Keeps the history combo on the same lottery as the selection combo.
                            comboHistoryLottery.SelectedValue = UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID;
                            // Statistics and betting rows belong to the old lottery, so they are
                            // cleared before new data is requested.
                            dgvStatisticsList.Rows.Clear();
                            dgvBettingList.Rows.Clear();

                            // Resets program selection state: -1 means no row is selected and the
                            // class string is empty.
                            m_isControlsCreate = false;
                            m_stIsSelectClass = "";
                            m_iIsSelectedIndex = -1;
                            s_iProgramNumber = 0;
                            UpdateUI(pnlProgramToolStrip, eUpdateUI.SetEnable, true);
                            UpdateUI(dgvProgramList, eUpdateUI.SetEnable, true);
                            UpdateUI(pnlProgramInfo, eUpdateUI.SetEnable, false);
                            UpdateUI(pnlTrend, eUpdateUI.SetEnable, false);

                            // With no program rows there is nothing to edit, so the edit button is
                            // disabled and the detail panel is cleared.
                            if (dgvProgramList.RowCount < 1)
                            {
                                UpdateUI(btnEditProgram, eUpdateUI.SetEnable, false);
                                UpdateUI(pnlProgramDetail, eUpdateUI.ControlPnlClear, false);
                            }
                            else
                            {
                                UpdateUI(btnEditProgram, eUpdateUI.SetEnable, true);
                            }

                            // Only IDs 75, 76 and 77 relabel the columns and trend labels. Any
                            // other ID shows the ratio histograms again and keeps the rest. Trend
                            // labels sit in 40-pixel slots: a label at x, its spacer at x+30, the
                            // next label at x+40 (60, 90, 100, 130 ...).
                            switch (UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                            {
                                // ID 75 uses a two-outcome layout. The last two columns of both
                                // grids become the outcome names and the first three are blanked
                                // with "-".
                                case "75":
                                    Column21.HeaderText = "-";
                                    Column64.HeaderText = "-";
                                    Column65.HeaderText = "-";
                                    Column66.HeaderText = "龙";
                                    Column67.HeaderText = "虎";

                                    Column45.HeaderText = "-";
                                    Column46.HeaderText = "-";
                                    Column47.HeaderText = "-";
                                    Column48.HeaderText = "龙";
                                    Column49.HeaderText = "虎";

                                    UpdateUI(labKTrendSpacing2, eUpdateUI.SetVisible, false);
                                    UpdateUI(labKTrendSpacing3, eUpdateUI.SetVisible, false);
                                    UpdateUI(labKTrendSpacing4, eUpdateUI.SetVisible, false);
                                    UpdateUI(labKTrendSpacing5, eUpdateUI.SetVisible, true);
                                    UpdateUI(labKTrendSpacing7, eUpdateUI.SetVisible, false);
                                    UpdateUI(labKTrendThird, eUpdateUI.SetVisible, false);
                                    UpdateUI(labKTrendFourth, eUpdateUI.SetVisible, false);
                                    UpdateUI(labKTrendFifth, eUpdateUI.SetVisible, false);
                                    UpdateUI(labKTrendSixth, eUpdateUI.SetVisible, false);
                                    UpdateUI(labKTrendFirst, eUpdateUI.SetLabel, "龙");
                                    UpdateUI(labKTrendSecond, eUpdateUI.SetLabel, "虎");
                                    // In this case only the first spacer and the second label are
                                    // given points. The third to sixth labels and most spacers are
                                    // hidden.
                                    UpdateUI(labKTrendSpacing1, eUpdateUI.SetLabel, new Point(90, 5));
                                    UpdateUI(labKTrendSecond, eUpdateUI.SetLabel, new Point(100, 5));

                                    // This case shows the ratio histogram labels and hides the
                                    // state labels.
                                    UpdateUI(labHistogramOddAndEvenRatio, eUpdateUI.SetVisible, true);
                                    UpdateUI(labHistogramBigAndSmallRatio, eUpdateUI.SetVisible, true);
                                    UpdateUI(labHistogramPrimeAndCompositeRatio, eUpdateUI.SetVisible, true);
                                    UpdateUI(labHistogramOddAndEvenState, eUpdateUI.SetVisible, false);
                                    UpdateUI(labHistogramBigAndSmallState, eUpdateUI.SetVisible, false);
                                    UpdateUI(labHistogramPrimeAndCompositeState, eUpdateUI.SetVisible, false);

                                    UpdateUI(label61, eUpdateUI.SetVisible, true);
                                    UpdateUI(label53, eUpdateUI.SetVisible, true);
                                    UpdateUI(label28, eUpdateUI.SetVisible, false);
                                    UpdateUI(label88, eUpdateUI.SetVisible, true);
                                    UpdateUI(label84, eUpdateUI.SetVisible, true);
                                    UpdateUI(label82, eUpdateUI.SetVisible, true);

                                    break;

                                // ID 76 uses six trend labels in three-plus-three groups, with
                                // every spacer and trend label visible.
                                case "76":
                                    Column21.HeaderText = "-";
                                    Column64.HeaderText = "-";
                                    Column65.HeaderText = "-";
                                    Column66.HeaderText = "黑";
                                    Column67.HeaderText = "红";

                                    Column45.HeaderText = "-";
                                    Column46.HeaderText = "-";
                                    Column47.HeaderText = "-";
                                    Column48.HeaderText = "黑";
                                    Column49.HeaderText = "红";

                                    UpdateUI(labKTrendSpacing2, eUpdateUI.SetVisible, true);
                                    UpdateUI(labKTrendSpacing3, eUpdateUI.SetVisible, true);
                                    UpdateUI(labKTrendSpacing4, eUpdateUI.SetVisible, true);
                                    UpdateUI(labKTrendSpacing5, eUpdateUI.SetVisible, true);
                                    UpdateUI(labKTrendSpacing7, eUpdateUI.SetVisible, true);
                                    UpdateUI(labKTrendThird, eUpdateUI.SetVisible, true);
                                    UpdateUI(labKTrendFourth, eUpdateUI.SetVisible, true);
                                    UpdateUI(labKTrendFifth, eUpdateUI.SetVisible, true);
                                    UpdateUI(labKTrendSixth, eUpdateUI.SetVisible, true);
                                    // Text is set before the positions. Each label or spacer gets
                                    // a point from the 40-pixel sequence, from 60 up to 260.
                                    UpdateUI(labKTrendFirst, eUpdateUI.SetLabel, "黑1");
                                    UpdateUI(labKTrendSecond, eUpdateUI.SetLabel, "黑2");
                                    UpdateUI(labKTrendThird, eUpdateUI.SetLabel, "黑3");
                                    UpdateUI(labKTrendFourth, eUpdateUI.SetLabel, "红1");
                                    UpdateUI(labKTrendFifth, eUpdateUI.SetLabel, "红2");
                                    UpdateUI(labKTrendSixth, eUpdateUI.SetLabel, "红3");
                                    UpdateUI(labKTrendFirst, eUpdateUI.SetLabel, new Point(60, 5));
                                    UpdateUI(labKTrendSpacing1, eUpdateUI.SetLabel, new Point(90, 5));
                                    UpdateUI(labKTrendSecond, eUpdateUI.SetLabel, new Point(100, 5));
                                    UpdateUI(labKTrendSpacing2, eUpdateUI.SetLabel, new Point(130, 5));
                                    UpdateUI(labKTrendThird, eUpdateUI.SetLabel, new Point(140, 5));
                                    UpdateUI(labKTrendSpacing3, eUpdateUI.SetLabel, new Point(170, 5));
                                    UpdateUI(labKTrendFourth, eUpdateUI.SetLabel, new Point(180, 5));
                                    UpdateUI(labKTrendSpacing4, eUpdateUI.SetLabel, new Point(210, 5));
                                    UpdateUI(labKTrendFifth, eUpdateUI.SetLabel, new Point(220, 5));
                                    UpdateUI(labKTrendSpacing7, eUpdateUI.SetLabel, new Point(250, 5));
                                    UpdateUI(labKTrendSixth, eUpdateUI.SetLabel, new Point(260, 5));

                                    // Both histogram groups and the six numbered labels are hidden
                                    // for this lottery.
                                    UpdateUI(labHistogramOddAndEvenRatio, eUpdateUI.SetVisible, false);
                                    UpdateUI(labHistogramBigAndSmallRatio, eUpdateUI.SetVisible, false);
                                    UpdateUI(labHistogramPrimeAndCompositeRatio, eUpdateUI.SetVisible, false);
                                    UpdateUI(labHistogramOddAndEvenState, eUpdateUI.SetVisible, false);
                                    UpdateUI(labHistogramBigAndSmallState, eUpdateUI.SetVisible, false);
                                    UpdateUI(labHistogramPrimeAndCompositeState, eUpdateUI.SetVisible, false);

                                    UpdateUI(label61, eUpdateUI.SetVisible, false);
                                    UpdateUI(label53, eUpdateUI.SetVisible, false);
                                    UpdateUI(label28, eUpdateUI.SetVisible, false);
                                    UpdateUI(label88, eUpdateUI.SetVisible, false);
                                    UpdateUI(label84, eUpdateUI.SetVisible, false);
                                    UpdateUI(label82, eUpdateUI.SetVisible, false);

                                    break;

                                // ID 77 uses four outcome columns after one blank, with four trend
                                // labels placed from 60 to 180.
                                case "77":
                                    Column21.HeaderText = "-";
                                    Column64.HeaderText = "庄";
                                    Column65.HeaderText = "闲1";
                                    Column66.HeaderText = "闲2";
                                    Column67.HeaderText = "闲3";

                                    Column45.HeaderText = "-";
                                    Column46.HeaderText = "庄";
                                    Column47.HeaderText = "闲1";
                                    Column48.HeaderText = "闲2";
                                    Column49.HeaderText = "闲3";

                                    // labKTrendSpacing5 stays visible here while spacers 4 and 7
                                    // and the fifth and sixth trend labels are hidden.
                                    UpdateUI(labKTrendSpacing2, eUpdateUI.SetVisible, true);
                                    UpdateUI(labKTrendSpacing3, eUpdateUI.SetVisible, true);
                                    UpdateUI(labKTrendSpacing4, eUpdateUI.SetVisible, false);
                                    UpdateUI(labKTrendSpacing5, eUpdateUI.SetVisible, true);
                                    UpdateUI(labKTrendSpacing7, eUpdateUI.SetVisible, false);
                                    UpdateUI(labKTrendThird, eUpdateUI.SetVisible, true);
                                    UpdateUI(labKTrendFourth, eUpdateUI.SetVisible, true);
                                    UpdateUI(labKTrendFifth, eUpdateUI.SetVisible, false);
                                    UpdateUI(labKTrendSixth, eUpdateUI.SetVisible, false);
                                    UpdateUI(labKTrendFirst, eUpdateUI.SetLabel, "庄");
                                    UpdateUI(labKTrendSecond, eUpdateUI.SetLabel, "闲1");
                                    UpdateUI(labKTrendThird, eUpdateUI.SetLabel, "闲2");
                                    UpdateUI(labKTrendFourth, eUpdateUI.SetLabel, "闲3");
                                    UpdateUI(labKTrendFirst, eUpdateUI.SetLabel, new Point(60, 5));
                                    UpdateUI(labKTrendSpacing1, eUpdateUI.SetLabel, new Point(90, 5));
                                    UpdateUI(labKTrendSecond, eUpdateUI.SetLabel, new Point(100, 5));
                                    UpdateUI(labKTrendSpacing2, eUpdateUI.SetLabel, new Point(130, 5));
                                    UpdateUI(labKTrendThird, eUpdateUI.SetLabel, new Point(140, 5));
                                    UpdateUI(labKTrendSpacing3, eUpdateUI.SetLabel, new Point(170, 5));
                                    UpdateUI(labKTrendFourth, eUpdateUI.SetLabel, new Point(180, 5));

                                    UpdateUI(labHistogramOddAndEvenRatio, eUpdateUI.SetVisible, false);
                                    UpdateUI(labHistogramBigAndSmallRatio, eUpdateUI.SetVisible, false);
                                    UpdateUI(labHistogramPrimeAndCompositeRatio, eUpdateUI.SetVisible, false);
                                    UpdateUI(labHistogramOddAndEvenState, eUpdateUI.SetVisible, false);
                                    UpdateUI(labHistogramBigAndSmallState, eUpdateUI.SetVisible, false);
                                    UpdateUI(labHistogramPrimeAndCompositeState, eUpdateUI.SetVisible, false);

                                    UpdateUI(label61, eUpdateUI.SetVisible, false);
                                    UpdateUI(label53, eUpdateUI.SetVisible, false);
                                    UpdateUI(label28, eUpdateUI.SetVisible, false);
                                    UpdateUI(label88, eUpdateUI.SetVisible, false);
                                    UpdateUI(label84, eUpdateUI.SetVisible, false);
                                    UpdateUI(label82, eUpdateUI.SetVisible, false);

                                    break;
                                // Only the ratio labels and three of the numbered labels are
                                // shown. The column headers, trend labels and state labels keep
                                // whatever an earlier case set.
                                default:
                                    UpdateUI(labHistogramOddAndEvenRatio, eUpdateUI.SetVisible, true);
                                    UpdateUI(labHistogramBigAndSmallRatio, eUpdateUI.SetVisible, true);
                                    UpdateUI(labHistogramPrimeAndCompositeRatio, eUpdateUI.SetVisible, true);
                                    UpdateUI(label88, eUpdateUI.SetVisible, true);
                                    UpdateUI(label84, eUpdateUI.SetVisible, true);
                                    UpdateUI(label82, eUpdateUI.SetVisible, true);
                                    break;
                            }

                            Debug.Log("SelectedIndexChanged:" + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID);

                            // Asks the manager for bet data for the new ID, then shows reference
                            // data for index 0.
                            m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2RequestBetData), UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID);
                            showReferenceData(0);
                        }
                    }
                }
                else
                {
                    // The combo is set back to the lottery of the current detail record, so the
                    // selection shown matches the data still loaded.
                    UpdateUI(comboSelectLottery, eUpdateUI.SetRevertLottery, BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid);
                    Alert("网路较慢，请稍后切换。");
                }
            }
            else
            {
                // When not logged in the combo is reverted the same way before the alert.
                UpdateUI(comboSelectLottery, eUpdateUI.SetRevertLottery, BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid);
                Alert("请先登录");
            }
        }

        /// <summary>
        /// Sets the window title and icon once the form is first shown.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Loads the running executable as an assembly and parses its full display name into an
            // AssemblyName to read the version.
            string assemblyFullPath = Assembly.LoadFile(Application.ExecutablePath).FullName;
            AssemblyName result = new AssemblyName(assemblyFullPath);
            Text = UserData.Instance.P_R_ST_PLATFORM_TITLE + "   V." + result.Version.ToString();
            Icon = UserData.Instance.P_R_OV_PLATFORM_ICON;
        }
    }
}
