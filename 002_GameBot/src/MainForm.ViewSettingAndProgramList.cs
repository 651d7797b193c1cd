/*
 * Builds and drives the main form's program list. On first-time setup it wires the program grid, a
 * select-all checkbox over the grid header, custom tab painting, the program action buttons, three
 * helper objects per lottery type, and an embedded Chromium browser, then loads trend data. Each
 * grid row is a program keyed by its name in column 2, with "✓" in column 0 when it is on and its
 * play class in column 3. Turning programs on or off, one at a time or all at once, updates the
 * isOpen flag in BetData's program dictionary and in that program's UTF-8 text file, subject to a
 * per-lottery cap and a five-program cap on method "2899". Selecting a row or a play class
 * rebuilds the detail panel through the lottery type's helpers, then enables only what that class
 * allows.
 */
#region using

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CefSharp.WinForms;
using Microsoft.Win32;
using HtmlAgilityPack;


#endregion

namespace GameBot
{
    #region Public Class

    /// <summary>
    /// 主程式執行畫面
    /// </summary>
    public partial class MainForm : BaseForm
    {
        #region Public Method

        /// <summary>
        /// View 設定
        /// </summary>
        public override void ViewSetting()
        {
            // The whole setup runs only when P_RW_IS_FIRST_SETTING is false; otherwise ViewSetting
            // returns without touching the form.
            if (!UserData.Instance.P_RW_IS_FIRST_SETTING)
            {
                // Both panels start disabled; cboPlayClass_SelectedIndexChanged and
                // ProgramDetailControlsEnable turn them back on once a class or program is chosen.
                pnlProgramInfo.Enabled = false;
                pnlProgramDetail.Enabled = false;
                // With no rows there is no program to edit, so the edit button stays off until the
                // grid has at least one row.
                if (this.dgvProgramList.RowCount < 1)
                {
                    this.btnEditProgram.Enabled = false;
                }
                // The select-all box is created in code and is later found only by the Name that
                // AddCheckBox gives it ("chkProgramSelectAll"), so that name must stay in step
                // with the Controls.Find lookups in chkProgramSelectAll_CheckChanged and
                // dgvProgramList_Scroll.
                CheckBox chkProgramSelectAll = this.AddCheckBox();
                // Hooked to Click, so the handler sees Checked after the click has already flipped
                // it; setting Checked from code does not raise Click and so does not toggle any
                // programs.
                chkProgramSelectAll.Click += this.chkProgramSelectAll_CheckChanged;
                this.AddCheckBoxToHeader(chkProgramSelectAll);
                // Each TabControl gets its own TabControlDrawItem bound to it, and that object's
                // TabControl_DrawItem handles the control's DrawItem events.
                TabControlDrawItem drawBackColor;
                drawBackColor = new TabControlDrawItem(this.tctlFunctionSelect);
                this.tctlFunctionSelect.DrawItem += new DrawItemEventHandler(drawBackColor.TabControl_DrawItem);
                drawBackColor = new TabControlDrawItem(this.tctlTrend);
                this.tctlTrend.DrawItem += new DrawItemEventHandler(drawBackColor.TabControl_DrawItem);

                // Removes the page at index 4, the fifth page; later pages shift down one place,
                // so any code indexing tctlFunctionSelect.TabPages after this sees the shortened
                // list.
                this.tctlFunctionSelect.TabPages.RemoveAt(4);

                // A single ProgramAction built with this form serves all six program buttons.
                this.m_oProgramActionObject = new ProgramAction(this);                
                this.btnAddProgram.Click += new EventHandler(this.m_oProgramActionObject.btnAddProgram_Click);
                this.btnCopyProgram.Click += new EventHandler(this.m_oProgramActionObject.btnCopyProgram_Click);
                this.btnDeleteProgram.Click += new EventHandler(this.m_oProgramActionObject.btnDeleteProgram_Click);
                this.btnDeleteCheckedProgram.Click += new EventHandler(this.m_oProgramActionObject.btnDeleteCheckedProgram_Click);
                this.btnEditProgram.Click += new EventHandler(this.m_oProgramActionObject.btnEditProgram_Click);
                this.btnQuitProgramSet.Click += new EventHandler(this.m_oProgramActionObject.btnQuitProgramSet_Click);

                // Each lottery type gets a layout helper, a state helper and a file loader, all
                // given this form; cboPlayClass_SelectedIndexChanged calls the layout method, then
                // a play-class method, then a clear method, and ChangeProjectView additionally
                // calls the loader last.
                this.m_oAlwaysColorControl = new AlwaysColorDynamicControl(this);
                this.m_oAlwaysColorControlState = new AlwaysColorControlStateChange(this);
                this.m_oAlwaysColorLoadTextFile = new AlwaysColorLoadTextFile(this);

                this.m_oFiveOfElevenControl = new FiveOfElevenDynamicControl(this);
                this.m_oFiveOfElevenControlState = new FiveOfElevenControlStateChange(this);
                this.m_oFiveOfElevenLoadTextFile = new FiveOfElevenLoadTextFile(this);

                this.m_oP3Control = new P3DynamicControl(this);
                this.m_oP3ControlState = new P3ControlStateChange(this);
                this.m_oP3LoadTextFile = new P3LoadTextFile(this);

                this.m_oPK10Control = new PK10DynamicControl(this);
                this.m_oPK10ControlState = new PK10ControlStateChange(this);
                this.m_oPK10LoadTextFile = new PK10LoadTextFile(this);

                this.m_oK3Control = new K3DynamicControl(this);
                this.m_oK3ControlState = new K3ControlStateChange(this);
                this.m_oK3LoadTextFile = new K3LoadTextFile(this);

                this.m_oCGControl = new CGDynamicControl(this);
                this.m_oCGControlState = new CGControlStateChange(this);
                this.m_oCGLoadTextFile = new CGLoadTextFile(this);

                // The LHC fields hold the MarkSix helpers; lottery type "6" is dispatched to them.
                this.m_oLHCControl = new MarkSixDynamicControl(this);
                this.m_oLHCControlState = new MarkSixControlStateChange(this);
                this.m_oLHCLoadTextFile = new MarkSixLoadTextFile(this);
                
                // 主瀏覽器: the site's login page in the browser panel, with its handlers.
                UserData.Instance.P_R_BROWSER = new ChromiumWebBrowser(UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL + "?app_comefrom=5");
                // The browser is kept on the UserData singleton rather than on this form, and all
                // its handlers are attached before it is added to panelBrowser.
                UserData.Instance.P_R_BROWSER.Dock = DockStyle.Fill;
                UserData.Instance.P_R_BROWSER.LifeSpanHandler = new CefLifeSpanHandler();
                UserData.Instance.P_R_BROWSER.MenuHandler = new CustomMenuHandler();
                UserData.Instance.P_R_BROWSER.AddressChanged += BrowserAddressChanged;
                UserData.Instance.P_R_BROWSER.LoadingStateChanged += Browser_LoadingStateChanged;
                UserData.Instance.P_R_BROWSER.FrameLoadEnd += WebBrowserFrameLoadEnded;
                UserData.Instance.P_R_BROWSER.LoadError += BrowserLoadError;
                UserData.Instance.P_R_BROWSER.ConsoleMessage += Browser_ConsoleMessage;
                this.panelBrowser.Controls.Add(UserData.Instance.P_R_BROWSER);

                // 載入走勢資料
                TrendData.Instance.init();
            }
            
        }

