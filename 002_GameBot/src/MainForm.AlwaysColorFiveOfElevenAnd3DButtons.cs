/*
 * Handles three of the category buttons on the main form, each switching the form to a different
 * lottery group. Each handler runs only when the session id is non-empty and the request counter
 * is zero; otherwise it shows an alert. When it runs, it highlights the pressed button and gives
 * every other open category button its own colour. It then rebinds both lottery combo boxes to the
 * list for its group key, relabels and moves the trend-chart place labels, and sets up the
 * histogram labels. Finally it clears the program selection state and enables or disables program
 * editing based on the program list's row count. A small helper that checks for numeric text sits
 * at the end.
 */
#region

using System;
using System.Text.RegularExpressions;
using System.Drawing;
using CefSharp.WinForms;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using CefSharp;
using HtmlAgilityPack;
using System.Management;

#endregion

namespace GameBot
{
    /// <summary>
    ///     主窗体
    /// </summary>
    public partial class MainForm : BaseForm
    {
        #region 控件

        #region private 控件

        /// <summary>
        /// Designer-style control fields used by the handlers below; several are protected internal
        /// so other code can reach the program list, detail panel, combos and prompt panel.
        /// </summary>
        protected internal System.Windows.Forms.Panel pnlProgramDetail;
        private System.Windows.Forms.Button btnFiveOfEleven;
        private System.Windows.Forms.Button btn3DAndP3;
        private System.Windows.Forms.Button btnAlwaysColor;
        protected internal System.Windows.Forms.Button btnEditProgram;
        protected internal System.Windows.Forms.DataGridView dgvProgramList;
        /// <summary>
        /// Column45-Column49 and Column21/Column64-Column67 are two five-column sets that every
        /// handler below sets to the same place headers.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column45;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column46;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column47;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column48;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column49;
        protected internal System.Windows.Forms.ComboBox comboSelectLottery;
        protected internal System.Windows.Forms.ComboBox comboProjectLottery;
        private System.Windows.Forms.Label labKTrendFifth;
        private System.Windows.Forms.Label labKTrendFourth;
        private System.Windows.Forms.Label labKTrendThird;
        private System.Windows.Forms.Label labKTrendSecond;
        private System.Windows.Forms.Label labKTrendSpacing1;
        private System.Windows.Forms.Label labKTrendSpacing4;
        private System.Windows.Forms.Label labKTrendSpacing3;
        private System.Windows.Forms.Label labKTrendSpacing2;
        private System.Windows.Forms.TabPage tabKLineMap;
        protected internal System.Windows.Forms.Label labKTrendFirst;
        private System.Windows.Forms.Panel pnlHistogramDisplayItem;
        private System.Windows.Forms.Label labHistogramOddAndEvenState;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label labHistogramBigAndSmallState;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label labHistogramPrimeAndCompositeState;
        protected internal System.Windows.Forms.Panel pnlKTrendDataPointPrompt;
        private System.Windows.Forms.Button btnPK10;
        private System.Windows.Forms.Button btnK3;
        private System.Windows.Forms.Button btnCG;
        private System.Windows.Forms.Button btnLHC;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column64;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column65;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column66;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column67;

        /// <summary>
        ///     非常重要的控件,存储选择的截图区域类型，有 “screen_corp”, “screen_jpg”等
        /// </summary>
        public string m_stIsSelectClass;

        /// <summary>
        ///     非常重要的控件,存储列表当前选中的程序的编号，对应Program表格的“编号”列
        /// </summary>
        public int m_iIsSelectedIndex;

        /// <summary>
        ///     非常重要的标记，在Load、ProgramForm_FormClosing、btnAddProgram_Click会更改,与createProgramUI方法有关
        /// </summary>
        public bool m_isControlsCreate;

        #endregion

        #endregion

        #region public 静态变量

        /// <summary>
        ///     默认生成的程序编号，会覆盖文件生成时自动生成的值
        /// </summary>
        public static int s_iProgramNumber;

        #endregion

