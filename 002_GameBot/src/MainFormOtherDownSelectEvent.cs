/*
 * Drives the trend panel of the main form: it reacts when the user switches trend tabs and when
 * they click one of the K-line selector labels. Switching tabs refills the period combo box, moves
 * the refresh button and resets the period count. It also sets three flags,
 * m_isBasicTrendSelected, m_isKTrendSelected and m_isHistogramSelected, which decide whether
 * entering the K-line or histogram tab draws its chart again. Each label click records the clicked
 * label's name and recolours the labels. It then picks a legend text from TrendData by lottery
 * type, or for type "5" by the selected lottery id. Finally it builds a new DrawChart over
 * BetData's issue list and draws it for the chosen position or sum mode. Entering the K-line tab
 * calls labKTrendFirst_Click directly, so the first-position view is the default each time that
 * tab redraws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using CefSharp;
namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        #region 事件
        /// <summary>
        /// Runs before the tab control changes page and dispatches on the page's visible Text, so
        /// the case strings must match the tab captions exactly. Nothing here sets e.Cancel, so
        /// every tab change goes ahead; a caption that matches no case changes no state.
        /// </summary>
        private void tctlTrend_Selecting(object sender, TabControlCancelEventArgs e)
        {
            switch (e.TabPage.Text)
            {
                case "基本走势图":
                    // Set before the flag check below, so the current tab name is updated even
                    // when the rest of this case is skipped.
                    m_stTrendCurrentSelected = "基本走势图";
                    // The refresh button sits at x = 350 on this tab and at x = 520 on the K-line
                    // and histogram tabs. This case leaves the period combo box as it is.
                    btnTrendRefresh.Location = new Point(350, 5);
                    // The whole setup runs only while the K-line flag is false. When the user
                    // comes here straight from the K-line tab, neither the period nor any flag
                    // changes.
                    if (!m_isKTrendSelected)
                    {
                        // Reset before the issue-list null check, so the period becomes 30 even
                        // when no issue data has been loaded yet.
                        m_iTrendCurrentPeriod = 30;
                        if (BetData.Instance.P_RW_ISSUE_INFO != null)
                        {
                            m_isBasicTrendSelected = true;
                            m_isHistogramSelected = false;
                            m_isKTrendSelected = false;
                            // Every lottery-type case is empty, so entering this tab only updates
                            // flags and the period; no chart is drawn from here.
                            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                            {
                                case "0"://时时彩
                                    break;
                                case "1"://3D
                                    break;
                                case "2"://十一位 
                                    break;
                                case "3"://PK10 
                                    break;
                                case "4"://快3 
                                    break;
                                case "5"://感应彩 
                                    break;
                                case "6"://六合彩 
                                    break;
                            }
                        }
                    }
                    break;
                case "K线图":
                    // The K-line period choices; index 0 ("30期") lines up with the period count of
                    // 30 set below.
                    string[] kTrendComboxvalue = { "30期", "50期", "100期", "200期", "300期" };
                    // The combo box is cleared, refilled and set to its first option on every
                    // entry to this tab, even when the redraw block below is skipped.
                    cboRecentPeriods.Items.Clear();
                    cboRecentPeriods.Items.AddRange(kTrendComboxvalue);
                    cboRecentPeriods.SelectedIndex = 0;

                    m_stTrendCurrentSelected = "K线图";
                    // Shares the x = 520 position with the histogram tab.
                    btnTrendRefresh.Location = new Point(520, 5);
                    // Redraws only when the K-line flag is clear. Trace: the K-line tab sets the
                    // flag, the basic tab then skips its setup because the flag is true, and on
                    // return here the flag is still true, so no redraw happens and the period
                    // keeps its previous value while the combo shows "30期".
                    if (!m_isKTrendSelected)
                    {
                        // The default K-line period, matching the combo's first option.
                        m_iTrendCurrentPeriod = 30;
                        if (BetData.Instance.P_RW_ISSUE_INFO != null)
                        {
                            // The flags are set only after the issue list is known to be non-null.
                            // With no data loaded, the flag stays false and the next entry to this
                            // tab tries again.
                            m_isKTrendSelected = true;
                            m_isHistogramSelected = false;
                            m_isBasicTrendSelected = false;
                            // An empty issue list still sets the flags above but draws nothing, so
                            // a later entry will not redraw until the flag is cleared elsewhere.
                            if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0)
                            {
                                // Marks the first-position label as the current K-line selection
                                // before the first-position handler runs.
                                m_stKTrendCurrentSelect = labKTrendFirst.Name;
                                // Builds a chart drawer with the single-position K-line strategy
                                // and clears the chart at index 0, the same index later passed to
                                // ExecuteDraw.
                                m_oChartKTrendObject = new DrawChart(new KTrendDigit());
                                m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                                // Calls the click handler directly; it reads only sender, which
                                // must be a Label because the handler dereferences its Name, so
                                // passing null event args is fine.
                                labKTrendFirst_Click(labKTrendFirst, null);
                            }
                        }
                    }
                    // Without this break the K-line setup would fall into the histogram case; C#
                    // requires it anyway.
                    break;
                case "直方图":
                    // The histogram offers longer ranges than the K-line tab; index 0 ("200期")
                    // matches the period count of 200 set below.
                    string[] HistogramComboxvalue = { "200期", "300期", "500期", "1000期", "2000期" };
                    cboRecentPeriods.Items.Clear();
                    cboRecentPeriods.Items.AddRange(HistogramComboxvalue);
                    cboRecentPeriods.SelectedIndex = 0;
                    // Set before the flag check, like the other cases, so the current tab name
                    // always follows the selected tab.
                    m_stTrendCurrentSelected = "直方图"; 
                    btnTrendRefresh.Location = new Point(520, 5);
                    // Same guard pattern as the K-line tab: only the first entry after the
                    // histogram flag was cleared rebuilds the chart.
                    if (!m_isHistogramSelected)
                    {
                        // The default histogram period, matching the combo's first option.
                        m_iTrendCurrentPeriod = 200;
                        if (BetData.Instance.P_RW_ISSUE_INFO != null)
                        {
                            // Entering the histogram clears the other two flags. A later visit to
                            // the K-line tab therefore redraws, and a visit to the basic tab runs
                            // its setup.
                            m_isHistogramSelected = true;
                            m_isKTrendSelected = false;
                            m_isBasicTrendSelected = false;
                            if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0)
                            {
                                // Replaces the histogram drawer with a base-number strategy and
                                // clears chart index 0 before the base-number label handler is
                                // invoked with that label as sender.
                                m_oChartHistiogramonject = new DrawChartHistogram(new HistogramBaseNubmer());
                                m_oChartHistiogramonject.ClearTrendPoint(chartHistogram, 0);
                                labHistogramBaseNumber_Click(labHistogramBaseNumber, null);
                            }
                        }
                    }
                    break;
                case "遗漏统计":
                    // This tab clears only the K-line and histogram flags. The basic flag, the
                    // combo box and the refresh button position are left as they were.
                    m_stTrendCurrentSelected = "遗漏统计";
                    // Clearing these two flags makes the next entry to the K-line or histogram tab
                    // run its full setup and redraw.
                    m_isHistogramSelected = false;
                    m_isKTrendSelected = false;

                    break;
                // Any other tab caption leaves all trend state unchanged.
                default: break;
            }
        }
        /// <summary>
        /// K线查看事件（第一位数）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void labKTrendFirst_Click(object sender, EventArgs e)
        {
            // The handler is reachable from the tab handler, so it is not private. The sender is
            // cast with as, so a sender that is not a Label makes the Name access throw
            // NullReferenceException.
            m_stKTrendCurrentSelect = (sender as Label).Name;
            // Recolours the selector labels using the name just stored, so the highlighted label
            // and m_stKTrendCurrentSelect stay in step.
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // Chooses the legend key by lottery type code "0" to "6". A type with no case leaves
            // labKTrendDescription showing whatever text it had before.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["SSCKTrendMillion"];
                    break;
                case "1":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["3DKTrendHundred"];
                    break;
                case "2":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["FiveOfElevenKTrendTheFirst"];
                    break;
                case "3":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["PK10KTrendTheFirst"];
                    break;
                case "4":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["K3KTrend"];
                    break;
                case "5":
                    // For type "5" the key depends on the selected lottery id held in UserData;
                    // only ids "75", "76" and "77" set a text here.
                    switch (UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                    {

                        case "75":
                            labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGLUKTrendLong"];
                            break;
                        case "76":
                            labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGLUKTrendBlackFirst"];
                            break;
                        case "77":
                            labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGWanNiuKTrendBanker"];
                            break; 
                    }
                    break;
                case "6":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["LHCKTrendTheFirst"];
                    break;
            }
            // With a null issue list nothing is drawn and SeriesDataPointClear is not called, so
            // the chart keeps its previous content.
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                // Draws only when the list has entries and SeriesDataPointIsNull returns false;
                // otherwise the chart's series points are cleared through SeriesDataPointClear.
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    // ToList makes a new list, so the in-place Reverse on the next line reorders
                    // only m_nLoPreviouslist and leaves BetData's list in its original order.
                    // Example: issues [A, B, C] give m_nLoPreviouslist [C, B, A].
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    // A new drawer is built on every click, replacing any drawer set up by the tab
                    // handler or an earlier click.
                    m_oChartKTrendObject = new DrawChart(new KTrendDigit());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    // Draws chart index 0 for position index 0 over the issue list in its original
                    // order, limited by m_iTrendCurrentPeriod (30 after entering the K-line tab).
                    // The sibling handlers differ mainly in this position argument, 1 to 9.
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// K线查看事件（第二位数）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labKTrendSecond_Click(object sender, EventArgs e)
        {
            // Same flow as the first-position handler; only the legend keys and the position index
            // passed to ExecuteDraw differ.
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["SSCKTrendThousand"];
                    break;
                case "1":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["3DKTrendTen"];
                    break;
                case "2":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["FiveOfElevenKTrendTheSecond"];
                    break;
                case "3":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["PK10KTrendTheSecond"];
                    break;
                case "4":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["K3KTrend"];
                    break;
                case "5":
                    // Under type "5", id "75" maps to a different key here than in the
                    // first-position handler; other ids leave the text unchanged.
                    switch (UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                    {

                        case "75":
                            labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGLUKTrendHu"];
                            break;
                        case "76":
                            labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGLUKTrendBlackSecond"];
                            break;
                        case "77":
                            labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGWanNiuKTrendPlayerFirst"];
                            break; 
                    }
                    break; 
                case "6":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["LHCKTrendTheSecond"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    m_oChartKTrendObject = new DrawChart(new KTrendDigit());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    // Position index 1 selects the second position for the single-position K-line
                    // strategy.
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, 1, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// K线查看事件（第三位数）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labKTrendThird_Click(object sender, EventArgs e)
        {
            // Same flow as the other position handlers, drawing with position index 2.
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["SSCKTrendHundred"];
                    break;
                case "1":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["3DKTrendDigits"];
                    break;
                case "2":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["FiveOfElevenKTrendTheThird"];
                    break;
                case "3":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["PK10KTrendTheThird"];
                    break;
                case "4":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["K3KTrend"];
                    break;
                case "5":
                    // For type "5" only ids "76" and "77" set a text. With id "75" selected, the
                    // legend keeps the previous label's text while the chart still redraws.
                    switch (UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                    {
                        case "76":
                            labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGLUKTrendBlackThird"];
                            break;
                        case "77":
                            labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGWanNiuKTrendPlayerSecond"];
                            break;
                    }
                    break;
                case "6":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["LHCKTrendTheThird"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    m_oChartKTrendObject = new DrawChart(new KTrendDigit());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    // Position index 2; the drawing still runs for every lottery type, whether or
                    // not a legend case matched above.
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, 2, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// K线查看事件（第四位数）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labKTrendFourth_Click(object sender, EventArgs e)
        {
            // Same flow as the other position handlers, drawing with position index 3.
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // Types "1" and "4" have no case here, so for them only the chart is redrawn and the
            // legend keeps its earlier text.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["SSCKTrendTen"];
                    break;
                case "2":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["FiveOfElevenKTrendTheFourth"];
                    break;
                case "3":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["PK10KTrendTheFourth"];
                    break;
                case "5"://感应彩 
                    // Under type "5" the fourth position maps to different keys for ids "76" and
                    // "77"; other ids leave the text unchanged.
                    switch (UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                    {
                        case "76":
                            labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGLUKTrendRedFirst"];
                            break;
                        case "77":
                            labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGWanNiuKTrendPlayerThird"];
                            break;
                    }
                    break;
                case "6"://六合彩 
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["LHCKTrendTheFourth"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    m_oChartKTrendObject = new DrawChart(new KTrendDigit());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    // Position index 3 is passed to the single-position strategy.
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, 3, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// K线查看事件（第五位数）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labKTrendFifth_Click(object sender, EventArgs e)
        {
            // Same flow as the other position handlers, drawing with position index 4.
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["SSCKTrendDigits"];
                    break;
                case "2":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["FiveOfElevenKTrendTheFifth"];
                    break;
                case "3":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["PK10KTrendTheFifth"];
                    break;
                case "5"://感应彩 
                    // Only id "76" sets a type "5" legend for this position.
                    switch (UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                    {
                        case "76":
                            labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGLUKTrendRedSecond"];
                            break;
                    }
                    break;
                case "6"://六合彩 
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["LHCKTrendTheFifth"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    m_oChartKTrendObject = new DrawChart(new KTrendDigit());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    // Position index 4 is passed to the single-position strategy.
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, 4, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// K线查看事件（第六位数）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labKTrendSixth_Click(object sender, EventArgs e)
        {
            // Same flow as the other position handlers, drawing with position index 5.
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // Only types "3", "5" (id "76") and "6" set a legend for this position; any other
            // combination keeps the previous text.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "3":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["PK10KTrendTheSixth"];
                    break;
                case "5"://感应彩 
                    switch (UserData.Instance.P_RW_ST_NOW_SELECT_LOTTERY_ID)
                    {

                        case "76":
                            labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGLUKTrendRedThird"];
                            break;
                    }
                    break;
                case "6"://六合彩 
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["LHCKTrendTheSixth"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    m_oChartKTrendObject = new DrawChart(new KTrendDigit());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    // Position index 5 is passed to the single-position strategy.
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, 5, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// K线查看事件（第七位数）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labKTrendSeventh_Click(object sender, EventArgs e)
        {
            // Same flow as the other position handlers, drawing with position index 6.
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // Only types "3" and "6" set a legend for the seventh position.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "3":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["PK10KTrendTheSeventh"];
                    break;
                case "6"://六合彩 
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["LHCKTrendTheSeventh"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    m_oChartKTrendObject = new DrawChart(new KTrendDigit());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    // Position index 6 is passed to the single-position strategy.
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, 6, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// K线查看事件（第八位数）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labKTrendEighth_Click(object sender, EventArgs e)
        {
            // Same flow as the other position handlers, drawing with position index 7.
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // Only type "3" has an eighth-position legend; the ninth and tenth handlers follow the
            // same rule.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "3":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["PK10KTrendTheEighth"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    m_oChartKTrendObject = new DrawChart(new KTrendDigit());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    // Position index 7 is passed to the single-position strategy.
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, 7, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// K线查看事件（第九位数）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labKTrendNinth_Click(object sender, EventArgs e)
        {
            // Same flow as the other position handlers, drawing with position index 8.
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // Only type "3" sets a legend; other types keep the previous text.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "3":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["PK10KTrendTheNinth"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    m_oChartKTrendObject = new DrawChart(new KTrendDigit());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    // Position index 8 is passed to the single-position strategy.
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, 8, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// K线查看事件（第十位数）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labKTrendTenth_Click(object sender, EventArgs e)
        {
            // Same flow as the other position handlers, drawing with position index 9, the highest
            // index used in these handlers.
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // Only type "3" sets a legend; other types keep the previous text.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "3":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["PK10KTrendTheTenth"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    m_oChartKTrendObject = new DrawChart(new KTrendDigit());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    // Position index 9 is passed to the single-position strategy.
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, 9, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// KTrend和值模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labKTrendAndTheNumber_Click(object sender, EventArgs e)
        {
            // Records and highlights the sum-mode label with the same name-based scheme as the
            // position labels.
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // Unlike the position handlers, this one tests app_lotteryid on the lottery detail
            // record rather than the type code or UserData's selected id. Ids "75" and "76" get
            // the dragon-tiger sum legend and every other id gets the shared one, so a legend is
            // set on every click.
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75" || BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "76")
            {
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendAndValueLongHu"];
            }
            else
            {
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["KTrendAndValue"];
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    // Switches the drawer to the sum-value strategy.
                    m_oChartKTrendObject = new DrawChart(new KTrendAndValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    // This ExecuteDraw overload takes no position index, because the sum strategy
                    // works on the whole draw rather than a single position.
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// KTrend奇数和值模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labKTrendOddAndValue_Click(object sender, EventArgs e)
        {
            // Same structure as the sum handler, but the legend is chosen by lottery type and the
            // drawer uses the odd-sum strategy.
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                // Types "0" and "1" fall through to one shared key. Type "3" has no case, so for
                // it the legend keeps its earlier text.
                case "0":
                case "1":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["KTrendOddAndValue"];
                    break;
                case "2":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["FiveOfElevenKTrendOddAndValue"];
                    break;
                case "4":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["K3KTrendOddAndValue"];
                    break;
                case "5":
                    // Type "5" uses a single key here, without looking at the selected lottery id
                    // as the position handlers do.
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendOddAndValueLongHu"];
                    break;
                case "6":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["LHCKTrendOddAndValue"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    // The odd-sum strategy is drawn with the overload that takes no position
                    // index, like the plain sum mode.
                    m_oChartKTrendObject = new DrawChart(new KTrendOddAndValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// KTrend偶数和值模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labKTrendEvenAndValue_Click(object sender, EventArgs e)
        {
            // Mirror of the odd-sum handler with even-sum legend keys and the even-sum strategy.
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                // Types "0" and "1" share a key through fall-through. Type "3" has no case, so its
                // legend is left unchanged.
                case "0":
                case "1":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["KTrendEvenAndValue"];
                    break;
                case "2":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["FiveOfElevenKTrendEvenAndValue"];
                    break;
                case "4":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["K3KTrendEvenAndValue"];
                    break;
                case "5":
                    // One key covers every type "5" lottery, whatever id is selected.
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendEvenAndValueLongHu"];
                    break;
                case "6":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["LHCKTrendEvenAndValue"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !SeriesDataPointIsNull())
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    // The even-sum strategy is drawn through the same four-argument ExecuteDraw
                    // overload as the other sum modes.
                    m_oChartKTrendObject = new DrawChart(new KTrendEvenAndValue ());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod);
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        #endregion  
    }
}