        #endregion

        #region Private Method
        
        /// <summary>
        /// 設定Marquee 字型，跑馬燈設定
        /// </summary>
        private void Marquee()
        {
            // x starts at 0 and drops one pixel per frame, so the text slides left.
            int iMarqueeX = default(int);
            // The brush colour is read from the shared colour table under "Marqueelab"; the font
            // is fixed at 12 px bold Calibri.
            SolidBrush oMarqueeNewDrawColor = new SolidBrush(UserData.Instance.P_R_D_ST_ALLCOLOR["Marqueelab"]);
            Font oMarqueeNewDrawFont = new Font("Calibri", 12, FontStyle.Bold, GraphicsUnit.Pixel);           

            // When no news message is set, the loop keeps drawing whatever m_stNewsMsg already
            // holds.
            if (UserData.Instance.P_R_ST_NEWS_MESSAGE != null)
            {
                m_stNewsMsg = UserData.Instance.P_R_ST_NEWS_MESSAGE;
            }

            // This loop never ends on its own; it leaves only when UpdateUI throws, and with the
            // 20 ms Sleep it blocks whatever thread runs it, so it has to run on a thread other
            // than the UI thread.
            while (true)
            {
                iMarqueeX -= 1;
                var MarqueePointXY = new PointF(iMarqueeX, 0);

                // A fresh bitmap the size of picMarquee is drawn for every frame and handed off
                // whole.
                var clone =
                   new Bitmap(picMarquee.Width,
                       picMarquee.Height);
                using (var g = Graphics.FromImage(clone))
                {
                    // PadLeft(200, ' ') puts leading spaces before the message up to 200
                    // characters, so visible text starts far to the right and scrolls into view; a
                    // 20-character message gets 180 spaces, while a message of 200 characters or
                    // more gets none.
                    g.DrawString(this.m_stNewsMsg.PadLeft(200,' '),

                        oMarqueeNewDrawFont, oMarqueeNewDrawColor,

                        MarqueePointXY);
                }
                try
                {
                    // The finished frame goes to picMarquee through UpdateUI with SetNewsMessage.
                    this.UpdateUI(picMarquee, eUpdateUI.SetNewsMessage, clone);
                }
                catch (Exception ex)
                {
                    // Any exception from UpdateUI is logged and ends the marquee for good; nothing
                    // here restarts it.
                    Debug.Log("錯誤!!!!!Marquee跑馬燈問題:" + ex.ToString());
                    return;
                }

                // Wraps after x passes -1000: from 0 that takes 1001 frames, at least about 20
                // seconds at 20 ms each, after which the text jumps back to its start position.
                if (iMarqueeX < -1000)
                {
                    iMarqueeX = 0;
                }
                clone = null;
                // The 20 ms pause limits the marquee to at most about 50 frames per second.
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// 讀取方案細項設定
        /// </summary>
        /// <param name="p_stProgramClass">方案類型</param>
        private void LoadProgramDetail(string p_stProgramClass)
        {
            // With rows present, row 0 becomes both selected and current at column 2, so handlers
            // that read CurrentRow see the first program.
            if (this.dgvProgramList.Rows.Count > 0)
            {
                dgvProgramList.Rows[0].Selected = true;
                dgvProgramList.CurrentCell = dgvProgramList.Rows[0].Cells[2]; 
                // Sets the play-class combo to row 0's class; if this changes the selection, the
                // combo raises SelectedIndexChanged, which reaches
                // cboPlayClass_SelectedIndexChanged when that handler is attached.
                cboPlayClass.SelectedItem = dgvProgramList.Rows[0].Cells[3].Value;
                // Simulates a click on column 2 of row 0; dgvProgramList_CellClick decides
                // toggling by CurrentCell, which was set to column 2 above, so nothing toggles and
                // only the detail view for row 0 is loaded.
                DataGridViewCellEventArgs oFirstRowControlsAccess = new DataGridViewCellEventArgs(2, 0);
                this.dgvProgramList_CellClick(this.dgvProgramList, oFirstRowControlsAccess);
                this.dgvProgramList.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dgvProgramList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                // With no programs, the detail panel is emptied of all its controls.
                this.pnlProgramDetail.Controls.Clear();
            }
        }
        
        /// <summary>
        /// 資料列斷頭新增CheckBox Control
        /// </summary>
        /// <returns>CheckBox Control</returns>
        private CheckBox AddCheckBox()
        {
            // A 15×15 box with no text, padding or margin, so the box alone fits the header
            // corner; the Name set below is the key every later lookup uses.
            CheckBox chkProgramSelectAll = new CheckBox();
            chkProgramSelectAll.Size = new Size(15, 15);
            chkProgramSelectAll.BackColor = Color.Transparent;
            chkProgramSelectAll.FlatStyle = FlatStyle.Standard;
            chkProgramSelectAll.Name = "chkProgramSelectAll";
            chkProgramSelectAll.Text = string.Empty;
            chkProgramSelectAll.Padding = new Padding(0);
            chkProgramSelectAll.Margin = new Padding(0);
            return chkProgramSelectAll;
        }

        /// <summary>
        /// 將CheckBox Control 放置資料列斷頭
        /// </summary>
        /// <param name="p_chkProgramSelectAll">CheckBox Control</param>
        private void AddCheckBoxToHeader(CheckBox p_chkProgramSelectAll)
        {
            // The checkbox is a child of the grid placed at fixed grid coordinates (6, 8) over
            // column 0's header; it is not tied to the header cell, which is why
            // dgvProgramList_Scroll moves it by hand.
            this.dgvProgramList.Controls.Add(p_chkProgramSelectAll);
            DataGridViewHeaderCell oHeader = this.dgvProgramList.Columns[0].HeaderCell;
            p_chkProgramSelectAll.Location = new System.Drawing.Point(6,8);
        }

        /// <summary>
        /// 全部方案開關事件
        /// </summary>
        /// <param name="sender">來源物件</param>
        /// <param name="e">事件物件</param>
        private void chkProgramSelectAll_CheckChanged(object sender, EventArgs e)
        {
            // Looks the box up by name through all nested controls rather than using the sender.
            CheckBox oChkProgramSelectAll = this.Controls.Find("chkProgramSelectAll", true).FirstOrDefault() as CheckBox;
            // isAllSelect is always true; the uncheck branch passes its negation to turn
            // everything off.
            bool isAllSelect = true;
            // With an empty grid nothing is changed, though the checkbox keeps its new state.
            if (this.dgvProgramList.RowCount > 0)
            {
                if (oChkProgramSelectAll.Checked)
                {                    
                    // The five-duplex rule is applied only when the lottery type is "1" and
                    // comboSelectLottery's value is "52"; every other lottery uses the plain
                    // per-lottery cap.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "1" && comboSelectLottery.SelectedValue.ToString() == "52")
                    {
                        this.P3ThreeStarsDuplexProgramSelectAllChangeContent(isAllSelect);   
                    }
                    else
                    {
                        this.ProgramSelectAllChangeContent(isAllSelect);   
                    }
                }
                else
                {
                    // Unchecking turns every row off with no cap check.
                    this.ProgramSelectAllChangeContent(!isAllSelect);
                }
            }          
        }

        /// <summary>
        /// 全部方案開關內容
        /// </summary>
        /// <param name="p_isAllSelect">是全部選擇</param>
        private void ProgramSelectAllChangeContent(bool p_isAllSelect)
        {  
            //計算目前有開啟的方案數量
            this.CalculateProgramCount();

            // CalculateProgramCount has set m_iCheckedCount_ to the rows already ticked and
            // m_iCheckedLimitCount_ to the lottery's cap; turning on walks rows from the top and
            // ticks unticked ones until the cap is reached. Example: cap 30, 25 ticked, 40 rows:
            // the first five unticked rows are ticked and the rest stay off. If the count already
            // equals the cap, nothing changes.
            if (p_isAllSelect)
            {
                int iProgramIndex = 0;
                while (m_iCheckedCount_ < m_iCheckedLimitCount_)
                {
                    if (this.dgvProgramList.Rows[iProgramIndex].Cells[0].Value.ToString() != "✓")
                    {
                        this.ProgramSelectAllWriteTextFile(p_isAllSelect, iProgramIndex);
                        m_iCheckedCount_++;
                    }
                    iProgramIndex++;
                    // Reaching the end of the grid sets the count to the cap only to stop the
                    // while loop. Example: 10 rows, cap 30, none ticked: all 10 are ticked, the
                    // index reaches 10, and the count is forced to 30.
                    if (iProgramIndex == this.dgvProgramList.RowCount)
                    {
                        m_iCheckedCount_ = m_iCheckedLimitCount_;
                    }
                }
            }
            else
            {
                // Turning off writes every row, ticked or not.
                for (int iProgramIndex = 0; iProgramIndex < this.dgvProgramList.Rows.Count; iProgramIndex++)
                {
                    this.ProgramSelectAllWriteTextFile(p_isAllSelect, iProgramIndex);
                }
            }            
        }

        /// <summary>
        /// 極速3D三星直選複式全部方案開關內容
        /// </summary>
        /// <param name="p_isAllSelect">是全部選擇</param>
        private void P3ThreeStarsDuplexProgramSelectAllChangeContent(bool p_isAllSelect)
        {
            // Counts method "2899" programs that are already on before any new ones are ticked.
            int iThreeStarsDuplexCount = 0;
            //計算目前有開啟的方案數量
            this.CalculateProgramCount();

            // Every row's name in column 2 must be a key of P_RW_ND_ST_BET_PROJECT_LIST, since
            // each ticked row is looked up to read its method ID.
            for (int iProgramIndex = 0; iProgramIndex < this.dgvProgramList.RowCount; iProgramIndex++)
            {
                if (dgvProgramList.Rows[iProgramIndex].Cells[0].Value.ToString() == "✓" && BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.dgvProgramList.Rows[iProgramIndex].Cells[2].Value.ToString()].stMethodID == "2899")
                {
                    iThreeStarsDuplexCount++;
                }
            }

            if (p_isAllSelect)
            {
                int iProgramIndex = 0;
                // Same walk as ProgramSelectAllChangeContent, except that a "2899" row is ticked
                // only while fewer than five are on; a skipped row still advances the index but
                // not the total. Example: 3 duplex on, 4 more unticked: only the first two of
                // those are ticked.
                while (m_iCheckedCount_ < m_iCheckedLimitCount_)
                {
                    if (this.dgvProgramList.Rows[iProgramIndex].Cells[0].Value.ToString() != "✓")
                    {
                        if(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.dgvProgramList.Rows[iProgramIndex].Cells[2].Value.ToString()].stMethodID == "2899")
                        {
                            if(iThreeStarsDuplexCount < 5)
                            {
                                this.ProgramSelectAllWriteTextFile(p_isAllSelect, iProgramIndex);
                                iThreeStarsDuplexCount++;
                                m_iCheckedCount_++;
                            }
                        }   
                        else
                        {
                            this.ProgramSelectAllWriteTextFile(p_isAllSelect, iProgramIndex);
                            m_iCheckedCount_++;
                        }                   
                        
                    }
                    iProgramIndex++;
                    // The end of the grid forces the loop to stop, as in
                    // ProgramSelectAllChangeContent.
                    if (iProgramIndex == this.dgvProgramList.RowCount)
                    {
                        m_iCheckedCount_ = m_iCheckedLimitCount_;
                    }
                }
            }
            else
            {
                for (int iProgramIndex = 0; iProgramIndex < this.dgvProgramList.Rows.Count; iProgramIndex++)
                {
                    this.ProgramSelectAllWriteTextFile(p_isAllSelect, iProgramIndex);
                }
            }            
        }