        /// <summary>
        /// Selects the group bound under key "0". Unlike the other two handlers, there is no
        /// is-open check for its own button, so a logged-in, idle click always takes effect. The
        /// trend uses five places, spaced 40 px apart.
        /// </summary>
        private void btnAlwaysColor_Click(object sender, EventArgs e)
        {
            // Paired with the Show at the end of the method. That Show runs on every path,
            // including the two alerts, so the page is never left hidden while its tab is selected.
            tabKLineMap.Hide();//走势图tap页隐藏

            // An empty session id means not logged in; the whole switch is skipped and only the
            // login alert is shown.
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")
            {
                // A non-zero request counter means other requests are still outstanding; switching
                // is refused so the combos and labels are not changed mid-request.
                if (UserData.Instance.P_RW_I_REQUEST_API_COUNT == 0)
                {
                    //改变按钮颜色
                    btnAlwaysColor.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];
                    // The pressed button uses the press colour for background, hover and border
                    // alike, so it looks flat and selected; the other buttons get a separate
                    // border colour.
                    btnAlwaysColor.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];
                    btnAlwaysColor.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];

                    // Each other category button is restyled only if its group is open, so closed
                    // buttons keep whatever look they already have.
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

                    if(UserData.Instance.P_R_CG_ISOPEN)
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
                    //改变彩种下拉框数据
                    if (comboSelectLottery.DataSource != BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["0"])//判断彩种是否一样，一样则不改变
                    {
                        // DataSource is assigned before DisplayMember and ValueMember; the items
                        // shown are the LotteryData entries of this list, labelled by cnname with
                        // lotteryid as the value.
                        comboSelectLottery.DataSource = BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["0"];
                        comboSelectLottery.DisplayMember = "cnname";
                        comboSelectLottery.ValueMember = "lotteryid";

                        // Finds the currently chosen lottery id in the new list. There is no
                        // break, so if an id appears twice, each later match also sets the
                        // selection.
                        for (int i = 0; i < comboSelectLottery.Items.Count; i++)
                        {
                            LotteryData item = comboSelectLottery.Items[i] as LotteryData;
                            if (item.lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                            {
                                // The buttons are disabled only when the selection really moves;
                                // rebinding to a list where the index already matches leaves them
                                // enabled. This method does not re-enable them.
                                if (comboSelectLottery.SelectedIndex != i)
                                {
                                    comboSelectLottery.SelectedIndex = i;
                                    // The disable lines mirror the colour block: a button is
                                    // disabled only if its group is open, except btnAlwaysColor,
                                    // which is disabled unconditionally.
                                    btnAlwaysColor.Enabled = false;
                                    if (UserData.Instance.P_R_FiveOfEleven_ISOPEN) btnFiveOfEleven.Enabled = false;
                                    if (UserData.Instance.P_R_3DAndP3_ISOPEN) btn3DAndP3.Enabled = false;
                                    if (UserData.Instance.P_R_PK10_ISOPEN) btnPK10.Enabled = false;
                                    if (UserData.Instance.P_R_K3_ISOPEN) btnK3.Enabled = false;
                                    if (UserData.Instance.P_R_CG_ISOPEN) btnCG.Enabled = false;
                                    if (UserData.Instance.P_R_MARKSIX_ISOPEN) btnLHC.Enabled = false;
                                }
                            }
                        }
                    }
                    //改变彩种投注方案下拉框数据
                    if (comboProjectLottery.DataSource != BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT["0"])//判断彩种是否一样，一样则不改变
                    {
                        // The project combo is rebound by the same key, but matching the lottery
                        // id here only sets SelectedIndex and never disables any buttons.
                        comboProjectLottery.DataSource = BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT["0"];
                        comboProjectLottery.DisplayMember = "cnname";
                        comboProjectLottery.ValueMember = "lotteryid";

                        for (int i = 0; i < comboProjectLottery.Items.Count; i++)
                        {
                            LotteryData item = comboProjectLottery.Items[i] as LotteryData;
                            if (item.lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                            {
                                comboProjectLottery.SelectedIndex = i;
                            }
                        }
                    }

                    #region 设置走势图
              
                    //显示或隐藏需要的字样
                    labKTrendSpacing2.Visible = true;
                    // All five places are in use for this group, so every spacing and place label
                    // is made visible again; the 3D handler may have hidden some of them.
                    labKTrendSpacing3.Visible = true;
                    labKTrendSpacing4.Visible = true;
                    labKTrendThird.Visible = true;
                    labKTrendFourth.Visible = true;
                    labKTrendFifth.Visible = true;
                    //改变字样
                    labKTrendFirst.Text = "万位";
                    labKTrendSecond.Text = "千位";
                    labKTrendThird.Text = "百位";
                    labKTrendFourth.Text = "十位";
                    labKTrendFifth.Text = "个位";
                    //设置横排标志
                    Column21.HeaderText = "万";
                    Column64.HeaderText = "千";
                    Column65.HeaderText = "百";
                    Column66.HeaderText = "十";
                    Column67.HeaderText = "个";
                    Column45.HeaderText = "万";
                    Column46.HeaderText = "千";
                    Column47.HeaderText = "百";
                    Column48.HeaderText = "十";
                    Column49.HeaderText = "个";
                    //改变标识的位置
                    labKTrendSpacing1.Location = new System.Drawing.Point(90, 5);
                    labKTrendSecond.Location = new System.Drawing.Point(100, 5);
                    labKTrendSpacing2.Location = new System.Drawing.Point(130, 5);
                    labKTrendThird.Location = new System.Drawing.Point(140, 5);
                    labKTrendSpacing3.Location = new System.Drawing.Point(170, 5);
                    labKTrendFourth.Location = new System.Drawing.Point(180, 5);
                    labKTrendSpacing4.Location = new System.Drawing.Point(210, 5);
                    labKTrendFifth.Location = new System.Drawing.Point(220, 5);

                    // Called before the prompt panel is resized; each of the three handlers passes
                    // true and uses the same 145 by 65 size.
                    ChangeTabVisible(true);//改变圈选点和走势图显示状态
                    pnlKTrendDataPointPrompt.Size = new Size(145, 65);

                    //柱状图设置
                    pnlHistogramDisplayItem.Enabled = true;
                    label28.Visible = false;
                    labHistogramOddAndEvenState.Visible = false;
                    label53.Visible = false;
                    labHistogramBigAndSmallState.Visible = false;
                    label61.Visible = false;
                    labHistogramPrimeAndCompositeState.Visible = false;
                    pnlHistogramDisplayItem.Width = 800;

                    #endregion

                    #region 以下是 差 程序UI参数初始化

                    // These values reset the program editor to a no-selection state: no capture
                    // area type, no selected index (-1), program number back to 0, and controls
                    // marked as not created. s_iProgramNumber is static, so this reset applies to
                    // every MainForm instance.
                    m_stIsSelectClass = "";
                    m_iIsSelectedIndex = -1;
                    s_iProgramNumber = 0;
                    m_isControlsCreate = false; //指示当前的控件是未创建的

                    #endregion

                    // With an empty program list there is nothing to edit, so the edit button is
                    // disabled and the detail panel is cleared. With one or more rows, editing is
                    // enabled.
                    if (dgvProgramList.RowCount < 1)//如果方案列表中没有数据
                    {
                        UpdateUI(btnEditProgram, eUpdateUI.SetEnable, false);
                        UpdateUI(pnlProgramDetail, eUpdateUI.ControlPnlClear, false);
                    }
                    else
                    {
                        UpdateUI(btnEditProgram, eUpdateUI.SetEnable, true);
                    }
                }
                else
                {
                    // Reached only when logged in and the request counter is non-zero; nothing
                    // above has been changed at this point.
                    Alert("网路较慢，请稍后切换。");
                }
            }
            else
            {
                Alert("请先登录");
            }

