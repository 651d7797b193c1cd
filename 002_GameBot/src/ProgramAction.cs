/*
 * Handles MainForm's plan-list buttons: add, copy, delete, edit, cancel and save. Each plan is
 * held twice. One copy is a RandomNumberProject in BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST,
 * keyed by its name. The other is a UTF-8 key/value file named after the plan, in the project
 * folder joined with the selected lottery id. After adds, copies and deletes, the grid is cleared
 * and refilled from that dictionary. Saving validates, builds a key/value dictionary from controls
 * found by name, writes it to the file, copies the same dictionary into the in-memory plan, and
 * then renames.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace GameBot
{
    /// <summary>
    /// Works only through the MainForm given to the constructor, whose grid, panels and public
    /// fields it reads and changes directly. Most detail controls are fetched with
    /// Controls.Find(name, true) followed by an "as" cast. If a control is renamed or missing, the
    /// cast yields null and the next member access throws a NullReferenceException.
    /// </summary>
    public class ProgramAction
    {
        /// <summary>
        /// Name of the plan currently being saved. btnSaveProgramSet and each Save*TextFile method
        /// set it to the current row's name. UpdateRandomNumberProject then replaces it with
        /// txtProgramName's text when that is not empty. ProgramNameModify and
        /// SaveProgramStateChanged read it afterwards, so this field is what carries a rename
        /// through one save.
        /// </summary>
        private string m_stUpdateProjectFileName;
        /// <summary>
        /// The form whose controls and state this class drives; it is set once in the constructor
        /// and used by every method.
        /// </summary>
        private MainForm m_oMainFormObject;
        /// <summary>
        /// One reader/writer shared by every plan file. Writes take a dictionary of keys and values
        /// plus an encoding, and LoadFile returns the same dictionary shape. That shared shape is
        /// what lets the copy path change a single key and write everything back.
        /// </summary>
        protected TextFileReadAndWrite m_oFileReadAndWrite = new TextFileReadAndWrite();
        public ProgramAction(MainForm p_oMainFormObject)
        {
            m_oMainFormObject = p_oMainFormObject;
        }

        // 編輯方案 -  新增方案
        public void btnAddProgram_Click(object sender, EventArgs e)
        {
            // Creates a plan with default settings once the name dialog returns OK. The checks run
            // in this order: fewer than 100 rows, a name that is not blank, and a name not already
            // used as a dictionary key. The first failing check shows its alert and nothing is
            // created. On success the plan goes into the dictionary, its file is written, the grid
            // is rebuilt, the new row is clicked, and the form enters edit mode with the list
            // locked.
            string stCurrentFolderPath, stProjectFileName;
            // Starts as just the extension and is later turned into the whole file name; for
            // example, the name 方案3 gives 方案3.txt.
            string stProjectFileExtension = ".txt";
            string stTextFilePath;
            AskAddOrCopyForm askAddOrCopyForm = new AskAddOrCopyForm();
            askAddOrCopyForm.Icon = UserData.Instance.P_R_OV_PLATFORM_ICON;
            // Runs before the dialog is shown, so MainForm.s_iProgramNumber already holds the
            // lowest unused plan number while the dialog is open.
            CheckCurrentProgramName();

            // The two parts are joined by plain string concatenation with no separator added.
            // Every handler rebuilds this same expression, so all plan files for one lottery share
            // this folder.
            stCurrentFolderPath = UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID;

            // The folder is created before the dialog opens, so the file write after a successful
            // name check always has an existing directory to write into.
            if (!Directory.Exists(stCurrentFolderPath)) Directory.CreateDirectory(stCurrentFolderPath);

            if (askAddOrCopyForm.ShowDialog() == DialogResult.OK)
            {
                // The strict < 100 allows at most 100 plans. With 99 rows one more can be added;
                // at 100 rows the limit alert is shown instead.
                if (m_oMainFormObject.dgvProgramList.RowCount < 100)
                {
                    if (false == string.IsNullOrWhiteSpace(askAddOrCopyForm.txtInputProgramName.Text))
                    {
                        // Uniqueness is checked against the dictionary keys rather than the grid
                        // cells. The typed text is used unchanged as the key, the file name, and
                        // the name written into the grid.
                        if (!BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(askAddOrCopyForm.txtInputProgramName.Text))
                        {
                            stProjectFileName = askAddOrCopyForm.txtInputProgramName.Text;
                            stProjectFileExtension = stProjectFileName + stProjectFileExtension;
                            stTextFilePath = Path.Combine(stCurrentFolderPath, stProjectFileExtension);

                            // Builds the in-memory plan first; the file content below is derived
                            // from this object, so both start out with the same values.
                            RandomNumberProject oTmpProject = NewRandomNumberProjectObject(stProjectFileName);
                            // The key is added before the file is written, so if the write below
                            // fails, the dictionary still holds the new plan.
                            BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Add(stProjectFileName, oTmpProject);
                            Debug.Log("Add 鍵 : " + stProjectFileName);
                            Dictionary<string, string> dstTextContent = WriteAddNewFileContent(oTmpProject);
                            // OpenOrCreate is used because no file with this name exists yet; the
                            // copy and save paths use FileMode.Open on files that do exist.
                            m_oFileReadAndWrite.WriteFile(stTextFilePath, FileMode.OpenOrCreate, true, Encoding.UTF8, dstTextContent);

                            // ClearProject empties the grid, and the loop then re-adds one row per
                            // dictionary entry. Grid order therefore follows dictionary
                            // enumeration, not the order in which plans were created.
                            m_oMainFormObject.Set(eMainForm_Set.ClearProject);

                            foreach (var obs in BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST)
                            {
                                m_oMainFormObject.UpdateUI(
                                    m_oMainFormObject.dgvProgramList,
                                    eUpdateUI.AddProject,
                                    BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[obs.Key]);
                            }

                            // Finds the new row by its name in column 2 and replays a cell click
                            // on it, so the detail panel shows the plan that was just created.
                            SelectAddOrCopyProgramRow(stProjectFileName);

                            // Edit mode: the toolbar and list are locked so the selection cannot
                            // change while editing. Save or cancel unlocks them again.
                            m_oMainFormObject.pnlProgramToolStrip.Enabled = false;
                            m_oMainFormObject.dgvProgramList.Enabled = false;
                            m_oMainFormObject.pnlProgramInfo.Enabled = true;
                            m_oMainFormObject.btnEditProgram.Enabled = true;
                            m_oMainFormObject.pnlProgramDetail.Enabled = true;

                            // Searches nested child controls as well (the second argument is
                            // true). The loop below expects this panel to be present.
                            Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                            for (int i = 0; i < m_oMainFormObject.pnlProgramDetail.Controls.Count; i++)
                            {
                                m_oMainFormObject.pnlProgramDetail.Controls[i].Enabled = true;
                            }

                            for (int i = 0; i < pnlBetNumber.Controls.Count; i++)
                            {
                                pnlBetNumber.Controls[i].Enabled = true;
                            }

                            // The alignment and auto-size settings are applied again after the
                            // grid has been rebuilt from the dictionary.
                            m_oMainFormObject.dgvProgramList.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            m_oMainFormObject.dgvProgramList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                        }
                        else
                        {
                            m_oMainFormObject.Alert("方案名称不能重複。");
                        }
                    }
                    else
                    {
                        m_oMainFormObject.Alert("方案名称不可为空白。");
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("方案数量请勿超过100笔。");
                }
            }

            // Disposed on every path, including cancel and each alert branch.
            askAddOrCopyForm.Dispose();
        }

        /// <summary>
        /// Builds a plan with defaults for the lottery in P_RW_T_LOTTERY_DETAIL. Method title,
        /// type, name, id and code come from the first app_menu entry whose title contains a play
        /// name chosen by lottery type. The chosen entry must exist and have at least one realdata
        /// item, or the member access throws. Bet settings, the select codes and the issue are
        /// filled from constants, user data and the selected lottery.
        /// </summary>
        private RandomNumberProject NewRandomNumberProjectObject(string p_stInputName)
        {
            RandomNumberProject oTmpProject = new RandomNumberProject();

            // CalculateProgramCount is called right before the two counters are compared, so the
            // open decision uses freshly computed counts.
            m_oMainFormObject.CalculateProgramCount();
            // A new plan starts open only while the checked count is below the limit. At the limit
            // it is created closed.
            if (m_oMainFormObject.m_iCheckedCount_ < m_oMainFormObject.m_iCheckedLimitCount_) oTmpProject.isOpen = true;
            else oTmpProject.isOpen = false;

            oTmpProject.stProjectFileName = p_stInputName;
            oTmpProject.stlottery = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname;
            oTmpProject.iProjectID = 1;
            // New plans always start in the 定码轮换 class. The iProjectID of 1 set above is the same
            // number SaveWriteTextContent writes for that class.
            oTmpProject.stProjectName = "定码轮换";
            // Type "3" takes its method from the 定位胆 menu entry. Each Find repeats the same search
            // and returns the same first match, so all five fields come from one entry.
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "3")
            {
                oTmpProject.stMethodTitle = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                    .Find(x => x.title.Contains("定位胆")).title;
                oTmpProject.stMethodType = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                    .Find(x => x.title.Contains("定位胆")).data.gtitle;
                oTmpProject.stMethodName = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                    .Find(x => x.title.Contains("定位胆")).data.realdata[0].app_methodname;
                oTmpProject.stMethodID = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                    .Find(x => x.title.Contains("定位胆")).data.realdata[0].app_methodid;
                oTmpProject.stMethodCode = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                    .Find(x => x.title.Contains("定位胆")).data.realdata[0].app_methodcode;
            }
            else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "4")
            {
                // Type "4" takes its method fields from the first menu entry whose title contains
                // 猜一码.
                oTmpProject.stMethodTitle = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                    .Find(x => x.title.Contains("猜一码")).title;
                oTmpProject.stMethodType = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                    .Find(x => x.title.Contains("猜一码")).data.gtitle;
                oTmpProject.stMethodName = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                    .Find(x => x.title.Contains("猜一码")).data.realdata[0].app_methodname;
                oTmpProject.stMethodID = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                    .Find(x => x.title.Contains("猜一码")).data.realdata[0].app_methodid;
                oTmpProject.stMethodCode = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                    .Find(x => x.title.Contains("猜一码")).data.realdata[0].app_methodcode;
            }
            else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "5")
            {
                // Type "5" picks by lottery id. Ids other than 75, 76 and 77 match no case and
                // leave the five method fields untouched.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString())
                {
                    case "75": //万人龙虎
                        // Looks for 万人龙虎 first and falls back to 龙虎斗. If neither title is in the
                        // menu, oMenu stays null and the next line throws.
                        LotteryMenuData oMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains("万人龙虎"));
                        if (oMenu == null)
                        {
                            oMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains("龙虎斗"));
                        }
                        oTmpProject.stMethodTitle = oMenu.title;
                        oTmpProject.stMethodType = oMenu.data.gtitle;
                        oTmpProject.stMethodName = oMenu.data.realdata[0].app_methodname;
                        oTmpProject.stMethodID = oMenu.data.realdata[0].app_methodid;
                        oTmpProject.stMethodCode = oMenu.data.realdata[0].app_methodcode;
                        break;
                    case "76": //万人红黑大战
                        // Same two-step lookup for id 76: 万人红黑大战 first, then 棋牌红黑. The oMenu
                        // variable declared in the case above is reused here.
                        oMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains("万人红黑大战"));
                        if (oMenu == null)
                        {
                            oMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains("棋牌红黑"));
                        }
                        oTmpProject.stMethodTitle = oMenu.title;
                        oTmpProject.stMethodType = oMenu.data.gtitle;
                        oTmpProject.stMethodName = oMenu.data.realdata[0].app_methodname;
                        oTmpProject.stMethodID = oMenu.data.realdata[0].app_methodid;
                        oTmpProject.stMethodCode = oMenu.data.realdata[0].app_methodcode;
                        break;
                    case "77": //万人牛牛
                        oTmpProject.stMethodTitle = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                            .Find(x => x.title.Contains("万人牛牛")).title;
                        oTmpProject.stMethodType = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                            .Find(x => x.title.Contains("万人牛牛")).data.gtitle;
                        // For 77 the method name is fixed to 庄对闲1 rather than taken from the menu.
                        // 庄对闲1 is one of the names RandNumberSelectCode routes to
                        // SaveCGRandNumberWanNiuCheck.
                        oTmpProject.stMethodName = "庄对闲1";
                        oTmpProject.stMethodID = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                            .Find(x => x.title.Contains("万人牛牛")).data.realdata[0].app_methodid;
                        oTmpProject.stMethodCode = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                            .Find(x => x.title.Contains("万人牛牛")).data.realdata[0].app_methodcode;
                        break;
                }
            }
            else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "6")
            {
                // Type "6" takes its method fields from the first menu entry whose title contains
                // 特码直选.
                oTmpProject.stMethodTitle = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                    .Find(x => x.title.Contains("特码直选")).title;
                oTmpProject.stMethodType = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                    .Find(x => x.title.Contains("特码直选")).data.gtitle;
                oTmpProject.stMethodName = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                    .Find(x => x.title.Contains("特码直选")).data.realdata[0].app_methodname;
                oTmpProject.stMethodID = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                    .Find(x => x.title.Contains("特码直选")).data.realdata[0].app_methodid;
                oTmpProject.stMethodCode = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                    .Find(x => x.title.Contains("特码直选")).data.realdata[0].app_methodcode;
            }
            else
            {
                // Every other lottery type, including "0", "1" and "2", takes its method fields
                // from the first 不定位 menu entry.
                oTmpProject.stMethodTitle = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                    .Find(x => x.title.Contains("不定位")).title;
                oTmpProject.stMethodType = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                    .Find(x => x.title.Contains("不定位")).data.gtitle;
                oTmpProject.stMethodName = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                    .Find(x => x.title.Contains("不定位")).data.realdata[0].app_methodname;
                oTmpProject.stMethodID = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                    .Find(x => x.title.Contains("不定位")).data.realdata[0].app_methodid;
                oTmpProject.stMethodCode = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                    .Find(x => x.title.Contains("不定位")).data.realdata[0].app_methodcode;
            }

            // iBetMode 1 matches SaveWriteTextContent, which stores cboMoneyMode's SelectedIndex +
            // 1, so a new plan corresponds to the first money mode. The doubling options all start
            // off.
            oTmpProject.iBetMode = 1;
            oTmpProject.iBetDouble = 1;
            oTmpProject.isContiuneDouble = false;
            oTmpProject.isRepeatDouble = false;
            oTmpProject.isFreeDouble = false;
            oTmpProject.iContiuneDoubleNum = 2;
            oTmpProject.iContiuneAddNum = 0;
            oTmpProject.iNowBetDouble = 1;
            // The current maximum multiple starts at the user-level maximum, P_R_I_MAX_DOUBLE_BET.
            oTmpProject.dNowMaxBetDouble = UserData.Instance.P_R_I_MAX_DOUBLE_BET;
            oTmpProject.stNowFreeDouble = "";
            oTmpProject.iNowIndexFreeDouble = 0;
            // iBetNum is a string field here and on disk; UpdateRandomNumberProject copies it
            // without parsing.
            oTmpProject.iBetNum = "1";
            oTmpProject.stRandomCount = "1";

            // The type here is looked up from the combo's selected value through
            // P_RW_ND_ST_LOTTERYTYPE_BY_ID, which throws if the value is not a key. The other
            // switches in this method read P_RW_T_LOTTERY_DETAIL.app_lotterytype instead.
            switch (BetData.Instance.P_RW_ND_ST_LOTTERYTYPE_BY_ID[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()])
            {
                case "0": //JX
                case "1": //JX
                    oTmpProject.stSelectCode = "1";
                    break;
                case "2": //SD
                case "6": //LHC
                    oTmpProject.stSelectCode = "01";
                    break;
                case "3": //PK10
                    // PK10 defaults use five "|"-separated positions with only the first filled.
                    // "01||||" splits into "01" followed by four empty strings, and stRandomCount
                    // "1||||" gives one pick for that position.
                    oTmpProject.stSelectCode = "01||||";
                    oTmpProject.stRandomCount = "1||||";
                    break;
                case "4": //K3
                    oTmpProject.stSelectCode = "1";
                    break;
                case "5": //CC
                    // CC defaults are a choice text followed by a count, such as 龙2. A lottery id
                    // other than 75, 76 or 77 leaves stSelectCode unset.
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString())
                    {
                        case "75":
                            oTmpProject.stSelectCode = "龙2";
                            break;
                        case "76":
                            oTmpProject.stSelectCode = "黑2";
                            break;
                        case "77":
                            oTmpProject.stSelectCode = "闲2";
                            break;
                    }
                    break;
            }

            oTmpProject.dProjectWin = 0;
            // The current issue is copied only when the combo's selected value equals
            // app_lotteryname. Otherwise the issue is stored as "0".
            if (m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() == BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname)
            {
                oTmpProject.stBetIssue = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_currentissue;
            }
            else
            {
                oTmpProject.stBetIssue = "0";
            }

            oTmpProject.iChangeNumberRule = 0;
            oTmpProject.iDoubleType = 0;
            oTmpProject.stBetUnit = "";

            // The de-select and prize codes use two-digit "01" for types 2, 3 and 6, and "1" for
            // types 0, 1, 4 and 5. Any other type leaves both unset.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0": //JX
                case "1": //JX
                    oTmpProject.stDeSelectCode = "1";
                    oTmpProject.stPrizeSelectCode = "1";
                    break;
                case "2": //SD
                case "3": //PK10
                case "6": //LHC
                    oTmpProject.stDeSelectCode = "01";
                    oTmpProject.stPrizeSelectCode = "01";
                    break;
                case "4": //K3
                case "5": //CC
                    oTmpProject.stDeSelectCode = "1";
                    oTmpProject.stPrizeSelectCode = "1";
                    break;
            }

            return oTmpProject;
        }

        /// <summary>
        /// Turns a new plan into the key/value content of its file. The keys use the same names
        /// that UpdateRandomNumberProject reads back. stBetIssue, dProjectWin, iNowBetDouble and
        /// iNowIndexFreeDouble are not written. The isExpBackCheck and stMethodFlag keys that
        /// SaveWriteTextContent adds on a later save are also missing from a new file.
        /// </summary>
        private Dictionary<string, string> WriteAddNewFileContent(RandomNumberProject p_oTmpProject)
        {
            Dictionary<string, string> dstTextContent = new Dictionary<string, string>();

            dstTextContent.Add("stPlatform", UserData.Instance.P_R_ST_PLATFORM_TITLE);
            // Written from the lottery detail rather than from the object, although
            // NewRandomNumberProjectObject filled the object from the same source.
            dstTextContent.Add("stlottery", BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryname);
            dstTextContent.Add("iProjectID", p_oTmpProject.iProjectID.ToString());
            dstTextContent.Add("stProjectName", p_oTmpProject.stProjectName);
            dstTextContent.Add("stMethodTitle", p_oTmpProject.stMethodTitle);
            dstTextContent.Add("stMethodType", p_oTmpProject.stMethodType);
            dstTextContent.Add("stMethodName", p_oTmpProject.stMethodName);
            dstTextContent.Add("stMethodID", p_oTmpProject.stMethodID);
            dstTextContent.Add("stMethodCode", p_oTmpProject.stMethodCode);
            dstTextContent.Add("iBetMode", p_oTmpProject.iBetMode.ToString());
            dstTextContent.Add("iBetDouble", p_oTmpProject.iBetDouble.ToString());
            // bool.ToString gives "True" or "False". Convert.ToBoolean reads those back
            // case-insensitively, so the lower-case "true" written by the copy path is read the
            // same way.
            dstTextContent.Add("isContiuneDouble", p_oTmpProject.isContiuneDouble.ToString());
            dstTextContent.Add("isRepeatDouble", p_oTmpProject.isRepeatDouble.ToString());
            dstTextContent.Add("isFreeDouble", p_oTmpProject.isFreeDouble.ToString());
            dstTextContent.Add("iContiuneDoubleNum", p_oTmpProject.iContiuneDoubleNum.ToString());
            dstTextContent.Add("iContiuneAddNum", p_oTmpProject.iContiuneAddNum.ToString());
            dstTextContent.Add("stNowFreeDouble", p_oTmpProject.stNowFreeDouble);
            dstTextContent.Add("iBetNum", p_oTmpProject.iBetNum.ToString());
            dstTextContent.Add("stRandomCount", p_oTmpProject.stRandomCount);
            dstTextContent.Add("stSelectCode", p_oTmpProject.stSelectCode);
            dstTextContent.Add("iChangeNumberRule", p_oTmpProject.iChangeNumberRule.ToString());
            dstTextContent.Add("iDoubleType", p_oTmpProject.iDoubleType.ToString());
            dstTextContent.Add("stBetUnit", p_oTmpProject.stBetUnit);
            dstTextContent.Add("isOpen", p_oTmpProject.isOpen.ToString());
            dstTextContent.Add("stDeSelectCode", p_oTmpProject.stDeSelectCode);
            dstTextContent.Add("stPrizeSelectCode", p_oTmpProject.stPrizeSelectCode);
            dstTextContent.Add("dNowMaxBetDouble", p_oTmpProject.dNowMaxBetDouble.ToString());

            return dstTextContent;
        }

        // 編輯方案 -  複製方案
        public void btnCopyProgram_Click(object sender, EventArgs e)
        {
            // Duplicates the current row's plan under a new name. The file is copied as it is, the
            // new in-memory plan is built from the source plan's fields, and only isOpen is
            // rewritten in the copied file. Nothing happens when the grid is empty. After OK the
            // checks run in this order: source file exists, fewer than 100 rows, name not blank,
            // name not used.
            string stSelectProjectName;
            // Holds the source folder first and is later replaced by the full target path.
            string stProjectFileExtension = "";
            // Stays empty when the source file is missing. File.Exists("") is false, so that case
            // ends in the missing-file alert after OK.
            string stSourceTextFilePath = "";
            string stProjectFileName = "";
            string stCurrentFolderPath = "";

            if (m_oMainFormObject.dgvProgramList.RowCount > 0)
            {
                AskAddOrCopyForm askAddOrCopyForm = new AskAddOrCopyForm();
                askAddOrCopyForm.Icon = UserData.Instance.P_R_OV_PLATFORM_ICON;
                CheckCurrentProgramName();

                // Column 2 holds the plan name. Everywhere in this class that same text is both
                // the dictionary key and the file name without ".txt".
                stSelectProjectName = m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString();

                stCurrentFolderPath = UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID;

                // Joins the parts with a literal backslash where the next line uses Path.Combine;
                // both give the same path for a name that contains no separator.
                if (File.Exists(stCurrentFolderPath + "\\" + stSelectProjectName + ".txt"))
                {
                    // The folder is kept here so that the target file, combined below with the new
                    // name, lands next to the source file.
                    stProjectFileExtension = stCurrentFolderPath;
                    stSourceTextFilePath = Path.Combine(stCurrentFolderPath, stSelectProjectName + ".txt");
                }

                if (askAddOrCopyForm.ShowDialog() == DialogResult.OK)
                {
                    if (File.Exists(stSourceTextFilePath))
                    {
                        if (m_oMainFormObject.dgvProgramList.RowCount < 100)
                        {
                            if (false == string.IsNullOrWhiteSpace(askAddOrCopyForm.txtInputProgramName.Text))
                            {
                                if (!BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(askAddOrCopyForm.txtInputProgramName.Text))
                                {
                                    stProjectFileName = askAddOrCopyForm.txtInputProgramName.Text;
                                    stProjectFileExtension = Path.Combine(stProjectFileExtension, stProjectFileName + ".txt");

                                    // The overwrite flag is true, so a stray file that already has
                                    // the new name is replaced. The duplicate check above only
                                    // looks at dictionary keys.
                                    File.Copy(stSourceTextFilePath, stProjectFileExtension, true);

                                    // Built from the source plan held in memory, not from the
                                    // copied file. The file and the object agree only as far as
                                    // the two sources agree.
                                    RandomNumberProject oTmpProject = CopyRandomNumberProjectObject(stProjectFileName, stSelectProjectName);

                                    if (File.Exists(stProjectFileExtension))
                                    {
                                        // The copy is read and written back as UTF-8,
                                        // with only isOpen changed.
                                        Dictionary<string, string> dstTextContent = m_oFileReadAndWrite.LoadFile(stProjectFileExtension, Encoding.UTF8);
                                        // Lower-case "true"/"false" is written here, while new
                                        // plans get "True"/"False". Convert.ToBoolean accepts
                                        // both.
                                        dstTextContent["isOpen"] = oTmpProject.isOpen.ToString().ToLowerInvariant();
                                        m_oFileReadAndWrite.WriteFile(stProjectFileExtension, FileMode.Open, true, Encoding.UTF8, dstTextContent);
                                    }

                                    // The dictionary key is added only after the file has been
                                    // copied and patched, so a failure above leaves no entry for
                                    // the new name.
                                    BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Add(stProjectFileName, oTmpProject);
                                    Debug.Log("Copy 鍵 : " + stSelectProjectName + " To " + stProjectFileName);

                                    m_oMainFormObject.Set(eMainForm_Set.ClearProject);

                                    foreach (var obs in BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST)
                                    {
                                        m_oMainFormObject.UpdateUI(
                                            m_oMainFormObject.dgvProgramList,
                                            eUpdateUI.AddProject,
                                            BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[obs.Key]);
                                    }

                                    SelectAddOrCopyProgramRow(stProjectFileName);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("方案名称不能重複。");
                                }
                            }
                            else
                            {
                                m_oMainFormObject.Alert("方案名称不可为空白。");
                            }
                        }
                        else
                        {
                            m_oMainFormObject.Alert("方案数量请勿超过100笔。");
                        }
                    }
                    else
                    {
                        m_oMainFormObject.Alert("档案不存在。");
                    }
                }

                askAddOrCopyForm.Dispose();

                // The grid layout is reset even when the dialog is cancelled.
                m_oMainFormObject.dgvProgramList.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                m_oMainFormObject.dgvProgramList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
        }

        /// <summary>
        /// Builds the copy's in-memory plan from the source entry p_stSelectName, which must exist
        /// in the dictionary or the first indexer throws. The copy is open only when the checked
        /// count is below the limit and MainForm.IsCheckedP3ThreeStarsDuplex returns true. The
        /// current multiplier restarts from the base multiple, or from the first free multiple when
        /// both continuous and free doubling are on.
        /// </summary>
        private RandomNumberProject CopyRandomNumberProjectObject(string p_stInputName, string p_stSelectName)
        {
            RandomNumberProject oTmpProject = new RandomNumberProject();

            m_oMainFormObject.CalculateProgramCount();
            if (m_oMainFormObject.m_iCheckedCount_ < m_oMainFormObject.m_iCheckedLimitCount_)
            {
                oTmpProject.isOpen = true;

                // A second condition on top of the count limit; when IsCheckedP3ThreeStarsDuplex
                // returns false, the copy is created closed.
                if (!m_oMainFormObject.IsCheckedP3ThreeStarsDuplex())
                {
                    oTmpProject.isOpen = false;
                }
            }
            else oTmpProject.isOpen = false;

            oTmpProject.stProjectFileName = p_stInputName;
            oTmpProject.iProjectID = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].iProjectID;
            oTmpProject.stlottery = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stlottery;
            oTmpProject.stProjectName = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stProjectName;
            oTmpProject.stMethodTitle = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stMethodTitle;
            oTmpProject.stMethodType = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stMethodType;
            oTmpProject.stMethodName = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stMethodName;
            oTmpProject.stMethodID = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stMethodID;
            oTmpProject.stMethodCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stMethodCode;
            oTmpProject.iBetMode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].iBetMode;
            oTmpProject.iBetDouble = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].iBetDouble;
            oTmpProject.isContiuneDouble = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].isContiuneDouble;
            oTmpProject.isRepeatDouble = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].isRepeatDouble;
            oTmpProject.isFreeDouble = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].isFreeDouble;
            oTmpProject.iContiuneDoubleNum = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].iContiuneDoubleNum;
            oTmpProject.iContiuneAddNum = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].iContiuneAddNum;

            // The running multiple restarts from the configured base multiple instead of
            // inheriting the source's current value.
            oTmpProject.iNowBetDouble = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].iBetDouble;
            if (oTmpProject.isContiuneDouble)
            {
                if (oTmpProject.isFreeDouble)
                {
                    oTmpProject.iNowBetDouble = Convert.ToDouble(BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stNowFreeDouble.Split(',')[0]);
                }
            }
            oTmpProject.dNowMaxBetDouble = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].dNowMaxBetDouble;
            oTmpProject.stNowFreeDouble = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stNowFreeDouble;
            // The free-multiple index restarts at 0, matching the first item used above.
            oTmpProject.iNowIndexFreeDouble = 0;

            oTmpProject.iBetNum = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].iBetNum;
            oTmpProject.stRandomCount = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stRandomCount;
            oTmpProject.stSelectCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stSelectCode;
            // Unlike the multiple fields, the running win total and the bet issue are carried over
            // from the source plan unchanged.
            oTmpProject.dProjectWin = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].dProjectWin;
            oTmpProject.stBetIssue = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stBetIssue;
            oTmpProject.iChangeNumberRule = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].iChangeNumberRule;
            oTmpProject.iDoubleType = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].iDoubleType;
            oTmpProject.stBetUnit = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stBetUnit;
            oTmpProject.stDeSelectCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stDeSelectCode;
            oTmpProject.stPrizeSelectCode = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[p_stSelectName].stPrizeSelectCode;

            return oTmpProject;
        }

        // 檢查目前方案名是否有效
        private void CheckCurrentProgramName()
        {
            // Stores in MainForm.s_iProgramNumber the lowest i from 1 to RowCount that no column-2
            // name uses as 方案i or 方案0i. Example: with rows 方案1, 方案02 and X, i=1 is used, i=2
            // matches 方案02, and i=3 is free, so the result is 3. If every number is taken, the
            // result is RowCount + 1. With no rows the loop does not run and the value is left
            // unchanged.
            bool bIsUse = false;
            for (int i = 1; i <= m_oMainFormObject.dgvProgramList.RowCount; i++)
            {
                for (int j = 1; j <= m_oMainFormObject.dgvProgramList.RowCount; j++)
                {
                    // Accepts both the plain and the zero-padded form; for i=2 the names 方案2 and
                    // 方案02 both count as used. Each cell value must be non-null for ToString.
                    if (m_oMainFormObject.dgvProgramList.Rows[j - 1].Cells[2].Value.ToString() == ("方案" + i) ||
                        m_oMainFormObject.dgvProgramList.Rows[j - 1].Cells[2].Value.ToString() == "方案0" + i)
                    {
                        bIsUse = true;
                        break;
                    }
                    else
                    {
                        // Reset on every mismatch, so after the inner loop bIsUse is true only if
                        // the break on a match was taken.
                        bIsUse = false;
                    }
                }
                if (!bIsUse)
                {
                    MainForm.s_iProgramNumber = i;
                    break;
                }
                else
                {
                    MainForm.s_iProgramNumber = (i + 1);
                }
            }
        }

        /// <summary>
        /// Selects every row whose column-2 name equals p_stInputName and replays a cell click on
        /// column 2 of that row through the form's own handler. Calling the handler directly means
        /// no real grid event is needed.
        /// </summary>
        private void SelectAddOrCopyProgramRow(string p_stInputName)
        {
            // The stored selected index is cleared to -1 before the replayed click.
            m_oMainFormObject.m_iIsSelectedIndex = -1;

            for (int i = 0; i < m_oMainFormObject.dgvProgramList.Rows.Count; i++)
            {
                if (m_oMainFormObject.dgvProgramList.Rows[i].Cells[2].Value.ToString() == p_stInputName)
                {
                    m_oMainFormObject.dgvProgramList.Rows[i].Selected = true;
                    m_oMainFormObject.dgvProgramList.CurrentCell = m_oMainFormObject.dgvProgramList.Rows[i].Cells[2];

                    DataGridViewCellEventArgs args = new DataGridViewCellEventArgs(2, i);

                    m_oMainFormObject.dgvProgramList_CellClick(m_oMainFormObject.dgvProgramList, args);
                }
            }
        }

        // 編輯方案 -  刪除目前所選的方案
        public void btnDeleteProgram_Click(object sender, EventArgs e)
        {
            // Deletes only the current row's plan after confirmation. The file path and row index
            // go into single-item lists so the same DelProgramRefresh serves both delete buttons.
            AskDeleteForm oDeleteForm = new AskDeleteForm();

            if (m_oMainFormObject.dgvProgramList.RowCount > 0)
            {
                List<string> nLstCheckedDelProgram = new List<string>();
                List<int> nLiCheckedRowIndex = new List<int>();

                string stCurrentFolderPath = UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID;
                string stProjectFileExtension = stCurrentFolderPath + @"\" + m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString() + ".txt";
                nLstCheckedDelProgram.Add(stProjectFileExtension);
                nLiCheckedRowIndex.Add(m_oMainFormObject.dgvProgramList.CurrentRow.Index);

                // The name is kept in a static field; DelProgramRefresh logs it for each deleted
                // file.
                MainForm.s_stDelFileName = m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString();

                if (oDeleteForm.ShowDialog() == DialogResult.OK)
                {
                    DelProgramRefresh(nLstCheckedDelProgram, nLiCheckedRowIndex);
                }

                oDeleteForm.Dispose();
            }
        }

        // 編輯方案 -  刪除所勾選的方案
        public void btnDeleteCheckedProgram_Click(object sender, EventArgs e)
        {
            // Deletes every row whose column 0 holds ✓. When no row is checked the lists stay
            // empty, the confirmation still appears, and OK only rebuilds the grid and reselects
            // the last row.
            AskDeleteForm oDeleteForm = new AskDeleteForm();
            string stCurrentFolderPath = "";

            if (m_oMainFormObject.dgvProgramList.RowCount > 0)
            {
                List<string> nLstCheckedDelProgram = new List<string>();
                List<int> nLiCheckedRowIndex = new List<int>();
                for (int i = 0; i < m_oMainFormObject.dgvProgramList.RowCount; i++)
                {
                    // ✓ in column 0 is the same checked marker SaveWriteTextContent reads to
                    // decide isOpen.
                    if (m_oMainFormObject.dgvProgramList.Rows[i].Cells[0].Value.ToString() == "✓")
                    {
                        stCurrentFolderPath = UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID + @"\" + m_oMainFormObject.dgvProgramList.Rows[i].Cells[2].Value.ToString() + ".txt";
                        nLstCheckedDelProgram.Add(stCurrentFolderPath);
                        nLiCheckedRowIndex.Add(i);
                    }
                }

                // A fixed label replaces the single file name, since several plans may be deleted
                // at once.
                MainForm.s_stDelFileName = "勾选方案";

                if (oDeleteForm.ShowDialog() == DialogResult.OK)
                {
                    DelProgramRefresh(nLstCheckedDelProgram, nLiCheckedRowIndex);
                }

                oDeleteForm.Dispose();
            }
        }

        /// <summary>
        /// The two lists are parallel: entry i is a file path and the grid row it came from. Names
        /// are read from the grid at those row indexes, so this loop must finish before
        /// ClearProject rebuilds the grid and changes the indexes. A missing file is skipped, but
        /// its dictionary entry is still removed. Afterwards the last row is selected, or the
        /// detail state is reset when nothing is left.
        /// </summary>
        private void DelProgramRefresh(List<string> p_nLstCheckedDelProgram, List<int> p_nLiCheckedRowIndex)
        {
            for (int i = 0; i < p_nLstCheckedDelProgram.Count; i++)
            {
                if (File.Exists(p_nLstCheckedDelProgram[i]))
                {
                    File.Delete(p_nLstCheckedDelProgram[i]);
                    Debug.Log("Delete 鍵 : " + MainForm.s_stDelFileName);
                }

                // Dictionary.Remove returns false rather than throwing when the name is already
                // absent.
                BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Remove(m_oMainFormObject.dgvProgramList.Rows[p_nLiCheckedRowIndex[i]].Cells[2].Value.ToString());
            }

            m_oMainFormObject.Set(eMainForm_Set.ClearProject);

            foreach (var obs in BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST)
            {
                m_oMainFormObject.UpdateUI(
                    m_oMainFormObject.dgvProgramList,
                    eUpdateUI.AddProject,
                    BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[obs.Key]);
            }

            //先確認是否全部方案已刪除，有的話不更新內容
            if (m_oMainFormObject.dgvProgramList.Rows.Count > 0)
            {
                // After a deletion the last remaining row becomes current, selected the same way
                // as after add and copy.
                m_oMainFormObject.m_iIsSelectedIndex = -1;

                m_oMainFormObject.dgvProgramList.Rows[m_oMainFormObject.dgvProgramList.RowCount - 1].Selected = true;
                m_oMainFormObject.dgvProgramList.CurrentCell = m_oMainFormObject.dgvProgramList.Rows[m_oMainFormObject.dgvProgramList.RowCount - 1].Cells[2];

                DataGridViewCellEventArgs args = new DataGridViewCellEventArgs(2, m_oMainFormObject.dgvProgramList.RowCount - 1);

                m_oMainFormObject.dgvProgramList_CellClick(m_oMainFormObject.dgvProgramList, args);
            }
            else
            {
                // With no plans left, the detail controls are removed and the selection state,
                // plan counter and name box are reset, so the next add starts numbering from
                // scratch.
                m_oMainFormObject.pnlProgramDetail.Controls.Clear();
                m_oMainFormObject.m_isControlsCreate = false;
                m_oMainFormObject.m_stIsSelectClass = "";
                MainForm.s_iProgramNumber = 0;
                m_oMainFormObject.m_iIsSelectedIndex = -1;
                m_oMainFormObject.btnEditProgram.Enabled = false;
                m_oMainFormObject.txtProgramName.Text = "";
            }
        }

        // 編輯方案 -  編輯目前所選的方案
        public void btnEditProgram_Click(object sender, EventArgs e)
        {
            // Unlocks editing for the current plan and locks the list and toolbar. Nothing is read
            // or saved here. The panel is optional on this path; its children are only enabled
            // when it was found.
            Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

            m_oMainFormObject.pnlProgramToolStrip.Enabled = false;
            m_oMainFormObject.dgvProgramList.Enabled = false;
            m_oMainFormObject.pnlProgramInfo.Enabled = true;
            m_oMainFormObject.pnlProgramDetail.Enabled = true;

            for (int i = 0; i < m_oMainFormObject.pnlProgramDetail.Controls.Count; i++)
            {
                m_oMainFormObject.pnlProgramDetail.Controls[i].Enabled = true;
            }

            if (null != pnlBetNumber)
            {
                for (int i = 0; i < pnlBetNumber.Controls.Count; i++)
                {
                    pnlBetNumber.Controls[i].Enabled = true;
                }
            }
        }

        // 編輯方案 -  取消儲存目前所編輯的方案設置
        public void btnQuitProgramSet_Click(object sender, EventArgs e)
        {
            // Leaves edit mode without writing anything: neither the file nor the dictionary entry
            // changes. The list is unlocked, and a click on column 2 of the current row is
            // replayed.
            m_oMainFormObject.pnlProgramToolStrip.Enabled = true;
            m_oMainFormObject.dgvProgramList.Enabled = true;
            m_oMainFormObject.pnlProgramInfo.Enabled = false;
            m_oMainFormObject.pnlProgramDetail.Enabled = false;
            m_oMainFormObject.m_iIsSelectedIndex = -1;

            // Requires a current row; the replayed click uses its index.
            DataGridViewCellEventArgs args = new DataGridViewCellEventArgs(2, m_oMainFormObject.dgvProgramList.CurrentRow.Index);

            m_oMainFormObject.dgvProgramList_CellClick(m_oMainFormObject.dgvProgramList, args);
        }

        // 編輯方案 -  儲存目前所編輯的方案設置
        public void btnSaveProgramSet_Click(object sender, EventArgs e)
        {

            // Save starts only after the method table for the selected lottery has loaded. The
            // later checks run in this order: the method key exists, the file exists, the name is
            // free, the free multiples parse. Then one of three builders is chosen by play class.
            if (!BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD.ContainsKey(m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()))
            {
                m_oMainFormObject.Alert("等待资料回覆中,请再试一次");
                return;
            }

            //檢查是否有該玩法
            ComboBox objComboPlayHeader = m_oMainFormObject
                .Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;

            ComboBox objComboPlayType = m_oMainFormObject
                .Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox objComboPlayDenomination = m_oMainFormObject
                .Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

            // Each of the three combos must have a selected item, or ToString throws.
            string stTmpPlayHeader = objComboPlayHeader.SelectedItem.ToString();
            string stTmpPlayType = objComboPlayType.SelectedItem.ToString();
            string stTmpPlayDenomination = objComboPlayDenomination.SelectedItem.ToString();

            // For the value "77" the key's last part becomes 万人牛牛, so the check uses header + type
            // + 万人牛牛 whatever denomination is selected.
            if (m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() == "77")
                stTmpPlayDenomination = "万人牛牛";
            // 开某投某 定位胆 plans are named by position (百, 冠军, ...); their method is the one SaveOpenVoteTextFile writes.
            if (m_oMainFormObject.cboPlayClass.SelectedItem.ToString() == "开某投某" && stTmpPlayHeader == "定位胆")
                stTmpPlayDenomination = Array.IndexOf(UserData.Instance.P_R_PK10_CHANGE_TYPE, m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()) < 0 ? "定位胆" : objComboPlayDenomination.SelectedIndex < 5 ? "冠军~第5名" : "第6~10名";

            // The key is the three texts joined with no separator; for example, 五星 + 直选 + 复式 gives
            // 五星直选复式.
            if (!BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()].ContainsKey(stTmpPlayHeader + stTmpPlayType + stTmpPlayDenomination))
            {
                m_oMainFormObject.Alert("目前該玩法不支援,请选择其他玩法");
                return;
            }

            string stSelectFileName = m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString();
            string stTextFilePath = UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID + @"\" + stSelectFileName + ".txt";
            TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
            // Set before the name check, so keeping the plan's own name is not treated as a
            // duplicate.
            m_stUpdateProjectFileName = stSelectFileName;

            if (File.Exists(stTextFilePath))
            {
                if (CheckIsRepeatProgramName())
                {
                    if (IsFreeDoubleSave())
                    {
                        // Any other play-class text matches no case, and the save ends without a
                        // message.
                        switch (m_oMainFormObject.cboPlayClass.SelectedItem.ToString())
                        {
                            case "定码轮换":
                                SaveCodeTransformTextFile();
                                break;
                            case "随机出号":
                                SaveRandNumberTextFile();
                                break;
                            case "开某投某":
                                SaveOpenVoteTextFile();
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        m_oMainFormObject.Alert("自由倍数格式不正确，请重新输入。");
                        // On a bad free-multiple list the text box is cleared as well as alerted.
                        txtFreeMultiple.Text = "";
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("方案名称不能重複。");
                }
            }
            else
            {
                m_oMainFormObject.Alert("档案不存在。");
            }
        }

        // 檢查是否重複的方案名
        private bool CheckIsRepeatProgramName()
        {
            // Returns false only when the typed name differs from the plan's current name and is
            // already a key. For example, renaming A to an existing B fails, while keeping A
            // passes. An empty name passes here, and UpdateRandomNumberProject then keeps the old
            // name.
            if (m_oMainFormObject.txtProgramName.Text != m_stUpdateProjectFileName &&
                BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.ContainsKey(m_oMainFormObject.txtProgramName.Text))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Renames the dictionary key and the file when m_stUpdateProjectFileName differs from the
        /// current row's name. p_stTextFilePath is the old path that was just written. This must
        /// run after the write, so the new content moves with the file. It must also run before
        /// SaveProgramStateChanged puts the new name in column 2, after which the comparison would
        /// find no change.
        /// </summary>
        private void ProgramNameModify(string p_stTextFilePath, RandomNumberProject p_oRandomNumberProject)
        {
            string stSelectFileName = m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString();
            string stTextFilePath = UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID + @"\" + stSelectFileName + ".txt";

            if (m_stUpdateProjectFileName != stSelectFileName)
            {
                // Assigns the text box the same value UpdateRandomNumberProject just took from it.
                m_oMainFormObject.txtProgramName.Text = m_stUpdateProjectFileName;
                BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Remove(stSelectFileName);
                // Remove then Add moves the same object under the new key.
                // CheckIsRepeatProgramName has already rejected a name that is in use, which would
                // make Add throw.
                BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST.Add(m_stUpdateProjectFileName, p_oRandomNumberProject);

                if (File.Exists(stTextFilePath))
                {
                    stTextFilePath = UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID + @"\" + m_stUpdateProjectFileName + ".txt";
                    // File.Move throws if a file with the new name already exists.
                    File.Move(p_stTextFilePath, stTextFilePath);
                }
            }
        }

        // 自由倍數檢查
        private bool IsFreeDoubleSave()
        {
            // Validates the free-multiple text only when both chkIsTimesVote and chkIsFreeMultiple
            // are checked. Otherwise it returns true whatever the text holds.
            CheckBox objChkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
            CheckBox objChkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
            TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;

            if (objChkIsTimesVote.Checked && objChkIsFreeMultiple.Checked)
            {
                // Blank text or any bad item returns false. CheckFreeDoubleFormat returns true
                // when the format is bad.
                if (string.IsNullOrWhiteSpace(txtFreeMultiple.Text) || CheckFreeDoubleFormat(txtFreeMultiple.Text))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true when any comma item is bad. The pattern accepts only positive whole numbers
        /// with no leading zero, such as 1 or 10; 0 and 05 are rejected. Examples: "1,2,4" gives
        /// false (valid); "1, 2" gives true because of the space; "1,,2" gives true because of the
        /// empty item; "2.5" gives true.
        /// </summary>
        private bool CheckFreeDoubleFormat(string p_stFreeMultiple)
        {
            var regex = new Regex(@"^[1-9]*[1-9][0-9]*$");

            List<string> nLstFreeMultiple = p_stFreeMultiple.Split(',').ToList();

            for (int i = 0; i < nLstFreeMultiple.Count; i++)
            {
                if ((nLstFreeMultiple[i].IndexOf(" ") > -1) || (!regex.IsMatch(nLstFreeMultiple[i])))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Writes the saved state into the current grid row: the lottery name, the possibly renamed
        /// name, the play class and the play label. It then unlocks the list and toolbar. It must
        /// run after ProgramNameModify, because it writes the new name into column 2, the cell that
        /// method compares against.
        /// </summary>
        private void SaveProgramStateChanged()
        {
            ComboBox objComboPlayType = m_oMainFormObject
                .Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox objComboPlayDenomination = m_oMainFormObject
                .Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

            // The name comes from P_RW_ND_ST_LOTTERYNAME_BY_ID, keyed by the combo's selected
            // value, which must be a key.
            m_oMainFormObject.dgvProgramList.CurrentRow.Cells[1].Value = BetData.Instance.P_RW_ND_ST_LOTTERYNAME_BY_ID[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()];
            m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value = m_stUpdateProjectFileName;
            m_oMainFormObject.dgvProgramList.CurrentRow.Cells[3].Value = m_oMainFormObject.cboPlayClass.SelectedItem.ToString();
            // Case-insensitive comparison: type 直选 with denomination 复式 shows 直选-复式, while
            // matching texts show the denomination once.
            if (string.Compare(objComboPlayType.SelectedItem.ToString(), objComboPlayDenomination.SelectedItem.ToString(), true) != 0)
                m_oMainFormObject.dgvProgramList.CurrentRow.Cells[4].Value = objComboPlayType.SelectedItem.ToString() + "-" + objComboPlayDenomination.SelectedItem.ToString();
            else m_oMainFormObject.dgvProgramList.CurrentRow.Cells[4].Value = objComboPlayDenomination.SelectedItem.ToString();

            m_oMainFormObject.pnlProgramToolStrip.Enabled = true;
            m_oMainFormObject.dgvProgramList.Enabled = true;
            // Only the info panel is disabled here; callers then call ProgramDetailControlsEnable
            // on the form.
            m_oMainFormObject.pnlProgramInfo.Enabled = false;

            m_oMainFormObject.dgvProgramList.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            m_oMainFormObject.dgvProgramList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        }

        /// <summary>
        /// Saves a 定码轮换 plan from dgvCodeRotationNumberList. At least one row is required. The rows
        /// are converted to code strings, written with the form settings, and copied into the
        /// in-memory plan. The rename and grid update follow in the same order as the other two
        /// savers.
        /// </summary>
        private void SaveCodeTransformTextFile()
        {
            DataGridView objDgvCodeRotationNumberList = m_oMainFormObject
                .Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

            string stSelectFileName = m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString();
            string stTextFilePath = UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID + @"\" + stSelectFileName + ".txt";

            if (File.Exists(stTextFilePath))
            {
                if (objDgvCodeRotationNumberList.Rows.Count > 0)
                {
                    string stPrizeSelectCode = "";
                    string stDeSelectCode = "";
                    string stRandomCount = "";
                    Dictionary<string, string> dstCodeRotationTextContent = new Dictionary<string, string>();

                    // Reset to the current row's name, because UpdateRandomNumberProject may
                    // replace it with the typed name just below.
                    m_stUpdateProjectFileName = stSelectFileName;
                    // 取出投注號碼和所選號碼
                    var obs = CodeTransformBetNumberInfo();
                    // The local names do not follow the tuple order. Item1 holds the per-position
                    // counts, Item2 the column-1 codes, and Item3 the column-2 codes.
                    stPrizeSelectCode = obs.Item1;
                    stRandomCount = obs.Item2;
                    stDeSelectCode = obs.Item3;

                    // Following the values: the counts go into stRandomCount, the column-1 codes
                    // into stSelectCode, and stDeSelectCode and stPrizeSelectCode are empty. The
                    // column-2 codes become iBetNum, because this class is not 随机出号.
                    SaveWriteTextContent(
                        dstCodeRotationTextContent,
                        stPrizeSelectCode,
                        stRandomCount,
                        "",
                        "",
                        stDeSelectCode);

                    // FileMode.Open needs the existing file, which is checked just above.
                    m_oFileReadAndWrite.WriteFile(stTextFilePath, FileMode.Open, true, Encoding.UTF8, dstCodeRotationTextContent);

                    // Looked up under the old name; the key is only moved afterwards by
                    // ProgramNameModify.
                    RandomNumberProject objCodeRotationTmplProject = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()];

                    UpdateRandomNumberProject(objCodeRotationTmplProject, dstCodeRotationTextContent);

                    ProgramNameModify(stTextFilePath, objCodeRotationTmplProject);

                    SaveProgramStateChanged();

                    m_oMainFormObject.ProgramDetailControlsEnable();
                }
                else
                {
                    m_oMainFormObject.Alert("请至少添加一组号码。");
                }
            }
            else
            {
                Debug.Log("錯誤!!!!!写入失败。");
                m_oMainFormObject.Alert("档案不存在，写入失败。");
            }
        }

        /// <summary>
        /// Turns the rotation rows into three ";"-joined strings. Column 1 uses "|" between
        /// positions and "&amp;" between numbers in one position. Example for one row,
        /// "1&amp;2||5": the counts are "2||1" and the codes "1 2||5". Rows join with ";". Column 2
        /// is copied as is into the third string.
        /// </summary>
        private Tuple<string, string, string> CodeTransformBetNumberInfo()
        {
            DataGridView objDgvCodeRotationNumberList = m_oMainFormObject
                .Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

            ComboBox objComboPlayDenomination = m_oMainFormObject
                .Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

            string stPrizeSelectCode = "";
            string stSelectCode = "";
            string stRandomCount = "";
            List<string[]> nLstCodeRotationData = new List<string[]>();
            string[] stArrayCodeRotationData;

            for (int i = 0; i < objDgvCodeRotationNumberList.Rows.Count; i++)
            {
                // The list only ever holds the current row's split: it is filled here and cleared
                // at the end of each row, so index 0 is always that row.
                nLstCodeRotationData.Add(objDgvCodeRotationNumberList.Rows[i].Cells[1].Value.ToString().Split('|'));

                for (int j = 0; j < nLstCodeRotationData[0].Length; j++)
                {
                    if (!string.IsNullOrEmpty(nLstCodeRotationData[0][j]))
                    {
                        // Appends the number of "&" items in the position; "1&2" adds 2. Empty
                        // positions add only the separator.
                        stRandomCount += nLstCodeRotationData[0][j].Split('&').Length;

                        if (j < nLstCodeRotationData[0].Length - 1)
                        {
                            stRandomCount += "|";
                        }
                    }
                    else
                    {
                        // Empty positions still get a "|" unless they are last, so the count
                        // string keeps one slot per position.
                        if (j < nLstCodeRotationData[0].Length - 1)
                        {
                            stRandomCount += "|";
                        }
                    }
                }

                stPrizeSelectCode += objDgvCodeRotationNumberList.Rows[i].Cells[1].Value.ToString();
                stSelectCode += objDgvCodeRotationNumberList.Rows[i].Cells[2].Value.ToString();

                if (i < objDgvCodeRotationNumberList.Rows.Count - 1)
                {
                    stRandomCount += ";";
                    stPrizeSelectCode += ";";
                    stSelectCode += ";";
                }

                nLstCodeRotationData.Clear();
            }

            // All "&" separators become spaces in one pass after every row has been appended.
            stPrizeSelectCode = stPrizeSelectCode.Replace("&", " ");

            // For 定单双 on type "2", each space-separated token is reduced to its character at index
            // 2. A token abc keeps c, and a token shorter than three characters throws.
            if (objComboPlayDenomination.SelectedItem != null && objComboPlayDenomination.SelectedItem.ToString() == "定单双" && BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "2")
            {
                // The list is empty again after the row loop, so index 0 here holds the ";"-split
                // codes.
                nLstCodeRotationData.Add(stPrizeSelectCode.Split(';'));

                stPrizeSelectCode = "";
                for (int i = 0; i < nLstCodeRotationData[0].Length; i++)
                {
                    stArrayCodeRotationData = nLstCodeRotationData[0][i].Split(' ');

                    for (int j = 0; j < stArrayCodeRotationData.Length; j++)
                    {
                        stPrizeSelectCode += stArrayCodeRotationData[j][2].ToString();

                        if (j < stArrayCodeRotationData.Length - 1)
                        {
                            stPrizeSelectCode += " ";
                        }
                    }

                    if (i < nLstCodeRotationData[0].Length - 1)
                    {
                        stPrizeSelectCode += ";";
                    }
                }
            }
            else if (objComboPlayDenomination.SelectedItem != null && objComboPlayDenomination.SelectedItem.ToString() == "通选" && BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "4")
            {
                // For 通选 on type "4", newlines are removed from the codes.
                stPrizeSelectCode = stPrizeSelectCode.Replace("\n", "");
            }

            // Returned as (counts, column-1 codes, column-2 codes).
            return Tuple.Create(stRandomCount, stPrizeSelectCode, stSelectCode);
        }

        /// <summary>
        /// Saves a 随机出号 plan. It caps the number of notes shown in labNoteNumberCount, reads the
        /// spinner counts, and collects the checked numbers through the check method for the play.
        /// Four checks must pass before the file is written. On success it follows the same write,
        /// update, rename and refresh order as the other savers.
        /// </summary>
        private void SaveRandNumberTextFile()
        {
            Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
            // The label's first space-separated token is the note count and must be numeric for
            // Convert.ToInt32; for example, "120 注" gives 120.
            string[] stBetAndFund = labNoteNumberCount.Text.Split(' ');
            string stSelectFileName = m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString();
            string stTextFilePath = UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID + @"\" + stSelectFileName + ".txt";
            ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            int iMaxNumberOfNotes = 0;
            string stMoreThan10000 = "";

            // The note cap depends on the denomination: 五码组合 500000, 四码组合 40000, 直选和值 100000, and
            // every other denomination 10000.
            switch (cboPlayDenomination.SelectedItem.ToString())
            {
                case "五码组合":
                    iMaxNumberOfNotes = 500000;
                    stMoreThan10000 = "超过五十万注，请重新选择。";
                    break;
                case "四码组合":
                    iMaxNumberOfNotes = 40000;
                    stMoreThan10000 = "超过四万注，请重新选择。";
                    break;
                case "直选和值":
                    iMaxNumberOfNotes = 100000;
                    stMoreThan10000 = "超过十万注，请重新选择。";
                    break;
                default:
                    iMaxNumberOfNotes = 10000;
                    stMoreThan10000 = "超过一万注，请重新选择。";
                    break;
            }

            m_stUpdateProjectFileName = stSelectFileName;

            if (File.Exists(stTextFilePath))
            {
                // The cap itself is allowed: 10000 notes pass the default limit and 10001 do not.
                if (Convert.ToInt32(stBetAndFund[0]) <= iMaxNumberOfNotes)
                {
                    // RandomCount fills this list in place; the same list is then passed to the
                    // check methods, so they must run after it.
                    List<NumericUpDown> nudLstRandNumber = new List<NumericUpDown>();
                    string stRandomCount = "";

                    stRandomCount = RandomCount(nudLstRandNumber);

                    // 取出投注號碼及檢查是否可以儲存
                    Tuple<string, bool> oGetSelectRandNumber = RandNumberSelectCode(nudLstRandNumber);

                    // Short-circuit order: selection check, IsSaveProgram, IsSaveGroupVI, then
                    // IsSaveFiveStarsGroup60AndFourStarsGroup12. Only the last two show an alert
                    // here, so failing one of the first two ends the save with no message.
                    if (oGetSelectRandNumber.Item2 && IsSaveProgram(oGetSelectRandNumber.Item1, nudLstRandNumber) && IsSaveGroupVI() && IsSaveFiveStarsGroup60AndFourStarsGroup12())
                    {
                        Dictionary<string, string> dstRandNumberTextLines = new Dictionary<string, string>();
                        // The arguments map to stRandomCount, stSelectCode, stDeSelectCode and
                        // stPrizeSelectCode in that order. iBetNum is taken from the note-count
                        // label, since this class is 随机出号.
                        SaveWriteTextContent(
                            dstRandNumberTextLines,
                            stRandomCount,
                            oGetSelectRandNumber.Item1,
                            "",
                            "");

                        m_oFileReadAndWrite.WriteFile(stTextFilePath, FileMode.Open, true, Encoding.UTF8, dstRandNumberTextLines);

                        RandomNumberProject objRandNumberTmplProject = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()];

                        UpdateRandomNumberProject(objRandNumberTmplProject, dstRandNumberTextLines);

                        ProgramNameModify(stTextFilePath, objRandNumberTmplProject);

                        SaveProgramStateChanged();

                        m_oMainFormObject.ProgramDetailControlsEnable();
                    }
                }
                else
                {
                    // On exceeding the cap, the label is reset to "0 注" and nothing is written.
                    labNoteNumberCount.Text = "0 注";
                    Debug.Log(stMoreThan10000);
                    m_oMainFormObject.Alert(stMoreThan10000);
                }
            }
            else
            {
                Debug.Log("錯誤!!!!!写入失败。");
                m_oMainFormObject.Alert("档案不存在，写入失败。");
            }
        }

        /// <summary>
        /// Fills p_nudRandNumber with the pick-count spinners for the current lottery, in position
        /// order, and returns the visible spinners' values joined by "|". The list must be empty
        /// when passed in, because entries are read back by index as they are added.
        /// </summary>
        private string RandomCount(List<NumericUpDown> p_nudRandNumber)
        {
            string stRandomCount = "";
            int iCount = 0;
            ComboBox comboPlayDenomination = m_oMainFormObject
                .Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

            // Number of spinners: type 0 has 5, types 1 and 2 have 3, type 3 has 10, type 4 has 2
            // for 胆拖/复式 and 1 otherwise, and types 5 and 6 have 1. Any other type gets none.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "4":
                    if (comboPlayDenomination.SelectedItem.ToString() == "胆拖" ||
                        comboPlayDenomination.SelectedItem.ToString() == "复式")
                        iCount = 2;
                    else iCount = 1;
                    break;
                case "1":
                case "2":
                    iCount = 3;
                    break;
                case "0":
                    iCount = 5;
                    break;
                case "3":
                    iCount = 10;
                    break;
                case "5":
                    iCount = 1;
                    break;
                case "6":
                    iCount = 1;
                    break;
            }
            // Ids 75, 76 and 77 use the single nudNumberSelect spinner instead of the numbered
            // ones.
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75" ||
                     BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "76" ||
                     BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "77")
            {
                p_nudRandNumber.Add(m_oMainFormObject.Controls.Find("nudNumberSelect", true).FirstOrDefault() as NumericUpDown);
                if (p_nudRandNumber[0].Visible)
                {
                    stRandomCount += p_nudRandNumber[0].Value + "|";
                }
            }
            else
            {
                for (int i = 1; i <= iCount; i++)
                {
                    // Types 4 and 6 number their spinners from 0. For example, type 4 复式 uses
                    // nudRandNumber0 and nudRandNumber1, while type 0 uses nudRandNumber1 to
                    // nudRandNumber5.
                    bool isZeroBased = (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "4" ||
                        BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "6");
                    int iIndex = (isZeroBased) ? i - 1 : i;

                    // Hidden spinners are added to the list too, so list index i-1 always matches
                    // position i. They are only left out of the joined string.
                    p_nudRandNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + iIndex, true).FirstOrDefault() as NumericUpDown);
                    if (p_nudRandNumber[i - 1].Visible)
                    {
                        stRandomCount += p_nudRandNumber[i - 1].Value + "|";
                    }
                }
            }
            // Example: with values 2, 4 and 3 and the middle spinner hidden, "2|3|" becomes "2|3".
            // At least one spinner must be visible, or LastIndexOf returns -1 and Substring
            // throws.
            stRandomCount = stRandomCount.Substring(0, stRandomCount.LastIndexOf("|"));//去除最后一个|号

            return stRandomCount;
        }

        // 選取投注號碼
        private Tuple<string, bool> RandNumberSelectCode(List<NumericUpDown> p_nudRandNumber)
        {
            // Routes to one check method by lottery type and denomination. Each check returns the
            // selection string and whether saving may go on.
            ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            // The default is an empty selection that does not allow saving. A type/denomination
            // pair with no case here, such as a type-3 denomination not listed, therefore ends the
            // save.
            Tuple<string, bool> oGetSelectRandNumber = Tuple.Create("", false);

            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                    switch (cboPlayDenomination.SelectedItem.ToString())
                    {
                        case "万千":
                        case "万百":
                        case "万十":
                        case "万个":
                        case "千百":
                        case "千十":
                        case "千个":
                        case "百十":
                        case "百个":
                        case "十个":
                            // All ten two-position names share one check that reads the three
                            // 龙/虎/和 boxes.
                            oGetSelectRandNumber = SaveAlwaysColorRandNumberLongHuCheck(p_nudRandNumber);
                            break;
                        case "牛牛":
                            oGetSelectRandNumber = SaveAlwaysColorRandNumberNiuNiuCheck(p_nudRandNumber);
                            break;
                        case "百家乐":
                            oGetSelectRandNumber = SaveAlwaysColorRandNumberBaccaratCheck(p_nudRandNumber);
                            break;
                        case "五星梭哈":
                            oGetSelectRandNumber = SaveAlwaysColorRandNumberStudCheck(p_nudRandNumber);
                            break;
                        case "总和大小单双":
                            oGetSelectRandNumber = SaveAlwaysColorRandNumberSumSizeOrSingleOrDoubleCheck(p_nudRandNumber);
                            break;
                        case "特殊号":
                            oGetSelectRandNumber = SaveAlwaysColorRandNumberSpecialNumberCheck(p_nudRandNumber);
                            break;
                        case "和值大小单双":
                            oGetSelectRandNumber = SaveAlwaysColorRandNumberHeZhiSizeOrSingleOrDoubleCheck(p_nudRandNumber);
                            break;
                        case "定位胆":
                            oGetSelectRandNumber = SaveAlwaysColorRandNumberPositioningBileBarCheck(p_nudRandNumber);
                            break;
                        case "后二":
                        case "前二":
                            oGetSelectRandNumber = SaveAlwaysColorRandNumberSizeOrSingleOrDoubleCheck(p_nudRandNumber);
                            break;
                        case "后三":
                        case "中三":
                        case "前三":
                            oGetSelectRandNumber = SaveAlwaysColorRandNumberSizeOrSingleOrDoubleCheckForThree(p_nudRandNumber);
                            break;
                        case "五星大小个数":
                            // The flag selects the label set: 0 for five positions, 1 for four, 2
                            // for three.
                            oGetSelectRandNumber = SaveAlwaysColorRandNumberSizeCheckForThree(p_nudRandNumber, 0);
                            break;
                        case "四星大小个数":
                            oGetSelectRandNumber = SaveAlwaysColorRandNumberSizeCheckForThree(p_nudRandNumber, 1);
                            break;
                        case "前三大小个数":
                        case "中三大小个数":
                        case "后三大小个数":
                            oGetSelectRandNumber = SaveAlwaysColorRandNumberSizeCheckForThree(p_nudRandNumber, 2);
                            break;
                        case "五星单双个数":
                            oGetSelectRandNumber = SaveAlwaysColorRandNumberSingleDoubleCheckForThree(p_nudRandNumber, 0);
                            break;
                        case "四星单双个数":
                            oGetSelectRandNumber = SaveAlwaysColorRandNumberSingleDoubleCheckForThree(p_nudRandNumber, 1);
                            break;
                        case "前三单双个数":
                        case "中三单双个数":
                        case "后三单双个数":
                            oGetSelectRandNumber = SaveAlwaysColorRandNumberSingleDoubleCheckForThree(p_nudRandNumber, 2);
                            break;
                        case "前二直选和值":
                        case "后二直选和值":
                        case "后二组选和值":
                        case "前二组选和值":
                        case "直选和值":
                        case "组选和值":
                            // Both the 直选 and the 组选 sum plays go through one check. It adds 1 to
                            // the box index for the 组选 names.
                            oGetSelectRandNumber = SaveAlwaysColorRandNumberAddedValueCheck(p_nudRandNumber);
                            break;
                        case "任选二直选复式":
                        case "任选三直选复式":
                        case "任选四直选复式":
                            oGetSelectRandNumber = SaveAlwaysColorRandNumberOptionalDuplexCheck(p_nudRandNumber);
                            break;
                        default:
                            // Every other type-0 denomination is treated as a per-position number
                            // selection.
                            oGetSelectRandNumber = SaveAlwaysColorRandNumberBarNumberCheck(p_nudRandNumber);
                            break;
                    }
                    break;
                case "1":
                    switch (cboPlayDenomination.SelectedItem.ToString())
                    {
                        case "定位胆":
                            oGetSelectRandNumber = SaveP3RandNumberPositioningBileBarCheck(p_nudRandNumber);
                            break;
                        case "和值":
                            oGetSelectRandNumber = SaveP3RandNumberAddedValueCheck(p_nudRandNumber);
                            break;
                        default:
                            oGetSelectRandNumber = SaveP3RandNumberBarNumberCheck(p_nudRandNumber);
                            break;
                    }
                    break;
                case "2":
                    switch (cboPlayDenomination.SelectedItem.ToString())
                    {
                        case "定单双":
                            oGetSelectRandNumber = SaveFiveOfElevenRandNumberOrderDoubleBarCheck(p_nudRandNumber);
                            break;
                        case "猜中位":
                            oGetSelectRandNumber = SaveFiveOfElevenRandNumberGuessMedianBarCheck(p_nudRandNumber);
                            break;
                        case "定位胆":
                            oGetSelectRandNumber = SaveFiveOfElevenRandNumberPositioningBileBarCheck(p_nudRandNumber);
                            break;
                        default:
                            oGetSelectRandNumber = SaveFiveOfElevenRandNumberBarNumberCheck(p_nudRandNumber);
                            break;
                    }
                    break;
                case "3":
                    switch (cboPlayDenomination.SelectedItem.ToString())
                    {
                        case "冠军~第5名":
                        case "第6~10名":
                            // Both PK10 position groups share one check that reads position boxes
                            // 1 to 10.
                            oGetSelectRandNumber = SavePK10RandNumberPositioningBileBarCheck(p_nudRandNumber);
                            break;
                        case "前一":
                        case "前二复式":
                        case "前三复式":
                            oGetSelectRandNumber = SavePK10RandNumberTheFirstDuplexBarCheck(p_nudRandNumber);
                            break;
                        case "大小单双":
                            oGetSelectRandNumber = SavePK10RandNumberBSSDDuplexBarCheck(p_nudRandNumber);
                            break;
                    }
                    break;
                case "4":
                    switch (cboPlayDenomination.SelectedItem.ToString())
                    {
                        case "跨度":
                            oGetSelectRandNumber = SaveK3RandNumberBarNumberCheck(p_nudRandNumber);
                            break;
                        case "猜一码":
                        case "猜1不出":
                        case "猜2不出":
                        case "猜3不出":
                            oGetSelectRandNumber = SaveK3RandNumberCaiYiMaBarCheck(p_nudRandNumber);
                            break;
                        case "和值":
                            oGetSelectRandNumber = SaveK3RandNumberHeZhiCheck(p_nudRandNumber);
                            break;
                        case "单选":
                        case "通选":
                        case "复选":
                        case "全红":
                        case "全黑":
                        case "单式":
                            oGetSelectRandNumber = SaveK3RandNumberSanTongCheck(p_nudRandNumber);
                            break;
                        case "复式":
                        case "胆拖":
                            oGetSelectRandNumber = SaveK3RandNumberSanBuTongDareCheck(p_nudRandNumber);
                            break;
                    }
                    break;
                case "5":
                    switch (cboPlayDenomination.SelectedItem.ToString())
                    {
                        case "龙虎斗":
                        case "万人龙虎":
                            // 龙虎 and 红黑 plays share the same three-box check; only the two 万人牛牛
                            // variants use the two-box one.
                            oGetSelectRandNumber = SaveCGRandNumberLongHuDuCheck(p_nudRandNumber);
                            break;
                        case "棋牌红黑":
                        case "万人红黑大战":
                            oGetSelectRandNumber = SaveCGRandNumberLongHuDuCheck(p_nudRandNumber);
                            break;
                        case "庄对闲1":
                        case "庄对闲2":
                        case "庄对闲3":
                            oGetSelectRandNumber = SaveCGRandNumberWanNiuCheck(p_nudRandNumber);
                            break;
                    }
                    break;
                case "6":
                    switch (cboPlayDenomination.SelectedItem.ToString())
                    {
                        case "特码直选":
                        case "正一":
                        case "正二":
                        case "正三":
                        case "正四":
                        case "正五":
                        case "正六":
                            oGetSelectRandNumber = SaveLHCRandNumberchkNumberCheck(p_nudRandNumber);
                            break;
                        case "特码生肖":
                            oGetSelectRandNumber = SaveLHCRandNumberchkZodiacCheck(p_nudRandNumber);
                            break;
                        case "特码波色":
                            oGetSelectRandNumber = SaveLHCRandNumberchkWaveCheck(p_nudRandNumber);
                            break;
                        case "特码大小单双":
                        case "总和大小单双":
                            oGetSelectRandNumber = SaveLHCRandNumberchkSizeTypeCheck(p_nudRandNumber);
                            break;
                        case "特码尾数":
                            oGetSelectRandNumber = SaveLHCRandNumberchkWeiShuCheck(p_nudRandNumber);
                            break;
                    }
                    break;
            }

            return oGetSelectRandNumber;
        }

        /// <summary>
        /// Collects the checked zodiac boxes for type 6. Only the first spinner sets a box prefix,
        /// matching the single spinner RandomCount gives that type. Boxes are read only when that
        /// spinner is above 0. Saving is refused only when the spinner is 0; IsSaveProgram then
        /// checks the count against the boxes.
        /// </summary>
        private Tuple<string, bool> SaveLHCRandNumberchkZodiacCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string stSelectCode = "";
            string stCheckName = "";
            bool isSave = true;

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkZodiac";
                        break;
                }

                // Each visible, checked box adds its own text; the twelve boxes are chkZodiac0 to
                // chkZodiac11.
                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 12; j++)
                    {
                        CheckBox objSelCheckBox = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objSelCheckBox.Visible == true)
                        {
                            if (objSelCheckBox.Checked == true)
                            {
                                stSelectCode += objSelCheckBox.Text.ToString() + " ";
                            }
                        }
                    }
                }
                // Trimming removes the space left after the last text; for example, texts A and B
                // give "A B".
                stSelectCode = stSelectCode.Trim();
            }

            if (p_nudRandNumber[0].Value == 0)
            {
                isSave = false;
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        /// <summary>
        /// Same pattern as the zodiac check, over nine boxes chkWave0 to chkWave8, joining the
        /// checked boxes' texts with spaces. The result depends only on the first spinner's value.
        /// </summary>
        private Tuple<string, bool> SaveLHCRandNumberchkWaveCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string stSelectCode = "";
            string stCheckName = "";
            bool isSave = true;

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkWave";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 9; j++)
                    {
                        CheckBox objSelCheckBox = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objSelCheckBox.Visible == true)
                        {
                            if (objSelCheckBox.Checked == true)
                            {
                                stSelectCode += objSelCheckBox.Text.ToString() + " ";
                            }
                        }
                    }
                }
                stSelectCode = stSelectCode.Trim();
            }

            if (p_nudRandNumber[0].Value == 0)
            {
                isSave = false;
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        /// <summary>
        /// Same pattern over ten boxes chkWeiShu0 to chkWeiShu9; the selection is the checked
        /// boxes' texts, space-separated.
        /// </summary>
        private Tuple<string, bool> SaveLHCRandNumberchkWeiShuCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string stSelectCode = "";
            string stCheckName = "";
            bool isSave = true;

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkWeiShu";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        CheckBox objSelCheckBox = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objSelCheckBox.Visible == true)
                        {
                            if (objSelCheckBox.Checked == true)
                            {
                                stSelectCode += objSelCheckBox.Text.ToString() + " ";
                            }
                        }
                    }
                }
                stSelectCode = stSelectCode.Trim();
            }

            if (p_nudRandNumber[0].Value == 0)
            {
                isSave = false;
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        /// <summary>
        /// Same pattern over four boxes chkSizeType0 to chkSizeType3. It serves both the 特码 and the
        /// 总和 size/parity plays.
        /// </summary>
        private Tuple<string, bool> SaveLHCRandNumberchkSizeTypeCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string stSelectCode = "";
            string stCheckName = "";
            bool isSave = true;

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkSizeType";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        CheckBox objSelCheckBox = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objSelCheckBox.Visible == true)
                        {
                            if (objSelCheckBox.Checked == true)
                            {
                                stSelectCode += objSelCheckBox.Text.ToString() + " ";
                            }
                        }
                    }
                }
                stSelectCode = stSelectCode.Trim();
            }

            if (p_nudRandNumber[0].Value == 0)
            {
                isSave = false;
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        /// <summary>
        /// Same pattern over 49 boxes chkNumber0 to chkNumber48. It serves 特码直选 and 正一 to 正六 alike.
        /// </summary>
        private Tuple<string, bool> SaveLHCRandNumberchkNumberCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string stSelectCode = "";
            string stCheckName = "";
            bool isSave = true;

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkNumber";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 49; j++)
                    {
                        CheckBox objSelCheckBox = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objSelCheckBox.Visible == true)
                        {
                            if (objSelCheckBox.Checked == true)
                            {
                                stSelectCode += objSelCheckBox.Text.ToString() + " ";
                            }
                        }
                    }
                }
                stSelectCode = stSelectCode.Trim();
            }

            if (p_nudRandNumber[0].Value == 0)
            {
                isSave = false;
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        /// <summary>
        /// Collects the 万人牛牛 choices. Each checked box adds its text followed by the value of the
        /// spinner with the same index. For example, text 闲 with nudNumber1 at 2 gives 闲2, the same
        /// text-plus-number shape as the defaults set in NewRandomNumberProjectObject.
        /// </summary>
        private Tuple<string, bool> SaveCGRandNumberWanNiuCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string stSelectCode = "";
            string stCheckName = "";
            string stNumName = "";
            bool isSave = true;

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkNumber";
                        stNumName = "nudNumber";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 2; j++)
                    {
                        CheckBox objSelCheckBox = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        NumericUpDown nudNumber = m_oMainFormObject.Controls.Find(stNumName + j, true).FirstOrDefault() as NumericUpDown;
                        if (objSelCheckBox.Visible == true)
                        {
                            if (objSelCheckBox.Checked == true)
                            {
                                // The value of the spinner next to the box is appended directly
                                // after the box text, with no separator in between.
                                stSelectCode += objSelCheckBox.Text + nudNumber.Value.ToString() + " ";
                            }
                        }
                    }
                }

                stSelectCode = stSelectCode.Trim();
            }

            if (p_nudRandNumber[0].Value == 0)
            {
                isSave = false;
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        /// <summary>
        /// Same text-plus-count collection as the 万人牛牛 check, over three box/spinner pairs. It
        /// serves the 龙虎斗 and 红黑 plays.
        /// </summary>
        private Tuple<string, bool> SaveCGRandNumberLongHuDuCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string stSelectCode = "";
            string stCheckName = "";
            string stNumName = "";
            bool isSave = true;

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkNumber";
                        stNumName = "nudNumber";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 3; j++)
                    {
                        CheckBox objSelCheckBox = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        NumericUpDown nudNumber = m_oMainFormObject.Controls.Find(stNumName + j, true).FirstOrDefault() as NumericUpDown;
                        if (objSelCheckBox.Visible == true)
                        {
                            if (objSelCheckBox.Checked == true)
                            {
                                stSelectCode += objSelCheckBox.Text + nudNumber.Value.ToString() + " ";
                            }
                        }
                    }
                }

                stSelectCode = stSelectCode.Trim();
            }

            if (p_nudRandNumber[0].Value == 0)
            {
                isSave = false;
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        /// <summary>
        /// Collects two groups of six boxes, chkDareFirst and chkDareSecond, one per spinner, as
        /// texts joined by "|". For example, texts a b in the first group and c in the second give
        /// "a b|c". Saving depends only on the first spinner being above 0.
        /// </summary>
        private Tuple<string, bool> SaveK3RandNumberSanBuTongDareCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string stSelectCode = "";
            string stCheckName = "";
            bool isSave = true;

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkDareFirst";
                        break;
                    case 1:
                        stCheckName = "chkDareSecond";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        CheckBox objSelCheckBox = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objSelCheckBox.Visible == true)
                        {
                            if (objSelCheckBox.Checked == true)
                            {
                                stSelectCode += objSelCheckBox.Text.ToString() + " ";
                            }
                        }
                    }
                }
                stSelectCode = stSelectCode.Trim();

                if (i < p_nudRandNumber.Count - 1)
                {
                    stSelectCode += "|";
                }

                stSelectCode = stSelectCode.Trim();
            }

            if (p_nudRandNumber[0].Value == 0)
            {
                isSave = false;
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        /// <summary>
        /// Reads up to thirty boxes chkRadioButton0 to chkRadioButton29. Each checked box's text
        /// has its newlines removed before it is added, so multi-line labels are stored on one
        /// line.
        /// </summary>
        private Tuple<string, bool> SaveK3RandNumberSanTongCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string stSelectCode = "";
            string stCheckName = "";
            bool isSave = true;

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkRadioButton";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 30; j++)
                    {
                        CheckBox objSelCheckBox = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objSelCheckBox.Visible == true)
                        {
                            if (objSelCheckBox.Checked == true)
                            {
                                stSelectCode += objSelCheckBox.Text.Replace("\n", "").ToString() + " ";
                            }
                        }
                    }
                }
                stSelectCode = stSelectCode.Trim();
            }

            if (p_nudRandNumber[0].Value == 0)
            {
                isSave = false;
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        /// <summary>
        /// Stores the box index (0 to 5) instead of the box text; for example, boxes 0 and 5
        /// checked give "0 5".
        /// </summary>
        private Tuple<string, bool> SaveK3RandNumberBarNumberCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string stSelectCode = "";
            string stCheckName = "";
            bool isSave = true;

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkNumber";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        CheckBox objSelCheckBox = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objSelCheckBox.Visible == true)
                        {
                            if (objSelCheckBox.Checked == true)
                            {
                                stSelectCode += j + " ";
                            }
                        }
                    }
                }
                stSelectCode = stSelectCode.Trim();

                if (i < p_nudRandNumber.Count - 1)
                {
                    stSelectCode += "|";
                }
            }

            if (p_nudRandNumber[0].Value == 0)
            {
                isSave = false;
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        /// <summary>
        /// Stores the texts of the checked boxes among the twenty chkAddedValue boxes,
        /// space-separated.
        /// </summary>
        private Tuple<string, bool> SaveK3RandNumberHeZhiCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string stSelectCode = "";
            string stCheckName = "";
            bool isSave = true;

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkAddedValue";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 20; j++)
                    {
                        CheckBox objSelCheckBox = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objSelCheckBox.Visible == true)
                        {
                            if (objSelCheckBox.Checked == true)
                            {
                                stSelectCode += objSelCheckBox.Text.ToString() + " ";
                            }
                        }
                    }
                }
                stSelectCode = stSelectCode.Trim();
            }

            if (p_nudRandNumber[0].Value == 0)
            {
                isSave = false;
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        /// <summary>
        /// Stores the box index plus 1; for example, boxes 0 and 2 checked give "1 3".
        /// </summary>
        private Tuple<string, bool> SaveK3RandNumberCaiYiMaBarCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string stSelectCode = "";
            string stCheckName = "";
            bool isSave = true;

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkNumber";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        CheckBox objSelCheckBox = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objSelCheckBox.Visible == true)
                        {
                            if (objSelCheckBox.Checked == true)
                            {
                                stSelectCode += (j + 1).ToString() + " ";
                            }
                        }
                    }
                }
                stSelectCode = stSelectCode.Trim();

                if (i < p_nudRandNumber.Count - 1)
                {
                    stSelectCode += "|";
                }
            }

            if (p_nudRandNumber[0].Value == 0)
            {
                isSave = false;
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        /// <summary>
        /// Reads four boxes per position for up to ten spinners and records box indexes 0 to 3.
        /// Positions are joined by "|" even when empty. Example: only the second position with
        /// boxes 1 and 3 gives "|1 3" followed by eight "|". Saving is refused only when all ten
        /// spinners are 0.
        /// </summary>
        private Tuple<string, bool> SavePK10RandNumberBSSDDuplexBarCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string stSelectCode = "";
            string stCheckName = "";
            bool isSave = true;

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkFirstBSSDNumber";
                        break;
                    case 1:
                        stCheckName = "chkSecondBSSDNumber";
                        break;
                    case 2:
                        stCheckName = "chkThirdBSSDNumber";
                        break;
                    case 3:
                        stCheckName = "chkFourthBSSDNumber";
                        break;
                    case 4:
                        stCheckName = "chkFifthBSSDNumber";
                        break;
                    case 5:
                        stCheckName = "chkSixthBSSDNumber";
                        break;
                    case 6:
                        stCheckName = "chkSeventhBSSDNumber";
                        break;
                    case 7:
                        stCheckName = "chkEighthBSSDNumber";
                        break;
                    case 8:
                        stCheckName = "chkNinthBSSDNumber";
                        break;
                    case 9:
                        stCheckName = "chkTenthBSSDNumber";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        CheckBox objSelCheckBox = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objSelCheckBox.Visible == true)
                        {
                            if (objSelCheckBox.Checked == true)
                            {
                                stSelectCode += j + " ";
                            }
                        }
                    }
                }

                stSelectCode = stSelectCode.Trim();

                if (i < p_nudRandNumber.Count - 1)
                {
                    stSelectCode += "|";
                }
            }

            // Needs ten entries in the list, which RandomCount gives type 3.
            if (p_nudRandNumber[0].Value == 0 && p_nudRandNumber[1].Value == 0 && p_nudRandNumber[2].Value == 0 &&
                p_nudRandNumber[3].Value == 0 && p_nudRandNumber[4].Value == 0 && p_nudRandNumber[5].Value == 0 &&
                p_nudRandNumber[6].Value == 0 && p_nudRandNumber[7].Value == 0 && p_nudRandNumber[8].Value == 0 &&
                p_nudRandNumber[9].Value == 0)
            {
                isSave = false;
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        /// <summary>
        /// Reads boxes 1 to 10 for each spinner above 0 and zero-pads single digits. Every position
        /// keeps a "|" slot. Example: only the first position, with boxes 3 and 10, gives "03 10"
        /// followed by the separators for the remaining positions. Saving is refused only when the
        /// first five spinners are all 0.
        /// </summary>
        private Tuple<string, bool> SavePK10RandNumberPositioningBileBarCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string stSelectCode = "";
            string stCheckName = "";
            bool isSave = true;

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkFirstBarRandNumber";
                        break;
                    case 1:
                        stCheckName = "chkSecondBarRandNumber";
                        break;
                    case 2:
                        stCheckName = "chkThirdBarRandNumber";
                        break;
                    case 3:
                        stCheckName = "chkFourthBarRandNumber";
                        break;
                    case 4:
                        stCheckName = "chkFifthBarRandNumber";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 1; j < 11; j++)
                    {
                        CheckBox objSelCheckBox = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objSelCheckBox.Visible == true)
                        {
                            if (objSelCheckBox.Checked == true)
                            {
                                // Single digits get a leading zero, so 3 is stored as 03 and 10
                                // stays 10.
                                if (j < 10)
                                {
                                    stSelectCode += "0" + j + " ";
                                }
                                else
                                {
                                    stSelectCode += j + " ";
                                }
                            }
                        }
                    }
                }
                stSelectCode = stSelectCode.Trim();

                if (i < p_nudRandNumber.Count - 1)
                {
                    stSelectCode += "|";
                }
            }

            if (p_nudRandNumber[0].Value == 0 && p_nudRandNumber[1].Value == 0 && p_nudRandNumber[2].Value == 0 &&
                        p_nudRandNumber[3].Value == 0 && p_nudRandNumber[4].Value == 0)
            {
                isSave = false;
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        // PK10-前一 / 前二复式 / 前三复式
        private Tuple<string, bool> SavePK10RandNumberTheFirstDuplexBarCheck(List<NumericUpDown> p_nudRandNumber)
        {
            // For PK10 前一 and the 前二/前三 复式 plays, every visible spinner's position needs at least
            // one checked box among 1 to 10. Example for 前二复式: first position 01 and 05, second
            // position 10 gives "01 05|10". Hidden spinners add nothing.
            string stSelectCode = "";
            string stCheckName = "";
            bool isSave = false;
            int iNumberOfChecked = 0;
            List<bool> nLstIsNumberOfChecked = new List<bool>();
            ComboBox objComboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            ComboBox objComboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;

            CheckBox objCheckIsNumber;
            Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkFirstBarRandNumber";
                        break;
                    case 1:
                        stCheckName = "chkSecondBarRandNumber";
                        break;
                    case 2:
                        stCheckName = "chkThirdBarRandNumber";
                        break;
                }

                if (p_nudRandNumber[i].Visible)
                {
                    for (int j = 1; j < 11; j++)
                    {
                        objCheckIsNumber = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objCheckIsNumber.Visible)
                        {
                            if (objCheckIsNumber.Checked)
                            {
                                if (j < 10)
                                {
                                    stSelectCode += "0" + j + " ";
                                }
                                else
                                {
                                    stSelectCode += j + " ";
                                }
                                iNumberOfChecked++;
                            }
                        }
                    }

                    // One flag per visible position records whether it had any box checked. The
                    // flags decide the result at the end, not the last value of isSave.
                    if (iNumberOfChecked > 0)
                    {
                        isSave = true;
                        nLstIsNumberOfChecked.Add(isSave);
                    }
                    else
                    {
                        isSave = false;
                        nLstIsNumberOfChecked.Add(isSave);
                    }

                    iNumberOfChecked = 0;

                    if (stSelectCode.LastIndexOf(" ") > -1)
                    {
                        stSelectCode = stSelectCode.Substring(0, stSelectCode.LastIndexOf(" "));
                        stSelectCode += "|";
                    }
                }
            }

            if (stSelectCode.LastIndexOf("|") > -1)
            {
                stSelectCode = stSelectCode.Substring(0, stSelectCode.LastIndexOf("|"));
            }

            // A single visible position with nothing checked refuses the save.
            if (nLstIsNumberOfChecked.Contains(false))
            {
                isSave = false;
            }
            else
            {
                isSave = true;
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        private Tuple<string, bool> SaveFiveOfElevenRandNumberOrderDoubleBarCheck(List<NumericUpDown> p_nudRandNumber)
        {
            // Reads six boxes chkSingleAndDouble0 to chkSingleAndDouble5 and stores their indexes.
            // Any checked visible box allows the save. The spinner's value is not used, only
            // whether it is visible.
            string stSelectCode = "";
            bool isSave = false;

            CheckBox objCheckIsNumber;
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                if (p_nudRandNumber[i].Visible)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        objCheckIsNumber = m_oMainFormObject.Controls.Find("chkSingleAndDouble" + j, true).FirstOrDefault() as CheckBox;
                        if (objCheckIsNumber.Visible)
                        {
                            if (objCheckIsNumber.Checked)
                            {
                                stSelectCode += j + " ";
                                isSave = true;
                            }
                        }
                    }

                    if (stSelectCode.LastIndexOf(" ") > -1)
                    {
                        stSelectCode = stSelectCode.Substring(0, stSelectCode.LastIndexOf(" "));
                    }
                }
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        private Tuple<string, bool> SaveFiveOfElevenRandNumberGuessMedianBarCheck(List<NumericUpDown> p_nudRandNumber)
        {
            // Reads seven boxes chkGuessMedian1 to chkGuessMedian7 and stores the box number plus
            // 2. For example, boxes 1 and 4 checked give "3 6"; box 7 gives 9.
            string stSelectCode = "";
            bool isSave = false;

            CheckBox objCheckIsNumber;
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                if (p_nudRandNumber[i].Visible)
                {
                    for (int j = 1; j <= 7; j++)
                    {
                        objCheckIsNumber = m_oMainFormObject.Controls.Find("chkGuessMedian" + j, true).FirstOrDefault() as CheckBox;
                        if (objCheckIsNumber.Visible)
                        {
                            if (objCheckIsNumber.Checked)
                            {
                                stSelectCode += (j + 2) + " ";
                                isSave = true;
                            }
                        }
                    }

                    if (stSelectCode.LastIndexOf(" ") > -1)
                    {
                        stSelectCode = stSelectCode.Substring(0, stSelectCode.LastIndexOf(" "));
                    }
                }
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        // 十一选五 定位胆 的每球定位
        private Tuple<string, bool> SaveFiveOfElevenRandNumberPositioningBileBarCheck(List<NumericUpDown> p_nudRandNumber)
        {
            // Eleven-number 定位胆. For each spinner above 0 it reads boxes 1 to 11, zero-padded, and
            // a "|" follows every position. Example with three spinners where only the second is
            // set, with boxes 2 and 11: the result is "|02 11|". Saving is refused only when all
            // three spinners are 0.
            string stSelectCode = "";
            string stCheckName = "";
            bool isSave = true;
            List<bool> nLstIsPositioningBileBar = new List<bool>();

            CheckBox objIsSelCheckBox;
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkFirstBarRandNumber";
                        break;
                    case 1:
                        stCheckName = "chkSecondBarRandNumber";
                        break;
                    case 2:
                        stCheckName = "chkThirdBarRandNumber";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 1; j <= 11; j++)
                    {
                        objIsSelCheckBox = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objIsSelCheckBox.Visible)
                        {
                            if (objIsSelCheckBox.Checked)
                            {
                                if (j < 10)
                                {
                                    stSelectCode += "0" + j + " ";
                                }
                                else
                                {
                                    stSelectCode += j + " ";
                                }
                            }
                        }
                    }

                    if (stSelectCode.LastIndexOf(" ") > -1)
                    {
                        stSelectCode = stSelectCode.Substring(0, stSelectCode.LastIndexOf(" "));
                    }
                }

                // Added for every position, including those skipped, so the slots stay aligned by
                // position; the last one is removed after the loop.
                stSelectCode += "|";
            }

            if (stSelectCode.LastIndexOf("|") > -1)
            {
                stSelectCode = stSelectCode.Substring(0, stSelectCode.LastIndexOf("|"));
            }

            if (p_nudRandNumber[0].Value == 0 && p_nudRandNumber[1].Value == 0 && p_nudRandNumber[2].Value == 0)
            {
                isSave = false;
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        private Tuple<string, bool> SaveFiveOfElevenRandNumberBarNumberCheck(List<NumericUpDown> p_nudRandNumber)
        {
            // Per-position check for the eleven-number plays: each visible spinner's position
            // needs at least one box checked among 1 to 11. When they all do, 前三/前二直选复式 and the
            // 任选胆拖 header still defer to a form flag for the final answer.
            string stSelectCode = "";
            string stCheckName = "";
            bool isSave = false;
            int iNumberOfChecked = 0;
            List<bool> nLstIsNumberOfChecked = new List<bool>();
            ComboBox objComboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            ComboBox objComboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;

            CheckBox objCheckIsNumber;
            Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkFirstBarRandNumber";
                        break;
                    case 1:
                        stCheckName = "chkSecondBarRandNumber";
                        break;
                    case 2:
                        stCheckName = "chkThirdBarRandNumber";
                        break;
                }

                if (p_nudRandNumber[i].Visible)
                {
                    for (int j = 1; j <= 11; j++)
                    {
                        objCheckIsNumber = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objCheckIsNumber.Visible)
                        {
                            if (objCheckIsNumber.Checked)
                            {
                                if (j < 10)
                                {
                                    stSelectCode += "0" + j + " ";
                                }
                                else
                                {
                                    stSelectCode += j + " ";
                                }
                                iNumberOfChecked++;
                            }
                        }
                    }

                    if (iNumberOfChecked > 0)
                    {
                        isSave = true;
                        nLstIsNumberOfChecked.Add(isSave);
                    }
                    else
                    {
                        isSave = false;
                        nLstIsNumberOfChecked.Add(isSave);
                    }

                    iNumberOfChecked = 0;

                    if (stSelectCode.LastIndexOf(" ") > -1)
                    {
                        stSelectCode = stSelectCode.Substring(0, stSelectCode.LastIndexOf(" "));
                        stSelectCode += "|";
                    }
                }
            }

            if (stSelectCode.LastIndexOf("|") > -1)
            {
                stSelectCode = stSelectCode.Substring(0, stSelectCode.LastIndexOf("|"));
            }

            if (nLstIsNumberOfChecked.Contains(false))
            {
                isSave = false;
            }
            else
            {
                isSave = true;
                // For these two denominations the result is whatever m_isSaveFiveOfElevenDuplex
                // holds on the form.
                if (objComboPlayDenomination.SelectedItem.ToString() == "前三直选复式" ||
                    objComboPlayDenomination.SelectedItem.ToString() == "前二直选复式")
                {
                    if (m_oMainFormObject.m_isSaveFiveOfElevenDuplex)
                    {
                        isSave = true;
                    }
                    else
                    {
                        isSave = false;
                    }
                }

                // For the 任选胆拖 header the result is m_isSaveFiveOfElevenDare, and it is checked
                // after the denomination flag, so it wins when both apply.
                if (objComboPlayHeader.SelectedItem.ToString() == "任选胆拖")
                {
                    if (m_oMainFormObject.m_isSaveFiveOfElevenDare)
                    {
                        isSave = true;
                    }
                    else
                    {
                        isSave = false;
                    }
                }
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        private Tuple<string, bool> SaveAlwaysColorRandNumberBarNumberCheck(List<NumericUpDown> p_nudRandNumber)
        {
            // Per-position number check for type 0. Position i reads boxes 0 to 9 of chkMillon,
            // chkThousand, chkHundred, chkTen and chkDigits in turn. Every visible spinner needs
            // at least one checked box; box visibility is not checked. Some 五星/四星 group plays and
            // 任选 plays then defer to form flags.
            string[] stGroup = {
                "组选60" , "组选30" , "组选20" , "组选10" , "组选5" , "组选12" , "组选4"
            };
            string stSelectCode = "";
            string stCheckName = "";
            bool isSave = false;
            int iNumberOfChecked = 0;
            List<bool> nLstIsNumberOfChecked = new List<bool>();
            ComboBox objComboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            ComboBox objComboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;

            CheckBox objCheckIsNumber;
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkMillon";
                        break;
                    case 1:
                        stCheckName = "chkThousand";
                        break;
                    case 2:
                        stCheckName = "chkHundred";
                        break;
                    case 3:
                        stCheckName = "chkTen";
                        break;
                    case 4:
                        stCheckName = "chkDigits";
                        break;
                }

                if (p_nudRandNumber[i].Visible)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        objCheckIsNumber = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;

                        // Unlike most checks in this class, a checked box counts even if it is
                        // hidden.
                        if (objCheckIsNumber.Checked)
                        {
                            stSelectCode += j + " ";
                            iNumberOfChecked++;
                        }
                    }

                    if (iNumberOfChecked > 0)
                    {
                        isSave = true;
                        nLstIsNumberOfChecked.Add(isSave);
                    }
                    else
                    {
                        isSave = false;
                        nLstIsNumberOfChecked.Add(isSave);
                    }

                    iNumberOfChecked = 0;

                    if (stSelectCode.LastIndexOf(" ") > -1)
                    {
                        stSelectCode = stSelectCode.Substring(0, stSelectCode.LastIndexOf(" "));
                        stSelectCode += "|";
                    }
                }
            }

            if (stSelectCode.LastIndexOf("|") > -1)
            {
                stSelectCode = stSelectCode.Substring(0, stSelectCode.LastIndexOf("|"));
            }

            if (nLstIsNumberOfChecked.Contains(false))
            {
                isSave = false;
            }
            else
            {
                isSave = true;
                // 五星 or 四星 with a denomination in stGroup takes its result from
                // m_isSaveAlwaysColorGroup.
                if ((objComboPlayHeader.SelectedItem.ToString() == "五星" || objComboPlayHeader.SelectedItem.ToString() == "四星") &&
                    stGroup.Contains(objComboPlayDenomination.SelectedItem.ToString()))
                {
                    if (m_oMainFormObject.m_isSaveAlwaysColorGroup)
                    {
                        isSave = true;
                    }
                    else
                    {
                        isSave = false;
                    }
                }

                // 任选 with 任选二组选复式, 组三 or 组六 takes its result from
                // m_isSaveAlwaysColorRandNubmerOptional, checked after the group flag.
                if (objComboPlayHeader.SelectedItem.ToString() == "任选" &&
                    (objComboPlayDenomination.SelectedItem.ToString() == "任选二组选复式" ||
                    objComboPlayDenomination.SelectedItem.ToString() == "组三" || objComboPlayDenomination.SelectedItem.ToString() == "组六"))
                {
                    if (m_oMainFormObject.m_isSaveAlwaysColorRandNubmerOptional)
                    {
                        isSave = true;
                    }
                    else
                    {
                        isSave = false;
                    }
                }
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        // 直选和值 / 组选和值
        private Tuple<string, bool> SaveAlwaysColorRandNumberAddedValueCheck(List<NumericUpDown> p_nudRandNumber)
        {
            // Reads up to 46 chkAddedValue boxes. The 组选 sum plays store the box index plus 1 and
            // the others store the index itself; for example, box 0 gives 1 under 组选和值 and 0 under
            // 直选和值. isSave is overwritten for each visible spinner, so it ends with the last one's
            // result.
            ComboBox objComboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            string stSelectCode = "";
            string stCheckName = "chkAddedValue";
            bool isSave = false;
            int iNumberOfChecked = 0;

            CheckBox objCheckIsNumber;
            // case : 组选和值前二, 组选和值后二, 组选和值 从0開始
            string[] stComboChoicePlayDenominationArry = { "后二组选和值", "前二组选和值", "组选和值" };

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                if (p_nudRandNumber[i].Visible)
                {
                    for (int j = 0; j < 46; j++)
                    {
                        objCheckIsNumber = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objCheckIsNumber.Visible)
                        {
                            if (objCheckIsNumber.Checked)
                            {
                                if (stComboChoicePlayDenominationArry.Contains(objComboPlayDenomination.SelectedItem.ToString()))
                                {
                                    stSelectCode += (j + 1) + " ";
                                }
                                else
                                {
                                    stSelectCode += j + " ";
                                }

                                iNumberOfChecked++;
                            }
                        }
                    }

                    if (iNumberOfChecked > 0)
                    {
                        isSave = true;
                    }
                    else
                    {
                        isSave = false;
                    }

                    if (stSelectCode.LastIndexOf(" ") > -1)
                    {
                        stSelectCode = stSelectCode.Substring(0, stSelectCode.LastIndexOf(" "));
                    }
                }
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        // 五星定位胆
        private Tuple<string, bool> SaveAlwaysColorRandNumberPositioningBileBarCheck(List<NumericUpDown> p_nudRandNumber)
        {
            // Five-position 定位胆 for type 0. Positions with a spinner above 0 add their checked
            // digits, and every position keeps a "|" slot. Example: only the third position, with
            // 7, gives "||7||". Saving is refused only when all five spinners are 0.
            string stSelectCode = "";
            string stCheckName = "";
            bool isSave = true;

            CheckBox objIsSelCheckBox;
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkMillon";
                        break;
                    case 1:
                        stCheckName = "chkThousand";
                        break;
                    case 2:
                        stCheckName = "chkHundred";
                        break;
                    case 3:
                        stCheckName = "chkTen";
                        break;
                    case 4:
                        stCheckName = "chkDigits";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        objIsSelCheckBox = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objIsSelCheckBox.Visible)
                        {
                            if (objIsSelCheckBox.Checked)
                            {
                                stSelectCode += j + " ";
                            }
                        }
                    }
                }
                
                // Trimming each time removes the space after the last digit before the separator
                // is added.
                stSelectCode = stSelectCode.Trim();

                if (i < p_nudRandNumber.Count - 1)
                {
                    stSelectCode += "|";
                }
            }

            if (p_nudRandNumber[0].Value == 0 && p_nudRandNumber[1].Value == 0 && p_nudRandNumber[2].Value == 0 &&
                p_nudRandNumber[3].Value == 0 && p_nudRandNumber[4].Value == 0)
            {
                isSave = false;
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        // 龙虎和
        private Tuple<string, bool> SaveAlwaysColorRandNumberLongHuCheck(List<NumericUpDown> p_nudRandNumber)
        {
            // Maps the three chkLongHu boxes to 龙, 虎 and 和. For example, the first two checked
            // give "龙 虎" after the trailing space is trimmed. At least one checked visible box is
            // needed; spinners are not read.
            string stSelectCode = "";
            bool isSave = false;

            CheckBox objSelCheckBox;
            string stCheckName = "";
            int iNumberOfChecked = 0;

            for (int i = 0; i < 3; i++)
            {
                objSelCheckBox = m_oMainFormObject.Controls.Find("chkLongHu" + i, true).FirstOrDefault() as CheckBox;
                if (objSelCheckBox.Visible == true)
                {
                    if (objSelCheckBox.Checked == true)
                    {
                        switch (i)
                        {
                            case 0:
                                stCheckName = "龙";
                                break;
                            case 1:
                                stCheckName = "虎";
                                break;
                            case 2:
                                stCheckName = "和";
                                break;
                        }

                        stSelectCode += stCheckName;

                        // No space is added after the third label; Trim removes the one left when
                        // the last checked label is not the third.
                        if (i < 3 - 1)
                        {
                            stSelectCode += " ";
                        }

                        iNumberOfChecked++;
                    }
                }
            }

            if (iNumberOfChecked > 0)
            {
                isSave = true;
            }

            stSelectCode = stSelectCode.Trim();

            return Tuple.Create(stSelectCode, isSave);
        }

        // 五星梭哈-牛牛 ;
        private Tuple<string, bool> SaveAlwaysColorRandNumberNiuNiuCheck(List<NumericUpDown> p_nudRandNumber)
        {
            // Maps fifteen chkNiuNiu boxes to fixed labels from 牛大 to 牛牛 and joins the checked
            // ones with spaces. For example, boxes 0 and 14 give "牛大 牛牛". At least one checked
            // visible box is needed.
            string stSelectCode = "";
            bool isSave = false;

            CheckBox objSelCheckBox;
            string stCheckName = "";
            int iNumberOfChecked = 0;

            for (int i = 0; i < 15; i++)
            {
                objSelCheckBox = m_oMainFormObject.Controls.Find("chkNiuNiu" + i, true).FirstOrDefault() as CheckBox;
                if (objSelCheckBox.Visible == true)
                {
                    if (objSelCheckBox.Checked == true)
                    {
                        switch (i)
                        {
                            case 0:
                                stCheckName = "牛大";
                                break;
                            case 1:
                                stCheckName = "牛小";
                                break;
                            case 2:
                                stCheckName = "牛单";
                                break;
                            case 3:
                                stCheckName = "牛双";
                                break;
                            case 4:
                                stCheckName = "无牛";
                                break;
                            case 5:
                                stCheckName = "牛一";
                                break;
                            case 6:
                                stCheckName = "牛二";
                                break;
                            case 7:
                                stCheckName = "牛三";
                                break;
                            case 8:
                                stCheckName = "牛四";
                                break;
                            case 9:
                                stCheckName = "牛五";
                                break;
                            case 10:
                                stCheckName = "牛六";
                                break;
                            case 11:
                                stCheckName = "牛七";
                                break;
                            case 12:
                                stCheckName = "牛八";
                                break;
                            case 13:
                                stCheckName = "牛九";
                                break;
                            case 14:
                                stCheckName = "牛牛";
                                break;
                        }

                        stSelectCode += stCheckName;

                        if (i < 15 - 1)
                        {
                            stSelectCode += " ";
                        }

                        iNumberOfChecked++;
                    }
                }
            }

            if (iNumberOfChecked > 0)
            {
                isSave = true;
            }

            stSelectCode = stSelectCode.Trim();

            return Tuple.Create(stSelectCode, isSave);
        }

        // 五星梭哈-百家乐
        private Tuple<string, bool> SaveAlwaysColorRandNumberBaccaratCheck(List<NumericUpDown> p_nudRandNumber)
        {
            // Maps chkBaccarat1 to chkBaccarat5 to 庄, 和, 闲, 庄对 and 闲对. For example, boxes 1 and 3
            // give "庄 闲". At least one checked visible box is needed.
            string stSelectCode = "";
            bool isSave = false;

            CheckBox objSelCheckBox;
            string stCheckName = "";
            int iNumberOfChecked = 0;

            for (int i = 1; i <= 5; i++)
            {
                objSelCheckBox = m_oMainFormObject.Controls.Find("chkBaccarat" + i, true).FirstOrDefault() as CheckBox;
                if (objSelCheckBox.Visible == true)
                {
                    if (objSelCheckBox.Checked == true)
                    {
                        switch (i)
                        {
                            case 1:
                                stCheckName = "庄";
                                break;
                            case 2:
                                stCheckName = "和";
                                break;
                            case 3:
                                stCheckName = "闲";
                                break;
                            case 4:
                                stCheckName = "庄对";
                                break;
                            case 5:
                                stCheckName = "闲对";
                                break;
                        }

                        stSelectCode += stCheckName;

                        if (i < 5)
                        {
                            stSelectCode += " ";
                        }

                        iNumberOfChecked++;
                    }
                }
            }

            if (iNumberOfChecked > 0)
            {
                isSave = true;
            }

            stSelectCode = stSelectCode.Trim();

            return Tuple.Create(stSelectCode, isSave);
        }

        // 五星梭哈
        private Tuple<string, bool> SaveAlwaysColorRandNumberStudCheck(List<NumericUpDown> p_nudRandNumber)
        {
            // Maps chkStud1 to chkStud5 to 顺子, 三条, 两对, 一对 and 单牌, space-separated. At least one
            // checked visible box is needed.
            string stSelectCode = "";
            bool isSave = false;

            CheckBox objSelCheckBox;
            string stCheckName = "";
            int iNumberOfChecked = 0;

            for (int i = 1; i <= 5; i++)
            {
                objSelCheckBox = m_oMainFormObject.Controls.Find("chkStud" + i, true).FirstOrDefault() as CheckBox;
                if (objSelCheckBox.Visible == true)
                {
                    if (objSelCheckBox.Checked == true)
                    {
                        switch (i)
                        {
                            case 1:
                                stCheckName = "顺子";
                                break;
                            case 2:
                                stCheckName = "三条";
                                break;
                            case 3:
                                stCheckName = "两对";
                                break;
                            case 4:
                                stCheckName = "一对";
                                break;
                            case 5:
                                stCheckName = "单牌";
                                break;
                        }

                        stSelectCode += stCheckName;

                        if (i < 5)
                        {
                            stSelectCode += " ";
                        }

                        iNumberOfChecked++;
                    }
                }
            }

            if (iNumberOfChecked > 0)
            {
                isSave = true;
            }

            stSelectCode = stSelectCode.Trim();

            return Tuple.Create(stSelectCode, isSave);
        }

        // 总和大小单双
        private Tuple<string, bool> SaveAlwaysColorRandNumberSumSizeOrSingleOrDoubleCheck(List<NumericUpDown> p_nudRandNumber)
        {
            // Maps chkSumSizeOrSingleOrDouble1 to 8 to 大, 小, 单, 双, 大单, 大双, 小单 and 小双. For example,
            // boxes 1 and 8 give "大 小双". At least one checked visible box is needed.
            string stSelectCode = "";
            bool isSave = false;

            CheckBox objSelCheckBox;
            string stCheckName = "";
            int iNumberOfChecked = 0;

            for (int i = 1; i <= 8; i++)
            {
                objSelCheckBox = m_oMainFormObject.Controls.Find("chkSumSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                if (objSelCheckBox.Visible == true)
                {
                    if (objSelCheckBox.Checked == true)
                    {
                        switch (i)
                        {
                            case 1:
                                stCheckName = "大";
                                break;
                            case 2:
                                stCheckName = "小";
                                break;
                            case 3:
                                stCheckName = "单";
                                break;
                            case 4:
                                stCheckName = "双";
                                break;
                            case 5:
                                stCheckName = "大单";
                                break;
                            case 6:
                                stCheckName = "大双";
                                break;
                            case 7:
                                stCheckName = "小单";
                                break;
                            case 8:
                                stCheckName = "小双";
                                break;
                        }

                        stSelectCode += stCheckName;

                        if (i < 8)
                        {
                            stSelectCode += " ";
                        }

                        iNumberOfChecked++;
                    }
                }
            }

            if (iNumberOfChecked > 0)
            {
                isSave = true;
            }

            stSelectCode = stSelectCode.Trim();

            return Tuple.Create(stSelectCode, isSave);
        }

        private Tuple<string, bool> SaveAlwaysColorRandNumberHeZhiSizeOrSingleOrDoubleCheck(List<NumericUpDown> p_nudRandNumber)
        {
            // Maps chkSizeOrSingleOrDouble1 to 4 to 大, 小, 单 and 双 as one group. At least one
            // checked visible box is needed.
            string stSelectCode = "";
            bool isSave = false;

            CheckBox objSelCheckBox;
            string stCheckName = "";
            int iNumberOfChecked = 0;

            for (int i = 1; i <= 4; i++)
            {
                objSelCheckBox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                if (objSelCheckBox.Visible == true)
                {
                    if (objSelCheckBox.Checked == true)
                    {
                        switch (i)
                        {
                            case 1:
                                stCheckName = "大";
                                break;
                            case 2:
                                stCheckName = "小";
                                break;
                            case 3:
                                stCheckName = "单";
                                break;
                            case 4:
                                stCheckName = "双";
                                break;
                        }

                        stSelectCode += stCheckName;

                        if (i < 4)
                        {
                            stSelectCode += " ";
                        }

                        iNumberOfChecked++;
                    }
                }
            }

            if (iNumberOfChecked > 0)
            {
                isSave = true;
            }

            stSelectCode = stSelectCode.Trim();

            return Tuple.Create(stSelectCode, isSave);
        }

        // 特殊号 : 豹子 / 顺子 / 对子
        private Tuple<string, bool> SaveAlwaysColorRandNumberSpecialNumberCheck(List<NumericUpDown> p_nudRandNumber)
        {
            // Maps the three chkSpecialNumber boxes to 豹子, 顺子 and 对子. For example, boxes 0 and 2
            // give "豹子 对子". At least one checked visible box is needed.
            string stSelectCode = "";
            bool isSave = false;

            CheckBox objSelCheckBox;
            string stCheckName = "";
            int iNumberOfChecked = 0;

            for (int i = 0; i <= 2; i++)
            {
                objSelCheckBox = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                if (objSelCheckBox.Visible == true)
                {
                    if (objSelCheckBox.Checked == true)
                    {
                        switch (i)
                        {
                            case 0:
                                stCheckName = "豹子";
                                break;
                            case 1:
                                stCheckName = "顺子";
                                break;
                            case 2:
                                stCheckName = "对子";
                                break;
                        }

                        stSelectCode += stCheckName;

                        if (i < 2)
                        {
                            stSelectCode += " ";
                        }

                        iNumberOfChecked++;
                    }
                }
            }

            if (iNumberOfChecked > 0)
            {
                isSave = true;
            }

            stSelectCode = stSelectCode.Trim();

            return Tuple.Create(stSelectCode, isSave);
        }

        // 前二 / 后二 大小单双
        private Tuple<string, bool> SaveAlwaysColorRandNumberSizeOrSingleOrDoubleCheck(List<NumericUpDown> p_nudRandNumber)
        {
            // Two positions of four boxes each: 1 to 4 for the first and 5 to 8 for the second,
            // each mapped to 大, 小, 单, 双 and split by "|". For example, box 4 and box 5 give "双|大".
            // Both positions need a checked box.
            string stSelectCode = "";
            bool isSave = false;

            CheckBox objSelCheckBox;
            string stCheckName = "";
            int iNumberOfChecked = 0;
            int iNumberOfChecked2 = 0;

            for (int i = 1; i <= 4; i++)
            {
                objSelCheckBox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                if (objSelCheckBox.Visible == true)
                {
                    if (objSelCheckBox.Checked == true)
                    {
                        switch (i)
                        {
                            case 1:
                                stCheckName = "大";
                                break;
                            case 2:
                                stCheckName = "小";
                                break;
                            case 3:
                                stCheckName = "单";
                                break;
                            case 4:
                                stCheckName = "双";
                                break;
                        }

                        stSelectCode += stCheckName;

                        if (i < 4)
                        {
                            stSelectCode += " ";
                        }

                        iNumberOfChecked++;
                    }
                }
            }

            // The separator is always added, so an empty first position still leaves "|" at the
            // front.
            stSelectCode += "|";

            for (int i = 5; i <= 8; i++)
            {
                objSelCheckBox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                if (objSelCheckBox.Visible == true)
                {
                    if (objSelCheckBox.Checked == true)
                    {
                        switch (i)
                        {
                            case 5:
                                stCheckName = "大";
                                break;
                            case 6:
                                stCheckName = "小";
                                break;
                            case 7:
                                stCheckName = "单";
                                break;
                            case 8:
                                stCheckName = "双";
                                break;
                        }

                        stSelectCode += stCheckName;

                        if (i < 8)
                        {
                            stSelectCode += " ";
                        }

                        iNumberOfChecked2++;
                    }
                }
            }

            if (iNumberOfChecked > 0 && iNumberOfChecked2 > 0)
            {
                isSave = true;
            }

            stSelectCode = stSelectCode.Trim();

            return Tuple.Create(stSelectCode, isSave);
        }

        // 0:5星 ; 1:4星 ; 2:前中后三
        // 大小正码过关
        private Tuple<string, bool> SaveAlwaysColorRandNumberSizeCheckForThree(List<NumericUpDown> p_nudRandNumber, int iFlag)
        {
            // Size-count plays. iFlag picks the label list: six labels for 0, five for 1, four for
            // 2. Box chkSizeNumber i maps to label i; for example, iFlag 2 with boxes 0 and 3
            // gives "全大 全小". isSave is always true, even when nothing is checked.
            string stSelectCode = "";
            bool isSave = false;

            CheckBox objSelCheckBox;
            List<string> stLstComboChoiceSizeTypeArry = new List<string>();
            int iMaxCount = 0;

            switch (iFlag)
            {
                case 0:
                    stLstComboChoiceSizeTypeArry.Clear();
                    stLstComboChoiceSizeTypeArry.Add("全大");
                    stLstComboChoiceSizeTypeArry.Add("4大1小");
                    stLstComboChoiceSizeTypeArry.Add("3大2小");
                    stLstComboChoiceSizeTypeArry.Add("2大3小");
                    stLstComboChoiceSizeTypeArry.Add("1大4小");
                    stLstComboChoiceSizeTypeArry.Add("全小");
                    iMaxCount = 5; //五星共有 6 種
                    break;
                case 1:
                    stLstComboChoiceSizeTypeArry.Clear();
                    stLstComboChoiceSizeTypeArry.Add("全大");
                    stLstComboChoiceSizeTypeArry.Add("3大1小");
                    stLstComboChoiceSizeTypeArry.Add("2大2小");
                    stLstComboChoiceSizeTypeArry.Add("1大3小");
                    stLstComboChoiceSizeTypeArry.Add("全小");
                    iMaxCount = 4; //四星共有 5 種
                    break;
                case 2:
                    stLstComboChoiceSizeTypeArry.Clear();
                    stLstComboChoiceSizeTypeArry.Add("全大");
                    stLstComboChoiceSizeTypeArry.Add("2大1小");
                    stLstComboChoiceSizeTypeArry.Add("1大2小");
                    stLstComboChoiceSizeTypeArry.Add("全小");
                    iMaxCount = 3; //三星共有 4 種
                    break;

            }
            // The loop runs up to iMaxCount inclusive, so it reads exactly one box per label in
            // the chosen list.
            for (int i = 0; i <= iMaxCount; i++)
            {
                objSelCheckBox = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                if (objSelCheckBox.Visible == true)
                {
                    if (objSelCheckBox.Checked == true)
                    {
                        stSelectCode += stLstComboChoiceSizeTypeArry[i].ToString();

                        if (i < iMaxCount)
                        {
                            stSelectCode += " ";
                        }

                    }
                }
            }

            isSave = true;

            stSelectCode = stSelectCode.Trim();

            return Tuple.Create(stSelectCode, isSave);
        }

        /// <summary>
        /// 0:5星 ; 1:4星 ; 2:前中后三
        /// 单双正码过关
        /// </summary>
        private Tuple<string, bool> SaveAlwaysColorRandNumberSingleDoubleCheckForThree(List<NumericUpDown> p_nudRandNumber, int iFlag)
        {
            // Parity-count version of the size-count check. iFlag picks a six, five or four label
            // list from 全单 to 全双, and box chkSingleDoubleNumber i maps to label i. It always
            // allows the save.
            string stSelectCode = "";
            bool isSave = false;

            CheckBox objSelCheckBox;
            List<string> stLstComboChoiceSizeTypeArry = new List<string>();
            int iMaxCount = 0;

            switch (iFlag)
            {
                case 0:
                    stLstComboChoiceSizeTypeArry.Clear();
                    stLstComboChoiceSizeTypeArry.Add("全单");
                    stLstComboChoiceSizeTypeArry.Add("4单1双");
                    stLstComboChoiceSizeTypeArry.Add("3单2双");
                    stLstComboChoiceSizeTypeArry.Add("2单3双");
                    stLstComboChoiceSizeTypeArry.Add("1单4双");
                    stLstComboChoiceSizeTypeArry.Add("全双");
                    iMaxCount = 5; //五星共有 6 种
                    break;
                case 1:
                    stLstComboChoiceSizeTypeArry.Clear();
                    stLstComboChoiceSizeTypeArry.Add("全单");
                    stLstComboChoiceSizeTypeArry.Add("3单1双");
                    stLstComboChoiceSizeTypeArry.Add("2单2双");
                    stLstComboChoiceSizeTypeArry.Add("1单3双");
                    stLstComboChoiceSizeTypeArry.Add("全双");
                    iMaxCount = 4; //四星共有 5 種
                    break;
                case 2:
                    stLstComboChoiceSizeTypeArry.Clear();
                    stLstComboChoiceSizeTypeArry.Add("全单");
                    stLstComboChoiceSizeTypeArry.Add("2单1双");
                    stLstComboChoiceSizeTypeArry.Add("1单2双");
                    stLstComboChoiceSizeTypeArry.Add("全双");
                    iMaxCount = 3; //三星共有 4 種
                    break;
            }

            for (int i = 0; i <= iMaxCount; i++)
            {
                objSelCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                if (objSelCheckBox.Visible == true)
                {
                    if (objSelCheckBox.Checked == true)
                    {
                        stSelectCode += stLstComboChoiceSizeTypeArry[i].ToString();

                        if (i < iMaxCount)
                        {
                            stSelectCode += " ";
                        }

                    }
                }

            }

            isSave = true;

            stSelectCode = stSelectCode.Trim();

            return Tuple.Create(stSelectCode, isSave);
        }

        // 前三 / 中三 / 后三 大小单双
        private Tuple<string, bool> SaveAlwaysColorRandNumberSizeOrSingleOrDoubleCheckForThree(List<NumericUpDown> p_nudRandNumber)
        {
            // Three positions of four boxes: 1 to 4, 5 to 8 and 9 to 12, each mapped to 大, 小, 单, 双
            // and split by "|". For example, boxes 1, 6 and 12 give "大|小|双". All three positions
            // need a checked box.
            string stSelectCode = "";
            bool isSave = false;

            CheckBox objSelCheckBox;
            string stCheckName = "";
            int iNumberOfChecked = 0;
            int iNumberOfChecked2 = 0;
            int iNumberOfChecked3 = 0;

            for (int i = 1; i <= 4; i++)
            {
                objSelCheckBox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                if (objSelCheckBox.Visible == true)
                {
                    if (objSelCheckBox.Checked == true)
                    {
                        switch (i)
                        {
                            case 1:
                                stCheckName = "大";
                                break;
                            case 2:
                                stCheckName = "小";
                                break;
                            case 3:
                                stCheckName = "单";
                                break;
                            case 4:
                                stCheckName = "双";
                                break;
                        }

                        stSelectCode += stCheckName;

                        if (i < 4)
                        {
                            stSelectCode += " ";
                        }

                        iNumberOfChecked++;
                    }
                }
            }

            stSelectCode += "|";

            for (int i = 5; i <= 8; i++)
            {
                objSelCheckBox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                if (objSelCheckBox.Visible == true)
                {
                    if (objSelCheckBox.Checked == true)
                    {
                        switch (i)
                        {
                            case 5:
                                stCheckName = "大";
                                break;
                            case 6:
                                stCheckName = "小";
                                break;
                            case 7:
                                stCheckName = "单";
                                break;
                            case 8:
                                stCheckName = "双";
                                break;
                        }

                        stSelectCode += stCheckName;

                        if (i < 8)
                        {
                            stSelectCode += " ";
                        }

                        iNumberOfChecked2++;
                    }
                }
            }

            stSelectCode += "|";

            for (int i = 9; i <= 12; i++)
            {
                objSelCheckBox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                if (objSelCheckBox.Visible == true)
                {
                    if (objSelCheckBox.Checked == true)
                    {
                        switch (i)
                        {
                            case 9:
                                stCheckName = "大";
                                break;
                            case 10:
                                stCheckName = "小";
                                break;
                            case 11:
                                stCheckName = "单";
                                break;
                            case 12:
                                stCheckName = "双";
                                break;
                        }

                        stSelectCode += stCheckName;

                        if (i < 12)
                        {
                            stSelectCode += " ";
                        }

                        iNumberOfChecked3++;
                    }
                }
            }

            if (iNumberOfChecked > 0 && iNumberOfChecked2 > 0 && iNumberOfChecked3 > 0)
            {
                isSave = true;
            }

            stSelectCode = stSelectCode.Trim();

            return Tuple.Create(stSelectCode, isSave);
        }

        // 任选2~4直选复式
        private Tuple<string, bool> SaveAlwaysColorRandNumberOptionalDuplexCheck(List<NumericUpDown> p_nudRandNumber)
        {
            // 任选 direct plays. Each spinner above 0 adds its checked digits, and positions are
            // joined by "|". The number of positions with at least one digit must reach the play's
            // size: at least 2 for 任选二, 3 for 任选三, 4 for 任选四. Example: 任选三 with digits only under
            // 万 and 十 has two positions, so saving is refused.
            string stSelectCode = "";
            string stCheckName = "";
            bool isSave = true;
            int iCountNum = 0;
            int[] iArrNum = new int[5];

            CheckBox objIsSelCheckBox;
            ComboBox objComboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkMillon";
                        break;
                    case 1:
                        stCheckName = "chkThousand";
                        break;
                    case 2:
                        stCheckName = "chkHundred";
                        break;
                    case 3:
                        stCheckName = "chkTen";
                        break;
                    case 4:
                        stCheckName = "chkDigits";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        objIsSelCheckBox = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objIsSelCheckBox.Visible)
                        {
                            if (objIsSelCheckBox.Checked)
                            {
                                // The per-position tally is kept separately; the filter below
                                // keeps only positions that had a checked box.
                                iArrNum[i]++;
                                stSelectCode += j + " ";
                            }
                        }
                    }
                }

                stSelectCode = stSelectCode.Trim();

                if (i < p_nudRandNumber.Count - 1)
                {
                    stSelectCode += "|";
                }
            }

            // After this filter the array length is the number of positions with a pick, not the
            // five slots.
            iArrNum = iArrNum.Where(x => x > 0).ToArray();

            switch (objComboPlayDenomination.SelectedItem.ToString())
            {
                case "任选二直选复式":
                    if (iArrNum.Length < 2) isSave = false;
                    break;
                case "任选三直选复式":
                    if (iArrNum.Length < 3) isSave = false;
                    break;
                case "任选四直选复式":
                    if (iArrNum.Length < 4) isSave = false;
                    break;
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        // 三星 直.组选 投注号码
        private Tuple<string, bool> SaveP3RandNumberBarNumberCheck(List<NumericUpDown> p_nudRandNumber)
        {
            // Three-position number check for type 1, over chkHundred, chkTen and chkDigits. Each
            // visible spinner's position needs at least one checked digit, and positions are
            // joined by "|". For example, 1 3 in the first position with 0 and 9 in the others
            // gives "1 3|0|9". Box visibility is not checked.
            string stSelectCode = "";
            string stCheckName = "";
            bool isSave = false;
            int iNumberOfChecked = 0;
            List<bool> nLstIsNumberOfChecked = new List<bool>();

            CheckBox objCheckIsNumber;
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkHundred";
                        break;
                    case 1:
                        stCheckName = "chkTen";
                        break;
                    case 2:
                        stCheckName = "chkDigits";
                        break;
                }

                if (p_nudRandNumber[i].Visible)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        objCheckIsNumber = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objCheckIsNumber.Checked)
                        {
                            stSelectCode += j + " ";
                            iNumberOfChecked++;
                        }
                    }

                    if (iNumberOfChecked > 0)
                    {
                        isSave = true;
                        nLstIsNumberOfChecked.Add(isSave);
                    }
                    else
                    {
                        isSave = false;
                        nLstIsNumberOfChecked.Add(isSave);
                    }

                    iNumberOfChecked = 0;

                    if (stSelectCode.LastIndexOf(" ") > -1)
                    {
                        stSelectCode = stSelectCode.Substring(0, stSelectCode.LastIndexOf(" "));
                        stSelectCode += "|";
                    }
                }
            }

            if (stSelectCode.LastIndexOf("|") > -1)
            {
                stSelectCode = stSelectCode.Substring(0, stSelectCode.LastIndexOf("|"));
            }

            if (nLstIsNumberOfChecked.Contains(false))
            {
                isSave = false;
            }
            else
            {
                isSave = true;
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        // 3D-定位胆 ;
        private Tuple<string, bool> SaveP3RandNumberPositioningBileBarCheck(List<NumericUpDown> p_nudRandNumber)
        {
            // Three-position 定位胆 for type 1. Every position keeps a "|" slot, and only positions
            // with a spinner above 0 add digits. For example, only the tens position with 4 gives
            // "|4|". Saving is refused only when all three spinners are 0.
            string stSelectCode = "";
            string stCheckName = "";
            bool isSave = true;
            List<bool> nLstIsPositioningBileBar = new List<bool>();

            CheckBox objIsSelCheckBox;
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        stCheckName = "chkHundred";
                        break;
                    case 1:
                        stCheckName = "chkTen";
                        break;
                    case 2:
                        stCheckName = "chkDigits";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        objIsSelCheckBox = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objIsSelCheckBox.Visible)
                        {
                            if (objIsSelCheckBox.Checked)
                            {
                                stSelectCode += j + " ";
                            }
                        }
                    }

                    if (stSelectCode.LastIndexOf(" ") > -1)
                    {
                        stSelectCode = stSelectCode.Substring(0, stSelectCode.LastIndexOf(" "));
                    }
                }

                stSelectCode += "|";
            }

            if (stSelectCode.LastIndexOf("|") > -1)
            {
                stSelectCode = stSelectCode.Substring(0, stSelectCode.LastIndexOf("|"));
            }

            if (p_nudRandNumber[0].Value == 0 && p_nudRandNumber[1].Value == 0 && p_nudRandNumber[2].Value == 0)
            {
                isSave = false;
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        // 三星 直选和值 / 组选和值
        private Tuple<string, bool> SaveP3RandNumberAddedValueCheck(List<NumericUpDown> p_nudRandNumber)
        {
            // Sum plays for type 1 over up to 28 chkAddedValue boxes. When cboPlayTypes shows 组选
            // the stored value is the box index plus 1; otherwise it is the index itself. For
            // example, box 5 gives 6 under 组选.
            ComboBox objComboBoxOne = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox objComboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            string stSelectCode = "";
            string stCheckName = "chkAddedValue";
            bool isSave = false;
            int iNumberOfChecked = 0;

            CheckBox objCheckIsNumber;
            // This list is declared but the choice below uses cboPlayTypes instead.
            string[] stComboChoicePlayDenominationArry = { "后二组选和值", "前二组选和值", "组选和值" };

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                if (p_nudRandNumber[i].Visible)
                {
                    for (int j = 0; j < 28; j++)
                    {
                        objCheckIsNumber = m_oMainFormObject.Controls.Find(stCheckName + j, true).FirstOrDefault() as CheckBox;
                        if (objCheckIsNumber.Visible)
                        {
                            if (objCheckIsNumber.Checked)
                            {
                                if (objComboBoxOne.SelectedItem.ToString() == "组选")
                                {
                                    stSelectCode += (j + 1) + " ";
                                }
                                else
                                {
                                    stSelectCode += j + " ";
                                }

                                iNumberOfChecked++;
                            }
                        }
                    }

                    if (iNumberOfChecked > 0)
                    {
                        isSave = true;
                    }
                    else
                    {
                        isSave = false;
                    }

                    if (stSelectCode.LastIndexOf(" ") > -1)
                    {
                        stSelectCode = stSelectCode.Substring(0, stSelectCode.LastIndexOf(" "));
                    }
                }
            }

            return Tuple.Create(stSelectCode, isSave);
        }

        private bool IsSaveGroupVI()
        {
            // Extra limits on 组六 for types 0 and 1. checkedCount is the number of checked digits
            // in the first row (chkMillon for type 0, chkHundred for type 1). A spinner value
            // above the limit, with at least that many digits checked, raises an alert and refuses
            // the save. Otherwise the method returns true.
            ComboBox objComboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox objComboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            ComboBox objComboMoneyMode = m_oMainFormObject.Controls.Find("cboMoneyMode", true).FirstOrDefault() as ComboBox;
            NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown nudMultiple = m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;

            CheckBox objCheckBox;
            Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
            string[] stBetNumbers = labNoteNumberCount.Text.Split(' ');
            double dMaxPeriodBetNumberCount = 0.0;
            double dCoinRate = 2.0;
            bool isSaveGroupVI = false;

            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "1" || BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "0")
            {
                List<string> nLstJXSDLotteryId = new List<string>();
                // Collects the ids of every lottery listed under keys "0" and "1"; only lotteries
                // in this list get the general 组六 limit below.
                for (var i = 0; i < BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["0"].Count; i++)
                {
                    nLstJXSDLotteryId.Add(BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["0"][i].lotteryid);
                }
                for (var i = 0; i < BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["1"].Count; i++)
                {
                    nLstJXSDLotteryId.Add(BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["1"][i].lotteryid);
                }

                string stLotteryTypeName = "";
                int chooseIsSelectCount = 0;
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                        stLotteryTypeName = "chkMillon";
                        break;
                    case "1":
                        stLotteryTypeName = "chkHundred";
                        break;
                }

                for (int i = 0; i < 10; i++)
                {
                    objCheckBox = m_oMainFormObject.Controls.Find(stLotteryTypeName + i, true).FirstOrDefault() as CheckBox;
                    if (objCheckBox.Checked == true) chooseIsSelectCount++;
                }

                if (nLstJXSDLotteryId.Contains(m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()) && objComboPlayHeader.SelectedItem.ToString() != "任选" && objComboPlayDenomination.SelectedItem.ToString() == "组六")
                {
                    if (UserData.Instance.P_UH_ONLY || UserData.Instance.P_M8_ONLY)
                    {
                        // With P_UH_ONLY or P_M8_ONLY set, the limit is 9. For example, 10 digits
                        // checked with the spinner at 10 is refused, while a spinner at 9 passes.
                        if (nudRandNumber1.Value <= chooseIsSelectCount && nudRandNumber1.Value > 9)
                        {
                            m_oMainFormObject.Alert("组六玩法号码不可多于9位数字。");
                            return isSaveGroupVI;
                        }
                    }
                    else
                    {
                        // Otherwise the limit is 8, under the same condition that enough digits
                        // are checked.
                        if (nudRandNumber1.Value <= chooseIsSelectCount && nudRandNumber1.Value > 8)
                        {
                            m_oMainFormObject.Alert("组六玩法号码不可多于8位数字。");
                            return isSaveGroupVI;
                        }
                    }
                }

                if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "0")
                {
                    if (m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() == "1" &&
                        objComboPlayHeader.SelectedItem.ToString() == "后三" && objComboPlayDenomination.SelectedItem.ToString() == "组六")
                    {
                        // The unit factor is 2.0, 0.2, 0.02 or 0.002 for 元, 角, 分 and 厘. Any other
                        // text keeps the initial 2.0.
                        switch (objComboMoneyMode.SelectedItem.ToString())
                        {
                            case "元":
                                dCoinRate = 2.0;
                                break;
                            case "角":
                                dCoinRate = 0.2;
                                break;
                            case "分":
                                dCoinRate = 0.02;
                                break;
                            case "厘":
                                dCoinRate = 0.002;
                                break;
                        }

                        // Amount = notes × unit factor × multiple. For example, 120 notes in 角 at
                        // multiple 10 give 240, below 1000, so the limit is 7 digits; at 1000 or
                        // more it is 5.
                        dMaxPeriodBetNumberCount = Convert.ToDouble(stBetNumbers[0]) * dCoinRate * Convert.ToDouble(nudMultiple.Value);
                        if (dMaxPeriodBetNumberCount < 1000)
                        {
                            if (nudRandNumber1.Value <= chooseIsSelectCount && nudRandNumber1.Value > 7)
                            {
                                m_oMainFormObject.Alert("不能超过7位数：组六玩法号码不可多于7位数字。");
                                return isSaveGroupVI;
                            }
                        }
                        else
                        {
                            if (nudRandNumber1.Value <= chooseIsSelectCount && nudRandNumber1.Value > 5)
                            {
                                m_oMainFormObject.Alert("超过1000元； 组六玩法号码不可多于5位数字。");
                                return isSaveGroupVI;
                            }
                        }
                    }
                }
            }

            // isSaveGroupVI is never set to true, so every early return gives false and reaching
            // this line gives true.
            return !isSaveGroupVI;
        }

        private bool IsSaveFiveStarsGroup60AndFourStarsGroup12()
        {
            // For type 0 only: 五星 or 四星 with 组选60 or 组选12 refuses a spinner value above 9 when at
            // least that many chkMillon digits are checked. For example, 10 checked with the
            // spinner at 10 is refused. Every other case returns true.
            ComboBox objComboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox objComboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            NumericUpDown objNudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
            bool bIsSaveFiveStarsGroup60AndFourStarsGroup12 = true;

            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "0") //時時彩才適用
            {
                if ((objComboPlayHeader.SelectedItem.ToString() == "五星" || objComboPlayHeader.SelectedItem.ToString() == "四星") &&
                    (objComboPlayDenomination.SelectedItem.ToString() == "组选60" || objComboPlayDenomination.SelectedItem.ToString() == "组选12"))
                {
                    CheckBox objCheckIsNumber;
                    int iNumberOfChecked = 0;
                    for (int j = 0; j < 10; j++)
                    {
                        objCheckIsNumber = m_oMainFormObject.Controls.Find("chkMillon" + j, true).FirstOrDefault() as CheckBox;
                        if (objCheckIsNumber.Checked)
                        {
                            iNumberOfChecked++;
                        }
                    }

                    if (objNudRandNumber1.Value <= iNumberOfChecked && objNudRandNumber1.Value > 9)
                    {
                        m_oMainFormObject.Alert("操作错误: 该玩法双重号码不可多于9位数字。");
                        return !bIsSaveFiveStarsGroup60AndFourStarsGroup12;
                    }
                }
            }
            return bIsSaveFiveStarsGroup60AndFourStarsGroup12;
        }

        private bool IsSaveProgram(string p_stSelectCode, List<NumericUpDown> p_nudRandNumber)
        {
            // Checks that no visible spinner asks for more picks than its position offers.
            // Position i is the i-th "|" part of the code. A non-empty part must have at least as
            // many space-separated items as the spinner value; an empty part needs a value of 0.
            // For example, value 3 with part "1 4" fails. Without "=" IndexOf gives -1, so the
            // whole string is kept.
            p_stSelectCode = p_stSelectCode.Substring(p_stSelectCode.IndexOf("=") + 1); //去掉RRC全選號碼

            string[] stArrayRandomFindData;
            string[] stLayerNumber = p_stSelectCode.Split('|');

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                // Each visible spinner index needs a part at that index; a code with fewer "|"
                // parts throws here.
                if (p_nudRandNumber[i].Visible)
                {
                    if (!string.IsNullOrEmpty(stLayerNumber[i]))
                    {
                        stArrayRandomFindData = stLayerNumber[i].Trim().Split(' ');

                        if (p_nudRandNumber[i].Value > stArrayRandomFindData.Length)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (p_nudRandNumber[i].Value > 0)
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        // 編輯方案 -  開某投某保存设定
        private void SaveOpenVoteTextFile()
        {
            // Saves a 开某投某 plan from dgvOpenVoteBetNumberList; at least one row must be ticked in
            // column 0. It builds the code strings with OpenVoteBetNumberInfo, writes them with
            // the form settings, and then runs the same update, rename and refresh order as the
            // other savers.
            DataGridView objDgvOpenVoteBetNumberList = m_oMainFormObject
                .Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;

            string stSelectFileName = m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString();
            string stTextFilePath = UserData.Instance.P_RW_ST_PROJECT_FOLDER + UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID + @"\" + stSelectFileName + ".txt";
            int iIsChecked = 0;

            if (File.Exists(stTextFilePath))
            {
                for (int i = 0; i < objDgvOpenVoteBetNumberList.RowCount; i++)
                {
                    // Column 0 must hold a bool for this cast; an empty or null cell throws.
                    if ((bool)objDgvOpenVoteBetNumberList.Rows[i].Cells[0].Value)
                    {
                        iIsChecked++;
                    }
                }

                if (iIsChecked > 0)
                {
                    string stBetNumber = "";
                    string stRandomCount = "";
                    string stPrizeSelectCode = "";
                    string stSelectCode = "";
                    string stDeSelectCode = "";

                    Dictionary<string, string> dstOpenVoteTextContent = new Dictionary<string, string>();

                    m_stUpdateProjectFileName = stSelectFileName;

                    var obs = OpenVoteBetNumberInfo();
                    // The locals follow the tuple order only in part. Item2 holds the counts,
                    // Item3 the column-2 numbers and Item4 the column-3 numbers, although they are
                    // stored as stSelectCode, stBetNumber and stRandomCount.
                    stPrizeSelectCode = obs.Item1;
                    stSelectCode = obs.Item2;
                    stBetNumber = obs.Item3;
                    stRandomCount = obs.Item4;
                    stDeSelectCode = obs.Item5;

                    // Following the values: stRandomCount gets the counts, stSelectCode the
                    // column-2 numbers, stDeSelectCode the column-3 numbers, and stPrizeSelectCode
                    // the ticked column-1 values. iBetNum gets the counts again, because
                    // stPrizeSelectCode was set equal to them.
                    SaveWriteTextContent(
                        dstOpenVoteTextContent,
                        stSelectCode,
                        stBetNumber,
                        stRandomCount,
                        stDeSelectCode,
                        stPrizeSelectCode);

                    m_oFileReadAndWrite.WriteFile(stTextFilePath, FileMode.Open, true, Encoding.UTF8, dstOpenVoteTextContent);

                    RandomNumberProject nOpenVoteTmplProject = BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.CurrentRow.Cells[2].Value.ToString()];

                    UpdateRandomNumberProject(nOpenVoteTmplProject, dstOpenVoteTextContent);

                    ProgramNameModify(stTextFilePath, nOpenVoteTmplProject);

                    SaveProgramStateChanged();

                    m_oMainFormObject.ProgramDetailControlsEnable();
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个开出位置。");
                }
            }
            else
            {
                Debug.Log("錯誤!!!!!写入失败。");
                m_oMainFormObject.Alert("档案不存在，写入失败。");
            }
        }

        // 取出 開出位置 & 投註號碼
        private Tuple<string, string, string, string, string> OpenVoteBetNumberInfo()
        {
            // Builds the open-vote strings row by row and joins rows with ";". Column 2 and column
            // 3 have commas replaced by spaces. The count per row comes from column 2 under 一直正投
            // and from column 3 under 一直反投. Example under 一直正投 with rows (01,02 | 03) and (05 |
            // 06,07): numbers "01 02;05", other codes "03;06 07", counts "2;1".
            DataGridView objDgvOpenVoteBetNumberList = m_oMainFormObject
                .Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;

            ComboBox objComboBoxChoiceChangeNumberRule = m_oMainFormObject
                .Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;

            string[] stOpenVoteBetNumbers = new string[] { string.Empty };
            string stPrizeSelectCode = "";
            string stSelectCode = "";
            string stRandomCount = "";
            string stBetNumber = "";
            string stDeSelectCode = "";
            // For type "2" every string starts with an extra leading entry before the first row.
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "2")
            {
                stPrizeSelectCode += "0" + ";";
                stRandomCount += "0" + ";";
                stBetNumber += "00" + ";";
                stSelectCode += "00" + ";";
            }

            for (int i = 0; i < objDgvOpenVoteBetNumberList.RowCount; i++)
            {
                stBetNumber += objDgvOpenVoteBetNumberList.Rows[i].Cells[2].Value.ToString().Replace(",", " ");
                stSelectCode += objDgvOpenVoteBetNumberList.Rows[i].Cells[3].Value.ToString().Replace(",", " ");

                // Under any other rule the array is not replaced. It keeps the previous row's
                // split, or the initial one-element array, so the count is 1 on the first row.
                switch (objComboBoxChoiceChangeNumberRule.SelectedItem.ToString())
                {
                    case "一直正投":
                        stOpenVoteBetNumbers = objDgvOpenVoteBetNumberList.Rows[i].Cells[2].Value.ToString().Split(',');
                        break;
                    case "一直反投":
                        stOpenVoteBetNumbers = objDgvOpenVoteBetNumberList.Rows[i].Cells[3].Value.ToString().Split(',');
                        break;
                }

                stRandomCount += stOpenVoteBetNumbers.Length;

                if (i < objDgvOpenVoteBetNumberList.RowCount - 1)
                {
                    stBetNumber += ";";
                    stSelectCode += ";";
                    stRandomCount += ";";
                }

                // Only rows ticked in column 0 add their column-1 text, lower-cased and
                // ";"-terminated; the last ";" is removed after the loop.
                if ((bool)objDgvOpenVoteBetNumberList.Rows[i].Cells[0].Value)
                {
                    stDeSelectCode += (objDgvOpenVoteBetNumberList.Rows[i].Cells[1].Value.ToString().ToLowerInvariant() + ";");
                }
            }

            // The prize code is replaced by a copy of the counts, including any type-2 prefix.
            stPrizeSelectCode = stRandomCount;
            if (stDeSelectCode.LastIndexOf(";") > -1)
            {
                stDeSelectCode = stDeSelectCode.Substring(0, stDeSelectCode.LastIndexOf(";"));
            }

            return Tuple.Create(stPrizeSelectCode, stRandomCount, stBetNumber, stSelectCode, stDeSelectCode);
        }

        private void SaveWriteTextContent(Dictionary<string, string> p_nDstTextContent,
        string p_stRandomCount,
        string p_stSelectCode,
        string p_stDeSelectCode,
        string p_stPrizeSelectCode,
        string p_stBetNumber = "")
        {
            // Fills p_nDstTextContent with every key of a plan file, reading the form's combos,
            // spinners and check boxes by name. The dictionary must not already hold any of these
            // keys, since Add throws on duplicates. Callers pass a new dictionary each time. The
            // five string arguments are stored as given; only p_stBetNumber is conditional.
            ComboBox objComboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox objComboPlayType = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
            ComboBox objComboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
            ComboBox objComboMoneyMode = m_oMainFormObject.Controls.Find("cboMoneyMode", true).FirstOrDefault() as ComboBox;
            ComboBox objComboChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
            ComboBox objComboDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
            NumericUpDown objNudMultiple = m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown objNudTimeVote = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown objNudTimeVoteAdditional = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
            NumericUpDown objNudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
            CheckBox objChkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
            CheckBox objChkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
            CheckBox objChkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
            TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
            Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

            string[] stBetAndFunds;
            string[] stCheckBackOfThree = { "后三一码不定位", "后三二码不定位",
            "后二直选和值", "后二组选和值", "后二组选包胆" };
            string[] nLstIsRepeatStandardOddsNewStyle = { "前三直选复式", "前二直选复式",
            "前二直选和值", "后二直选和值", "后二组选和值", "前二组选和值",
            "直选和值", "组选和值", "和值",
            "组选60","组选30","组选20","组选10","组选5"
            };

            // isExpBackCheck and stMethodFlag are written to the file, but
            // UpdateRandomNumberProject does not copy them into the plan object.
            string stExpBackCheck = "";
            string stProjectID = "0";
            stBetAndFunds = labNoteNumberCount.Text.Split(' ');

            // Maps the play class to the stored project id: 定码轮换 is 1, 随机出号 is 0 and 开某投某 is 2.
            // Any other class keeps "0".
            switch (m_oMainFormObject.cboPlayClass.SelectedItem.ToString())
            {
                case "定码轮换":
                    stProjectID = "1";
                    break;
                case "随机出号":
                    stProjectID = "0";
                    break;
                case "开某投某":
                    stProjectID = "2";
                    break;
            }

            p_nDstTextContent.Add("stPlatform", UserData.Instance.P_R_ST_PLATFORM_TITLE);
            p_nDstTextContent.Add("stlottery", BetData.Instance.P_RW_ND_ST_LOTTERYNAME_BY_ID[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()]);
            p_nDstTextContent.Add("iProjectID", stProjectID);
            p_nDstTextContent.Add("stProjectName", m_oMainFormObject.cboPlayClass.SelectedItem.ToString());
            p_nDstTextContent.Add("stMethodTitle", objComboPlayHeader.SelectedItem.ToString());
            p_nDstTextContent.Add("stMethodType", objComboPlayType.SelectedItem.ToString());
            p_nDstTextContent.Add("stMethodName", objComboPlayDenomination.SelectedItem.ToString());

            string stLotteryType = "";
            // The three loops run one after another, so a lottery listed in more than one array
            // gets the last match: CG over K3 over PK10.
            for (int i = 0; i < UserData.Instance.P_R_PK10_CHANGE_TYPE.Length; i++)
            {
                if (m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() == UserData.Instance.P_R_PK10_CHANGE_TYPE[i])
                {
                    stLotteryType = "PK10";
                    break;
                }
            }
            for (int i = 0; i < UserData.Instance.P_R_K3_CHANGE_TYPE.Length; i++)
            {
                if (m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() == UserData.Instance.P_R_K3_CHANGE_TYPE[i])
                {
                    stLotteryType = "K3";
                    break;
                }
            }
            for (int i = 0; i < UserData.Instance.P_R_CG_CHANGE_TYPE.Length; i++)
            {
                if (m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() == UserData.Instance.P_R_CG_CHANGE_TYPE[i])
                {
                    stLotteryType = "CG";
                    break;
                }
            }

            if (m_oMainFormObject.cboPlayClass.SelectedItem.ToString() != "开某投某")
            {
                // Outside 开某投某, the method key is header + type + denomination. For lottery 77 it
                // is header + type + type instead, so header H and type T look up HTT.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                {
                    case "77": //万人牛牛 ps.大小單雙都是呼叫万人牛牛 method
                        p_nDstTextContent.Add("stMethodID", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][objComboPlayHeader.SelectedItem.ToString() + objComboPlayType.SelectedItem.ToString() + objComboPlayType.SelectedItem.ToString()].oSelectMethodData.stMethodID);
                        p_nDstTextContent.Add("stMethodCode", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][objComboPlayHeader.SelectedItem.ToString() + objComboPlayType.SelectedItem.ToString() + objComboPlayType.SelectedItem.ToString()].oSelectMethodData.stMethodCode);
                        break;
                    default:
                        p_nDstTextContent.Add("stMethodID", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][objComboPlayHeader.SelectedItem.ToString() + objComboPlayType.SelectedItem.ToString() + objComboPlayDenomination.SelectedItem.ToString()].oSelectMethodData.stMethodID);
                        p_nDstTextContent.Add("stMethodCode", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][objComboPlayHeader.SelectedItem.ToString() + objComboPlayType.SelectedItem.ToString() + objComboPlayDenomination.SelectedItem.ToString()].oSelectMethodData.stMethodCode);
                        break;
                }

            }
            else if (stLotteryType == "PK10")
            {
                string stRankingName = "";
                // Denomination indexes 0 to 4 map to 冠军~第5名 and 5 to 9 to 第6~10名, the same split
                // btnSaveProgramSet checks. Any other index leaves the suffix empty.
                switch (objComboPlayDenomination.SelectedIndex.ToString())
                {
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                        stRankingName = "冠军~第5名";
                        break;
                    case "5":
                    case "6":
                    case "7":
                    case "8":
                    case "9":
                        stRankingName = "第6~10名";
                        break;

                }
                p_nDstTextContent.Add("stMethodID", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][objComboPlayHeader.SelectedItem.ToString() + objComboPlayType.SelectedItem.ToString() + stRankingName].oSelectMethodData.stMethodID);
                p_nDstTextContent.Add("stMethodCode", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][objComboPlayHeader.SelectedItem.ToString() + objComboPlayType.SelectedItem.ToString() + stRankingName].oSelectMethodData.stMethodCode);
            }
            else if (stLotteryType == "K3")
            {
                // Every K3 open-vote plan looks up the 跨度 method, whatever denomination is
                // selected.
                p_nDstTextContent.Add("stMethodID", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][objComboPlayHeader.SelectedItem.ToString() + objComboPlayType.SelectedItem.ToString() + "跨度"].oSelectMethodData.stMethodID);
                p_nDstTextContent.Add("stMethodCode", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][objComboPlayHeader.SelectedItem.ToString() + objComboPlayType.SelectedItem.ToString() + "跨度"].oSelectMethodData.stMethodCode);
            }
            else if (stLotteryType == "CG")
            {
                string stMethodtitle = "";
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid.ToString())
                {
                    case "75":
                        // Tries 龙虎斗 first and falls back to 万人龙虎, the same order of names
                        // NewRandomNumberProjectObject tries the other way round.
                        stMethodtitle = objComboPlayHeader.SelectedItem.ToString() + objComboPlayType.SelectedItem.ToString() + "龙虎斗";
                        if (!BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()].ContainsKey(stMethodtitle))
                        {
                            stMethodtitle = objComboPlayHeader.SelectedItem.ToString() + objComboPlayType.SelectedItem.ToString() + "万人龙虎";
                        }
                        p_nDstTextContent.Add("stMethodID", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][stMethodtitle].oSelectMethodData.stMethodID);
                        p_nDstTextContent.Add("stMethodCode", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][stMethodtitle].oSelectMethodData.stMethodCode);
                        break;
                    case "76":
                        stMethodtitle = objComboPlayHeader.SelectedItem.ToString() + objComboPlayType.SelectedItem.ToString() + "棋牌红黑";
                        if (!BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()].ContainsKey(stMethodtitle))
                        {
                            stMethodtitle = objComboPlayHeader.SelectedItem.ToString() + objComboPlayType.SelectedItem.ToString() + "万人红黑大战";
                        }
                        p_nDstTextContent.Add("stMethodID", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][stMethodtitle].oSelectMethodData.stMethodID);
                        p_nDstTextContent.Add("stMethodCode", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][stMethodtitle].oSelectMethodData.stMethodCode);
                        break;
                    case "77":
                        p_nDstTextContent.Add("stMethodID", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][objComboPlayHeader.SelectedItem.ToString() + objComboPlayType.SelectedItem.ToString() + "万人牛牛"].oSelectMethodData.stMethodID);
                        p_nDstTextContent.Add("stMethodCode", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][objComboPlayHeader.SelectedItem.ToString() + objComboPlayType.SelectedItem.ToString() + "万人牛牛"].oSelectMethodData.stMethodCode);
                        break;
                }
            }
            else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "6")
            {
                p_nDstTextContent.Add("stMethodID", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][objComboPlayHeader.SelectedItem.ToString() + objComboPlayType.SelectedItem.ToString() + objComboPlayDenomination.SelectedItem.ToString()].oSelectMethodData.stMethodID);
                p_nDstTextContent.Add("stMethodCode", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][objComboPlayHeader.SelectedItem.ToString() + objComboPlayType.SelectedItem.ToString() + objComboPlayDenomination.SelectedItem.ToString()].oSelectMethodData.stMethodCode);
            }
            else
            {
                // Remaining open-vote lotteries look up the 定位胆 method, the same suffix
                // btnSaveProgramSet checks for them.
                p_nDstTextContent.Add("stMethodID", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][objComboPlayHeader.SelectedItem.ToString() + objComboPlayType.SelectedItem.ToString() + "定位胆"].oSelectMethodData.stMethodID);
                p_nDstTextContent.Add("stMethodCode", BetData.Instance.P_RW_ND_ST_PROJECT_LOTTERY_METHOD[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()][objComboPlayHeader.SelectedItem.ToString() + objComboPlayType.SelectedItem.ToString() + "定位胆"].oSelectMethodData.stMethodCode);
            }
            // The money-mode index is stored plus 1: the first entry gives 1, the value new plans
            // start with.
            p_nDstTextContent.Add("iBetMode", (objComboMoneyMode.SelectedIndex + 1).ToString());
            // Rounds half away from zero, so 2.5 is stored as 3 and 2.4 as 2.
            double dBetDouble = Math.Round((double)objNudMultiple.Value, 0, MidpointRounding.AwayFromZero);
            p_nDstTextContent.Add("iBetDouble", dBetDouble.ToString());
            p_nDstTextContent.Add("isContiuneDouble", objChkIsTimesVote.Checked.ToString());
            p_nDstTextContent.Add("isRepeatDouble", objChkIsRepeatDouble.Checked.ToString());
            p_nDstTextContent.Add("isFreeDouble", objChkIsFreeMultiple.Checked.ToString());
            double dContiuneDoubleNum = Math.Round((double)objNudTimeVote.Value, 0, MidpointRounding.AwayFromZero);
            p_nDstTextContent.Add("iContiuneDoubleNum", dContiuneDoubleNum.ToString());
            double dContiuneAddNum = Math.Round((double)objNudTimeVoteAdditional.Value, 0, MidpointRounding.AwayFromZero);
            p_nDstTextContent.Add("iContiuneAddNum", dContiuneAddNum.ToString());
            p_nDstTextContent.Add("stNowFreeDouble", txtFreeMultiple.Text);

            //随机号码栏位输入值不同
            if (m_oMainFormObject.cboPlayClass.SelectedItem.ToString() != "随机出号")
            {
                p_nDstTextContent.Add("iBetNum", p_stBetNumber);
            }
            else
            {
                // For 随机出号 with a listed denomination or the 任选胆拖 header, iBetNum is "0". The
                // exceptions are type-1 前二直选复式 and type-4 和值, which keep the note count. All other
                // 随机出号 plays also store the note count.
                if (nLstIsRepeatStandardOddsNewStyle.Contains(objComboPlayDenomination.SelectedItem.ToString()) ||
                    objComboPlayHeader.SelectedItem.ToString() == "任选胆拖")
                {
                    if (BetData.Instance.P_RW_ND_ST_LOTTERYTYPE_BY_ID[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()] == "1" &&
                        objComboPlayDenomination.SelectedItem.ToString() == "前二直选复式")
                    {
                        // The note count is the first space-separated token of labNoteNumberCount.
                        p_nDstTextContent.Add("iBetNum", stBetAndFunds[0]);
                    }
                    else if (BetData.Instance.P_RW_ND_ST_LOTTERYTYPE_BY_ID[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()] == "4" &&
                        objComboPlayDenomination.SelectedItem.ToString() == "和值")
                    {
                        p_nDstTextContent.Add("iBetNum", stBetAndFunds[0]);
                    }
                    else
                    {
                        p_nDstTextContent.Add("iBetNum", "0");
                    }
                }
                else
                {
                    p_nDstTextContent.Add("iBetNum", stBetAndFunds[0]);
                }
            }

            p_nDstTextContent.Add("stRandomCount", p_stRandomCount);
            p_nDstTextContent.Add("stSelectCode", p_stSelectCode);
            p_nDstTextContent.Add("iChangeNumberRule", objComboChangeNumberRule.SelectedIndex.ToString());
            p_nDstTextContent.Add("iDoubleType", objComboDoubleMode.SelectedIndex.ToString());
            // The bet-unit string comes from SaveAlwaysColorOptionalUnit and is empty outside the
            // 任选 plays it handles.
            p_nDstTextContent.Add("stBetUnit", SaveAlwaysColorOptionalUnit());
            if (m_oMainFormObject.dgvProgramList.CurrentRow.Cells[0].Value.ToString() == "✓")//检查当前行，若有勾的话才针对后面效验
            {
                // This extra limit applies only to type 1, the selected value "52", and 三星 直选 复式.
                if(
                BetData.Instance.P_RW_ND_ST_LOTTERYTYPE_BY_ID[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()] == "1" &&
                m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() == "52" &&
                objComboPlayHeader.SelectedItem.ToString() == "三星" && objComboPlayType.SelectedItem.ToString() == "直选" && objComboPlayDenomination.SelectedItem.ToString() == "复式")
                {
                    int checkedCount = 0;
                    // Counts ticked rows whose stored plan has stMethodID 2899. The row being
                    // saved counts only if its stored plan already carries that id before this
                    // save.
                    for (int r = 0; r < m_oMainFormObject.dgvProgramList.RowCount; r++)
                    {
                        if(
                            m_oMainFormObject.dgvProgramList.Rows[r].Cells[0].Value.ToString() == "✓" &&
                            BetData.Instance.P_RW_ND_ST_BET_PROJECT_LIST[m_oMainFormObject.dgvProgramList.Rows[r].Cells[2].Value.ToString()].stMethodID == "2899"
                            )
                        {
                            checkedCount += 1;
                        }
                    }
                    // With fewer than 5 such rows the plan stays open. For example, 4 gives true,
                    // while 5 unticks the current row in the grid and stores false.
                    if (checkedCount < 5){
                        p_nDstTextContent.Add("isOpen", "true");
                    }
                    else
                    {
                        m_oMainFormObject.dgvProgramList.CurrentRow.Cells[0].Value = "";
                        p_nDstTextContent.Add("isOpen", "false");
                    }

                }
                else
                {
                    p_nDstTextContent.Add("isOpen", "true");
                }
            }
            else
            {
                // A row not ticked in column 0 is always saved closed.
                p_nDstTextContent.Add("isOpen", "false");
            }
            

            // Set to "true" only for type 0 with a denomination in stCheckBackOfThree, or with the
            // 后三 header and the 包胆 denomination.
            if (BetData.Instance.P_RW_ND_ST_LOTTERYTYPE_BY_ID[m_oMainFormObject.comboProjectLottery.SelectedValue.ToString()] == "0"
                && (stCheckBackOfThree.Contains(objComboPlayDenomination.SelectedItem.ToString()) ||
                 (objComboPlayHeader.SelectedItem.ToString() == "后三" && objComboPlayDenomination.SelectedItem.ToString() == "包胆")))
            {
                stExpBackCheck = "true";
            }
            else stExpBackCheck = "false";
            p_nDstTextContent.Add("isExpBackCheck", stExpBackCheck);

            string stMethodFlag = "";
            // Only the two 中三 不定位 denominations get the flag "M"; every other play gets an empty
            // flag.
            if (objComboPlayDenomination.SelectedItem.ToString() == "中三一码不定位" || objComboPlayDenomination.SelectedItem.ToString() == "中三二码不定位")
            {
                stMethodFlag = "M";
            }
            else stMethodFlag = "";
            p_nDstTextContent.Add("stMethodFlag", stMethodFlag);

            p_nDstTextContent.Add("stDeSelectCode", p_stDeSelectCode);
            p_nDstTextContent.Add("stPrizeSelectCode", p_stPrizeSelectCode);
            // Stored rounded half away from zero like the other spinner values.
            double dMaxBetDouble = Math.Round((double)objNudLimitMaxMultiple.Value, 0, MidpointRounding.AwayFromZero);
            p_nDstTextContent.Add("dNowMaxBetDouble", dMaxBetDouble.ToString());
        }

        private void UpdateRandomNumberProject(RandomNumberProject p_oTmpProject, Dictionary<string, string> p_nDstTextContent)
        {
            // Copies a freshly built content dictionary into the in-memory plan and picks the
            // plan's final name. A non-empty txtProgramName replaces m_stUpdateProjectFileName,
            // which is how a typed rename reaches ProgramNameModify afterwards. Every key read
            // here must be present, or the indexer throws a KeyNotFoundException.
            if (string.IsNullOrEmpty(m_oMainFormObject.txtProgramName.Text))
            {
                p_oTmpProject.stProjectFileName = m_stUpdateProjectFileName;
            }
            else
            {
                m_stUpdateProjectFileName = m_oMainFormObject.txtProgramName.Text;
                p_oTmpProject.stProjectFileName = m_stUpdateProjectFileName;
            }

            // Convert.ToInt16 and the other Convert calls throw on non-numeric text; all the
            // values come from SaveWriteTextContent's own formatting.
            p_oTmpProject.iProjectID = Convert.ToInt16(p_nDstTextContent["iProjectID"]);
            p_oTmpProject.stlottery = p_nDstTextContent["stlottery"];
            p_oTmpProject.stProjectName = p_nDstTextContent["stProjectName"];
            p_oTmpProject.stMethodTitle = p_nDstTextContent["stMethodTitle"];
            p_oTmpProject.stMethodType = p_nDstTextContent["stMethodType"];
            p_oTmpProject.stMethodName = p_nDstTextContent["stMethodName"];
            p_oTmpProject.stMethodID = p_nDstTextContent["stMethodID"];
            p_oTmpProject.stMethodCode = p_nDstTextContent["stMethodCode"];
            p_oTmpProject.iBetMode = Convert.ToInt16(p_nDstTextContent["iBetMode"]);
            p_oTmpProject.iBetDouble = Convert.ToDouble(p_nDstTextContent["iBetDouble"]);
            // The running multiple is reset to the saved base multiple on every save;
            // iNowIndexFreeDouble is not touched here.
            p_oTmpProject.iNowBetDouble = Convert.ToDouble(p_nDstTextContent["iBetDouble"]);
            p_oTmpProject.dNowMaxBetDouble = Convert.ToDouble(p_nDstTextContent["dNowMaxBetDouble"]);
            p_oTmpProject.isContiuneDouble = Convert.ToBoolean(p_nDstTextContent["isContiuneDouble"]);
            p_oTmpProject.isRepeatDouble = Convert.ToBoolean(p_nDstTextContent["isRepeatDouble"]);
            p_oTmpProject.isFreeDouble = Convert.ToBoolean(p_nDstTextContent["isFreeDouble"]);
            p_oTmpProject.iContiuneDoubleNum = Convert.ToDouble(p_nDstTextContent["iContiuneDoubleNum"]);
            p_oTmpProject.iContiuneAddNum = Convert.ToDouble(p_nDstTextContent["iContiuneAddNum"]);
            p_oTmpProject.stNowFreeDouble = p_nDstTextContent["stNowFreeDouble"];
            p_oTmpProject.iBetNum = p_nDstTextContent["iBetNum"];
            p_oTmpProject.stRandomCount = p_nDstTextContent["stRandomCount"];
            p_oTmpProject.stSelectCode = p_nDstTextContent["stSelectCode"];
            p_oTmpProject.iChangeNumberRule = Convert.ToInt32(p_nDstTextContent["iChangeNumberRule"]);
            p_oTmpProject.iDoubleType = Convert.ToInt32(p_nDstTextContent["iDoubleType"]);
            p_oTmpProject.stBetUnit = p_nDstTextContent["stBetUnit"];
            // Convert.ToBoolean accepts "true" and "false" in any case, the lower-case forms
            // SaveWriteTextContent writes.
            p_oTmpProject.isOpen = Convert.ToBoolean(p_nDstTextContent["isOpen"]);
            p_oTmpProject.stDeSelectCode = p_nDstTextContent["stDeSelectCode"];
            p_oTmpProject.stPrizeSelectCode = p_nDstTextContent["stPrizeSelectCode"];
        }

        // 任选 投注位数
        private string SaveAlwaysColorOptionalUnit()
        {
            // Builds the position string for 任选 plays. For 定码轮换 it joins the form's
            // m_nLstOptionalNumberOfBits with ";". For 随机出号 with 任选二组选复式, 组三 or 组六 it turns the
            // five position boxes into letters. Other 任选 denominations use
            // m_stAlwaysColorRandNumberBetUnit. Any other class or header gives an empty string.
            ComboBox objComboPlayHeader = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
            ComboBox objComboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

            List<CheckBox> nLstOptionalUnitsCheckBox = new List<CheckBox>();
            // The list order is 万, 千, 百, 十, 个; the letter switch below depends on these indexes.
            nLstOptionalUnitsCheckBox.Add(m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox);
            nLstOptionalUnitsCheckBox.Add(m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox);
            nLstOptionalUnitsCheckBox.Add(m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox);
            nLstOptionalUnitsCheckBox.Add(m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox);
            nLstOptionalUnitsCheckBox.Add(m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox);
            string stBetUnit = "";

            switch (m_oMainFormObject.cboPlayClass.SelectedItem.ToString())
            {
                case "定码轮换":
                    if (objComboPlayHeader.SelectedItem.ToString() == "任选")
                    {
                        stBetUnit = "";
                        // Example: two entries a and b give "a;b".
                        for (int i = 0; i < m_oMainFormObject.m_nLstOptionalNumberOfBits.Count; i++)
                        {
                            stBetUnit += m_oMainFormObject.m_nLstOptionalNumberOfBits[i];

                            if (i < m_oMainFormObject.m_nLstOptionalNumberOfBits.Count - 1)
                            {
                                stBetUnit += ";";
                            }
                        }
                    }
                    break;
                case "随机出号":
                    if (objComboPlayHeader.SelectedItem.ToString() == "任选")
                    {
                        stBetUnit = "";

                        switch (objComboPlayDenomination.SelectedItem.ToString())
                        {
                            case "任选二组选复式":
                            case "组三":
                            case "组六":
                                // Walks from the digits position back to 万, so the letters come
                                // out reversed. For example, 万, 百 and 个 checked give "g_b_w".
                                for (int i = nLstOptionalUnitsCheckBox.Count - 1; i > -1; i--)
                                {
                                    if (nLstOptionalUnitsCheckBox[i].Checked)
                                    {
                                        switch (i)
                                        {
                                            case 0:
                                                stBetUnit += "w";
                                                break;
                                            case 1:
                                                stBetUnit += "q";
                                                break;
                                            case 2:
                                                stBetUnit += "b";
                                                break;
                                            case 3:
                                                stBetUnit += "s";
                                                break;
                                            case 4:
                                                stBetUnit += "g";
                                                break;
                                        }
                                        stBetUnit += "_";
                                    }
                                }
                                // Removes the last "_"; with no box checked the string stays
                                // empty.
                                if (stBetUnit.LastIndexOf('_') > -1)
                                {
                                    stBetUnit = stBetUnit.Substring(0, stBetUnit.LastIndexOf('_'));
                                }
                                break;
                            default:
                                stBetUnit = m_oMainFormObject.m_stAlwaysColorRandNumberBetUnit;
                                break;
                        }
                    }
                    break;
            }

            return stBetUnit;
        }
    }
}