        /// <summary>
        /// 全部方案開關內容到檔案
        /// </summary>
        /// <param name="p_isAllSelect">是全部選擇</param>
        /// <param name="p_iRowIndex">方案編號</param>
        private void ProgramSelectAllWriteTextFile(bool p_isAllSelect, int p_iRowIndex)
        {
            string stProjectPath = "";
            Dictionary<string, string> tempProjectDcit = null;

            if (p_isAllSelect)
            {
                // Column 0's text is the on/off flag that every counter in this class reads: "✓"
                // means on and "" means off.
                this.dgvProgramList.Rows[p_iRowIndex].Cells[0].Value = "✓";
            }
            else
            {
                this.dgvProgramList.Rows[p_iRowIndex].Cells[0].Value = "";
            }
            // The in-memory flag is set whether or not the program's file exists.
            BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.dgvProgramList.Rows[p_iRowIndex].Cells[2].Value.ToString()].isOpen = p_isAllSelect;
            // Path = project folder + current lottery ID + "\" + program name + ".txt"; the folder
            // string is joined as-is, so it must already end with a separator.
            stProjectPath = UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID + "\\" + this.dgvProgramList.Rows[p_iRowIndex].Cells[2].Value + @".txt";
            // With no file on disk, only the grid and the in-memory flag change.
            if (File.Exists(stProjectPath))
            {
                tempProjectDcit = m_oFileReadAndWrite.LoadFile(stProjectPath, Encoding.UTF8);
                // Stored as lowercase "true" or "false"; assigning through the indexer adds the
                // key when the file lacked it.
                tempProjectDcit["isOpen"] = p_isAllSelect.ToString().ToLowerInvariant();
                // The whole loaded dictionary is written back, so other keys in the file are
                // carried through unchanged.
                m_oFileReadAndWrite.WriteFile(stProjectPath, FileMode.OpenOrCreate, true, Encoding.UTF8, tempProjectDcit);
            }
        }

