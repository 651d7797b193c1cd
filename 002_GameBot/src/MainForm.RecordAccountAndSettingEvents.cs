/*
 * Handles MainForm events for bet records, sign-in and sign-out, reference data and the auto-start
 * and auto-stop settings. Deleting records removes per-account files under .\resource\<account>\.
 * When the chosen lottery is the one loaded in BetData, it also clears the in-memory lists and
 * grids. The setting controls all funnel into UpdateInitSetting, while the reference-data tab
 * rebuilds the trend-chart combo and writes the selection into BetData's shared reference-data
 * object. Two time pickers correct each other so the start time stays before the stop time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms.DataVisualization.Charting;
using ICSharpCode.SharpZipLib.Zip;
using System.Reflection;

using CefSharp;
using CefSharp.WinForms;


namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Deletes every stored bet record for the lottery chosen in comboHistoryLottery, but only
        /// after the user confirms in AskDeleteForm.
        /// </summary>
        private void btnClearAllRecord_Click(object sender, EventArgs e)//全部紀錄清除
        {

            // A disabled comboSelectLottery is taken to mean auto-betting or a lottery switch is
            // running; only the currently loaded lottery is protected then, and other lotteries
            // can still be deleted.
            if (!comboSelectLottery.Enabled && comboHistoryLottery.SelectedValue.ToString() == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString())
            {
                Alert("自动投注或切换彩种时不可删除当前彩种纪录");
                return;
            }

            AskDeleteForm F = new AskDeleteForm();
            LotteryData LotteryInfo = comboHistoryLottery.Items[comboHistoryLottery.SelectedIndex] as LotteryData;
            // Assigned before the dialog is shown; it holds the lottery's display name followed by
            // the all-records label.
            s_stDelFileName = LotteryInfo.cnname + "全部记录";
            if (F.ShowDialog() == DialogResult.OK)
            {
                Debug.Log("<" + LotteryInfo.cnname + "> 删除全部记录");
                // The directory is removed recursively, so every file under it goes; the existence
                // check skips lotteries with nothing saved. For account "abc" and lottery value
                // "12" the path is .\resource\abc\betrecord\12.
                if (Directory.Exists(@".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betrecord\" + comboHistoryLottery.SelectedValue.ToString()))
                {
                    Directory.Delete(@".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betrecord\" + comboHistoryLottery.SelectedValue.ToString(), true);
                }
                if (File.Exists(@".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betcountrecord\" + comboHistoryLottery.SelectedValue.ToString() + ".ini"))
                {
                    File.Delete(@".\resource\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + @"\betcountrecord\" + comboHistoryLottery.SelectedValue.ToString() + ".ini");
                    // The daily total-bet dictionary is cleared only when the .ini count file
                    // existed and this lottery is the loaded one.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString() == comboHistoryLottery.SelectedValue.ToString())
                    {
                        BetData.Instance.P_RW_ND_ST_DAILY_RECORD_TOTAL_BET.Clear();
                    }
                }
                // The in-memory record list and the play grid hold data for the loaded lottery
                // only, so they are cleared only on a match.
                if (comboHistoryLottery.SelectedValue.ToString() == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString())
                {
                    BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Clear();
                    dataPlayBetList.Rows.Clear();
                }


                // These two grids are cleared whichever lottery was deleted.
                dgvStatisticsList.Rows.Clear();
                dgvBettingList.Rows.Clear();

            }
            // Runs on both confirm and cancel, so the dialog is always disposed.
            F.Dispose();


        }



        private void btnSignOut_Click(object sender, EventArgs e)
        {
            // Blocked-region and old-user accounts cannot simply log out: the browser is released
            // and the whole process exits.
            if (UserData.Instance.P_RW_IS_NOT_ALLOW == true)
            {
                Alert("您所在的地区无法使用该软件，请确认后重新开启软件。");

                ReleaseBrowser();
                Environment.Exit(Environment.ExitCode);
            }
            else if (UserData.Instance.P_RW_IS_OLD_USER == true)
            {
                Alert("您输入的为旧用户帐户，请重新开启软件后重新输入。");

                ReleaseBrowser();
                Environment.Exit(Environment.ExitCode);
            }
            else
            {
                // The allow-check flag is reset before MainFormLogout returns the form to its
                // logged-out state.
                m_isCheckAllow = false;
                MainFormLogout();
            }
        }

        private void btnLoginInMain_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataUrlDomain.Rows.Count; i++)
            {
                if (dataUrlDomain.Rows[i].Selected == true)
                {
                    if (UserData.Instance.P_RW_ND_ST_URL.ContainsKey(dataUrlDomain.Rows[i].Cells[0].Value.ToString()))
                    {
                        UserData.Instance.P_RW_ST_NOW_LINK_URL = "http://" + UserData.Instance.P_RW_ND_ST_URL[dataUrlDomain.Rows[i].Cells[0].Value.ToString()] + "/";
                        dataUrlDomain.Rows[i].Cells[1].Value = "连接中";
                    }
                    else
                    {
                        Alert("登入线路异常");
                    }
                }
            }

            // Both grids are cleared even when no row was selected or the lookup failed.
            dgvStatisticsList.Rows.Clear();
            dgvBettingList.Rows.Clear();

        }

        /// <summary>
        /// The four setting handlers do nothing but persist all settings through UpdateInitSetting.
        /// </summary>
        private void dateAutoStartTime_ValueChanged(object sender, EventArgs e)
        {

            UpdateInitSetting();


        }

        private void dateAutoStopTime_ValueChanged(object sender, EventArgs e)
        {

            UpdateInitSetting();


        }

        private void numDelayBetSec_ValueChanged(object sender, EventArgs e)
        {

            UpdateInitSetting();


        }

        private void numBetLogCount_ValueChanged(object sender, EventArgs e)
        {

            UpdateInitSetting();


        }

        /// <summary>
        /// iInit 0 selects the combo entry matching P_RW_ST_NOW_SELECT_LOTTERY_ID, 1 uses the
        /// current selection, and both rebuild the trend list; 2 only reads the selection. Any
        /// other value stores type -1 and an empty id.
        /// </summary>
        private void showReferenceData(int iInit)
        {
            try
            {
                int iType = -1;
                string stLotteryID = "";


                if (iInit == 0 || iInit == 1)
                {
                    if (iInit == 0)
                    {
                        // The loop does not break, so the last matching entry wins; with no match
                        // iType stays -1 and the trend list ends up empty.
                        for (int index = 0; index < comboReferenceDataLottery.Items.Count; index++)
                        {
                            LotteryData ld = comboReferenceDataLottery.Items[index] as LotteryData;
                            if (ld.lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                            {
                                comboReferenceDataLottery.SelectedIndex = index;
                                iType = Convert.ToInt32(ld.lotterytype);
                                stLotteryID = ld.lotteryid;
                            }
                        }
                    }
                    else
                    {
                        LotteryData lotteryInfo = comboReferenceDataLottery.SelectedItem as LotteryData;


                        iType = Convert.ToInt32(lotteryInfo.lotterytype);
                        stLotteryID = lotteryInfo.lotteryid;
                    }

                    // The trend list is rebuilt from scratch, so options from a previous lottery
                    // type never remain.
                    cmbNumberTrend.Items.Clear();



                    if (iType == 0)//G五星
                    {
                        cmbNumberTrend.Items.Add("五星走势图");
                        cmbNumberTrend.Items.Add("四星走势图");
                        cmbNumberTrend.Items.Add("三星前三势图");
                        cmbNumberTrend.Items.Add("三星后三势图");
                        cmbNumberTrend.Items.Add("大小单双");
                        cmbNumberTrend.Items.Add("趣味型");
                    }
                    else if (iType == 2)//P3
                    {
                        cmbNumberTrend.Items.Add("五星走势图");
                        cmbNumberTrend.Items.Add("三星前三势图");
                        cmbNumberTrend.Items.Add("三星后三势图");
                        cmbNumberTrend.Items.Add("定单双");
                        cmbNumberTrend.Items.Add("猜中位");
                    }
                    else if (iType == 1)//三星
                    {
                        cmbNumberTrend.Items.Add("三星走势图");
                    }
                    else if (iType == 3)//五星
                    {
                        cmbNumberTrend.Items.Add("前五走势图");
                        cmbNumberTrend.Items.Add("后五走势图");
                    }
                    else if (iType == 4)//快三
                    {
                        cmbNumberTrend.Items.Add("快三走势图");
                    }
                    else if (iType == 5)
                    {
                        // For type 5 the chart depends on the lottery id; ids other than the three
                        // listed add no option.
                        switch (stLotteryID)
                        {
                            case "75":
                                cmbNumberTrend.Items.Add("龙虎走势图");
                                break;
                            case "76":
                                cmbNumberTrend.Items.Add("红黑走势图");
                                break;
                            case "77":
                                cmbNumberTrend.Items.Add("万人牛牛走势图");
                                break;
                        }
                    }


                    // With iType at least 0 but no option added, selecting index 0 throws, and the
                    // catch below logs it before BetData is updated.
                    if (iType >= 0) cmbNumberTrend.SelectedIndex = 0;
                    else cmbNumberTrend.SelectedIndex = -1;


                }
                else if (iInit == 2)
                {
                    LotteryData lotteryInfo = comboReferenceDataLottery.SelectedItem as LotteryData;
                    iType = Convert.ToInt32(lotteryInfo.lotterytype);
                    stLotteryID = lotteryInfo.lotteryid;
                }

                // Written after every branch so all modes share one store; the date is saved as a
                // string in the current culture's format.
                BetData.Instance.P_RW_RD_REFERENCE_DATA.stLotteryid = stLotteryID;
                BetData.Instance.P_RW_RD_REFERENCE_DATA.stDate = dateTimePicker3.Value.ToString();
                BetData.Instance.P_RW_RD_REFERENCE_DATA.iType = iType;
            }
            catch (Exception e)
            {
                // Any exception, such as a null selection after the as-cast, is logged and skips
                // the BetData writes.
                Debug.Log("showReferenceData _錯誤!!!!!:" + e.ToString());
            }
        }

        /// <summary>
        /// Runs before the tab actually changes, with the index of the tab being entered.
        /// </summary>
        private void tctlFunctionSelect_Selecting(object sender, TabControlCancelEventArgs e)
        {
            switch (e.TabPageIndex)
            {
                case 0://自动投注

                    Debug.Log("頁籤切換<自动投注>");

                    break;

                case 1://方案设定


                    Debug.Log("頁籤切換<方案设定>");



                    break;

                case 2://历史纪录

                    // Entering the history tab resets its date to today; FindString matches by
                    // prefix, selecting the first bet style beginning with the all label.
                    dateTimePicker4.Value = DateTime.Today;
                    dateTimePicker4.Refresh();

                    Debug.Log("頁籤切換<历史统计>");
                    cbBetStyle.SelectedIndex = cbBetStyle.FindString("全部");

                    break;

                case 3:
                    Debug.Log("頁籤切換<帮助中心>");

                    break;
                case 4:
                    Debug.Log("頁籤切換<參考數據>");
                    // The reference-data date is limited to the last 14 days and reset to today
                    // before the data is reloaded in mode 0.
                    dateTimePicker3.MinDate = System.DateTime.Today.AddDays(-14);
                    dateTimePicker3.Value = DateTime.Today;
                    dateTimePicker3.ResetText();

                    dgvProgramList.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgvProgramList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                    showReferenceData(0);
                    break;


            }
        }

        private void chkFailStop_CheckedChanged(object sender, EventArgs e)
        {


        }



        private void chkPauseStop_CheckedChanged(object sender, EventArgs e)
        {


        }





        private void comboSelectLottery_Click(object sender, EventArgs e)
        {
            // An empty session id means not logged in; the combo is reverted to the loaded lottery
            // so the selection cannot change.
            if (UserData.Instance.P_RW_ST_SESSION_ID == "")
            {
                UpdateUI(comboSelectLottery, eUpdateUI.SetRevertLottery, BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid);

                Alert("请先登录");
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {

            // The version comes from the executable's assembly full name parsed by AssemblyName,
            // giving a title like "<title>   V.1.2.3.4".
            string stVersion = System.Reflection.Assembly.LoadFile(Application.ExecutablePath).FullName;
            AssemblyName aName = new AssemblyName(stVersion);
            this.Text = UserData.Instance.P_R_ST_PLATFORM_TITLE + "   V." + aName.Version.ToString();
            this.Icon = UserData.Instance.P_R_OV_PLATFORM_ICON;

            // Disabling shortcuts removes the context menu and clipboard keys, so these four time
            // boxes cannot take pasted text.
            txtAutoStart_hh.ShortcutsEnabled = false;
            txtAutoStart_mm.ShortcutsEnabled = false;
            txtAutoStop_hh.ShortcutsEnabled = false;
            txtAutoStop_mm.ShortcutsEnabled = false;


        }






        private void dateTimePicker6_ValueChanged(object sender, EventArgs e)
        {
            // The start time stays at or before 23:58 and one minute before the stop time;
            // Convert.ToDateTime("23:58") takes today's date. For example, stop 10:00 with start
            // set to 10:00 becomes 09:59.
            if (dateTimePicker6.Value.ToString("HH:mm") == "23:59")//判斷時間不能是23:59
            {
                dateTimePicker6.Value = Convert.ToDateTime("23:58");
            }
            else if (dateTimePicker6.Value >= dateTimePicker7.Value)
            {
                dateTimePicker6.Value = dateTimePicker7.Value.AddMinutes(-1);
            }

        }

        private void dateTimePicker7_ValueChanged(object sender, EventArgs e)
        {
            // The stop time stays at or after 00:01 and after the start. Setting Value here raises
            // ValueChanged again, so each correction is checked once more.
            if (dateTimePicker7.Value.ToString("HH:mm") == "00:00")//判斷時間不能是00:00
            {
                dateTimePicker7.Value = Convert.ToDateTime("00:01");
            }
            else if (dateTimePicker7.Value <= dateTimePicker6.Value)
            {
                dateTimePicker7.Value = dateTimePicker6.Value.AddMinutes(+1);
            }
        }



        private void btnUpdateServerLine_Click(object sender, EventArgs e)
        {

        }

        private void pnlLotteryPeriods_Paint(object sender, PaintEventArgs e)
        {

        }






    }
}
