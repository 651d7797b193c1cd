/*
 * Handles a click on btnLHC, which switches the main form to the lottery group stored under key
 * "6" when that group is open, a session exists and no API request is pending. It gives the other
 * open group buttons back their own colours and marks btnLHC as pressed. It then rebinds both
 * lottery combos to the group's lists, reselects the current lottery id, and lays out the K-line
 * trend labels for seven positions. Finally it resets the program-editing state. The K-line tab is
 * hidden while this runs and shown again if it is the selected tab. The form's Dispose override is
 * also here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
namespace GameBot {
    public partial class MainForm : BaseForm {
        private void btnLHC_Click(object sender, EventArgs e) {
            // When the group is closed the method only shows an alert: nothing is hidden,
            // recoloured or rebound.
            if (!UserData.Instance.P_R_MARKSIX_ISOPEN) { Alert("彩种尚未开启,敬请期待。"); } else {
                // Hiding the tab here pairs with the check at the end of the method. That check
                // runs on every path inside this branch, including the not-logged-in and busy
                // alerts, so the tab is never left hidden while it is selected.
                tabKLineMap.Hide();
                // An empty session id is treated as not logged in, which shows an alert and
                // changes nothing else.
                if (UserData.Instance.P_RW_ST_SESSION_ID != "") {
                    // Switching is refused while the API request count is not zero, so the UI is
                    // not rebuilt while requests are still counted.
                    if (UserData.Instance.P_RW_I_REQUEST_API_COUNT == 0) {
                        // btnAlwaysColor is reset every time, but each other group button is
                        // recoloured only when its group flag is open. Each button takes its
                        // colour from the shared colour table under its own name, and all of them
                        // share one border key.
                        btnAlwaysColor.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnAlwaysColor"];
                        btnAlwaysColor.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnAlwaysColor"];
                        btnAlwaysColor.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"];
                        if (UserData.Instance.P_R_FiveOfEleven_ISOPEN) {
                            btnFiveOfEleven.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnFiveOfEleven"];
                            btnFiveOfEleven.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnFiveOfEleven"];
                            btnFiveOfEleven.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"];
                        }
                        if (UserData.Instance.P_R_3DAndP3_ISOPEN) {
                            btn3DAndP3.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn3DAndP3"];
                            btn3DAndP3.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btn3DAndP3"];
                            btn3DAndP3.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"];
                        }
                        if (UserData.Instance.P_R_PK10_ISOPEN) {
                            btnPK10.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnPK10"];
                            btnPK10.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnPK10"];
                            btnPK10.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"];
                        }
                        if (UserData.Instance.P_R_K3_ISOPEN) {
                            btnK3.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnK3"];
                            btnK3.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnK3"];
                            btnK3.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"];
                        }
                        if (UserData.Instance.P_R_CG_ISOPEN) {
                            btnCG.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnCG"];
                            btnCG.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnCG"];
                            btnCG.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryTypelab_Border"];
                        }
                        // The pressed colour is used for the background, the hover colour and the
                        // border, so the selected button shows no separate outline or hover
                        // change.
                        btnLHC.BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];
                        btnLHC.FlatAppearance.MouseOverBackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];
                        btnLHC.FlatAppearance.BorderColor = UserData.Instance.P_R_D_ST_ALLCOLOR["btnLotteryType_Press"];
                        // The cast to object makes this a reference comparison. The combo is
                        // rebound only when it is not already bound to this exact list, so a
                        // repeat click keeps the current binding and selection.
                        if (comboSelectLottery.DataSource != (object)BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["6"]) {
                            comboSelectLottery.DataSource = BetData.Instance.P_RW_ND_ST_LOTTERY_LIST["6"];
                            comboSelectLottery.DisplayMember = "cnname";
                            comboSelectLottery.ValueMember = "lotteryid";
                            // Looks for the item whose lotteryid equals the globally selected
                            // lottery id. Items are read with "as", so any item that is not
                            // LotteryData would be null here.
                            for (int i = 0; i < comboSelectLottery.Items.Count; i++) {
                                LotteryData cbitem = comboSelectLottery.Items[i] as LotteryData;
                                if (cbitem.lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID) {
                                    // Only a real index change disables all the open group buttons
                                    // and btnLHC. This method never enables them again.
                                    if (comboSelectLottery.SelectedIndex != i) {
                                        comboSelectLottery.SelectedIndex = i;
                                        btnAlwaysColor.Enabled = false; if (UserData.Instance.P_R_FiveOfEleven_ISOPEN) btnFiveOfEleven.Enabled = false; if (UserData.Instance.P_R_3DAndP3_ISOPEN) btn3DAndP3.Enabled = false; if (UserData.Instance.P_R_PK10_ISOPEN) btnPK10.Enabled = false; if (UserData.Instance.P_R_K3_ISOPEN) btnK3.Enabled = false; if (UserData.Instance.P_R_CG_ISOPEN) btnCG.Enabled = false;
                                        btnLHC.Enabled = false;
                                    }
                                }
                            }
                        }
                        // Same rebinding for the project combo, but here the index is set even
                        // when it already matches, and no buttons are disabled.
                        if (comboProjectLottery.DataSource != (object)BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT["6"]) {
                            comboProjectLottery.DataSource = BetData.Instance.P_RW_ND_ST_LOTTERY_LIST_BY_PROJECT["6"];
                            comboProjectLottery.DisplayMember = "cnname";
                            comboProjectLottery.ValueMember = "lotteryid";
                            for (int i = 0; i < comboProjectLottery.Items.Count; i++) {
                                LotteryData cbitem = comboProjectLottery.Items[i] as LotteryData;
                                if (cbitem.lotteryid == UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID) {
                                    comboProjectLottery.SelectedIndex = i;
                                }
                            }
                        }
                        // The trend header shows seven labels, the last one being "特", while only
                        // five grid column headers are relabelled here.
                        labKTrendSpacing2.Visible = true;
                        labKTrendSpacing3.Visible = true;
                        labKTrendSpacing4.Visible = true;
                        labKTrendThird.Visible = true;
                        labKTrendFourth.Visible = true;
                        labKTrendFifth.Visible = true;
                        labKTrendFirst.Text = "一";
                        labKTrendSecond.Text = "二";
                        labKTrendThird.Text = "三";
                        labKTrendFourth.Text = "四";
                        labKTrendFifth.Text = "五";
                        labKTrendSixth.Text = "六";
                        labKTrendSeventh.Text = "特";
                        Column21.HeaderText = "一";
                        Column64.HeaderText = "二";
                        Column65.HeaderText = "三";
                        Column66.HeaderText = "四";
                        Column67.HeaderText = "五";
                        // Positions advance by 40 px for each number, with its spacing label 30 px
                        // after it. For example, the first label is at 60, its spacing label at
                        // 90, and the second label at 100, up to the seventh at 300.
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
                        // ChangeTabVisible runs after the layout and before the sixth and seventh
                        // labels and their spacings are made visible.
                        ChangeTabVisible(true);
                        labKTrendSixth.Visible = true;
                        labKTrendSpacing7.Visible = true;
                        labKTrendSeventh.Visible = true;
                        labKTrendSpacing8.Visible = true;
                        pnlKTrendDataPointPrompt.Size = new System.Drawing.Size(200, 65);
                        pnlHistogramDisplayItem.Enabled = true;
                        // The odd/even, big/small and prime/composite histogram state labels and
                        // their captions are hidden for this group, and the display panel is
                        // widened to 800.
                        label28.Visible = false;
                        labHistogramOddAndEvenState.Visible = false;
                        label53.Visible = false;
                        labHistogramBigAndSmallState.Visible = false;
                        label61.Visible = false;
                        labHistogramPrimeAndCompositeState.Visible = false;
                        pnlHistogramDisplayItem.Width = 800;
                        // Resets the selection state: no class selected, index -1 for no selected
                        // row, program number 0, and controls marked as not yet created.
                        m_stIsSelectClass = "";
                        m_iIsSelectedIndex = -1;
                        s_iProgramNumber = 0;
                        m_isControlsCreate = false;
                        // The edit button is enabled only when the program grid has at least one
                        // row. With none, the detail panel is also cleared.
                        if (dgvProgramList.RowCount < 1) {
                            UpdateUI(btnEditProgram, eUpdateUI.SetEnable, false);
                            UpdateUI(pnlProgramDetail, eUpdateUI.ControlPnlClear, false);
                        } else { UpdateUI(btnEditProgram, eUpdateUI.SetEnable, true); }
                    } else {
                        Alert("网路较慢，请稍后切换。");
                    }
                } else { Alert("请先登录"); }
                // Runs on every path inside the open-group branch, so the tab hidden at the start
                // comes back when it is the selected tab.
                if (tctlTrend.SelectedTab == tabKLineMap) tabKLineMap.Show();
            }
        }
        /// <summary>
        /// Designer components are released only on an explicit dispose (disposing true) and only
        /// if the container exists. The base Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