        /// <summary>
        /// 計算目前有開啟的方案數量
        /// </summary>
        protected internal void CalculateProgramCount()
        {
            // Cap by the selected lottery value: 30 for the first group, 60 for "19", "54" and
            // "52", and 100 for the listed group and for any value not listed;
            // CipherCheckedProgramCount uses the same table, so both must change together.
            this.m_iCheckedLimitCount_ = 0;

            switch (comboSelectLottery.SelectedValue.ToString())
            {
                case "56":
                case "57":
                case "72":
                case "73":
                case "83":
                case "79":
                case "80":
                case "81":
                case "82":
                    this.m_iCheckedLimitCount_ = 30;                    
                    break;
                case "19":
                case "54":
                case "52":
                    this.m_iCheckedLimitCount_ = 60;
                    break;
                case "68":
                case "69":
                case "70":
                case "71":
                case "74":
                case "75":
                case "76":
                case "77":
                case "78":
                case "84":
                    this.m_iCheckedLimitCount_ = 100;
                    break;
                default:
                    this.m_iCheckedLimitCount_ = 100;
                    break;
            }

            // Counts rows whose column 0 is "✓"; every row's column 0 value must be non-null for
            // ToString to succeed.
            this.m_iCheckedCount_ = 0;
            for (int iIndex = 0; iIndex < this.dgvProgramList.RowCount; iIndex++)
            {
                if (this.dgvProgramList.Rows[iIndex].Cells[0].Value.ToString() == "✓")
                {
                    this.m_iCheckedCount_++;
                }
            }
        }

        /// <summary>
        /// 捲動事件
        /// </summary>
        /// <param name="sender">來源物件</param>
        /// <param name="e">事件物件</param>
        private void dgvProgramList_Scroll(object sender, ScrollEventArgs e)
        {
            CheckBox chkProgramSelectAll = this.Controls.Find("chkProgramSelectAll", true).FirstOrDefault() as CheckBox;
            // e.NewValue is an int, so values of 7 or more move the box to x = -12, 5 or less put
            // it back at x = 5, and 6 leaves it where it is.
            if (e.NewValue > 6.5)
            {
                chkProgramSelectAll.Left = -12;
            }
            else if (e.NewValue <= 5)
            {
                chkProgramSelectAll.Left = 5;
            }
        }

        /// <summary>
        /// 選擇玩法大類事件
        /// </summary>
        /// <param name="sender">來源物件</param>
        /// <param name="e">事件物件</param>
        private void cboPlayClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The old header, type and denomination choices are captured before the layout is
            // rebuilt; a combo that does not exist yet, or has no selection, gives "".
            ComboBox cboPlayHeader = this.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox cboPlayTypes = this.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox cboPlayDenomination = this.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            string stPlayHeader = "";
            string stPlayTypes = "";
            string stPlayDenomination = "";
            if (cboPlayHeader != null)
            {
                if (cboPlayHeader.SelectedItem != null)
                {
                    stPlayHeader = cboPlayHeader.SelectedItem.ToString();
                }
            }
            if (cboPlayTypes != null)
            {
                if (cboPlayTypes.SelectedItem != null)
                {
                    stPlayTypes = cboPlayTypes.SelectedItem.ToString();
                }
            }
            if (cboPlayDenomination != null)
            {
                if (cboPlayDenomination.SelectedItem != null)
                {
                    stPlayDenomination = cboPlayDenomination.SelectedItem.ToString();
                }
            }

