/*
 * Switches the main form between the PK10, K3 and CG lottery families, and holds two toggles for
 * the stop-on-profit and stop-on-loss settings. Each family click goes through the same gates: the
 * family must be open, a session id must be set, and no API request may be pending. It then
 * recolors the family buttons and binds both lottery combo boxes to that family's lists,
 * reselecting the lottery chosen last. After that it relabels the trend and analysis headers, sets
 * which trend labels show through ChangeTabVisible, and clears the form's selection fields. Shared
 * state is read from and written to the UserData.Instance and BetData.Instance singletons.
 */
using System;
using System.Drawing;
using System.IO.Compression;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security.Cryptography;
using LitJson;
namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        #region 从主页面上方进入各彩种并显示该彩种玩法资料
        // ######################################
        // ####### 彩种事件：北京赛车(PK10) #######
        // ######################################
        void btnPK10_Click(object sender, EventArgs e)
        {
            #region 没开启停止执行

            // A closed family returns here, before the K-line tab is hidden, so the tab's
            // visibility stays as it was.
            if (!UserData.Instance.P_R_PK10_ISOPEN)
            {
                Alert("彩种尚未开启,敬请期待。");
                return;
            }
            #endregion
            // The K-line tab stays hidden while the labels below move. Every path after this
            // point, alerts included, reaches the last line, which shows the tab again only if it
            // is the selected one.
            tabKLineMap.Hide();
            #region 判断用户是否确实处于登入状态
            // An empty session id counts as not logged in; the user gets an alert and nothing on
            // the form changes.
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")
            {
                // Switching goes ahead only while the request counter is zero. Any pending request
                // blocks the switch with a please-wait alert, so a family cannot change while a
                // call is still running.
                if (UserData.Instance.P_RW_I_REQUEST_API_COUNT == 0)
                {
                    // btn颜色
                    btnAlwaysColor.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnAlwaysColor"];
                    btnAlwaysColor.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnAlwaysColor"];
                    btnAlwaysColor.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"];
                    // Each other family's button gets its own color and the shared border color
                    // only when that family is open. Buttons of closed families are left as they
                    // were.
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
                    // This family's button takes the pressed color for its back, hover and border
                    // colors, so hovering over the active family does not change how it looks.
                    btnPK10.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];
                    btnPK10.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];
                    btnPK10.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];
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

                    #region 彩种选择改变
                    // DataSource is compared by reference with the family's list under key "3".
                    // Rebinding happens only when a different list is bound, so clicking the
                    // family that is already active keeps the current combo selection.
                    if (comboSelectLottery.DataSource != BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["3"])
                    {
                        comboSelectLottery.DataSource = BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["3"];
                        comboSelectLottery.DisplayMember = "cnname";
                        comboSelectLottery.ValueMember = "lotteryid";
                        // The items are searched for the lottery id remembered from the last
                        // selection. If no item matches, the index that the new binding gave is
                        // kept.
                        for (int i = 0; i < comboSelectLottery.Items.Count; i++)
                        {
                            #region 如果是上次登录最后下注的
                            var item = comboSelectLottery.Items[i] as LotteryData;
                            if (item.lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                            {
                                // The family buttons are disabled only when the selection actually
                                // moves. Buttons of closed families are skipped, and this family's
                                // button is always disabled. When the remembered lottery is
                                // already selected, every button stays enabled.
                                if (comboSelectLottery.SelectedIndex != i)
                                {
                                    comboSelectLottery.SelectedIndex = i;
                                    btnAlwaysColor.Enabled = false;
                                    if (UserData.Instance.P_R_FiveOfEleven_ISOPEN) btnFiveOfEleven.Enabled = false;
                                    if (UserData.Instance.P_R_3DAndP3_ISOPEN) btn3DAndP3.Enabled = false;
                                    btnPK10.Enabled = false;
                                    if (UserData.Instance.P_R_K3_ISOPEN) btnK3.Enabled = false;
                                    if (UserData.Instance.P_R_CG_ISOPEN) btnCG.Enabled = false;
                                    if (UserData.Instance.P_R_MARKSIX_ISOPEN) btnLHC.Enabled = false;
                                }
                            }
                            #endregion
                        }
                    }
                    // The project combo goes through the same rebind check, but against the
                    // per-project list under the same key, which can hold different lotteries.
                    if (comboProjectLottery.DataSource != BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT["3"])
                    {
                        comboProjectLottery.DataSource = BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT["3"];
                        comboProjectLottery.DisplayMember = "cnname";
                        comboProjectLottery.ValueMember = "lotteryid";
                        for (int i = 0; i < comboProjectLottery.Items.Count; i++)
                        {
                            #region 如果是上次登录最后下注的
                            var item = comboProjectLottery.Items[i] as LotteryData;
                            if (item.lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                            {
                                // The project combo sets its index on every match with no
                                // current-index check, so if several items share the id, the last
                                // one stays selected.
                                comboProjectLottery.SelectedIndex = i;
                            }
                            #endregion
                        }
                    }
                    #endregion 

                    #region 編輯彩種走勢圖假資料
                    // PK10 needs all five leading positions, so it shows again the spacers 2–4 and
                    // labels 3–5 that the K3 and CG handlers may have hidden.
                    labKTrendSpacing2.Visible = true;
                    labKTrendSpacing3.Visible = true;
                    labKTrendSpacing4.Visible = true;
                    labKTrendThird.Visible = true;
                    labKTrendFourth.Visible = true;
                    labKTrendFifth.Visible = true;

                    // PK10 labels positions one to five with ranking characters, where 冠 and 亚
                    // head the first two. Positions six to ten keep their own text, except for the
                    // seventh, which is set here.
                    labKTrendFirst.Text = "冠";
                    labKTrendSecond.Text = "亚";
                    labKTrendThird.Text = "三";
                    labKTrendFourth.Text = "四";
                    labKTrendFifth.Text = "五";
                    labKTrendSeventh.Text = "七";
                    #region 單號分析
                    // All five single-number analysis columns carry a position header. In the
                    // other two families the leading columns hold "-" placeholders.
                    Column21.HeaderText = "冠";
                    Column64.HeaderText = "亚";
                    Column65.HeaderText = "三";
                    Column66.HeaderText = "四";
                    Column67.HeaderText = "五";
                    #endregion
                    #region 雙面分析
                    // The two-sided analysis columns follow the same five-position pattern as the
                    // single-number columns above.
                    Column45.HeaderText = "冠";
                    Column46.HeaderText = "亚";
                    Column47.HeaderText = "三";
                    Column48.HeaderText = "四";
                    Column49.HeaderText = "五";
                    #endregion
                    #region 走勢圖
                    // Each slot is 40 pixels wide, with the spacer 30 pixels after its label:
                    // first at 60, spacer 1 at 90, second at 100. The tenth therefore lands at 60
                    // + 9 × 40 = 420. Spacer 7 sits between the fifth and sixth positions.
                    labKTrendFirst.Location = new Point(60, 5);
                    labKTrendSpacing1.Location = new Point(90, 5);
                    labKTrendSecond.Location = new Point(100, 5);
                    labKTrendSpacing2.Location = new Point(130, 5);
                    labKTrendThird.Location = new Point(140, 5);
                    labKTrendSpacing3.Location = new Point(170, 5);
                    labKTrendFourth.Location = new Point(180, 5);
                    labKTrendSpacing4.Location = new Point(210, 5);
                    labKTrendFifth.Location = new Point(220, 5);
                    labKTrendSpacing7.Location = new Point(250, 5);
                    labKTrendSixth.Location = new Point(260, 5);
                    labKTrendSpacing8.Location = new Point(290, 5);
                    labKTrendSeventh.Location = new Point(300, 5);
                    labKTrendSpacing9.Location = new Point(330, 5);
                    labKTrendEighth.Location = new Point(340, 5);
                    labKTrendSpacing10.Location = new Point(370, 5);
                    labKTrendNinth.Location = new Point(380, 5);
                    labKTrendSpacing11.Location = new Point(410, 5);
                    labKTrendTenth.Location = new Point(420, 5);
                    #endregion
                    // Passing false shows positions six to ten with their spacers and hides the
                    // sum, complex-analysis and road-count labels, the opposite of what K3 and CG
                    // pass.
                    ChangeTabVisible(false);
                    // The data-point prompt panel is given the same 200 × 65 size in all three
                    // handlers.
                    pnlKTrendDataPointPrompt.Size = new Size(200, 65);
                    #region 直方图部分
                    // The histogram item panel is disabled for PK10 and enabled for K3 and CG. The
                    // width is the same for all three; K3 and CG hide the state labels, which they cannot count.
                    pnlHistogramDisplayItem.Enabled = false;
                    // label28 is hidden in every family. Only PK10 shows the odd/even, big/small
                    // and prime/composite state labels and their captions.
                    label28.Visible = false;
                    labHistogramOddAndEvenState.Visible = true;
                    label53.Visible = true;
                    labHistogramBigAndSmallState.Visible = true;
                    label61.Visible = true;
                    labHistogramPrimeAndCompositeState.Visible = true;
                    pnlHistogramDisplayItem.Width = 800;
                    #endregion
                    #endregion
                    // These fields are reset so that no class, index or program count carries over
                    // from the previous family. The controls-created flag goes back to false.
                    m_stIsSelectClass = "";
                    m_iIsSelectedIndex = -1;
                    s_iProgramNumber = 0;
                    m_isControlsCreate = false;

                    #region dgv内是否已经没 方案 了
                    // With no rows in the program grid, the edit button is disabled and the detail
                    // panel is cleared. Otherwise editing is enabled again.
                    if (dgvProgramList.RowCount < 1)
                    {
                        UpdateUI(btnEditProgram, eUpdateUI.SetEnable, false);
                        UpdateUI(pnlProgramDetail, eUpdateUI.ControlPnlClear, false);
                    }
                    else
                    {
                        UpdateUI(btnEditProgram, eUpdateUI.SetEnable, true);
                    }
                    #endregion

                }
                else
                    Alert("网路较慢，请稍后切换。");
            }
            else
                Alert("请先登录");
            #endregion
            // This runs even after the login and pending-request alerts, so the K-line tab is
            // always shown again when it is the selected tab.
            if (tctlTrend.SelectedTab == tabKLineMap) tabKLineMap.Show();
        }

        // ######################################
        // ####### 彩种事件：快3              #######
        // ######################################
        void btnK3_Click(object sender, EventArgs e)
        {
            #region 没开启停止执行
            // This is the same gate as in the PK10 handler, checked against the K3 open flag.
            if (!UserData.Instance.P_R_K3_ISOPEN)
            {
                Alert("彩种尚未开启,敬请期待。");
                return;
            }
            #endregion
            // As in the PK10 handler, the K-line tab stays hidden until the last line of this
            // method.
            tabKLineMap.Hide();
            #region 判断用户是否确实处于登入状态
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")
            {
                // A pending request blocks the switch in the same way as for PK10.
                if (UserData.Instance.P_RW_I_REQUEST_API_COUNT == 0)
                {
                    // btn颜色
                    btnAlwaysColor.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnAlwaysColor"];
                    btnAlwaysColor.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnAlwaysColor"];
                    btnAlwaysColor.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"];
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
                    // The PK10 button gets its normal color here only while PK10 is open. In the
                    // PK10 handler this spot holds the pressed color.
                    if (UserData.Instance.P_R_PK10_ISOPEN)
                    {
                        btnPK10.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnPK10"];
                        btnPK10.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnPK10"];
                        btnPK10.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"];
                    }
                    // K3 now takes the pressed color on all three properties, marking it as the
                    // active family.
                    btnK3.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];
                    btnK3.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];
                    btnK3.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];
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

                    #region 彩种选择改变
                    // The family's lists are stored under key "4"; the rebind-only-when-different
                    // rule is the same as in the PK10 handler.
                    if (comboSelectLottery.DataSource != BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["4"])
                    {
                        comboSelectLottery.DataSource = BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["4"];
                        comboSelectLottery.DisplayMember = "cnname";
                        comboSelectLottery.ValueMember = "lotteryid";
                        for (int i = 0; i < comboSelectLottery.Items.Count; i++)
                        {
                            #region 如果是上次登录最后下注的
                            var item = comboSelectLottery.Items[i] as LotteryData;
                            if (item.lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                            {
                                // Only a real change of index disables the buttons, and here the
                                // K3 button is disabled without a flag check.
                                if (comboSelectLottery.SelectedIndex != i)
                                {
                                    comboSelectLottery.SelectedIndex = i;
                                    btnAlwaysColor.Enabled = false;
                                    if (UserData.Instance.P_R_FiveOfEleven_ISOPEN) btnFiveOfEleven.Enabled = false;
                                    if (UserData.Instance.P_R_3DAndP3_ISOPEN) btn3DAndP3.Enabled = false;
                                    if (UserData.Instance.P_R_PK10_ISOPEN) btnPK10.Enabled = false;
                                    btnK3.Enabled = false;
                                    if (UserData.Instance.P_R_CG_ISOPEN) btnCG.Enabled = false;
                                    if (UserData.Instance.P_R_MARKSIX_ISOPEN) btnLHC.Enabled = false;
                                }
                            }
                            #endregion
                        }
                    }
                    // The project combo is rebound from key "4" of the per-project lists,
                    // independently of the select combo's check above.
                    if (comboProjectLottery.DataSource != BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT["4"])
                    {
                        comboProjectLottery.DataSource = BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT["4"];
                        comboProjectLottery.DisplayMember = "cnname";
                        comboProjectLottery.ValueMember = "lotteryid";
                        for (int i = 0; i < comboProjectLottery.Items.Count; i++)
                        {
                            #region 如果是上次登录最后下注的
                            var item = comboProjectLottery.Items[i] as LotteryData;
                            if (item.lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                            {
                                // As in the PK10 handler, the last matching item wins.
                                comboProjectLottery.SelectedIndex = i;
                            }
                            #endregion
                        }
                    }
            
                    #endregion

                    #region 編輯彩種走勢圖假資料
                    // K3 uses three positions: labels 1–3 with spacer 2 stay visible, while
                    // spacers 3–4 and labels 4–5 are hidden.
                    labKTrendSpacing2.Visible = true;
                    labKTrendSpacing3.Visible = false;
                    labKTrendSpacing4.Visible = false;
                    labKTrendThird.Visible = true;
                    labKTrendFourth.Visible = false;
                    labKTrendFifth.Visible = false;

                    // The three positions get the plain numerals for one to three. Labels four and
                    // five keep whatever text they had but are hidden.
                    labKTrendFirst.Text = "一";
                    labKTrendSecond.Text = "二";
                    labKTrendThird.Text = "三";
                    #region 單號分析
                    // The three dice headers sit in the last three columns. The first two columns
                    // show "-", so for K3 the Column65 to Column67 headers carry the data.
                    Column21.HeaderText = "-";
                    Column64.HeaderText = "-";
                    Column65.HeaderText = "一";
                    Column66.HeaderText = "二";
                    Column67.HeaderText = "三";
                    #endregion
                    #region 雙面分析
                    // The two-sided headers use the same right-aligned layout with "-" in the
                    // first two columns.
                    Column45.HeaderText = "-";
                    Column46.HeaderText = "-";
                    Column47.HeaderText = "一";
                    Column48.HeaderText = "二";
                    Column49.HeaderText = "三";
                    #endregion
                    #region 走勢圖
                    // Only slots up to spacer 7 are placed. Positions six to ten are hidden by
                    // ChangeTabVisible(true), so their old locations do not matter.
                    labKTrendFirst.Location = new Point(60, 5);
                    labKTrendSpacing1.Location = new Point(90, 5);
                    labKTrendSecond.Location = new Point(100, 5);
                    labKTrendSpacing2.Location = new Point(130, 5);
                    labKTrendThird.Location = new Point(140, 5);
                    labKTrendSpacing3.Location = new Point(170, 5);
                    labKTrendFourth.Location = new Point(180, 5);
                    labKTrendSpacing4.Location = new Point(210, 5);
                    labKTrendFifth.Location = new Point(220, 5);
                    labKTrendSpacing7.Location = new Point(250, 5);
                    #endregion
                    // Passing true shows the sum and complex-analysis labels for K3 and hides
                    // positions six to ten together with spacers 7–11.
                    ChangeTabVisible(true);
                    pnlKTrendDataPointPrompt.Size = new Size(200, 65);
                    #region 直方图部分
                    // K3 enables the histogram display panel and hides every state label and
                    // caption.
                    pnlHistogramDisplayItem.Enabled = true;
                    label28.Visible = false;
                    labHistogramOddAndEvenState.Visible = false;
                    label53.Visible = false;
                    labHistogramBigAndSmallState.Visible = false;
                    label61.Visible = false;
                    labHistogramPrimeAndCompositeState.Visible = false;
                    pnlHistogramDisplayItem.Width = 800;
                    #endregion
                    #endregion
                    // The same reset as for PK10, so nothing from the previous family remains
                    // selected.
                    m_stIsSelectClass = "";
                    m_iIsSelectedIndex = -1;
                    s_iProgramNumber = 0;
                    m_isControlsCreate = false;

                    #region dgv内是否已经没 方案 了
                    // The program-grid check runs again because the family switch may leave the
                    // grid empty.
                    if (dgvProgramList.RowCount < 1)
                    {
                        UpdateUI(btnEditProgram, eUpdateUI.SetEnable, false);
                        UpdateUI(pnlProgramDetail, eUpdateUI.ControlPnlClear, false);
                    }
                    else
                    {
                        UpdateUI(btnEditProgram, eUpdateUI.SetEnable, true);
                    }
                    #endregion

                }
                else
                    Alert("网路较慢，请稍后切换。");
            }
            else
                Alert("请先登录");
            #endregion
            // The tab is shown again only if it is the selected tab, just as in the other two
            // handlers.
            if (tctlTrend.SelectedTab == tabKLineMap) tabKLineMap.Show();
        }
        // ######################################
        // ####### 彩种事件：PC蛋蛋              #######
        // ######################################
        void btnCG_Click(object sender, EventArgs e)
        {
            #region 没开启停止执行
            // This is the same gate, checked against the CG open flag.
            if (!UserData.Instance.P_R_CG_ISOPEN)
            {
                Alert("彩种尚未开启,敬请期待。");
                return;
            }
            #endregion
            tabKLineMap.Hide();
            #region 判断用户是否确实处于登入状态
            // The login and pending-request checks match those of the other two handlers.
            if (UserData.Instance.P_RW_ST_SESSION_ID != "")
            {
                if (UserData.Instance.P_RW_I_REQUEST_API_COUNT == 0)
                {
                    // btn颜色
                    btnAlwaysColor.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnAlwaysColor"];
                    btnAlwaysColor.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnAlwaysColor"];
                    btnAlwaysColor.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"];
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
                    // CG takes the pressed color. Every other open family, PK10 and K3 included,
                    // gets its normal color.
                    btnCG.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];
                    btnCG.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];
                    btnCG.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];
                    if (UserData.Instance.P_R_MARKSIX_ISOPEN)
                    {
                        btnLHC.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLHC"];
                        btnLHC.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLHC"];
                        btnLHC.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"];
                    }

                    #region 彩种选择改变
                    // CG reads its lists under key "5".
                    if (comboSelectLottery.DataSource != BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["5"])
                    {
                        comboSelectLottery.DataSource = BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["5"];
                        comboSelectLottery.DisplayMember = "cnname";
                        comboSelectLottery.ValueMember = "lotteryid";
                        for (int i = 0; i < comboSelectLottery.Items.Count; i++)
                        {
                            #region 如果是上次登录最后下注的
                            var item = comboSelectLottery.Items[i] as LotteryData;
                            if (item.lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                            {
                                // The buttons are disabled only when the selection moves, and here
                                // the CG button is disabled unconditionally.
                                if (comboSelectLottery.SelectedIndex != i)
                                {
                                    comboSelectLottery.SelectedIndex = i;
                                    btnAlwaysColor.Enabled = false;
                                    if (UserData.Instance.P_R_FiveOfEleven_ISOPEN) btnFiveOfEleven.Enabled = false;
                                    if (UserData.Instance.P_R_3DAndP3_ISOPEN) btn3DAndP3.Enabled = false;
                                    if (UserData.Instance.P_R_PK10_ISOPEN) btnPK10.Enabled = false;
                                    if (UserData.Instance.P_R_K3_ISOPEN) btnK3.Enabled = false;
                                    btnCG.Enabled = false;
                                    if (UserData.Instance.P_R_MARKSIX_ISOPEN) btnLHC.Enabled = false;
                                }
                            }
                            #endregion
                        }
                    }
                    // The project combo is rebound from key "5" of the per-project lists.
                    if (comboProjectLottery.DataSource != BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT["5"])
                    {
                        comboProjectLottery.DataSource = BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT["5"];
                        comboProjectLottery.DisplayMember = "cnname";
                        comboProjectLottery.ValueMember = "lotteryid";
                        for (int i = 0; i < comboProjectLottery.Items.Count; i++)
                        {
                            #region 如果是上次登录最后下注的
                            var item = comboProjectLottery.Items[i] as LotteryData;
                            if (item.lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                            {
                                // If several items match, the last one stays selected.
                                comboProjectLottery.SelectedIndex = i;
                            }
                            #endregion
                        }
                    }
                    #endregion

                    #region 編輯彩種走勢圖假資料
                    // CG hides spacers 2–4 and labels 4–5. The third label's visibility is not set
                    // here, so it keeps the state that the previous family left.
                    labKTrendSpacing2.Visible = false;
                    labKTrendSpacing3.Visible = false;
                    labKTrendSpacing4.Visible = false;
                    labKTrendFourth.Visible = false;
                    labKTrendFifth.Visible = false;

                    // Only two trend slots carry text, 龙 and 虎. The third label's text is cleared,
                    // so it stays blank even if a previous family left it visible.
                    labKTrendFirst.Text = "龙";
                    labKTrendSecond.Text = "虎";
                    labKTrendThird.Text = "";
                    #region 單號分析
                    // The two headers sit in the last two columns, with "-" in the first three,
                    // matching the right-aligned layout K3 uses.
                    Column21.HeaderText = "-";
                    Column64.HeaderText = "-";
                    Column65.HeaderText = "-";
                    Column66.HeaderText = "龙";
                    Column67.HeaderText = "虎";
                    #endregion
                    #region 雙面分析
                    Column45.HeaderText = "-";
                    Column46.HeaderText = "-";
                    Column47.HeaderText = "-";
                    Column48.HeaderText = "龙";
                    Column49.HeaderText = "虎";
                    #endregion
                    #region 走勢圖
                    // Only the first two labels and spacers 1–2 are placed. Spacer 2 is hidden
                    // above, so its location has no visible effect for CG.
                    labKTrendFirst.Location = new Point(60, 5);
                    labKTrendSpacing1.Location = new Point(90, 5);
                    labKTrendSecond.Location = new Point(100, 5);
                    labKTrendSpacing2.Location = new Point(130, 5);
                    #endregion
                    // As with K3, passing true shows the analysis labels and hides positions six
                    // to ten.
                    ChangeTabVisible(true);
                    pnlKTrendDataPointPrompt.Size = new Size(200, 65);
                    #region 直方图部分
                    // The histogram section is set the same way as for K3: the panel is enabled
                    // and all state labels are hidden.
                    pnlHistogramDisplayItem.Enabled = true;
                    label28.Visible = false;
                    labHistogramOddAndEvenState.Visible = false;
                    label53.Visible = false;
                    labHistogramBigAndSmallState.Visible = false;
                    label61.Visible = false;
                    labHistogramPrimeAndCompositeState.Visible = false;
                    pnlHistogramDisplayItem.Width = 800;
                    #endregion
                    #endregion
                    // The selection fields are reset just as in the PK10 and K3 handlers.
                    m_stIsSelectClass = "";
                    m_iIsSelectedIndex = -1;
                    s_iProgramNumber = 0;
                    m_isControlsCreate = false;

                    #region dgv内是否已经没 方案 了
                    // The edit button and detail panel follow the program grid's row count.
                    if (dgvProgramList.RowCount < 1)
                    {
                        UpdateUI(btnEditProgram, eUpdateUI.SetEnable, false);
                        UpdateUI(pnlProgramDetail, eUpdateUI.ControlPnlClear, false);
                    }
                    else
                    {
                        UpdateUI(btnEditProgram, eUpdateUI.SetEnable, true);
                    }
                    #endregion

                }
                else
                    Alert("网路较慢，请稍后切换。");
            }
            else
                Alert("请先登录");
            #endregion
            if (tctlTrend.SelectedTab == tabKLineMap) tabKLineMap.Show();
        }

        #endregion
        #region
        /// <summary>
        /// Toggles two groups in opposite directions: b = true shows the sum, complex-analysis and
        /// count labels and hides draw positions six to ten with spacers 7–11. False does the
        /// reverse. PK10 passes false and K3 and CG pass true, so exactly one group is visible
        /// after any switch.
        /// </summary>
        void ChangeTabVisible(bool b)
        {
            #region 單號分析
            labKTrendAndTheNumber.Visible = b;
            labKTrendAndValueHeader.Visible = b;
            labKTrendOddAndValue.Visible = b;
            labKTrendEvenAndValue.Visible = b;
            labKTrendPrimeAndValue.Visible = b;
            labKTrendSmallAndValue.Visible = b;
            labKTrendFirstAndLastAndValue.Visible = b;
            labKTrendBigAndValue.Visible = b;
            #endregion

            // These spacers and numbered labels belong to the analysis group and follow b with the
            // named labels.
            labKTrendSpacing5.Visible = b;
            labKTrendSpacing6.Visible = b;
            label85.Visible = b;
            label87.Visible = b;
            label89.Visible = b;
            label91.Visible = b;

            #region 單號複式分析
            labKTrendComplexHeader.Visible = b;
            labKTrendSpanValue.Visible = b;
            labKTrendMaxValue.Visible = b;
            labKTrendMinValue.Visible = b;
            labKTrendAndValueLast.Visible = b;
            labKTrendAverageValue.Visible = b;
            labKTrendAndCrossAddValue.Visible = b;
            labKTrendAndCrossLessValue.Visible = b;
            labKTrendDivisionResidueAndValue.Visible = b;

            labKTrendOddCount.Visible = b;
            labKTrendBigNumberCount.Visible = b;
            labKTrendPrimeConut.Visible = b;
            labKTrendZeroRoadCount.Visible = b;
            labKTrendOneRoadCount.Visible = b;
            labKTrendTwoRoadCount.Visible = b;
            label58.Visible = b;
            label60.Visible = b;
            label62.Visible = b;
            label64.Visible = b;
            label66.Visible = b;
            label68.Visible = b;
            label70.Visible = b;
            label24.Visible = b;
            label32.Visible = b;
            label37.Visible = b;
            label73.Visible = b;
            label75.Visible = b;
            label77.Visible = b;
            #endregion

            // 第6, 7, 8, 9, 10开奖数字
            labKTrendSixth.Visible = !b;
            // Spacer 7 sits between the fifth and sixth positions, so hiding it with b = true ends
            // the visible row after position five.
            labKTrendSpacing7.Visible = !b;
            labKTrendSeventh.Visible = !b;
            labKTrendSpacing8.Visible = !b;
            labKTrendEighth.Visible = !b;
            labKTrendSpacing9.Visible = !b;
            labKTrendNinth.Visible = !b;
            labKTrendSpacing10.Visible = !b;
            labKTrendTenth.Visible = !b;
            labKTrendSpacing11.Visible = !b;
        }

        /// <summary>
        /// 计算当前选择器彩种数
        /// </summary>
        private int CountOpenFamilies(string stFamily)
        {
            // Counts how many of four families are open, taken in the order 115, 3DP3, PK10, K3,
            // up to and including the named one. With everything open, "K3" gives 4 and "PK10"
            // gives 3. If PK10 and 3DP3 are closed, "K3" gives 4 − 2 = 2. An unknown name skips
            // the switch and returns 0.
            int iCount = 0;
            switch (stFamily)
            {
                // K3 starts from all four and subtracts one for each closed family among K3, 115,
                // 3DP3 and PK10, so the result runs from 0 to 4.
                case "K3":
                    iCount = 4;
                    if (!UserData.Instance.P_R_K3_ISOPEN) iCount -= 1;
                    if (!UserData.Instance.P_R_FiveOfEleven_ISOPEN) iCount -= 1;
                    if (!UserData.Instance.P_R_3DAndP3_ISOPEN) iCount -= 1;
                    if (!UserData.Instance.P_R_PK10_ISOPEN) iCount -= 1;
                    break;
                // PK10 leaves K3 out of the count: it starts at 3 and subtracts for closed 115,
                // 3DP3 and PK10.
                case "PK10":
                    iCount = 3;
                    if (!UserData.Instance.P_R_FiveOfEleven_ISOPEN) iCount -= 1;
                    if (!UserData.Instance.P_R_3DAndP3_ISOPEN) iCount -= 1;
                    if (!UserData.Instance.P_R_PK10_ISOPEN) iCount -= 1;
                    break;
                // 3DP3 counts only itself and 115, giving 0, 1 or 2.
                case "3DP3":
                    iCount = 2;
                    if (!UserData.Instance.P_R_3DAndP3_ISOPEN) iCount -= 1;
                    if (!UserData.Instance.P_R_FiveOfEleven_ISOPEN) iCount -= 1;
                    break;
                // 115 counts only itself, giving 1 when open and 0 when closed.
                case "115":
                    iCount = 1;
                    if (!UserData.Instance.P_R_FiveOfEleven_ISOPEN) iCount -= 1;
                    break;
                // Any other family name leaves iCount at 0.
                default:
                    break;
            }
            return iCount;
        }

        // 收益到达后使投注或停止继续
        private void btnProfitNonStop_Click(object sender, EventArgs e)
        {
            // The clicked button's own text holds the toggle state, so no extra field is needed to
            // remember it.
            var btn = sender as System.Windows.Forms.Button;
            bool bProfitNonStop = false;
            // "停止" turns into "继续" and sets the flag to true. Any other text, including a first
            // text that is neither word, sets false and changes the label to "停止".
            if (btn.Text == "停止")
            {
                bProfitNonStop = true;
                btn.Text = "继续";
            }
            else
            {
                bProfitNonStop = false;
                btn.Text = "停止";
            }

            // The flag is written to the shared state collection under "ProfitNonStop". An
            // existing entry is overwritten and the method returns, so Add runs only for a key not
            // yet present.
            if (UserData.Instance.P_RW_COLLECTION_STATE.ContainsKey("ProfitNonStop"))
            {
                UserData.Instance.P_RW_COLLECTION_STATE["ProfitNonStop"] = bProfitNonStop;
                return;
            }
            // Only the first click adds the key; later clicks take the overwrite branch above.
            UserData.Instance.P_RW_COLLECTION_STATE.Add("ProfitNonStop", bProfitNonStop);
        }

        // 亏损到达后使投注或停止继续
        private void btnLoseNonStop_Click(object sender, EventArgs e)
        {
            // This works like the profit toggle above, but writes the loss flag under
            // "LoseNonStop".
            var btn = sender as System.Windows.Forms.Button;
            bool bLoseNonStop = false;
            // The text switch is the same: "停止" gives true with "继续" on the button, and anything
            // else gives false with "停止".
            if (btn.Text == "停止")
            {
                bLoseNonStop = true;
                btn.Text = "继续";
            }
            else
            {
                bLoseNonStop = false;
                btn.Text = "停止";
            }

            // The key is overwritten if it exists and added otherwise, so repeated clicks never
            // add the same key twice.
            if (UserData.Instance.P_RW_COLLECTION_STATE.ContainsKey("LoseNonStop"))
            {
                UserData.Instance.P_RW_COLLECTION_STATE["LoseNonStop"] = bLoseNonStop;
                return;
            }
            UserData.Instance.P_RW_COLLECTION_STATE.Add("LoseNonStop", bLoseNonStop);
        }
        #endregion

    }
}
