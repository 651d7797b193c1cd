/*
 * Handles the main form's user events: resetting reference data, adjusting play-type items when
 * the lottery changes, the news marquee, the auto start and stop time pickers, the four win/lose
 * limit controls, and switching between the browser, bot and trend views. Most handlers send a
 * request through m_oMgr.Receive, passing an eRecv_MainMgr code converted to UInt16 and an object
 * array payload. They read and write shared state on the BetData.Instance and UserData.Instance
 * singletons. Each limit checkbox and its text box trigger each other, because unchecking from a
 * text handler re-enters the checkbox handler. The bot and trend buttons block on m_isFinish,
 * which must be set elsewhere after the F2IsAlive request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Rebuilds both shared reference-data objects and refreshes the display, then picks which
        /// request to send. The branch reads stMethod and iType only after showReferenceData and
        /// the trend handler have run on the fresh object, so whatever those calls write decides
        /// which request goes out.
        /// </summary>
        private void btnReferenceData_Click(object sender, EventArgs e)
        {
            // The null assignment is overwritten at once; the net effect is that anything holding
            // the old object no longer shares it with BetData.
            BetData.Instance.P_RW_RD_REFERENCE_DATA = null;
            BetData.Instance.P_RW_RD_REFERENCE_DATA = new ReferenceDataStruct();

            // Only this handler resets the smooth-sailing object; the lottery-change handler below
            // leaves it as it is.
            BetData.Instance.P_RW_RD_SMOOTH_SAILING = null;
            BetData.Instance.P_RW_RD_SMOOTH_SAILING = new Getbonuscodeinfo();

            // This handler passes 2 and the lottery combo handler passes 1; how the value is used
            // lives in showReferenceData.
            showReferenceData(2);
            // Calls the trend combo handler directly with null event args, so that handler must
            // not read e.
            cmbNumberTrend_SelectedIndexChanged(this, null);
            if (BetData.Instance.P_RW_RD_REFERENCE_DATA.stMethod == "Fun" && BetData.Instance.P_RW_RD_REFERENCE_DATA.iType == 0)
            {
                // stMethod is rewritten to "Five" before F2SmoothSailing is sent, so the manager
                // never sees "Fun" on this path; both branches send a single empty-string payload.
                BetData.Instance.P_RW_RD_REFERENCE_DATA.stMethod = "Five";
                m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2SmoothSailing), new object[] { "" });
            }
            else
                m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2ReferenceData), new object[] { "" });





        }

        /// <summary>
        /// Same reset and redraw as the button, but with argument 1, without touching the
        /// smooth-sailing object and without sending any request.
        /// </summary>
        private void comboReferenceDataLottery_SelectedIndexChanged(object sender, EventArgs e)
        {
            BetData.Instance.P_RW_RD_REFERENCE_DATA = null;
            BetData.Instance.P_RW_RD_REFERENCE_DATA = new ReferenceDataStruct();
            showReferenceData(1);
            cmbNumberTrend_SelectedIndexChanged(this, null);

        }

        /// <summary>
        /// Requests the play methods only when the selected lottery id has no cached entry. For
        /// example, a first selection of "56" sends F2RequestMethod with the raw SelectedValue, and
        /// later selections of "56" skip it. SelectedValue must be non-null here, since ToString is
        /// called on it directly.
        /// </summary>
        private void comboProjectLottery_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (!BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD.ContainsKey(comboProjectLottery.SelectedValue.ToString()))
            {
                m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2RequestMethod), new object[] { comboProjectLottery.SelectedValue });
            }
            // Searches nested containers by control name because searchAllChildren is true; the
            // cast with as yields null when no control or a control of another type has that name.
            var cboPlayHeader = Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            var cboPlayTypes = Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            var cboPlayDenomination = Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            // The item adjustments run only when the header and denomination combos were both
            // found.
            if (cboPlayHeader != null && cboPlayDenomination != null)
            {

                switch (comboProjectLottery.SelectedValue.ToString())
                {
                    // For lottery "1", removes the five-star or four-star group-selection item and
                    // selects the matching direct-selection item, but only while the item is still
                    // present.
                    case "1":
                        switch (cboPlayHeader.SelectedItem.ToString())
                        {
                            case "五星":
                                if (cboPlayTypes.Items.Contains("五星组选"))
                                {
                                    // The item is removed before the new selection is set, so the
                                    // combo ends on the direct-selection entry even if the removed
                                    // item had been selected.
                                    cboPlayTypes.Items.Remove("五星组选");
                                    cboPlayTypes.SelectedItem = "五星直选";
                                }
                                break;
                            case "四星":
                                if (cboPlayTypes.Items.Contains("四星组选"))
                                {
                                    cboPlayTypes.Items.Remove("四星组选");
                                    cboPlayTypes.SelectedItem = "四星直选";
                                }
                                break;
                        }
                        break;
                    // These four ids restore the group-selection item for the current header. The
                    // Contains check keeps repeated selection changes from adding duplicates. A
                    // restored item goes to the end of the list and does not change the selection.
                    case "56":
                    case "19":
                    case "62":
                    case "18":
                        switch (cboPlayHeader.SelectedItem.ToString())
                        {
                            case "五星":
                                if (!cboPlayTypes.Items.Contains("五星组选"))
                                {
                                    cboPlayTypes.Items.Add("五星组选");
                                }
                                break;
                            case "四星":
                                if (!cboPlayTypes.Items.Contains("四星组选"))
                                {
                                    cboPlayTypes.Items.Add("四星组选");
                                }
                                break;
                        }
                        break;
                    // Other lottery ids leave the play-type items in whatever state the previous
                    // lottery left them.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Redisplays the cached news only when all three tests hold: the content is non-empty, it
        /// is not the error text, and its app_id matches the user's news id. For example, a cached
        /// message whose app_id differs from P_R_ST_NEWS_ID triggers a fresh
        /// F2RequestNewsMessageContent. Any exception is only logged, so a failed click leaves the
        /// marquee unchanged.
        /// </summary>
        private void picMarquee_Click(object sender, EventArgs e)
        {
            try
            {
                if (BetData.Instance.P_RW_RD_NEWMESSAGE != null)
                {
                    if (BetData.Instance.P_RW_RD_NEWMESSAGE.app_content != "" &&
                        BetData.Instance.P_RW_RD_NEWMESSAGE.app_content != "公告讯息有误" &&
                        BetData.Instance.P_RW_RD_NEWMESSAGE.app_id == UserData.Instance.P_R_ST_NEWS_ID)
                        Set(eMainForm_Set.ResetNewsMessageContent, new object[] { "" });
                    else
                        m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2RequestNewsMessageContent), new object[] { "" });
                }
                else
                {
                    // With no cached message at all, the only option is to request one.
                    m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2RequestNewsMessageContent), new object[] { "" });
                }
            }
            catch (Exception ex)
            {
                Debug.Log(ex.Message);
            }
        }



        /// <summary>
        /// Mirrors the picked date into the text box as a hyphen-separated year-month-day string.
        /// </summary>
        private void dateTimePicker3_ValueChanged(object sender, EventArgs e)
        {
            textBox1.Text = dateTimePicker3.Value.ToString("yyyy-MM-dd");
        }

        private void dateTimePicker4_ValueChanged(object sender, EventArgs e)
        {

            textHistorySelectDate.Text = dateTimePicker4.Value.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Pads the hour to two digits (7 becomes "07") and combines it with the minute text into
        /// "07:30". Convert.ToDateTime gives that time on the current date. The minute box must
        /// already hold a valid value; if it is empty, "07:" fails to convert and throws.
        /// </summary>
        private void numericStart_hh_ValueChanged(object sender, EventArgs e)
        {
            txtAutoStart_hh.Text = numericStart_hh.Value.ToString("00");
            string stime = txtAutoStart_hh.Text + ":" + txtAutoStart_mm.Text;
            dateAutoStartTime.Value = Convert.ToDateTime(stime);
        }

        /// <summary>
        /// The minute counterpart of the start-hour handler; it relies on the hour box already
        /// holding a valid two-digit value.
        /// </summary>
        private void numericStart_mm_ValueChanged(object sender, EventArgs e)
        {
            txtAutoStart_mm.Text = numericStart_mm.Value.ToString("00");
            string stime = txtAutoStart_hh.Text + ":" + txtAutoStart_mm.Text;
            dateAutoStartTime.Value = Convert.ToDateTime(stime);
        }

        /// <summary>
        /// The same hour-and-minute composition for the auto-stop time, written into
        /// dateAutoStopTime.
        /// </summary>
        private void numericStop_hh_ValueChanged(object sender, EventArgs e)
        {
            txtAutoStop_hh.Text = numericStop_hh.Value.ToString("00");
            string stime = txtAutoStop_hh.Text + ":" + txtAutoStop_mm.Text;
            dateAutoStopTime.Value = Convert.ToDateTime(stime);
        }

        /// <summary>
        /// The minute counterpart for the stop time, reading the stop-hour box as it stands.
        /// </summary>
        private void numericStop_mm_ValueChanged(object sender, EventArgs e)
        {
            txtAutoStop_mm.Text = numericStop_mm.Value.ToString("00");
            string stime = txtAutoStop_hh.Text + ":" + txtAutoStop_mm.Text;
            dateAutoStopTime.Value = Convert.ToDateTime(stime);
        }



        # region 最上層 - 快捷鍵列 - 帳號資訊區 - BUTTON - REFRESH CASH

        /// <summary>
        /// Sends F2RequestCash with an empty payload; nothing here waits for or shows the result.
        /// </summary>
        private void btn_RefreshCash_Click(object sender, EventArgs e)
        {
            m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2RequestCash), new object[] { });
        }



        #endregion

        /// <summary>
        /// Clicks in the bet list are ignored entirely for lottery ids 75, 76 and 77. For other
        /// lotteries, the header row (index -1) is skipped, and only column 18 sends F2CancelBet
        /// with the clicked row index. The grid's column order must keep the cancel button at index
        /// 18.
        /// </summary>
        private void dataPlayBetList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
            {
                case "75":
                case "76":
                case "77":
                    break;
                default:
                    if (!e.RowIndex.Equals(-1))
                    {
                        if (e.ColumnIndex == 18)//cancel button
                        {

                            m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2CancelBet), new object[] { e.RowIndex });
                        }
                    }
                    break;
            }
        }
        #region FakeLoseLimit
        private void chkSetFakeLoseLimit_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSetFakeLoseLimit.Checked)
            {
                // Starting at 0 means a parse failure still sends 0 below rather than a stale
                // value.
                double dLimit = 0;
                try
                {
                    // On a parse failure, clearing the text raises TextChanged while the box is
                    // still checked. That handler unchecks the box, which re-enters this method
                    // through the else branch and sends 0. Execution then returns here and sends
                    // dLimit, which is still 0. The manager therefore receives 0 twice.
                    dLimit = Convert.ToDouble(txtFakeLoseLimit.Text);
                }
                catch
                {
                    Debug.Log("txtFakeLoseLimit.Text不是數字,轉換錯誤");
                    Alert("请输入数字");
                    txtFakeLoseLimit.Text = "";
                    chkSetFakeLoseLimit.Checked = false;
                }
                // Also reached after the catch block, so a bad entry sends 0 here.
                m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2FakeLoseLimit), new object[] { dLimit });
            }
            else
            {
                // The unchecked path boxes an Int32 0, while the checked path boxes a double, so
                // the receiver sees either type for the same code.
                m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2FakeLoseLimit), new object[] { 0 });
            }
        }
        #endregion

        #region RealLoseLimit
        /// <summary>
        /// Follows the same pattern as the fake-lose handler, paired with txtRealLoseLimit. On a
        /// parse failure, clearing the box re-enters through txtRealLoseLimit_TextChanged, so the
        /// manager again receives 0 twice.
        /// </summary>
        private void chkSetRealLoseLimit_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSetRealLoseLimit.Checked)
            {
                double dLimit = 0;
                try
                {
                    dLimit = Convert.ToDouble(txtRealLoseLimit.Text);
                }
                catch
                {
                    Debug.Log("txtRealLoseLimit.Text不是數字,轉換錯誤");
                    Alert("请输入数字");
                    txtRealLoseLimit.Text = "";
                    chkSetRealLoseLimit.Checked = false;
                }
                m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2RealLoseLimit), new object[] { dLimit });
            }
            else
            {
                // Like the other limits, the off state is sent as an Int32 0, not a double.
                m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2RealLoseLimit), new object[] { 0 });
            }
        }
        #endregion

        #region FakeWinLimit
        /// <summary>
        /// Follows the fake-lose pattern for the fake win limit. A checked box with numeric text
        /// sends that double, for example "500" sends 500.0. Bad text clears the box, unchecks it
        /// and sends 0.
        /// </summary>
        private void chkSetFakeWinLimit_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSetFakeWinLimit.Checked)
            {
                double dLimit = 0;
                try
                {
                    dLimit = Convert.ToDouble(txtFakeWinLimit.Text);
                }
                catch
                {
                    Debug.Log("txtFakeWinLimit.Text不是數字,轉換錯誤");
                    Alert("请输入数字");
                    txtFakeWinLimit.Text = "";
                    chkSetFakeWinLimit.Checked = false;
                }
                m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2FakeWinLimit), new object[] { dLimit });
            }
            else
            {
                m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2FakeWinLimit), new object[] { 0 });
            }
        }
        #endregion

        #region RealWinLimit
        /// <summary>
        /// Follows the same pattern for the real win limit, sending F2RealWinLimit with the parsed
        /// double when checked and Int32 0 when unchecked.
        /// </summary>
        private void chkSetRealWinLimit_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSetRealWinLimit.Checked)
            {
                double dLimit = 0;
                try
                {
                    dLimit = Convert.ToDouble(txtRealWinLimit.Text);
                }
                catch
                {
                    Debug.Log("txtRealWinLimit.Text不是數字,轉換錯誤");
                    Alert("请输入数字");
                    txtRealWinLimit.Text = "";
                    chkSetRealWinLimit.Checked = false;
                }
                m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2RealWinLimit), new object[] { dLimit });
            }
            else
            {
                m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2RealWinLimit), new object[] { 0 });
            }
        }
        #endregion
        #region TextChanged
        private void txtFakeLoseLimit_TextChanged(object sender, EventArgs e)
        {
            if (chkSetFakeLoseLimit.Checked)
            {
                double dLimit = 0;
                if (txtFakeLoseLimit.Text == "")
                {
                    // Unchecking re-enters chkSetFakeLoseLimit_CheckedChanged through its else
                    // branch, which is what sends the 0 here.
                    chkSetFakeLoseLimit.Checked = false;
                }
                else
                {
                    try
                    {
                        dLimit = Convert.ToDouble(txtFakeLoseLimit.Text);
                        m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2FakeLoseLimit), new object[] { dLimit });
                    }
                    catch
                    {
                        Debug.Log("txtFakeLoseLimit.Text不是數字,轉換錯誤");
                        // Unlike the checkbox handler, this path leaves the bad text in the box.
                        // The user sees it after the alert and can correct it, then re-check.
                        chkSetFakeLoseLimit.Checked = false;
                        Alert("请输入数字");
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the fake-lose text handler for the fake win limit: send on each valid change
        /// while checked, and uncheck on empty or unparsable text.
        /// </summary>
        private void txtFakeWinLimit_TextChanged(object sender, EventArgs e)
        {
            if (chkSetFakeWinLimit.Checked)
            {
                double dLimit = 0;
                if (txtFakeWinLimit.Text == "")
                {
                    chkSetFakeWinLimit.Checked = false;
                }
                else
                {
                    try
                    {
                        dLimit = Convert.ToDouble(txtFakeWinLimit.Text);
                        m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2FakeWinLimit), new object[] { dLimit });
                    }
                    catch
                    {
                        Debug.Log("txtFakeWinLimit.Text不是數字,轉換錯誤");
                        chkSetFakeWinLimit.Checked = false;
                        Alert("请输入数字");
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the same logic for the real lose limit. Unchecking here is also what triggers
        /// the 0 sent by chkSetRealLoseLimit_CheckedChanged.
        /// </summary>
        private void txtRealLoseLimit_TextChanged(object sender, EventArgs e)
        {
            if (chkSetRealLoseLimit.Checked)
            {
                double dLimit = 0;
                if (txtRealLoseLimit.Text == "")
                {
                    chkSetRealLoseLimit.Checked = false;
                }
                else
                {
                    try
                    {
                        dLimit = Convert.ToDouble(txtRealLoseLimit.Text);
                        m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2RealLoseLimit), new object[] { dLimit });
                    }
                    catch
                    {
                        Debug.Log("txtRealLoseLimit.Text不是數字,轉換錯誤");
                        chkSetRealLoseLimit.Checked = false;
                        Alert("请输入数字");
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the same logic for the real win limit, with values sent as F2RealWinLimit.
        /// </summary>
        private void txtRealWinLimit_TextChanged(object sender, EventArgs e)
        {
            if (chkSetRealWinLimit.Checked)
            {
                double dLimit = 0;
                if (txtRealWinLimit.Text == "")
                {
                    chkSetRealWinLimit.Checked = false;
                }
                else
                {
                    try
                    {
                        dLimit = Convert.ToDouble(txtRealWinLimit.Text);
                        m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2RealWinLimit), new object[] { dLimit });
                    }
                    catch
                    {
                        Debug.Log("txtRealWinLimit.Text不是數字,轉換錯誤");
                        chkSetRealWinLimit.Checked = false;
                        Alert("请输入数字");
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Switches to the browser view: shows the browser and web-control panels and hides the
        /// bot, title and trend panels. The marquee panel is left as it was.
        /// </summary>
        private void btnBrower_Click(object sender, EventArgs e)
        {
            UpdateUI(panelBotContent, eUpdateUI.SetVisible, false);
            UpdateUI(pnlBotLeftContent, eUpdateUI.SetVisible, false);
            UpdateUI(panelBrowser, eUpdateUI.SetVisible, true);
            UpdateUI(pnlSelectTitle, eUpdateUI.SetVisible, false);
            UpdateUI(pnlTrend, eUpdateUI.SetVisible, false);
            UpdateUI(pnlWebControl, eUpdateUI.SetVisible, true);
        }

        /// <summary>
        /// The bot view keeps 30 issues, against 2000 for the trend view, and the value is written
        /// before the checks so it applies even if they fail. The one-second sleep and the wait
        /// loop both run on the UI thread.
        /// </summary>
        private void btnBot_Click(object sender, EventArgs e)
        {
            BetData.Instance.P_RW_ISSUEINFO_MAX_COUNT = 30;

            System.Threading.Thread.Sleep(1000);
            Set(eMainForm_Set.browserGetSession, new object[] { });
            m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2IsAlive), new object[] { });
            Debug.Log("btnBot_Click");

            // Polls every 100 ms until m_isFinish is true. The form cannot process messages during
            // this loop, so whatever sets the flag after F2IsAlive must run on another thread, or
            // the loop never ends.
            while (m_isFinish == false)
            {
                System.Threading.Thread.Sleep(100);
            }
            if (m_isCheckAllow == false)
            {
                // Resetting the flag on both exits makes the next click wait for a new F2IsAlive
                // round trip.
                m_isFinish = false;
                Alert("请先完成登入动作，并等待资源读取。");
                return;
            }

            m_isFinish = false;
            // Requests the game list only with a non-empty session id, and only until
            // m_isFinishGetGameList is set.
            if (UserData.Instance.P_RW_ST_SESSION_ID != "" && UserData.Instance.P_RW_ST_SESSION_ID != null && !m_isFinishGetGameList)
            {
                m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2GatGameList), new object[] { });
            }
            // Both account checks release the browser and end the whole process; Environment.Exit
            // does not return, so the view switch below never runs for them.
            if (UserData.Instance.P_RW_IS_NOT_ALLOW)
            {
                Alert("您所在的地区无法使用该软件，请确认后重新开启软件。");
                ReleaseBrowser();
                Environment.Exit(Environment.ExitCode);
            }
            else if (UserData.Instance.P_RW_IS_OLD_USER)
            {
                Alert("您输入的为旧用户帐户，请重新开启软件后重新输入。");
                ReleaseBrowser();
                Environment.Exit(Environment.ExitCode);
            }
            else
            {
                // Starts the marquee thread only once. Being a background thread, it does not keep
                // the process alive on exit.
                if (tThreadMarquee_ == null)
                {
                    tThreadMarquee_ = new System.Threading.Thread(new System.Threading.ThreadStart(Marquee));
                    tThreadMarquee_.IsBackground = true;
                    tThreadMarquee_.Start();
                }

                // The bot view shows the marquee, bot content, left content and title panels, and
                // hides the browser, trend and web-control panels.
                UpdateUI(pnlMarquee, eUpdateUI.SetVisible, true);
                UpdateUI(panelBotContent, eUpdateUI.SetVisible, true);
                UpdateUI(pnlBotLeftContent, eUpdateUI.SetVisible, true);
                UpdateUI(panelBrowser, eUpdateUI.SetVisible, false);
                UpdateUI(pnlSelectTitle, eUpdateUI.SetVisible, true);
                UpdateUI(pnlTrend, eUpdateUI.SetVisible, false);
                UpdateUI(pnlWebControl, eUpdateUI.SetVisible, false);
            }
        }


        private void btnTrend_Click(object sender, EventArgs e)
        {
            // Keeps 2000 issues for the trend view. The wait loop and account checks that follow
            // match the bot button, so the same threading rule for m_isFinish applies.
            BetData.Instance.P_RW_ISSUEINFO_MAX_COUNT = 2000;

            System.Threading.Thread.Sleep(1000);
            Set(eMainForm_Set.browserGetSession, new object[] { });
            m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2IsAlive), new object[] { });
            Debug.Log("btnTrend_Click");

            while (m_isFinish == false)
            {
                System.Threading.Thread.Sleep(100);
            }
            if (m_isCheckAllow == false)
            {
                m_isFinish = false;
                Alert("请先完成登入动作，并等待资源读取。");
                return;
            }

            m_isFinish = false;
            if (UserData.Instance.P_RW_ST_SESSION_ID != "" && UserData.Instance.P_RW_ST_SESSION_ID != null && !m_isFinishGetGameList)
            {
                m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2GatGameList), new object[] { });
            }
            if (UserData.Instance.P_RW_IS_NOT_ALLOW)
            {
                Alert("您所在的地区无法使用该软件，请确认后重新开启软件。");
                ReleaseBrowser();
                Environment.Exit(Environment.ExitCode);
            }
            else if (UserData.Instance.P_RW_IS_OLD_USER)
            {
                Alert("您输入的为旧用户帐户，请重新开启软件后重新输入。");
                ReleaseBrowser();
                Environment.Exit(Environment.ExitCode);
            }
            else
            {
                // The trend view shows only the title and trend panels. It does not touch the
                // marquee panel or start the marquee thread.
                UpdateUI(panelBotContent, eUpdateUI.SetVisible, false);
                UpdateUI(pnlBotLeftContent, eUpdateUI.SetVisible, false);
                UpdateUI(panelBrowser, eUpdateUI.SetVisible, false);
                UpdateUI(pnlSelectTitle, eUpdateUI.SetVisible, true);
                UpdateUI(pnlTrend, eUpdateUI.SetVisible, true);
                UpdateUI(pnlWebControl, eUpdateUI.SetVisible, false);


                // Rebuilds the period list on every click. After Clear the index is -1, so setting
                // 0 always selects "30期" and raises the combo's SelectedIndexChanged.
                String[] data = { "30期", "50期", "100期", "200期", "300期" };

                cboRecentPeriods.Items.Clear();
                cboRecentPeriods.Items.AddRange(data);
                cboRecentPeriods.SelectedIndex = 0;



                // Defaults the chart choice to the K-line only when nothing was chosen before; an
                // earlier choice survives repeated clicks.
                if (m_stTrendCurrentSelected == "")
                {
                    m_stTrendCurrentSelected = "K线图";
                }


                // Lays out the column headers for app_lotterytype. Labels sit 40 px apart with a
                // spacer 10 px before each one; for type 0, the second to fifth labels land at
                // 100, 140, 180 and 220. Type 2 widens the step to 60 px for its longer texts.
                // Types 1 and 4 show three headers, and type 5 changes nothing, keeping the
                // previous type's layout.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                        labKTrendSpacing2.Visible = true;
                        labKTrendSpacing3.Visible = true;
                        labKTrendSpacing4.Visible = true;
                        labKTrendThird.Visible = true;
                        labKTrendFourth.Visible = true;
                        labKTrendFifth.Visible = true;
                        labKTrendFirst.Text = "万位";
                        labKTrendSecond.Text = "千位";
                        labKTrendThird.Text = "百位";
                        labKTrendFourth.Text = "十位";
                        labKTrendFifth.Text = "个位";
                        labKTrendSpacing1.Location = new System.Drawing.Point(90, 5);
                        labKTrendSecond.Location = new System.Drawing.Point(100, 5);
                        labKTrendSpacing2.Location = new System.Drawing.Point(130, 5);
                        labKTrendThird.Location = new System.Drawing.Point(140, 5);
                        labKTrendSpacing3.Location = new System.Drawing.Point(170, 5);
                        labKTrendFourth.Location = new System.Drawing.Point(180, 5);
                        labKTrendSpacing4.Location = new System.Drawing.Point(210, 5);
                        labKTrendFifth.Location = new System.Drawing.Point(220, 5);
                        break;
                    case "1":
                        labKTrendSpacing2.Visible = true;
                        labKTrendSpacing3.Visible = false;
                        labKTrendSpacing4.Visible = false;
                        labKTrendThird.Visible = true;
                        labKTrendFourth.Visible = false;
                        labKTrendFifth.Visible = false;
                        labKTrendFirst.Text = "百位";
                        labKTrendSecond.Text = "十位";
                        labKTrendThird.Text = "个位";
                        labKTrendSpacing1.Location = new System.Drawing.Point(90, 5);
                        labKTrendSecond.Location = new System.Drawing.Point(100, 5);
                        labKTrendSpacing2.Location = new System.Drawing.Point(130, 5);
                        labKTrendThird.Location = new System.Drawing.Point(140, 5);
                        break;
                    case "2":
                        labKTrendSpacing2.Visible = true;
                        labKTrendSpacing3.Visible = true;
                        labKTrendSpacing4.Visible = true;
                        labKTrendThird.Visible = true;
                        labKTrendFourth.Visible = true;
                        labKTrendFifth.Visible = true;
                        labKTrendFirst.Text = "第一位(前一)";
                        labKTrendSecond.Text = "第二位";
                        labKTrendThird.Text = "第三位";
                        labKTrendFourth.Text = "第四位";
                        labKTrendFifth.Text = "第五位";
                        labKTrendSpacing1.Location = new System.Drawing.Point(140, 5);
                        labKTrendSecond.Location = new System.Drawing.Point(150, 5);
                        labKTrendSpacing2.Location = new System.Drawing.Point(200, 5);
                        labKTrendThird.Location = new System.Drawing.Point(210, 5);
                        labKTrendSpacing3.Location = new System.Drawing.Point(260, 5);
                        labKTrendFourth.Location = new System.Drawing.Point(270, 5);
                        labKTrendSpacing4.Location = new System.Drawing.Point(320, 5);
                        labKTrendFifth.Location = new System.Drawing.Point(330, 5);
                        break;
                    // Type 3 positions ten columns but sets text only for the first seven and sets
                    // no Visible flags. Visibility therefore stays as the previous type left it.
                    // It also hides tabs through ChangeTabVisible and disables the histogram item
                    // panel.
                    case "3":
                        labKTrendSpacing2.Visible = true;
                        labKTrendSpacing3.Visible = true;
                        labKTrendSpacing4.Visible = true;
                        labKTrendThird.Visible = true;
                        labKTrendFourth.Visible = true;
                        labKTrendFifth.Visible = true;
                        labKTrendFirst.Text = "冠";
                        labKTrendSecond.Text = "亚";
                        labKTrendThird.Text = "三";
                        labKTrendFourth.Text = "四";
                        labKTrendFifth.Text = "五";
                        labKTrendSixth.Text = "六";
                        labKTrendSeventh.Text = "七";
                        labKTrendFirst.Location = new System.Drawing.Point(60, 5);
                        labKTrendSpacing1.Location = new System.Drawing.Point(90, 5);
                        labKTrendSecond.Location = new System.Drawing.Point(100, 5);
                        labKTrendSpacing2.Location = new System.Drawing.Point(130, 5);
                        labKTrendThird.Location = new System.Drawing.Point(140, 5);
                        labKTrendSpacing3.Location = new System.Drawing.Point(170, 5);
                        labKTrendFourth.Location = new System.Drawing.Point(180, 5);
                        labKTrendSpacing4.Location = new System.Drawing.Point(210, 5);
                        labKTrendFifth.Location = new System.Drawing.Point(220, 5);
                        labKTrendSpacing7.Location = new System.Drawing.Point(250, 5);
                        labKTrendSixth.Location = new System.Drawing.Point(260, 5);
                        labKTrendSpacing8.Location = new System.Drawing.Point(290, 5);
                        labKTrendSeventh.Location = new System.Drawing.Point(300, 5);
                        labKTrendSpacing9.Location = new System.Drawing.Point(330, 5);
                        labKTrendEighth.Location = new System.Drawing.Point(340, 5);
                        labKTrendSpacing10.Location = new System.Drawing.Point(370, 5);
                        labKTrendNinth.Location = new System.Drawing.Point(380, 5);
                        labKTrendSpacing11.Location = new System.Drawing.Point(410, 5);
                        labKTrendTenth.Location = new System.Drawing.Point(420, 5);
                        ChangeTabVisible(false);
                        pnlKTrendDataPointPrompt.Size = new System.Drawing.Size(200, 65);
                        pnlHistogramDisplayItem.Enabled = false;
                        break;
                    case "4":
                        labKTrendSpacing2.Visible = true;
                        labKTrendSpacing3.Visible = false;
                        labKTrendSpacing4.Visible = false;
                        labKTrendThird.Visible = true;
                        labKTrendFourth.Visible = false;
                        labKTrendFifth.Visible = false;
                        labKTrendFirst.Text = "一";
                        labKTrendSecond.Text = "二";
                        labKTrendThird.Text = "三";
                        labKTrendSpacing1.Location = new System.Drawing.Point(90, 5);
                        labKTrendSecond.Location = new System.Drawing.Point(100, 5);
                        labKTrendSpacing2.Location = new System.Drawing.Point(130, 5);
                        labKTrendThird.Location = new System.Drawing.Point(140, 5);
                        break;
                    case "5":
                        break;
                    // Type 6 shows seven headers, the seventh labelled "特", and re-enables the
                    // histogram item panel. It does not call ChangeTabVisible, so it leaves the
                    // tab state as it was.
                    case "6":
                        labKTrendSpacing2.Visible = true;
                        labKTrendSpacing3.Visible = true;
                        labKTrendSpacing4.Visible = true;
                        labKTrendSpacing7.Visible = true;
                        labKTrendSpacing8.Visible = true;
                        labKTrendThird.Visible = true;
                        labKTrendFourth.Visible = true;
                        labKTrendFifth.Visible = true;
                        labKTrendSixth.Visible = true;
                        labKTrendSeventh.Visible = true;
                        labKTrendFirst.Text = "一";
                        labKTrendSecond.Text = "二";
                        labKTrendThird.Text = "三";
                        labKTrendFourth.Text = "四";
                        labKTrendFifth.Text = "五";
                        labKTrendSixth.Text = "六";
                        labKTrendSeventh.Text = "特";
                        labKTrendFirst.Location = new System.Drawing.Point(60, 5);
                        labKTrendSpacing1.Location = new System.Drawing.Point(90, 5);
                        labKTrendSecond.Location = new System.Drawing.Point(100, 5);
                        labKTrendSpacing2.Location = new System.Drawing.Point(130, 5);
                        labKTrendThird.Location = new System.Drawing.Point(140, 5);
                        labKTrendSpacing3.Location = new System.Drawing.Point(170, 5);
                        labKTrendFourth.Location = new System.Drawing.Point(180, 5);
                        labKTrendSpacing4.Location = new System.Drawing.Point(210, 5);
                        labKTrendFifth.Location = new System.Drawing.Point(220, 5);
                        labKTrendSpacing7.Location = new System.Drawing.Point(250, 5);
                        labKTrendSixth.Location = new System.Drawing.Point(260, 5);
                        labKTrendSpacing8.Location = new System.Drawing.Point(290, 5);
                        labKTrendSeventh.Location = new System.Drawing.Point(300, 5);
                        labKTrendSpacing9.Location = new System.Drawing.Point(330, 5);
                        labKTrendEighth.Location = new System.Drawing.Point(340, 5);
                        labKTrendSpacing10.Location = new System.Drawing.Point(370, 5);
                        labKTrendNinth.Location = new System.Drawing.Point(380, 5);
                        labKTrendSpacing11.Location = new System.Drawing.Point(410, 5);
                        labKTrendTenth.Location = new System.Drawing.Point(420, 5);
                        pnlKTrendDataPointPrompt.Size = new System.Drawing.Size(200, 65);
                        pnlHistogramDisplayItem.Enabled = true;
                        break;
                }
                // Passes labKTrendFirst_Click to InvokeIfRequired with the first header label,
                // after the layout above is complete.
                Extension.InvokeIfRequired((Control)labKTrendFirst, new EventHandler(labKTrendFirst_Click));

            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// ControlPaint.DrawBorder takes its edges in left, top, right, bottom order. This call
        /// draws 1 px btnLine on the left and top and 3 px btnLine_shadow on the right and bottom.
        /// The sender must be a Button, and the color dictionary must contain both keys.
        /// </summary>
        protected internal void DropButtonShadow(object sender, PaintEventArgs e)
        {
            Button btn = sender as Button;
            ControlPaint.DrawBorder(e.Graphics, btn.ClientRectangle, UserData.Instance.P_R_D_ST_ALLCOLOR["btnLine"], 1, ButtonBorderStyle.Solid,
                                                UserData.Instance.P_R_D_ST_ALLCOLOR["btnLine"], 1, ButtonBorderStyle.Solid,
                                                UserData.Instance.P_R_D_ST_ALLCOLOR["btnLine_shadow"], 3, ButtonBorderStyle.Solid,
                                                UserData.Instance.P_R_D_ST_ALLCOLOR["btnLine_shadow"], 3, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Releases the browser and then ends the process, which stops every remaining thread, the
        /// marquee thread included.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ReleaseBrowser();
            Environment.Exit(Environment.ExitCode);
        }

        /// <summary>
        /// Toggles the top selection panel and keeps m_isShowTitle and the arrow image in step with
        /// its state. When hiding, the panel is first nudged down 10 px and then moved through
        /// MoveBoundaryBottomToTop. When showing, the panel is moved through
        /// MoveBoundaryTopToBottom and then snapped to y 0 with height 28, whatever the move left.
        /// </summary>
        private void btnBotHideTopContent_Click(object sender, EventArgs e)
        {
            MoveControlBoundary oBoundaryMover = new MoveControlBoundary();
            if (m_isShowTitle)
            {
                btnBotHideTopContent.Image = GameBot.Properties.Resources.TitleDown;
                panelSelect.Location = new Point(panelSelect.Location.X, panelSelect.Location.Y + 10);
                oBoundaryMover.MoveBoundaryBottomToTop(panelSelect, 0, 10, 30, null, null, null, null);
                btnBotHideTopContent.BackColor = Color.Transparent;
                m_isShowTitle = false;
            }
            else
            {
                btnBotHideTopContent.Image = GameBot.Properties.Resources.TitleUp;
                oBoundaryMover.MoveBoundaryTopToBottom(panelSelect, 30, 10, 30, null, null, null, null);
                panelSelect.Location = new Point(panelSelect.Location.X, 0);
                panelSelect.Size = new Size(panelSelect.Size.Width, 28);
                btnBotHideTopContent.BackColor = Color.Transparent;
                m_isShowTitle = true;
            }
        }

        private void panel17_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pnlServerState_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