            // The layout is rebuilt only when there are programs and the class differs from
            // m_stIsSelectClass; picking the same class again skips the rebuild but still runs the
            // selection restore and enabling below.
            if (dgvProgramList.Rows.Count > 0 && m_stIsSelectClass != cboPlayClass.SelectedItem.ToString())
            {
                m_stIsSelectClass = cboPlayClass.SelectedItem.ToString();
                // Dispatches on lottery type "0" to "6": layout, class-specific method, then
                // clear; any other type, or a class outside the three listed, skips that step.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                        this.m_oAlwaysColorControl.AlwaysColorControl();
                        switch (cboPlayClass.SelectedItem.ToString())
                        {
                            case "定码轮换":
                                this.m_oAlwaysColorControlState.AlwaysColorCodeTransform();
                                break;
                            case "随机出号":
                                this.m_oAlwaysColorControlState.AlwaysColorRandNumber();
                                break;
                            case "开某投某":
                                this.m_oAlwaysColorControlState.AlwaysColorOpenVote();
                                break;
                        }
                        this.m_oAlwaysColorControlState.AlwaysColorControlsClearContent();
                        break;
                    case "1":
                        this.m_oP3Control.P3Control();
                        switch (cboPlayClass.SelectedItem.ToString())
                        {
                            case "定码轮换":
                                this.m_oP3ControlState.P3CodeTransform();
                                break;
                            case "随机出号":
                                this.m_oP3ControlState.P3RandNumber();
                                break;
                            case "开某投某":
                                this.m_oP3ControlState.P3OpenVote();
                                break;
                        }
                        this.m_oP3ControlState.P3ClearControlsValue();
                        break;
                    case "2":
                        this.m_oFiveOfElevenControl.FiveOfElevenControl();
                        switch (cboPlayClass.SelectedItem.ToString())
                        {
                            case "定码轮换":
                                this.m_oFiveOfElevenControlState.FiveOfElevenCodeTransform();
                                break;
                            case "随机出号":
                                this.m_oFiveOfElevenControlState.FiveOfElevenRandNumber();
                                break;
                            case "开某投某":
                                this.m_oFiveOfElevenControlState.FiveOfElevenOpenVote();
                                break;
                        }
                        this.m_oFiveOfElevenControlState.FiveOfElevenClearControlsValue();
                        break;
                    case "3":
                        this.m_oPK10Control.PK10Control();
                        switch (cboPlayClass.SelectedItem.ToString())
                        {
                            case "定码轮换":
                                this.m_oPK10ControlState.PK10CodeTransform();
                                break;
                            case "随机出号":
                                this.m_oPK10ControlState.PK10RandNumber();
                                break;
                            case "开某投某":
                                this.m_oPK10ControlState.PK10OpenVote();
                                break;
                        }
                        this.m_oPK10ControlState.PK10ClearControlsValue();
                        break;
                    case "4":
                        this.m_oK3Control.K3Control();
                        switch (cboPlayClass.SelectedItem.ToString())
                        {
                            case "定码轮换":
                                this.m_oK3ControlState.K3CodeTransform();
                                break;
                            case "随机出号":
                                this.m_oK3ControlState.K3RandNumber();
                                break;
                            case "开某投某":
                                this.m_oK3ControlState.K3OpenVote();
                                break;
                        }
                        this.m_oK3ControlState.K3ClearControlsValue();
                        break;
                    case "5":
                        this.m_oCGControl.CGControl();
                        switch (cboPlayClass.SelectedItem.ToString())
                        {
                            case "定码轮换":
                                this.m_oCGControlState.CGCodeTransform();
                                break;
                            case "随机出号":
                                this.m_oCGControlState.CGRandNumber();
                                break;
                            case "开某投某":
                                this.m_oCGControlState.CGOpenVote();
                                break;
                        }
                        this.m_oCGControlState.CGClearControlsValue();
                        break;
                    case "6":
                        this.m_oLHCControl.MarkSixControl();
                        switch (cboPlayClass.SelectedItem.ToString())
                        {
                            case "定码轮换":
                                this.m_oLHCControlState.MarkSixCodeTransform();
                                break;
                            case "随机出号":
                                this.m_oLHCControlState.MarkSixRandNumber();
                                break;
                            case "开某投某":
                                m_oLHCControlState.MarkSixOpenVote();
                                break;
                        }
                        this.m_oLHCControlState.MarkSixControlsClearContent();
                        break;
                }
            }

            // Looked up again because the rebuild above may have replaced the combo.
            cboPlayHeader = this.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;

            // For any class other than 开某投某, a remembered header is put back; 开某投某 always gets the
            // default header for its lottery type instead.
            if (stPlayHeader != "" && cboPlayClass.SelectedItem.ToString() != "开某投某")
            {
                cboPlayHeader.SelectedItem = stPlayHeader;

                // The type and denomination combos are also found again after setting the header,
                // since that change can rebuild them.
                cboPlayTypes = this.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                cboPlayDenomination = this.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                // An item the new class lacks (开某投某's 冠军 or 百) keeps the selection, as on .NET; Mono would
                // clear it and the class's layout would read a null item.
                if (cboPlayTypes.Items.Contains(stPlayTypes)) cboPlayTypes.SelectedItem = stPlayTypes;
                if (cboPlayDenomination.Items.Contains(stPlayDenomination)) cboPlayDenomination.SelectedItem = stPlayDenomination;
            }
            else
            {
                // Default headers: type "4" gets 跨度, type "5" is chosen by lottery ID, type "6"
                // gets 正码, and every other type gets 定位胆.
                if (cboPlayClass.SelectedItem.ToString() == "开某投某")
                {
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "4")
                    {
                        cboPlayHeader.SelectedItem = "跨度";
                    }
                    else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "5")
                    {
                        // Type "5" lottery IDs other than 75, 76 and 77 leave the header
                        // unchanged.
                        switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString())
                        {
                            case "75":
                                cboPlayHeader.SelectedItem = "龙虎斗";
                                break;
                            case "76":
                                cboPlayHeader.SelectedItem = "棋牌红黑";
                                break;
                            case "77":
                                cboPlayHeader.SelectedItem = "万人牛牛";
                                break;
                        }
                    }
                    else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "6")
                    {
                        cboPlayHeader.SelectedItem = "正码";
                    }
                    else
                    {
                        cboPlayHeader.SelectedItem = "定位胆";
                    }
                }
                else
                {
                    // A class other than 开某投某 with no remembered header falls back to 不定位.
                    cboPlayHeader.SelectedItem = "不定位";
                }
            }

            // Enables the detail panel, each of its direct children and each child of
            // pnlBetNumber, whatever the class; this is broader than the 定码轮换 pattern in
            // ProgramDetailControlsEnable.
            Panel pnlBuyInput = this.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
            pnlProgramDetail.Enabled = true;
            for (int iIndex = 0; iIndex < this.pnlProgramDetail.Controls.Count; iIndex++)
            {
                pnlProgramDetail.Controls[iIndex].Enabled = true;
            }
            for (int iIndex = 0; iIndex < pnlBuyInput.Controls.Count; iIndex++)
            {
                pnlBuyInput.Controls[iIndex].Enabled = true;
            }
        }

        /// <summary>
        /// 方案開關點擊事件
        /// </summary>
        /// <param name="sender">來源物件</param>
        /// <param name="e">事件物件</param>
        protected internal void dgvProgramList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click (row -1) only logs and changes nothing.
            if (!e.RowIndex.Equals(-1))
            {
                // Toggling is decided by the current cell's column, not e.ColumnIndex;
                // LoadProgramDetail depends on this when it sets CurrentCell to column 2 before
                // its simulated click.
                if (this.dgvProgramList.CurrentCell.ColumnIndex == 0)
                {
                    // Turning a program off needs no cap check: the tick, the in-memory flag and
                    // the file are all cleared.
                    if (this.dgvProgramList.CurrentCell.Value.ToString() == "✓")
                    {
                        this.dgvProgramList.CurrentCell.Value = "";
                        BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isOpen = false;
                        this.IsExecuteProgram(false);
                    }
                    else
                    {
                        // Turning a program on needs both checks: Item2 false means the lottery
                        // cap held in Item1 is already reached, and IsCheckedP3ThreeStarsDuplex
                        // false means five duplex programs are already on.
                        Tuple<int, bool> oCipheredCheckingProgramCount = this.CipherCheckedProgramCount();
                        if (oCipheredCheckingProgramCount.Item2)
                        {
                            if (IsCheckedP3ThreeStarsDuplex())
                            {
                                this.dgvProgramList.CurrentCell.Value = "✓";
                                BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].isOpen = true;
                                this.IsExecuteProgram(true);
                            }
                            else
                            {
                                Alert("极速3D三星直选复式同期不能超过五单。");
                            }
                        }
                        else
                        {
                            // The alert shows the lottery name and the cap that was hit, for
                            // example 30.
                            Alert(string.Format("{0}方案勾选数量请勿超过{1}笔。", BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname, oCipheredCheckingProgramCount.Item1.ToString()));
                        }                        
                    }
                }
                // Runs for every column, including the tick column, so toggling a row also loads
                // that row's detail.
                this.ClickProgramListSelectPlayClass(e.RowIndex);
            }
            else
            {
                Debug.Log("點擊開啟/關閉方案錯誤");
            }
        }

        /// <summary>
        /// 點擊方案列表切換玩法大類選單
        /// </summary>
        /// <param name="p_iRowIndex">點擊資料列號碼</param>
        private void ClickProgramListSelectPlayClass(int p_iRowIndex)
        {
            // The detail is rebuilt only when a different row is clicked; clicking the same row
            // again, for example to toggle it, leaves the panel as it is.
            if (m_iIsSelectedIndex != p_iRowIndex)
            {
                // Recording the row's class keeps cboPlayClass_SelectedIndexChanged from
                // rebuilding again when the combo is set to that same class.
                if (m_stIsSelectClass != this.dgvProgramList.CurrentRow.Cells[3].Value.ToString())
                {
                    m_stIsSelectClass = this.dgvProgramList.CurrentRow.Cells[3].Value.ToString();
                }

                m_iIsSelectedIndex = p_iRowIndex;
                // The ID starts as the current lottery and is replaced by whichever key's name
                // equals the program's lottery name; with duplicate names, the last match in key
                // order wins.
                string stLotteryName = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.dgvProgramList.Rows[m_iIsSelectedIndex].Cells[2].Value.ToString()].stlottery;
                string stLotteryID = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid;

                foreach (string stLotteryKey in BetData.Instance.P_RW_ND_ST_LOTTERYNAME_BY_ID.Keys)
                {
                    if (BetData.Instance.P_RW_ND_ST_LOTTERYNAME_BY_ID[stLotteryKey].Equals(stLotteryName))
                    {
                        stLotteryID = stLotteryKey;
                    }
                }
                string stProjectName = this.dgvProgramList.CurrentRow.Cells[2].Value.ToString();
                // The program's lottery is shown as a fixed label while the hidden combo is still
                // set to the item whose cnname matches, so code that reads comboProjectLottery
                // sees that lottery.
                this.labProjectLottery.Visible = true;
                this.comboProjectLottery.Visible = false;
                this.labProjectLottery.Text = stLotteryName;
                for (int iLotteryIndex = 0; iLotteryIndex < this.comboProjectLottery.Items.Count; iLotteryIndex++)
                {
                    LotteryData oLotteryDataObject = this.comboProjectLottery.Items[iLotteryIndex] as LotteryData;
                    if (oLotteryDataObject.cnname == stLotteryName)
                    {
                        this.comboProjectLottery.SelectedIndex = iLotteryIndex;
                    }
                }
                // The lottery type for that ID picks the helper set; the ID must be a key of
                // P_RW_ND_ST_LOTTERYTYPE_BY_ID.
                this.ChangeProjectView(BetData.Instance.P_RW_ND_ST_LOTTERYTYPE_BY_ID[stLotteryID]);
            }
        }

        /// <summary>
        /// 改變方案檢視
        /// </summary>
        /// <param name="p_stType">彩票遊戲類別</param>
        private void ChangeProjectView(string p_stType)
        {
            // Same dispatch as the play-class handler, but using the current row's class, plus a
            // file load after the clear, so saved settings replace the cleared defaults; an
            // unknown type skips the rebuild and only runs the enabling.
            switch (p_stType)
            {
                case "0":
                    this.m_oAlwaysColorControl.AlwaysColorControl();
                    switch (this.dgvProgramList.CurrentRow.Cells[3].Value.ToString())
                    {
                        case "定码轮换":
                            this.m_oAlwaysColorControlState.AlwaysColorCodeTransform();
                            break;
                        case "随机出号":
                            this.m_oAlwaysColorControlState.AlwaysColorRandNumber();
                            break;
                        case "开某投某":
                            this.m_oAlwaysColorControlState.AlwaysColorOpenVote();
                            break;
                    }
                    this.m_oAlwaysColorControlState.AlwaysColorControlsClearContent();
                    this.m_oAlwaysColorLoadTextFile.AlwaysColorLoadPlayClassTextFile();
                    break;
                case "1":
                    this.m_oP3Control.P3Control();
                    switch (this.dgvProgramList.CurrentRow.Cells[3].Value.ToString())
                    {
                        case "定码轮换":
                            this.m_oP3ControlState.P3CodeTransform();
                            break;
                        case "随机出号":
                            this.m_oP3ControlState.P3RandNumber();
                            break;
                        case "开某投某":
                            this.m_oP3ControlState.P3OpenVote();
                            break;
                    }
                    this.m_oP3ControlState.P3ClearControlsValue();
                    this.m_oP3LoadTextFile.P3LoadPlayClassTextFile();
                    break;
                case "2":
                    this.m_oFiveOfElevenControl.FiveOfElevenControl();
                    switch (this.dgvProgramList.CurrentRow.Cells[3].Value.ToString())
                    {
                        case "定码轮换":
                            this.m_oFiveOfElevenControlState.FiveOfElevenCodeTransform();
                            break;
                        case "随机出号":
                            this.m_oFiveOfElevenControlState.FiveOfElevenRandNumber();
                            break;
                        case "开某投某":
                            this.m_oFiveOfElevenControlState.FiveOfElevenOpenVote();
                            break;
                    }
                    this.m_oFiveOfElevenControlState.FiveOfElevenClearControlsValue();
                    this.m_oFiveOfElevenLoadTextFile.FiveOfElevenLoadPlayClassTextFile();
                    break;
                case "3":
                    this.m_oPK10Control.PK10Control();
                    switch (this.dgvProgramList.CurrentRow.Cells[3].Value.ToString())
                    {
                        case "定码轮换":
                            this.m_oPK10ControlState.PK10CodeTransform();
                            break;
                        case "随机出号":
                            this.m_oPK10ControlState.PK10RandNumber();
                            break;
                        case "开某投某":
                            this.m_oPK10ControlState.PK10OpenVote();
                            break;
                    }
                    this.m_oPK10ControlState.PK10ClearControlsValue();
                    this.m_oPK10LoadTextFile.PK10LoadPlayClassTextFile();
                    break;
                case "4":
                    this.m_oK3Control.K3Control();
                    switch (this.dgvProgramList.CurrentRow.Cells[3].Value.ToString())
                    {
                        case "定码轮换":
                            this.m_oK3ControlState.K3CodeTransform();
                            break;
                        case "随机出号":
                            this.m_oK3ControlState.K3RandNumber();
                            break;
                        case "开某投某":
                            this.m_oK3ControlState.K3OpenVote();
                            break;
                    }
                    this.m_oK3ControlState.K3ClearControlsValue();
                    this.m_oK3LoadTextFile.K3LoadPlayClassTextFile();
                    break;
                case "5":
                    this.m_oCGControl.CGControl();
                    switch (this.dgvProgramList.CurrentRow.Cells[3].Value.ToString())
                    {
                        case "定码轮换":
                            this.m_oCGControlState.CGCodeTransform();
                            break;
                        case "随机出号":
                            this.m_oCGControlState.CGRandNumber();
                            break;
                        case "开某投某":
                            this.m_oCGControlState.CGOpenVote();
                            break;
                    }
                    this.m_oCGControlState.CGClearControlsValue();
                    this.m_oCGLoadTextFile.CGLoadPlayClassTextFile();
                    break;
                case "6":
                    this.m_oLHCControl.MarkSixControl();
                    switch (this.dgvProgramList.CurrentRow.Cells[3].Value.ToString())
                    {
                        case "定码轮换":
                            this.m_oLHCControlState.MarkSixCodeTransform();
                            break;
                        case "随机出号":
                            this.m_oLHCControlState.MarkSixRandNumber();
                            break;
                        case "开某投某":
                            this.m_oLHCControlState.MarkSixOpenVote();
                            break;
                    }
                    this.m_oLHCControlState.MarkSixControlsClearContent();
                    this.m_oLHCLoadTextFile.MarkSixLoadPlayClassTextFile();
                    break;
            }
            // Enabling runs last, after the layout and file values are in place.
            this.ProgramDetailControlsEnable();
        }

        /// <summary>
        /// 方案細節控制項啟用
        /// </summary>
        protected internal void ProgramDetailControlsEnable()
        {
            // Found by name through nested controls; for 定码轮换 pnlBetNumber must exist, or the
            // inner loop fails.
            Panel pnlBuyInput = this.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
            // 定码轮换 leaves only pnlBetNumber and, inside it, only dgvCodeRotationNumberList
            // enabled; any other class disables the panel and all its children.
            switch (this.dgvProgramList.CurrentRow.Cells[3].Value.ToString())
            {
                case "定码轮换":
                    pnlProgramDetail.Enabled = true;
                    for (int iIndex = 0; iIndex < pnlProgramDetail.Controls.Count; iIndex++)
                    {
                        if (pnlProgramDetail.Controls[iIndex].Name != "pnlBetNumber")
                        {
                            pnlProgramDetail.Controls[iIndex].Enabled = false;
                        }
                        else
                        {
                            pnlProgramDetail.Controls[iIndex].Enabled = true;
                        }
                    }
                    for (int iIndex = 0; iIndex < pnlBuyInput.Controls.Count; iIndex++)
                    {
                        if (pnlBuyInput.Controls[iIndex].Name != "dgvCodeRotationNumberList")
                        {
                            pnlBuyInput.Controls[iIndex].Enabled = false;
                        }
                        else
                        {
                            pnlBuyInput.Controls[iIndex].Enabled = true;
                        }
                    }
                    break;
                default:
                    pnlProgramDetail.Enabled = false;
                    for (int iIndex = 0; iIndex < pnlProgramDetail.Controls.Count; iIndex++)
                    {
                        pnlProgramDetail.Controls[iIndex].Enabled = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// 計算方案開啟數是否超過彩種限制
        /// </summary>
        /// <returns>比對結果</returns>
        private Tuple<int, bool> CipherCheckedProgramCount()
        {
            // (0, true) means there is still room; Item1 carries the cap only when the cap is
            // reached.
            Tuple<int, bool> oIsSuccess = Tuple.Create(0, true);
            int iCheckedLimitCount = 0;
            int iCheckedCount = 0;
            // Same cap table as CalculateProgramCount: 30, 60, or 100 for the listed group and for
            // anything else.
            switch (comboSelectLottery.SelectedValue.ToString())
            {
                case "56":
                case "57":
                case "72":
                case "73":
                case "83":
                case "79":
                case "80":
                case "81":
                case "82":
                    iCheckedLimitCount = 30;
                    break;
                case "19":
                case "54":
                case "52":
                    iCheckedLimitCount = 60;
                    break;
                case "68":
                case "69":
                case "70":
                case "71":
                case "74":
                case "75":
                case "76":
                case "77":
                case "78":
                case "84":
                    iCheckedLimitCount = 100;
                    break;
                default:
                    iCheckedLimitCount = 100;
                    break;
            }
            // Stops as soon as the ticked count equals the cap. Example, cap 30: 30 ticked rows
            // return (30, false), so a 31st is refused, while 29 return (0, true).
            for (int iIndex = 0; iIndex < this.dgvProgramList.RowCount; iIndex++)
            {
                if (this.dgvProgramList.Rows[iIndex].Cells[0].Value.ToString() == "✓")
                {
                    iCheckedCount++;
                }
                if (iCheckedCount == iCheckedLimitCount)
                {
                    oIsSuccess = Tuple.Create(iCheckedLimitCount, false);
                    return oIsSuccess;
                }
            }
            return oIsSuccess;
        }

        /// <summary>
        /// 檢查極速3D三星直選複式開啟數是否未達上限
        /// </summary>
        /// <returns>比對結果</returns>
        protected internal bool IsCheckedP3ThreeStarsDuplex()
        {
            int iThreeStarsDuplexCount = 0;
            // The five-limit applies only for lottery type "1", comboProjectLottery value "52",
            // and a current-row method of "2899"; in every other case the method returns true.
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "1" && comboProjectLottery.SelectedValue.ToString() == "52" && BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.dgvProgramList.CurrentRow.Cells[2].Value.ToString()].stMethodID == "2899")
            {
                for (int iIndex = 0; iIndex < this.dgvProgramList.RowCount; iIndex++)
                {
                    if (dgvProgramList.Rows[iIndex].Cells[0].Value.ToString() == "✓" && BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[this.dgvProgramList.Rows[iIndex].Cells[2].Value.ToString()].stMethodID == "2899")
                    {
                        iThreeStarsDuplexCount++;
                    }
                    // Five ticked "2899" rows return false; four still return true, so a fifth may
                    // be turned on.
                    if (iThreeStarsDuplexCount == 5)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 是否執行方案
        /// </summary>
        /// <param name="p_isExecute">是否執行</param>
        private void IsExecuteProgram(bool p_isExecute)
        {
            string stProjectPath = "";
            // The path is built from CurrentRow, so the toggled row must be the current one, as it
            // is when called from dgvProgramList_CellClick.
            stProjectPath = UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID + "\\" + this.dgvProgramList.CurrentRow.Cells[2].Value + @".txt";
            Dictionary<string, string> tempProjectDcit = new Dictionary<string,string>();
            // With no file, nothing is written; the caller has already set the in-memory flag.
            if (File.Exists(stProjectPath))
            {
                tempProjectDcit = m_oFileReadAndWrite.LoadFile(stProjectPath, Encoding.UTF8);
                // Both branches write the same lowercase "true" or "false" under isOpen, the
                // format ProgramSelectAllWriteTextFile also uses, either adding the key or
                // overwriting it.
                if (!tempProjectDcit.ContainsKey("isOpen"))
                {
                    tempProjectDcit.Add("isOpen", p_isExecute.ToString().ToLowerInvariant());
                    m_oFileReadAndWrite.WriteFile(stProjectPath, FileMode.OpenOrCreate, true, Encoding.UTF8, tempProjectDcit);
                }
                else
                {
                    tempProjectDcit["isOpen"] = p_isExecute.ToString().ToLowerInvariant();
                    m_oFileReadAndWrite.WriteFile(stProjectPath, FileMode.OpenOrCreate, true, Encoding.UTF8, tempProjectDcit);
                }
            }
        }
        
        #endregion
    }
    #endregion
}
