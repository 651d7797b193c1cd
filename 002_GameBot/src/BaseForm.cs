using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// Base of the screens: bound to their manager by Init, shown by View, changed from any thread through UpdateUI.
    /// </summary>
    public class BaseForm : Form
    {
        protected BaseMgr m_oMgr;

        private static bool s_isMessageLoopRun = false;

        /// <summary>
        /// Binds the screen to its manager. The window handle is made here, on the UI thread, so that
        /// managers' worker threads can reach the screen through Invoke before it is first shown.
        /// </summary>
        public void Init(BaseMgr p_oMgr)
        {
            m_oMgr = p_oMgr;
            if (!IsHandleCreated)
            {
                CreateHandle();
            }
        }

        /// <summary>
        /// Shows or hides the screen; p_isRelease also disposes a hidden one. The first screen shown runs the
        /// message loop, so this call returns only when the program ends.
        /// </summary>
        public void View(bool p_isShow, bool p_isRelease = false)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => View(p_isShow, p_isRelease)));
                return;
            }
            if (p_isShow)
            {
                Show();
                Activate();
                if (!s_isMessageLoopRun)
                {
                    s_isMessageLoopRun = true;
                    Application.Run();
                }
            }
            else
            {
                Hide();
                if (p_isRelease)
                {
                    Dispose();
                }
            }
        }

        /// <summary>
        /// Called once the screen has loaded.
        /// </summary>
        public virtual void ViewSetting()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ViewSetting();
        }

        /// <summary>
        /// Shows a message box on the UI thread and waits until it is closed.
        /// </summary>
        public void Alert(string p_stMessage)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => Alert(p_stMessage)));
                return;
            }
            MessageBox.Show(Visible ? this : null, p_stMessage, Text);
        }

        /// <summary>
        /// Closes and disposes the shared browser, then shuts CEF down.
        /// </summary>
        public void ReleaseBrowser()
        {
            try
            {
                if (UserData.Instance.P_R_BROWSER != null)
                {
                    UserData.Instance.P_R_BROWSER.CloseDevTools();
                    UserData.Instance.P_R_BROWSER.GetBrowser().CloseBrowser(true);
                }
            }
            catch (Exception ex)
            {
                Debug.Log(ex.Message);
            }

            try
            {
                if (UserData.Instance.P_R_BROWSER != null)
                {
                    UserData.Instance.P_R_BROWSER.Dispose();
                    UserData.Instance.P_R_BROWSER = null;
                    CefSharp.Cef.Shutdown();
                }
            }
            catch (Exception ex)
            {
                Debug.Log(ex.Message);
            }
        }

        /// <summary>
        /// Applies one change to a control of this screen, on the UI thread. What p_oVal holds depends on p_eType.
        /// </summary>
        public void UpdateUI(Control p_ctlControl, eUpdateUI p_eType, object p_oVal)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => UpdateUI(p_ctlControl, p_eType, p_oVal)));
                return;
            }
            DataGridView dgv = p_ctlControl as DataGridView;
            switch (p_eType)
            {
                case eUpdateUI.SetText:
                    p_ctlControl.Text = Convert.ToString(p_oVal);
                    break;
                // A bool shows or hides the label, a Point moves it, anything else is its text.
                case eUpdateUI.SetLabel:
                    if (p_oVal is bool) p_ctlControl.Visible = (bool)p_oVal;
                    else if (p_oVal is Point) p_ctlControl.Location = (Point)p_oVal;
                    else p_ctlControl.Text = Convert.ToString(p_oVal);
                    break;
                case eUpdateUI.SetLabelColor:
                case eUpdateUI.SetButtonForeColor:
                    p_ctlControl.ForeColor = (Color)p_oVal;
                    break;
                case eUpdateUI.SetButtonBackColor:
                    p_ctlControl.BackColor = (Color)p_oVal;
                    break;
                case eUpdateUI.SetButtonBorderColor:
                    ((ButtonBase)p_ctlControl).FlatAppearance.BorderColor = (Color)p_oVal;
                    break;
                case eUpdateUI.SetButtonMouseOverBackColor:
                    ((ButtonBase)p_ctlControl).FlatAppearance.MouseOverBackColor = (Color)p_oVal;
                    break;
                case eUpdateUI.SetLabelFontSize:
                    p_ctlControl.Font = (Font)p_oVal;
                    break;
                case eUpdateUI.SetLabelImage:
                    ((Label)p_ctlControl).Image = (Image)p_oVal;
                    break;
                case eUpdateUI.SetButtonImage:
                    ((ButtonBase)p_ctlControl).Image = (Image)p_oVal;
                    break;
                case eUpdateUI.SetImage:
                    ((PictureBox)p_ctlControl).Image = (Image)p_oVal;
                    break;
                // A new marquee frame comes many times a second; the previous frame is freed.
                case eUpdateUI.SetNewsMessage:
                    Image oOldFrame = ((PictureBox)p_ctlControl).Image;
                    ((PictureBox)p_ctlControl).Image = (Image)p_oVal;
                    if (oOldFrame != null && oOldFrame != p_oVal) oOldFrame.Dispose();
                    break;
                case eUpdateUI.SetLabelSize:
                    p_ctlControl.Size = (Size)p_oVal;
                    break;
                case eUpdateUI.SetLabelAutoSize:
                    p_ctlControl.AutoSize = Convert.ToBoolean(p_oVal);
                    break;
                case eUpdateUI.SetButtonLocation:
                    p_ctlControl.Location = (Point)p_oVal;
                    break;
                case eUpdateUI.SetEnable:
                case eUpdateUI.ControlBtnEnable:
                case eUpdateUI.ControlComboEnable:
                    p_ctlControl.Enabled = Convert.ToBoolean(p_oVal);
                    break;
                case eUpdateUI.SetVisible:
                case eUpdateUI.ControlBtnVisible:
                    p_ctlControl.Visible = Convert.ToBoolean(p_oVal);
                    break;
                case eUpdateUI.SetChecked:
                case eUpdateUI.UpdateCheckBox:
                    ((CheckBox)p_ctlControl).Checked = Convert.ToBoolean(p_oVal);
                    break;
                case eUpdateUI.SetValue:
                    ((NumericUpDown)p_ctlControl).Value = Convert.ToDecimal(p_oVal);
                    break;
                case eUpdateUI.SetFocus:
                    p_ctlControl.Focus();
                    break;
                // Empties a panel; the bool says whether it stays enabled.
                case eUpdateUI.ControlPnlClear:
                    p_ctlControl.Controls.Clear();
                    p_ctlControl.Enabled = Convert.ToBoolean(p_oVal);
                    break;
                // A List<LotteryData>: shows cnname, SelectedValue is the lotteryid. Bound as the first time (SelectedValue
                // is the item while the binding moves the selection), so a lobby reloaded after sign-out asks for its data again.
                case eUpdateUI.SetLotteryComboBoxSource:
                    ComboBox cboLottery = (ComboBox)p_ctlControl;
                    cboLottery.ValueMember = "";
                    cboLottery.DataSource = p_oVal;
                    cboLottery.DisplayMember = "cnname";
                    cboLottery.ValueMember = "lotteryid";
                    break;
                case eUpdateUI.SetRevertLottery:
                    ((ComboBox)p_ctlControl).SelectedValue = Convert.ToString(p_oVal);
                    break;
                case eUpdateUI.ClearGrid:
                    dgv.Rows.Clear();
                    break;
                // Bet list rows: string[] in column order (type, time, lottery, issue, plan, play, count, multiple, round,
                // amount, return, win, plan win, lose count, win count, code, prize code, result, cancel).
                case eUpdateUI.AddBetGrid:
                case eUpdateUI.AddProject:
                case eUpdateUI.InsertBetGrid:
                    object[] aoRow = p_eType == eUpdateUI.AddProject ? ProjectRow((RandomNumberProject)p_oVal) : (object[])p_oVal;
                    object[] aoCells = new object[Math.Min(aoRow.Length, dgv.Columns.Count)];
                    Array.Copy(aoRow, aoCells, aoCells.Length);
                    if (p_eType == eUpdateUI.InsertBetGrid) dgv.Rows.Insert(0, aoCells);
                    else dgv.Rows.Add(aoCells);
                    break;
                // Keeps the first p_oVal rows.
                case eUpdateUI.DeleteBetGrid:
                    while (dgv.Rows.Count > Convert.ToInt32(p_oVal))
                    {
                        dgv.Rows.RemoveAt(dgv.Rows.Count - 1);
                    }
                    break;
                case eUpdateUI.CheckWinAndUpdateBetGrid:
                    CheckWinUpdateGridStruct oWin = (CheckWinUpdateGridStruct)p_oVal;
                    SetCells(dgv, oWin.iIndex, new int[] { 10, 11, 12, 13, 14, 16, 17 }, oWin.dGetWinPrize.ToString("0.0000"),
                        oWin.dWinAmount.ToString("0.0000"), oWin.dProjectWin.ToString("0.0000"), oWin.stLose, oWin.stWin,
                        oWin.oPreviousIssue.code, oWin.dGetWinPrize > 0 ? "中" : "挂");
                    break;
                case eUpdateUI.UpdateErrorBetGrid:
                    ErrorBetGridStruct oError = (ErrorBetGridStruct)p_oVal;
                    string stState = oError.isNoneCheck ? "无法判断" : "失败";
                    SetCells(dgv, oError.iIndex, new int[] { 10, 11, 12, 13, 14, 16, 17 }, stState, stState, stState, stState, stState, oError.stError, stState);
                    break;
                // The newest bet (row 0) gets the issue the server placed it in, when it was not known yet.
                case eUpdateUI.UpdateBetGridIssue:
                    if (dgv.Rows.Count > 0 && Convert.ToString(dgv.Rows[0].Cells[3].Value) == "--")
                    {
                        dgv.Rows[0].Cells[3].Value = Convert.ToString(p_oVal);
                    }
                    break;
                case eUpdateUI.UpdateBetGridCancel:
                    int iCancelRow = Convert.ToInt32(p_oVal);
                    SetCells(dgv, iCancelRow, new int[] { 10, 11, 12, 13, 14, 16, 17 }, "撤单", "撤单", "撤单", "撤单", "撤单", "撤单", "撤单");
                    if (iCancelRow < dgv.Rows.Count && dgv.Columns.Count > 18 && dgv.Rows[iCancelRow].Cells[18] is DataGridViewDisableButtonCell)
                    {
                        ((DataGridViewDisableButtonCell)dgv.Rows[iCancelRow].Cells[18]).Enabled = false;
                        dgv.InvalidateCell(18, iCancelRow);
                    }
                    break;
                // Draw history, newest first: a Dictionary issue -> code.
                case eUpdateUI.AddPreIssueAndCodeGrid:
                    dgv.Rows.Clear();
                    foreach (KeyValuePair<string, string> kv in (Dictionary<string, string>)p_oVal)
                    {
                        dgv.Rows.Add(IssueRow(dgv, kv.Key, kv.Value));
                    }
                    break;
                // A new draw: string[] { issue, code } goes on top.
                case eUpdateUI.UpdateIssueAndPrizeGrid:
                    string[] astIssue = (string[])p_oVal;
                    dgv.Rows.Insert(0, IssueRow(dgv, astIssue[0], astIssue[1]));
                    break;
                case eUpdateUI.AddBettingHistory:
                    dgv.Rows.Clear();
                    foreach (string[] astRow in (List<string[]>)p_oVal)
                    {
                        object[] aoHistory = new object[Math.Min(astRow.Length, dgv.Columns.Count)];
                        Array.Copy(astRow, aoHistory, aoHistory.Length);
                        dgv.Rows.Add(aoHistory);
                    }
                    break;
                // object[] { date, "全部"/"模拟"/"真实", Dictionary date -> BetDailyCountRecord }.
                case eUpdateUI.AddStatisticsHistory:
                    object[] aoStatistics = (object[])p_oVal;
                    dgv.Rows.Clear();
                    foreach (KeyValuePair<string, BetDailyCountRecord> kv in (Dictionary<string, BetDailyCountRecord>)aoStatistics[2])
                    {
                        dgv.Rows.Add(StatisticsRow(kv.Key, Convert.ToString(aoStatistics[1]), kv.Value));
                    }
                    break;
                // Selects the first plan of the given class.
                case eUpdateUI.InitProjectDetail:
                    foreach (DataGridViewRow oRow in dgv.Rows)
                    {
                        if (Convert.ToString(oRow.Cells[3].Value) == Convert.ToString(p_oVal))
                        {
                            oRow.Selected = true;
                            break;
                        }
                    }
                    break;
                case eUpdateUI.AddReferenceData:
                    AddReferenceData(dgv);
                    break;
                // Opens the news window with BetData's current news; a window already shown once is replaced by a new one.
                case eUpdateUI.AddNewMessageContent:
                    NewMessage oNews = p_ctlControl as NewMessage;
                    if (oNews == null || oNews.IsDisposed || oNews.IsHandleCreated)
                    {
                        oNews = new NewMessage();
                    }
                    oNews.Text = BetData.Instance.P_RW_RD_NEWMESSAGE.app_subject;
                    oNews.stHTML = BetData.Instance.P_RW_RD_NEWMESSAGE.app_content;
                    oNews.Icon = UserData.Instance.P_R_OV_PLATFORM_ICON;
                    oNews.Show(this);
                    break;
            }
        }

        private static void SetCells(DataGridView p_dgv, int p_iRow, int[] p_aiColumns, params string[] p_astValues)
        {
            if (p_iRow < 0 || p_iRow >= p_dgv.Rows.Count)
            {
                return;
            }
            for (int i = 0; i < p_aiColumns.Length; i++)
            {
                if (p_aiColumns[i] < p_dgv.Columns.Count)
                {
                    p_dgv.Rows[p_iRow].Cells[p_aiColumns[i]].Value = p_astValues[i];
                }
            }
        }

        /// <summary>
        /// Plan list row: open mark, lottery, plan (file) name, plan class, play.
        /// </summary>
        private static object[] ProjectRow(RandomNumberProject p_oProject)
        {
            string stPlay = string.Compare(p_oProject.stMethodType, p_oProject.stMethodName, true) != 0
                ? p_oProject.stMethodType + "-" + p_oProject.stMethodName : p_oProject.stMethodName;
            return new object[] { p_oProject.isOpen ? "✓" : "", p_oProject.stlottery, p_oProject.stProjectFileName, p_oProject.stProjectName, stPlay };
        }

        /// <summary>
        /// Draw row: the issue, then the draw's numbers in the visible number columns. A code with more numbers than
        /// columns fills them from the left, a shorter one is right-aligned (the left columns then read "-").
        /// </summary>
        private static object[] IssueRow(DataGridView p_dgv, string p_stIssue, string p_stCode)
        {
            string stCode = p_stCode ?? "";
            string[] astNumber = stCode.Contains(",") ? stCode.Split(',')
                : stCode.Contains(" ") ? stCode.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                : Array.ConvertAll(stCode.ToCharArray(), c => c.ToString());
            List<int> nLiColumn = new List<int>();
            for (int i = 1; i < p_dgv.Columns.Count; i++)
            {
                if (p_dgv.Columns[i].Visible) nLiColumn.Add(i);
            }
            object[] aoRow = new object[p_dgv.Columns.Count];
            aoRow[0] = p_stIssue;
            int iSkip = Math.Max(0, nLiColumn.Count - astNumber.Length);
            for (int i = iSkip; i < nLiColumn.Count; i++)
            {
                aoRow[nLiColumn[i]] = astNumber[i - iSkip];
            }
            return aoRow;
        }

        /// <summary>
        /// One day of counters; "全部" adds simulated and real, and keeps the larger win and the deeper loss.
        /// </summary>
        private static object[] StatisticsRow(string p_stDate, string p_stBetType, BetDailyCountRecord p_o)
        {
            bool isFake = p_stBetType != "真实";
            bool isReal = p_stBetType != "模拟";
            return new object[]
            {
                p_stDate,
                (isFake ? p_o.FakeBetAllTimes : 0) + (isReal ? p_o.RealBetAllTimes : 0),
                (isFake ? p_o.FakeGetPrizeTimes : 0) + (isReal ? p_o.RealGetPrizeTimes : 0),
                (isFake ? p_o.FakeNoPrizeTimes : 0) + (isReal ? p_o.RealNoPrizeTimes : 0),
                (isFake && isReal ? Math.Max(p_o.FakeGetMaxAmount, p_o.RealGetMaxAmount) : isFake ? p_o.FakeGetMaxAmount : p_o.RealGetMaxAmount).ToString("0.0000"),
                (isFake && isReal ? Math.Min(p_o.FakeLoseMaxAmount, p_o.RealLoseMaxAmount) : isFake ? p_o.FakeLoseMaxAmount : p_o.RealLoseMaxAmount).ToString("0.0000"),
                ((isFake ? p_o.FakeTotalBetAmount : 0) + (isReal ? p_o.RealTotalBetAmount : 0)).ToString("0.0000"),
                ((isFake ? p_o.FakeFinalAmount : 0) + (isReal ? p_o.RealFinalAmount : 0)).ToString("0.0000"),
                (isFake ? p_o.FakeErrorTimes : 0) + (isReal ? p_o.RealErrorTimes : 0),
                (isFake ? p_o.FakeExpiredTimes : 0) + (isReal ? p_o.RealExpiredTimes : 0)
            };
        }

        /// <summary>
        /// Reference figures of BetData.P_RW_RD_REFERENCE_DATA: the group named stMethod (and its child stMethodChild)
        /// of the reply, one row per number array (its path, then its numbers). "Fun" also shows the smooth-sailing reply.
        /// </summary>
        private static void AddReferenceData(DataGridView p_dgv)
        {
            ReferenceDataStruct oReference = BetData.Instance.P_RW_RD_REFERENCE_DATA;
            object oData = oReference.data;
            foreach (string stName in new string[] { oReference.stMethod, oReference.stMethodChild })
            {
                FieldInfo oField = (oData == null || string.IsNullOrEmpty(stName)) ? null : oData.GetType().GetField(stName);
                if (oField != null) oData = oField.GetValue(oData);
            }
            p_dgv.Rows.Clear();
            if (oReference.stMethod == "Fun") AddReferenceRows(p_dgv, "", BetData.Instance.P_RW_RD_SMOOTH_SAILING);
            AddReferenceRows(p_dgv, "", oData);
        }

        private static void AddReferenceRows(DataGridView p_dgv, string p_stPath, object p_oData)
        {
            if (p_oData == null)
            {
                return;
            }
            foreach (FieldInfo oField in p_oData.GetType().GetFields())
            {
                object oValue = oField.GetValue(p_oData);
                int[] aiNumber = oValue as int[];
                if (aiNumber == null)
                {
                    if (oValue != null && !(oValue is string) && !oField.FieldType.IsValueType) AddReferenceRows(p_dgv, p_stPath + oField.Name + " ", oValue);
                    continue;
                }
                object[] aoRow = new object[Math.Min(aiNumber.Length + 1, p_dgv.Columns.Count)];
                aoRow[0] = p_stPath + oField.Name;
                for (int i = 1; i < aoRow.Length; i++) aoRow[i] = aiNumber[i - 1];
                p_dgv.Rows.Add(aoRow);
            }
        }
    }
}
