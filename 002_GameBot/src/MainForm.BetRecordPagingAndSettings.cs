/*
 * Turns saved bet history into grid rows, drives the page buttons for the history grid, and
 * handles the user's bet settings, auto start/stop times and the current bet log. Each history
 * page is one entry of m_nLstBetRecordFileByDate. The four page buttons only change
 * cboBetRecordPageNum.Text, and its SelectedIndexChanged handler loads that page's file through
 * RefreshBetRecordByBetFileIndex. That file goes through ProcessBetRecordToDgv,
 * ConvertToDgvRowData and SetPrizeCode into 30-column string rows. The settings handlers pass each
 * change to m_oMgr.Receive and then call UpdateInitSetting.
 */
namespace GameBot
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;

    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Shows or hides all six paging controls together, so they never get out of step with each
        /// other.
        /// </summary>
        private void SetBetRecordPagingControlVisible (bool value)
        {
            this.btnBetRecordFirst.Visible = value;
            this.btnBetRecordPrevious.Visible = value;
            this.btnBetRecordNext.Visible = value;
            this.btnBetRecordLast.Visible = value;
            this.cboBetRecordPageNum.Visible = value;
            this.labBetRecordTotalPageNum.Visible = value;
        }

        #region 歷史紀錄分頁

        /// <summary>
        /// Appends one row to nLBetHistory for each section of dicHistoryParam whose BetType
        /// matches stBetType; the literal 全部 lets every section through. One running win/loss total
        /// is shared across all rows of this call, so column 20 of each row is a cumulative sum:
        /// wins of 5 then -2 show 5.0000 and then 3.0000.
        /// </summary>
        private void ProcessBetRecordToDgv(List<String[]> nLBetHistory
                                           , String stBetType
                                           , Dictionary<string, Dictionary<string, string>> dicHistoryParam)
        {
            String[] stUnitBetHistory;
            double fTotoalWinLoseAmount;

            fTotoalWinLoseAmount = 0;

            foreach (KeyValuePair<string, Dictionary<string, string>> keySection in dicHistoryParam)
            {
                // Each section needs a fresh array because the list keeps a reference to it;
                // columns that no key fills stay null.
                stUnitBetHistory = new String[30];
                bool IsMyBetRecord = true;

                #region 紀錄當下投注類別並填入歷史紀錄
                try
                {
                    // A section with no BetType key makes the indexer throw, and the catch skips
                    // that section. A BetType value that is null is kept whatever the filter is.
                    if (null != keySection.Value["BetType"])
                    {
                        string stT5BetType = keySection.Value["BetType"].ToString();

                        if ((stBetType != stT5BetType) && (stBetType != "全部"))
                            IsMyBetRecord = false;
                    }
                }
                catch
                {
                    continue;
                }
                #endregion

                if (IsMyBetRecord)
                {
                    // The section's keys are written into fixed column positions, and the running
                    // total is passed by ref.
                    ConvertToDgvRowData(keySection, stUnitBetHistory, ref fTotoalWinLoseAmount);

                    nLBetHistory.Add(stUnitBetHistory);
                }
            }
        }

        /// <summary>
        /// Loads one history file by page index (0-based) and appends its filtered rows to
        /// dgvBettingList. It does not clear the grid, so callers clear the rows first. An index
        /// past the end of the list returns without doing anything.
        /// </summary>
        private void RefreshBetRecordByBetFileIndex(int index)
        {
            if (index > m_nLstBetRecordFileByDate.Count - 1)
            {
                return;
            }

            ExtenFileExec extenFileExec = new ExtenFileExec();

            // The folder is .\resource\<login account>\betrecord\<selected history lottery>\ and
            // the file name is the date entry for this page; the result is read through dynamic.
            dynamic ini =
            extenFileExec.Exec(Convert.ToUInt16(eExec_ExtenFile.GetIniFileContentByBetDetail), ".\\resource\\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betrecord\\" + this.comboHistoryLottery.SelectedValue.ToString() + "\\", new string[] {m_nLstBetRecordFileByDate[index]});

            #region 載入歷史紀錄
            Dictionary<string, Dictionary<string, string>> nDiBets = new Dictionary<string, Dictionary<string, string>>();

            // The `as` cast leaves nDiBets null if AllFileName is some other type, so the empty
            // dictionary made on the line above is discarded either way.
            nDiBets = ini.AllFileName as Dictionary<string, Dictionary<string, string>>;

            List<String[]> nLBetHistory = new List<String[]>();
           
            // The bet-type filter comes from the cbBetStyle selection at the moment the page
            // loads.
            String stBetType = this.cbBetStyle.SelectedItem.ToString();

            ProcessBetRecordToDgv(nLBetHistory, stBetType, nDiBets);

            // An empty page still calls UpdateUI after the alert, so the grid ends up empty rather
            // than keeping stale rows.
            if (nLBetHistory.Count == 0)
            {
                this.Alert("该分页无" + this.cbBetStyle.Text + "资料");
            }

            UpdateUI(this.dgvBettingList, eUpdateUI.AddBettingHistory, nLBetHistory);
            #endregion
        }

        /// <summary>
        /// The single point that loads a page. The buttons below set the combo's Text, which
        /// selects the matching item and raises this event.
        /// </summary>
        private void cboBetRecordPageNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;

            int pageNum;

            // If the item does not parse, pageNum stays 0 and nothing is loaded. Page numbers are
            // 1-based, so page 3 reads file index 2.
            Int32.TryParse(cmb.SelectedItem.ToString(),out pageNum);

            if (pageNum > 0)
            {
                this.dgvBettingList.Rows.Clear();
                RefreshBetRecordByBetFileIndex(pageNum-1);
            }
        }

        /// <summary>
        /// Does nothing when already on page 1. Setting the same text again would not raise
        /// SelectedIndexChanged, so the grid is cleared only when the page really changes.
        /// </summary>
        private void btnBetRecordFirst_Click(object sender, EventArgs e)
        {
            if ("1" != cboBetRecordPageNum.Text)
            {
                this.dgvBettingList.Rows.Clear();
                cboBetRecordPageNum.Text = "1";
            }
        }

        /// <summary>
        /// Goes back one page and stops at page 1; the combo's change event does the reload.
        /// </summary>
        private void btnBetRecordPrevious_Click(object sender, EventArgs e)
        {
            int currentPageNum = Convert.ToInt32(cboBetRecordPageNum.Text);

            if (currentPageNum == 1)
            {
                return;
            }

            this.dgvBettingList.Rows.Clear();
            currentPageNum--;
            cboBetRecordPageNum.Text = currentPageNum.ToString();
        }

        /// <summary>
        /// Goes forward one page and stops when the current page equals the number of history
        /// files.
        /// </summary>
        private void btnBetRecordNext_Click(object sender, EventArgs e)
        {
            int currentPageNum = Convert.ToInt32(cboBetRecordPageNum.Text);

            if (currentPageNum == m_nLstBetRecordFileByDate.Count)
            {
                return;
            }

            this.dgvBettingList.Rows.Clear();
            currentPageNum++;
            cboBetRecordPageNum.Text = currentPageNum.ToString();
        }

        /// <summary>
        /// Jumps to the page whose number equals the file count, that is the last history file, and
        /// only clears the grid when that page is not already shown.
        /// </summary>
        private void btnBetRecordLast_Click(object sender, EventArgs e)
        {
            if (this.cboBetRecordPageNum.Text != this.m_nLstBetRecordFileByDate.Count.ToString())
            {
                this.dgvBettingList.Rows.Clear();
                this.cboBetRecordPageNum.Text = this.m_nLstBetRecordFileByDate.Count.ToString();
            }
        }
        #endregion

        /// <summary>
        /// Writes each key/value of one history section into its column of stUnitBetHistory. Column
        /// layout: 0 bet type, 1 date, 2 time, 3 issue, 4–8 prize code, 9 project, 10 method, 11
        /// total count, 12 multiplier, 13 rounds, 14 amount, 15 my code, 16 win/lose, 17 state
        /// mark, 18 win, 19 project win, 20 running total.
        /// </summary>
        private void ConvertToDgvRowData(KeyValuePair<string, Dictionary<string, string>> keySection,String[] stUnitBetHistory ,ref double fTotoalWinLoseAmount)
        {
            // Set by the Issue key and read by the later keys. It only has an effect on keys that
            // are enumerated after Issue in the section.
            bool bOverUpdateProjectState = false;
 
            foreach (var fdata in keySection.Value)
            {
                    switch (fdata.Key)
                    {
                        case "BetType":
                            stUnitBetHistory[0] = fdata.Value;
                            break;

                        // Example: a value of "<date> <time>" puts the date part in column 1 and
                        // the time part in column 2.
                        case "Time":
                            // The value must hold a date and a time separated by a space; without
                            // a space stDateAndTime[1] throws.
                            string[] stDateAndTime = fdata.Value.Split(' ');
                            stUnitBetHistory[1] = stDateAndTime[0];
                            stUnitBetHistory[2] = stDateAndTime[1];
                            break;

                        case "Issue":
                            stUnitBetHistory[3] = fdata.Value;
                            // The newest issue in app_previouslist, with dashes removed, is used
                            // as a number: "123-045" becomes 123045.
                            ulong curIssue = Convert.ToUInt64(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_previouslist[BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_previouslist.Count - 1].issue.Replace("-", ""));
                            try
                            {
                                ulong historyIssue = Convert.ToUInt64(stUnitBetHistory[3].Replace("-", ""));
                                // A record whose issue is lower than the newest drawn issue is
                                // marked as possibly overdue. The WinAmount key below narrows this
                                // further.
                                if (curIssue > historyIssue)
                                {
                                    bOverUpdateProjectState = true;
                                }
                            }
                            catch
                            {
                                // An issue that does not parse leaves the flag false, so the row
                                // is shown from its stored values.
                                Debug.Log("歷史紀錄Issue格式錯誤");
                            }
                            break;

                        case "PrizeCode":
                            // Fills columns 4–8 in a layout chosen by the current lottery type.
                            SetPrizeCode(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype, stUnitBetHistory, fdata.Value);
                            break;

                        case "ProjectName":
                            stUnitBetHistory[9] = fdata.Value;
                            break;

                        case "MethodType":
                            stUnitBetHistory[10] = fdata.Value;
                            break;

                        case "MethodName":
                            // The method name is added only when it differs from MethodType,
                            // ignoring case; "A" and "B" give "A-B", and "A" with "a" stays "A".
                            // This needs MethodType to come before MethodName.
                            if (0 != String.Compare(stUnitBetHistory[10], fdata.Value.ToString(), true))
                            {
                                stUnitBetHistory[10] += "-";
                                stUnitBetHistory[10] += fdata.Value;
                            }
                            break;

                        case "TotalNum":
                            stUnitBetHistory[11] = fdata.Value;
                            break;

                        case "DoubleTimes":
                            stUnitBetHistory[12] = fdata.Value;
                            break;

                        case "RoundTimes":
                            stUnitBetHistory[13] = fdata.Value;
                            break;

                        case "TotalAmount":
                            // {0:N4} gives four decimals with culture group separators, e.g.
                            // 1234.5 becomes "1,234.5000" under an en-US style culture.
                            stUnitBetHistory[14] = String.Format("{0:N4}", Convert.ToDouble(fdata.Value));
                            break;

                        case "WinAmount":
                            // A row counts as overdue only if its issue is older than the newest
                            // issue and it is still marked 未开. Any other value clears the flag, so
                            // later columns show their stored values.
                            if (fdata.Value != "未开") bOverUpdateProjectState = false;
                            if (bOverUpdateProjectState)
                            {

                                // Overdue rows show 过期 in both the win and running-total columns,
                                // and they add nothing to the total.
                                stUnitBetHistory[18] = "过期";
                                stUnitBetHistory[20] = "过期";
                                break;
                            }
                            // Any other non-numeric text is copied into both columns unchanged and
                            // does not change the running total.
                            if (!IsNumeric(fdata.Value))
                            {
                                stUnitBetHistory[18] = fdata.Value;
                                stUnitBetHistory[20] = fdata.Value;
                                break;
                            }
                            // The total is updated before column 20 is formatted, so column 20
                            // already includes this row's win.
                            fTotoalWinLoseAmount += Convert.ToDouble(fdata.Value);
                            stUnitBetHistory[18] = String.Format("{0:N4}", Convert.ToDouble(fdata.Value));
                            stUnitBetHistory[20] = String.Format("{0:N4}", fTotoalWinLoseAmount);
                            break;

                        case "ProjectWinAmount":
                            if (!IsNumeric(fdata.Value))
                            {
                                // Overdue wins over the stored text when both apply. Numeric
                                // values are shown with four decimals below.
                                stUnitBetHistory[19] = bOverUpdateProjectState ? "过期" : fdata.Value;
                                break;
                            }
                            stUnitBetHistory[19] = bOverUpdateProjectState ? "过期" : String.Format("{0:N4}", Convert.ToDouble(fdata.Value));
                            break;

                        case "MyCode":
                            stUnitBetHistory[15] = fdata.Value;
                            break;

                        case "WinOrLose":
                            stUnitBetHistory[16] = bOverUpdateProjectState ? "过期" : fdata.Value;
                            break;

                        case "BetState":
                            // Overdue rows, and rows whose stored state is Error or NoneCheck, get
                            // the ✓ mark; every other state leaves the column empty. The stored
                            // value must parse as an int.
                            if (bOverUpdateProjectState)
                            {
                                stUnitBetHistory[17] = "✓";
                                break;
                            }
                            if (Convert.ToInt32(fdata.Value) == Convert.ToInt32(eBetState.Error) ||
                                Convert.ToInt32(fdata.Value) == Convert.ToInt32(eBetState.NoneCheck))
                            {
                                stUnitBetHistory[17] = "✓";
                                break;
                            }

                            stUnitBetHistory[17] = "";
                            break;

                    }
            }
        }

        /// <summary>
        /// Spreads a prize code over columns 4–8 according to p_stType. A code that does not fit
        /// the expected form fills all five columns with "-". A type that no branch handles leaves
        /// the columns untouched.
        /// </summary>
        private void SetPrizeCode(String p_stType, String[] p_stUnitBetHistory, String p_stVal)
        {
            #region 一般彩
            if ("0" == p_stType)
            {
                // Spaces are removed first, so "1 2 3 4 5" becomes "12345" and fills columns 4 to
                // 8 one digit each.
                String lo_stAnswer = p_stVal.Replace(" ", "");
                if (IsNumeric(lo_stAnswer))
                {
                    for (int i = 0; i < lo_stAnswer.Length; i++)
                        p_stUnitBetHistory[i + 4] = lo_stAnswer.Substring(i, 1);
                }
                else
                {
                    for (int j = 4; j <= 8; ++j)
                    {
                        p_stUnitBetHistory[j] = "-";
                    }
                }
                return;
            }
            #endregion

            #region 三码
            else if ("1" == p_stType || "4" == p_stType)
            {
                String lo_stAnswer = p_stVal.Replace(" ", "");
                if (IsNumeric(lo_stAnswer))
                {
                    // Three-digit draws are right-aligned: "123" gives "-","-","1","2","3" in
                    // columns 4–8.
                    p_stUnitBetHistory[4] = "-";
                    p_stUnitBetHistory[5] = "-";
                    p_stUnitBetHistory[6] = lo_stAnswer.Substring(0, 1);
                    p_stUnitBetHistory[7] = lo_stAnswer.Substring(1, 1);
                    p_stUnitBetHistory[8] = lo_stAnswer.Substring(2, 1);
                }
                else
                {
                    for (int j = 4; j <= 8; ++j)
                    {
                        p_stUnitBetHistory[j] = "-";
                    }
                }
                return;
            }
            #endregion

            #region 五码
            else if ("2" == p_stType)
            {
                // Needs exactly five space-separated parts, which are copied as whole strings into
                // columns 4–8.
                String[] lo_stAnswer = p_stVal.Split(' ');
                if (lo_stAnswer.Length == 5)
                {
                    Array.Copy(lo_stAnswer, 0, p_stUnitBetHistory, 4, lo_stAnswer.Length);
                }
                else
                {
                    for (int j = 4; j <= 8; ++j)
                    {
                        p_stUnitBetHistory[j] = "-";
                    }
                }
                return;
            }
            #endregion

            #region 十码
            else if ("3" == p_stType)
            {
                // Needs exactly ten comma-separated parts. Only the first five are shown, in
                // columns 4–8.
                String[] lo_stAnswer = p_stVal.Split(',');
                if (lo_stAnswer.Length == 10)
                {
                    Array.Copy(lo_stAnswer, 0, p_stUnitBetHistory, 4, 5);
                }
                else
                {
                    for (int j = 4; j <= 8; ++j)
                    {
                        p_stUnitBetHistory[j] = "-";
                    }
                }
                return;
            }
            #endregion

            #region 棋牌类
            else if ("5" == p_stType)
            {
                // For the card-game type, the layout depends on the lottery id. Each number is an
                // index into CardGame, and an id not listed here leaves the columns untouched.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                {
                    // Two numbers: columns 4–6 get "-", and the two looked-up entries go into
                    // columns 7 and 8 (the n - 1 indexes are columns 4 to 8).
                    case "75":
                        {
                            String[] lo_stAnswer = p_stVal.Split(' ');
                            if (IsNumeric(lo_stAnswer[0]) && lo_stAnswer.Length == 2)
                            {
                                p_stUnitBetHistory[5 - 1] = "-";
                                p_stUnitBetHistory[6 - 1] = "-";
                                p_stUnitBetHistory[7 - 1] = "-";
                                p_stUnitBetHistory[8 - 1] = CardGame[Convert.ToInt32(lo_stAnswer[0])];
                                p_stUnitBetHistory[9 - 1] = CardGame[Convert.ToInt32(lo_stAnswer[1])];
                            }
                            else
                            {
                                for (int j = 4; j <= 8; ++j)
                                {
                                    p_stUnitBetHistory[j] = "-";
                                }
                            }
                            break;
                        }

                    // Six numbers: the first three looked-up entries are joined into column 7 and
                    // the last three into column 8.
                    case "76":
                        {
                            String[] lo_stAnswer = p_stVal.Split(' ');
                            if (IsNumeric(lo_stAnswer[0]) && lo_stAnswer.Length == 6)
                            {
                                p_stUnitBetHistory[5 - 1] = "-";
                                p_stUnitBetHistory[6 - 1] = "-";
                                p_stUnitBetHistory[7 - 1] = "-";
                                p_stUnitBetHistory[8 - 1] = CardGame[Convert.ToInt32(lo_stAnswer[0])] + CardGame[Convert.ToInt32(lo_stAnswer[1])] + CardGame[Convert.ToInt32(lo_stAnswer[2])];
                                p_stUnitBetHistory[9 - 1] = CardGame[Convert.ToInt32(lo_stAnswer[3])] + CardGame[Convert.ToInt32(lo_stAnswer[4])] + CardGame[Convert.ToInt32(lo_stAnswer[5])];
                            }
                            else
                            {
                                for (int j = 4; j <= 8; ++j)
                                {
                                    p_stUnitBetHistory[j] = "-";
                                }
                            }
                            break;
                        }

                    // Twenty numbers in four groups of five; group i is joined into column 5 + i,
                    // so columns 5–8 are filled and column 4 gets "-".
                    case "77":
                        {
                            String[] lo_stAnswer = p_stVal.Split(' ');
                            if (IsNumeric(lo_stAnswer[0]) && lo_stAnswer.Length == 20)
                            {
                                // 設定第一列 
                                p_stUnitBetHistory[5 - 1] = "-";
                                // 設定其餘四列 
                                for (int i = 0; i < 4; i++)
                                {
                                    p_stUnitBetHistory[5 + i] =
                                        CardGame[Convert.ToInt32(lo_stAnswer[0 + (i * 5)])] +
                                        CardGame[Convert.ToInt32(lo_stAnswer[1 + (i * 5)])] +
                                        CardGame[Convert.ToInt32(lo_stAnswer[2 + (i * 5)])] +
                                        CardGame[Convert.ToInt32(lo_stAnswer[3 + (i * 5)])] +
                                        CardGame[Convert.ToInt32(lo_stAnswer[4 + (i * 5)])];
                                }
                            }
                            else
                            {
                                for (int j = 4; j <= 8; ++j)
                                {
                                    p_stUnitBetHistory[j] = "-";
                                }
                            }
                            break;
                        }

                }
                return;
            }
            #endregion
        }

       

        #region 使用者基本設定
        /// <summary>
        /// The new checkbox state goes to the manager first, then UpdateInitSetting runs. The same
        /// order is used by every settings handler below.
        /// </summary>
        private void chkFailStop_Click(object sender, EventArgs e)
        {
            this.m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2FailStop), new object[] { this.chkFailStop.Checked });
            this.UpdateInitSetting();
        }

        /// <summary>
        /// Same pattern as fail-stop, with the pause-stop flag.
        /// </summary>
        private void chkPauseStop_Click(object sender, EventArgs e)
        {
            this.m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2PauseStop), new object[] { this.chkPauseStop.Checked });
            this.UpdateInitSetting();
        }

        /// <summary>
        /// The fake and real checkboxes are kept as opposites of each other. Both handlers send the
        /// fake-bet state to the manager, so the manager only ever gets that one flag.
        /// </summary>
        private void chkFakeBet_Click(object sender, EventArgs e)
        {
            this.chkRealBet.Checked = !this.chkFakeBet.Checked;
            if (this.chkFakeBet.Checked)
            {
                this.labFakeOrReal.Text = "模拟投注";
            }
            else
            {
                this.labFakeOrReal.Text = "真实投注";
            }
            this.m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2FakeBet), new object[] { this.chkFakeBet.Checked });
            this.UpdateInitSetting();
        }

        /// <summary>
        /// Mirror of chkFakeBet_Click: it sets the fake box from the real box, then updates the
        /// label and the manager from the fake box.
        /// </summary>
        private void chkRealBet_Click(object sender, EventArgs e)
        {
            this.chkFakeBet.Checked = !this.chkRealBet.Checked;
            if (this.chkFakeBet.Checked)
            {
                this.labFakeOrReal.Text = "模拟投注";
            }
            else
            {
                this.labFakeOrReal.Text = "真实投注";
            }
            this.m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2FakeBet), new object[] { this.chkFakeBet.Checked });
            this.UpdateInitSetting();
        }
        #endregion

        #region 自动投注设定
        /// <summary>
        /// When auto play is off, checking the box needs a start time later than now. When auto
        /// play is on, the box may only be checked while the state label shows the waiting-to-start
        /// text, and unchecking it during that wait calls StopAutoBet.
        /// </summary>
        private void chkAutoStart_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_isOpenAutoPlay)
            {
                if (this.chkAutoStart.Checked)
                {
                    DateTime now = DateTime.Now;

                    // Subtracting the seconds field drops the seconds from the chosen time, so a
                    // start of 10:30:45 counts as 10:30:00. At a current time of 10:30:10 it is
                    // rejected.
                    if (now >= this.dateAutoStartTime.Value.AddSeconds(this.dateAutoStartTime.Value.Second * -1))
                    {
                        this.chkAutoStart.Checked = false;
                        this.Alert("自动开始时间必须大于现在时间");
                    }
                }
            }
            else
            {
                if (this.chkAutoStart.Checked)
                {
                    if (labProjectBetRunState.Text != "等待自动投注时间开始")
                    {
                        this.chkAutoStart.Checked = false;
                        this.Alert("请关闭自动投注再设定");
                    }
                } 
                else
                {
                    if (labProjectBetRunState.Text == "等待自动投注时间开始")
                    {
                        StopAutoBet();
                    }
                }
            }
        }
        /// <summary>
        /// Only checking the box is validated. The stop time, seconds dropped the same way, must be
        /// later than now and, if auto start is checked, later than the start time.
        /// </summary>
        private void chkAutoStop_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkAutoStop.Checked)
            {
                DateTime now = DateTime.Now;

                if (now >= this.dateAutoStopTime.Value.AddSeconds(this.dateAutoStopTime.Value.Second * -1))
                {
                    this.chkAutoStop.Checked = false;
                    this.Alert("自动结束时间必须大于现在时间");
                } 
                else if (this.chkAutoStart.Checked &&
                    this.dateAutoStartTime.Value.AddSeconds(this.dateAutoStartTime.Value.Second * -1) >= this.dateAutoStopTime.Value.AddSeconds(this.dateAutoStopTime.Value.Second * -1))
                {
                    this.chkAutoStop.Checked = false;
                    this.Alert("自动结束时间必须大于自动开始时间");
                }
            }
           
        }
        #endregion
        
        #region 投注记录設定
        /// <summary>
        /// After the user confirms, deletes this lottery's statistics file at
        /// .\resource\&lt;account&gt;\betcount\&lt;lottery id&gt;.ini, clears the play grid, resets
        /// the totals labels and the daily count object, and tells the manager to clear its win
        /// counters.
        /// </summary>
        private void btnClearRecord_Click(object sender, EventArgs e)
        {
            AskDeleteForm _adf = new AskDeleteForm();
            // Set before the dialog opens, so it holds the name of what is being deleted while the
            // dialog is shown.
            s_stDelFileName = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname.ToString() + "当前投注记录与统计资料";
            if (_adf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                //删除投注统计记录
                if (File.Exists(".\\resource\\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betcount\\" + BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString() + ".ini"))
                {
                    // The existence check comes first, so a lottery with no statistics file still
                    // gets its grid and labels reset.
                    File.Delete(".\\resource\\" + UserData.Instance.P_RW_ST_LOGIN_ACCOUNT + "\\betcount\\" + BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString() + ".ini");
                }              
                  
                _adf.Dispose();
                UpdateUI(this.dataPlayBetList, eUpdateUI.ClearGrid, true);
                this.labRealWin.Text = "0.0000";
                this.labRealBet.Text = "0.0000";
                this.labFakeWin.Text = "0.0000";
                this.labFakeBet.Text = "0.0000";
                this.labGetRate.Text = "0.0000%";
                this.labBetRecord.Text = "0";
                this.labBetState.Text = "无";
                // A new BetDailyCount replaces the totals held in BetData, matching the zeroed
                // labels.
                BetData.Instance.P_RW_O_TOTAL_BET = new BetDailyCount();
                this.m_oMgr.Receive(Convert.ToUInt16(eRecv_MainMgr.F2ClearWinOnTime), new object[0]);
            }
        }
        /// <summary>
        /// Rebuilds the play grid from the in-memory bet records, keeping only indexes below
        /// numBetLogCount. It visits them from high index to low: with 10 records and a count of 3,
        /// it inserts 2, 1, 0.
        /// </summary>
        private void btnBetLogCount_Click(object sender, EventArgs e)
        {
            this.dataPlayBetList.Rows.Clear();
   
            for (int i = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST.Count - 1; i >= 0; --i)
            {
                if (i < Convert.ToInt32(this.numBetLogCount.Value))
                {
                    string stReturnAmount = "";
                    string stWinAmount = "";
                    string stProjectWinAmount = "";
                    string stReLoseRound = "";
                    string stReWinRound = "";
                    string stPrizeCode = "";
                    string stWinOrLose = "";
                    // Records that are not settled put one placeholder word in every result
                    // column. Only the default case, a settled bet, computes values.
                    switch ((eBetState)BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].iBetState)
                    {
                        case eBetState.None:
                        case eBetState.Betting:
                            stReturnAmount = "未开";
                            stWinAmount = "未开";
                            stProjectWinAmount = "未开";
                            stReLoseRound = "未开";
                            stReWinRound = "未开";
                            stPrizeCode = "未开";
                            stWinOrLose = "未开";
                            break;

                        case eBetState.NoneCheck:
                            stReturnAmount = "无法判断";
                            stWinAmount = "无法判断";
                            stProjectWinAmount = "无法判断";
                            stReLoseRound = "无法判断";
                            stReWinRound = "无法判断";
                            stPrizeCode = "网速问题，无法判断";
                            stWinOrLose = "无法判断";
                            break;

                        case eBetState.Error:
                            stReturnAmount = "失败";
                            stWinAmount = "失败";
                            stProjectWinAmount = "失败";
                            stReLoseRound = "失败";
                            stReWinRound = "失败";
                            stPrizeCode = "投注失败，发生异常";
                            stWinOrLose = "失败";
                            break;

                        case eBetState.Expired:
                            stReturnAmount = "过期";
                            stWinAmount = "过期";
                            stProjectWinAmount = "过期";
                            stReLoseRound = "过期";
                            stReWinRound = "过期";
                            stPrizeCode = "过期";
                            stWinOrLose = "过期";
                            break;

                        case eBetState.Cancel:
                            stReturnAmount = "撤单";
                            stWinAmount = "撤单";
                            stProjectWinAmount = "撤单";
                            stReLoseRound = "撤单";
                            stReWinRound = "撤单";
                            stPrizeCode = "撤单";
                            stWinOrLose = "撤单";
                            break;

                        default:
                            // The return amount is the win plus the bet amount, e.g. a win of -2
                            // on a bet of "10" gives 8.0000.
                            double dReturnAmount = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].dWinAmount + Convert.ToDouble(BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stTotalAmount);
                            // The round count is the larger of lose+win rounds and the set round
                            // count. With 2 losses, 1 win and 5 set rounds this gives "2/5" and
                            // "1/5".
                            int curRoundTimes = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].iReLose + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].iReWin;
                            if (curRoundTimes < BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].iRoundTimes)
                            {
                                curRoundTimes = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].iRoundTimes;
                            }
                            stReturnAmount = dReturnAmount.ToString("0.0000");
                            stWinAmount = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].dWinAmount.ToString("0.0000");
                            stProjectWinAmount = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].dProjectWinAmount.ToString("0.0000");
                            stReLoseRound = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].iReLose.ToString() + "/" + curRoundTimes.ToString();
                            stReWinRound = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].iReWin.ToString() + "/" + curRoundTimes.ToString();
                            stPrizeCode = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stPrizeCode;
                            stWinOrLose = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stWinOrLose;
                            break;
                    }
                    string curMethodType = "";
                    // An empty or null method type shows just the name. An equal type and name
                    // show once; otherwise they show as "type-name".
                    if (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stMethodType == "" || BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stMethodType == null)
                    {
                        curMethodType = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stMethodName;
                    }
                    else
                    {
                        if (BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stMethodType == BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stMethodName)
                        {
                            curMethodType = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stMethodName;
                        }
                        else
                        {
                            curMethodType = BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stMethodType + "-" + BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stMethodName;
                        }
                    }

                    // Nineteen grid columns in the play-list order, not the 30-column history
                    // layout used above; the last column always starts as 等待.
                    string[] stUnitBetHistory = new string[]
					{
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stBetType,
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stDateTime,
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stLotteryName,
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stIssue,
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stProject,
						curMethodType,
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].iTotalNum.ToString(),
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].iDoubleTimes.ToString(),
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].iRoundTimes.ToString(),
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stTotalAmount,
						stReturnAmount,
						stWinAmount,
						stProjectWinAmount,
						stReLoseRound,
						stReWinRound,
						BetData.Instance.P_RW_NL_ST_BET_RECORD_LIST[i].stMyCode,
						stPrizeCode,
						stWinOrLose,
						"等待",
					};
                    // Each row is passed to UpdateUI on its own with the insert-row action.
                    this.UpdateUI(this.dataPlayBetList, eUpdateUI.InsertBetGrid, stUnitBetHistory);
                }
            }
        }

        #endregion
    }
}