            // Runs after either alert too. The tab is shown only if it is the selected page of
            // tctlTrend, so a hidden, unselected page stays hidden.
            if (tctlTrend.SelectedTab == tabKLineMap) tabKLineMap.Show();//走势图tap显示
        }

        /// <summary>
        /// Selects the group bound under key "2". Its body follows btnAlwaysColor_Click step for
        /// step, except for the place texts and the wider 50 px spacing.
        /// </summary>
        private void btnFiveOfEleven_Click(object sender, EventArgs e)
        {
            // If the group is closed, only the alert is shown. The hide/show of the trend tab is
            // skipped entirely, so the page stays as it was.
            if (!UserData.Instance.P_R_FiveOfEleven_ISOPEN)//如果此彩种尚未开启
            {
                Alert("彩种尚未开启,敬请期待。");
            }
            else//如果此彩种开启
            {
                // This hide is matched by the conditional Show at the end of this else branch,
                // which runs on the login and busy paths too.
                tabKLineMap.Hide();//走势图tap页隐藏

                if (UserData.Instance.P_RW_ST_SESSION_ID != "")
                {
                    if (UserData.Instance.P_RW_I_REQUEST_API_COUNT == 0)
                    {
                        //改变按钮颜色
                        btnAlwaysColor.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnAlwaysColor"];
                        btnAlwaysColor.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnAlwaysColor"];
                        btnAlwaysColor.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"];
                        btnFiveOfEleven.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];
                        btnFiveOfEleven.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];
                        btnFiveOfEleven.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];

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
                        //改变彩种下拉框数据
                        if (comboSelectLottery.DataSource != BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["2"])//判断彩种是否一样，一样则不改变
                        {
                            comboSelectLottery.DataSource = BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["2"];
                            comboSelectLottery.DisplayMember = "cnname";
                            comboSelectLottery.ValueMember = "lotteryid";

                            for (int i = 0; i < comboSelectLottery.Items.Count; i++)
                            {
                                LotteryData item = comboSelectLottery.Items[i] as LotteryData;
                                if (item.lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                                {
                                    if (comboSelectLottery.SelectedIndex != i)
                                    {
                                        comboSelectLottery.SelectedIndex = i;
                                        btnAlwaysColor.Enabled = false;
                                        // btnFiveOfEleven is disabled without a flag check because
                                        // this branch is reached only when its group is open.
                                        btnFiveOfEleven.Enabled = false;
                                        if (UserData.Instance.P_R_3DAndP3_ISOPEN) btn3DAndP3.Enabled = false;
                                        if (UserData.Instance.P_R_PK10_ISOPEN) btnPK10.Enabled = false;
                                        if (UserData.Instance.P_R_K3_ISOPEN) btnK3.Enabled = false;
                                        if (UserData.Instance.P_R_CG_ISOPEN) btnCG.Enabled = false;
                                        if (UserData.Instance.P_R_MARKSIX_ISOPEN) btnLHC.Enabled = false;
                                    }
                                }
                            }
                        }
                        //改变彩种投注方案下拉框数据
                        if (comboProjectLottery.DataSource != BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT["2"])//判断彩种是否一样，一样则不改变
                        {
                            comboProjectLottery.DataSource = BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT["2"];
                            comboProjectLottery.DisplayMember = "cnname";
                            comboProjectLottery.ValueMember = "lotteryid";

                            for (int i = 0; i < comboProjectLottery.Items.Count; i++)
                            {
                                LotteryData item = comboProjectLottery.Items[i] as LotteryData;
                                if (item.lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                                {
                                    comboProjectLottery.SelectedIndex = i;
                                }
                            }
                        }

                        #region 设置走势图

                        //显示或隐藏需要的字样
                        labKTrendSpacing2.Visible = true;
                        labKTrendSpacing3.Visible = true;
                        labKTrendSpacing4.Visible = true;
                        labKTrendThird.Visible = true;
                        labKTrendFourth.Visible = true;
                        labKTrendFifth.Visible = true;
                        //改变字样
                        labKTrendFirst.Text = "第一位(前一)";
                        labKTrendSecond.Text = "第二位";
                        labKTrendThird.Text = "第三位";
                        labKTrendFourth.Text = "第四位";
                        labKTrendFifth.Text = "第五位";
                        //设置横排标志
                        Column21.HeaderText = "万";
                        Column64.HeaderText = "千";
                        Column65.HeaderText = "百";
                        Column66.HeaderText = "十";
                        Column67.HeaderText = "个";
                        Column45.HeaderText = "万";
                        Column46.HeaderText = "千";
                        Column47.HeaderText = "百";
                        Column48.HeaderText = "十";
                        Column49.HeaderText = "个";
                        //改变标识的位置
                        labKTrendSpacing1.Location = new System.Drawing.Point(140, 5);
                        labKTrendSecond.Location = new System.Drawing.Point(150, 5);
                        labKTrendSpacing2.Location = new System.Drawing.Point(200, 5);
                        labKTrendThird.Location = new System.Drawing.Point(210, 5);
                        labKTrendSpacing3.Location = new System.Drawing.Point(260, 5);
                        labKTrendFourth.Location = new System.Drawing.Point(270, 5);
                        labKTrendSpacing4.Location = new System.Drawing.Point(320, 5);
                        labKTrendFifth.Location = new System.Drawing.Point(330, 5);

                        ChangeTabVisible(true);//改变圈选点和走势图显示状态
                        pnlKTrendDataPointPrompt.Size = new Size(145, 65);

                        //柱状图设置
                        pnlHistogramDisplayItem.Enabled = true;
                        label28.Visible = false;
                        labHistogramOddAndEvenState.Visible = false;
                        label53.Visible = false;
                        labHistogramBigAndSmallState.Visible = false;
                        label61.Visible = false;
                        labHistogramPrimeAndCompositeState.Visible = false;
                        pnlHistogramDisplayItem.Width = 800;

                        #endregion

                        #region 以下是 差 程序UI参数初始化

                        // Same program-editor reset as in the first handler, so switching groups
                        // always drops the current program selection.
                        m_stIsSelectClass = "";
                        m_iIsSelectedIndex = -1;
                        s_iProgramNumber = 0;
                        m_isControlsCreate = false; //指示当前的控件是未创建的

                        #endregion

                        // Same row-count rule as before: no rows disables editing and clears the
                        // detail panel.
                        if (dgvProgramList.RowCount < 1)//如果方案列表中没有数据
                        {
                            UpdateUI(btnEditProgram, eUpdateUI.SetEnable, false);
                            UpdateUI(pnlProgramDetail, eUpdateUI.ControlPnlClear, false);
                        }
                        else
                        {
                            UpdateUI(btnEditProgram, eUpdateUI.SetEnable, true);
                        }
                    }
                    else
                    {
                        Alert("网路较慢，请稍后切换。");
                    }
                }
                else
                {
                    Alert("请先登录");
                }

                // Restores the trend tab only when it is the selected page, matching the Hide at
                // the start of this branch.
                if (tctlTrend.SelectedTab == tabKLineMap) tabKLineMap.Show();//走势图tap显示
            }
        }

        /// <summary>
        /// Selects the group bound under key "1". This group uses three places instead of five, and
        /// it shows the histogram state labels that the other two handlers hide.
        /// </summary>
        private void btn3DAndP3_Click(object sender, EventArgs e)
        {
            if (!UserData.Instance.P_R_3DAndP3_ISOPEN)//如果此彩种尚未开启
            {
                Alert("彩种尚未开启,敬请期待。");
            }
            else//如果此彩种开启
            {
                // As in the other handlers, the hide happens only after the is-open check passes.
                tabKLineMap.Hide();//走势图tap页隐藏

                if (UserData.Instance.P_RW_ST_SESSION_ID != "")
                {
                    if (UserData.Instance.P_RW_I_REQUEST_API_COUNT == 0)
                    {
                        //改变按钮颜色
                        btnAlwaysColor.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnAlwaysColor"];
                        btnAlwaysColor.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnAlwaysColor"];
                        btnAlwaysColor.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"];

                        if (UserData.Instance.P_R_FiveOfEleven_ISOPEN)
                        {
                            btnFiveOfEleven.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnFiveOfEleven"];
                            btnFiveOfEleven.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnFiveOfEleven"];
                            btnFiveOfEleven.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"];
                        }

                        // The press colour goes to btn3DAndP3, and both the always-colour and
                        // five-of-eleven buttons are restored; the latter only if its group is
                        // open.
                        btn3DAndP3.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];
                        btn3DAndP3.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];
                        btn3DAndP3.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];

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
                        //改变彩种下拉框数据
                        if (comboSelectLottery.DataSource != BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["1"])//判断彩种是否一样，一样则不改变
                        {
                            comboSelectLottery.DataSource = BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["1"];
                            comboSelectLottery.DisplayMember = "cnname";
                            comboSelectLottery.ValueMember = "lotteryid";

                            for (int i = 0; i < comboSelectLottery.Items.Count; i++)
                            {
                                LotteryData item = comboSelectLottery.Items[i] as LotteryData;
                                if (item.lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                                {
                                    if (comboSelectLottery.SelectedIndex != i)
                                    {
                                        comboSelectLottery.SelectedIndex = i;
                                        btnAlwaysColor.Enabled = false;
                                        if (UserData.Instance.P_R_FiveOfEleven_ISOPEN) btnFiveOfEleven.Enabled = false;
                                        // Disabled without a flag check because this branch runs
                                        // only when the group is open.
                                        btn3DAndP3.Enabled = false;
                                        if (UserData.Instance.P_R_PK10_ISOPEN) btnPK10.Enabled = false;
                                        if (UserData.Instance.P_R_K3_ISOPEN) btnK3.Enabled = false;
                                        if (UserData.Instance.P_R_CG_ISOPEN) btnCG.Enabled = false;
                                        if (UserData.Instance.P_R_MARKSIX_ISOPEN) btnLHC.Enabled = false;
                                    }
                                }
                            }
                        }
                        //改变彩种投注方案下拉框数据
                        if (comboProjectLottery.DataSource != BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT["1"])//判断彩种是否一样，一样则不改变
                        {
                            comboProjectLottery.DataSource = BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT["1"];
                            comboProjectLottery.DisplayMember = "cnname";
                            comboProjectLottery.ValueMember = "lotteryid";

                            for (int i = 0; i < comboProjectLottery.Items.Count; i++)
                            {
                                LotteryData item = comboProjectLottery.Items[i] as LotteryData;
                                if (item.lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                                {
                                    comboProjectLottery.SelectedIndex = i;
                                }
                            }
                        }

                        #region 设置走势图

                        //显示或隐藏需要的字样
                        labKTrendSpacing2.Visible = true;
                        // Only three places are used: the fourth and fifth place labels and their
                        // spacing labels are hidden. Their texts and positions are left as they
                        // were, since they are not shown.
                        labKTrendSpacing3.Visible = false;
                        labKTrendSpacing4.Visible = false;
                        labKTrendThird.Visible = true;
                        labKTrendFourth.Visible = false;
                        labKTrendFifth.Visible = false;
                        //改变字样
                        labKTrendFirst.Text = "百位";
                        labKTrendSecond.Text = "十位";
                        labKTrendThird.Text = "个位";
                        //设置横排标志
                        Column21.HeaderText = "万";
                        Column64.HeaderText = "千";
                        Column65.HeaderText = "百";
                        Column66.HeaderText = "十";
                        Column67.HeaderText = "个";
                        Column45.HeaderText = "万";
                        Column46.HeaderText = "千";
                        Column47.HeaderText = "百";
                        Column48.HeaderText = "十";
                        Column49.HeaderText = "个";
                        //改变标识的位置
                        labKTrendSpacing1.Location = new System.Drawing.Point(90, 5);
                        labKTrendSecond.Location = new System.Drawing.Point(100, 5);
                        labKTrendSpacing2.Location = new System.Drawing.Point(130, 5);
                        labKTrendThird.Location = new System.Drawing.Point(140, 5);

                        ChangeTabVisible(true);//改变圈选点和走势图显示状态
                        pnlKTrendDataPointPrompt.Size = new Size(145, 65);

                        //柱状图设置
                        pnlHistogramDisplayItem.Enabled = true;
                        // label28 stays hidden, but the odd/even, big/small and prime/composite
                        // state labels and the captions label53 and label61 are shown. This is the
                        // one group of the three that displays them.
                        label28.Visible = false;
                        labHistogramOddAndEvenState.Visible = true;
                        label53.Visible = true;
                        labHistogramBigAndSmallState.Visible = true;
                        label61.Visible = true;
                        labHistogramPrimeAndCompositeState.Visible = true;
                        pnlHistogramDisplayItem.Width = 800;

                        #endregion

                        #region 以下是 差 程序UI参数初始化

                        // Same program-editor reset as the other handlers, clearing the selection
                        // when the group changes.
                        m_stIsSelectClass = "";
                        m_iIsSelectedIndex = -1;
                        s_iProgramNumber = 0;
                        m_isControlsCreate = false; //指示当前的控件是未创建的

                        #endregion

                        // Same row-count rule: no rows disables editing and clears the details;
                        // otherwise editing is enabled.
                        if (dgvProgramList.RowCount < 1)//如果方案列表中没有数据
                        {
                            UpdateUI(btnEditProgram, eUpdateUI.SetEnable, false);
                            UpdateUI(pnlProgramDetail, eUpdateUI.ControlPnlClear, false);
                        }
                        else
                        {
                            UpdateUI(btnEditProgram, eUpdateUI.SetEnable, true);
                        }
                    }
                    else
                    {
                        Alert("网路较慢，请稍后切换。");
                    }
                }
                else
                {
                    Alert("请先登录");
                }

                // Final step of the open-group branch: the trend tab is shown only when it is the
                // selected page.
                if (tctlTrend.SelectedTab == tabKLineMap) tabKLineMap.Show();//走势图tap显示
            }
        }

        #region 功能函数
        /// <summary>
        /// 判断输入是否为数字
        /// </summary>
        /// <param name="strNumber"></param>
        /// <returns></returns>
        public bool IsNumeric(string strNumber)
        {
            // The character class matches any single character other than a digit, '.' or '-'. The
            // method returns true when no such character occurs, so it checks characters, not
            // number format. For example, "12.5" and "-3" give true, "1a" and " 1" give false, and
            // "1-2..3", "-" and "" also give true.
            Regex regex = new Regex("[^0-9.-]");
            return !regex.IsMatch(strNumber);
        }
        #endregion


    }
}
