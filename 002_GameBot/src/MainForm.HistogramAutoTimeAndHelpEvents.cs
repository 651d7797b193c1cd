/*
 * Handles MainForm events for the histogram metric labels, the auto start and auto stop time
 * boxes, the help picture buttons, the trend tab and embedded browser buttons, and one checkbox.
 * Each histogram label handler records the clicked label's name in m_stHistogramCurrentSelect,
 * recolours the labels, sets a legend text chosen by lottery type, and redraws series 0 of
 * chartHistogram through a DrawChartHistogram built around that metric's object.
 * HistogramSelectePeriodsEvent reads m_stHistogramCurrentSelect and calls the matching handler
 * again, which is how btnTrendRefresh_Click redraws the current histogram. The time handlers keep
 * each hour or minute text box in range, copy it into its numeric control, and rebuild the
 * matching date picker from both boxes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Net.Sockets;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using HtmlAgilityPack;
using ICSharpCode.SharpZipLib.Zip;
using LitJson;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 主程式
    /// </summary>
    public partial class MainForm : BaseForm
    {
        #region 直方图相关操作方法
        /// <summary>
        /// 平均值
        /// </summary>
        private void labHistogramAverageValue_Click(object sender, EventArgs e)
        {
            // The label's Name is the key HistogramSelectePeriodsEvent switches on, so a renamed
            // label must also be renamed in that switch or refreshes will stop redrawing it.
            m_stHistogramCurrentSelect = ((Label)sender).Name;
            // Runs before drawing, so the highlight changes even when there is no data to draw.
            HistogramLabelBackAndFontColor(m_stHistogramCurrentSelect);
            // app_lotterytype is a string code; for a code with no case here the description keeps
            // whatever text the previous selection left in it.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                    labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["SSCHistogramAverage"];
                    break;
                case "1":
                    labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["3DHistogramAverage"];
                    break;
                case "2":
                    labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["FiveOfElevenHistogramAverage"];
                    break;
                // Only the average metric has a case for type "4"; the ratio handlers below have
                // no such case.
                case "4":
                    labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["K3HistogramAverage"];
                    break;
            }
            // When the issue list is null nothing is drawn or cleared, so the chart keeps the
            // points from the previous draw.
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                // Drawing needs at least one issue and SeriesDataPointIsNull returning false; if
                // either fails, series 0 is emptied instead.
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0&&!SeriesDataPointIsNull())
                {
                    // Each click builds a new drawer around a new metric object and replaces the
                    // one held in m_oChartHistiogramonject.
                    m_oChartHistiogramonject = new DrawChartHistogram(new HistogramAverageValue());
                    // Series 0 is cleared before drawing so the new metric's points are not added
                    // on top of the previous metric's points.
                    m_oChartHistiogramonject.ClearTrendPoint(chartHistogram, 0);
                    // Arguments go in as an untyped array in this order: chart, series index 0,
                    // the issue list, and m_iTrendCurrentPeriod.
                    m_oChartHistiogramonject.ExecuteDraw(new object[] { chartHistogram, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    // Same end state as an empty draw: the chart shows no bars for this metric.
                    chartHistogram.Series[0].Points.Clear();
                }
            }
        }
        /// <summary>
        /// 交叉和值
        /// </summary>
        private void labHistogramCrossAndValue_Click(object sender, EventArgs e)
        {
            m_stHistogramCurrentSelect = ((Label)sender).Name;
            HistogramLabelBackAndFontColor(m_stHistogramCurrentSelect);
            // Unlike the average handler, this metric uses one legend key for every lottery type.
            labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["HistogramCrossAndValue"];
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0&&!SeriesDataPointIsNull())
                {
                    // Same draw sequence as the average handler, with the cross sum metric object.
                    m_oChartHistiogramonject = new DrawChartHistogram(new HistogramCrossAndValue());
                    m_oChartHistiogramonject.ClearTrendPoint(chartHistogram, 0);
                    m_oChartHistiogramonject.ExecuteDraw(new object[] { chartHistogram, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    chartHistogram.Series[0].Points.Clear();
                }
            }
        }
        /// <summary>
        /// 交叉散度
        /// </summary>
        private void labHistogramCrossLessValue_Click(object sender, EventArgs e)
        {
            m_stHistogramCurrentSelect = ((Label)sender).Name;
            HistogramLabelBackAndFontColor(m_stHistogramCurrentSelect);
            // One legend key for all lottery types here as well.
            labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["HistogramCrossLessValue"];
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0&&!SeriesDataPointIsNull())
                {
                    // Same draw sequence, with the cross spread metric object.
                    m_oChartHistiogramonject = new DrawChartHistogram(new HistogramCrossLessValue());
                    m_oChartHistiogramonject.ClearTrendPoint(chartHistogram, 0);
                    m_oChartHistiogramonject.ExecuteDraw(new object[] { chartHistogram, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    chartHistogram.Series[0].Points.Clear();
                }
            }
        }
        /// <summary>
        /// 奇偶比
        /// </summary>
        private void labHistogramOddAndEvenRatio_Click(object sender, EventArgs e)
        {
            m_stHistogramCurrentSelect = ((Label)sender).Name;
            HistogramLabelBackAndFontColor(m_stHistogramCurrentSelect);
            // There is no case for type "4" here, so for that type the description is left as it
            // was.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                    labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["SSCHistogramParityRatio"];
                    break;
                case "1":
                    labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["3DHistogramParityRatio"];
                    break;
                case "2":
                    labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["FiveOfElevenHistogramParityRatio"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0&&!SeriesDataPointIsNull())
                {
                    // Same draw sequence, with the odd/even ratio metric object.
                    m_oChartHistiogramonject = new DrawChartHistogram(new HistogramOddAndEvenRatio());
                    m_oChartHistiogramonject.ClearTrendPoint(chartHistogram, 0);
                    m_oChartHistiogramonject.ExecuteDraw(new object[] { chartHistogram, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    chartHistogram.Series[0].Points.Clear();
                }
            }
        }
        /// <summary>
        /// 大小比
        /// </summary>
        private void labHistogramBigAndSmallRatio_Click(object sender, EventArgs e)
        {
            m_stHistogramCurrentSelect = ((Label)sender).Name;
            HistogramLabelBackAndFontColor(m_stHistogramCurrentSelect);
            // Types "0", "1" and "2" each have their own legend key; any other code leaves the
            // text unchanged.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                    labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["SSCHistogramSizeRatio"];
                    break;
                case "1":
                    labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["3DHistogramSizeRatio"];
                    break;
                case "2":
                    labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["FiveOfElevenHistogramSizeRatio"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0&&!SeriesDataPointIsNull())
                {
                    // Same draw sequence, with the big/small ratio metric object.
                    m_oChartHistiogramonject = new DrawChartHistogram(new HistogramBigAndSmallRatio());
                    m_oChartHistiogramonject.ClearTrendPoint(chartHistogram, 0);
                    m_oChartHistiogramonject.ExecuteDraw(new object[] { chartHistogram, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    chartHistogram.Series[0].Points.Clear();
                }
            }
        }
        /// <summary>
        /// 质合比
        /// </summary>
        private void labHistogramPrimeAndCompositeRatio_Click(object sender, EventArgs e)
        {
            m_stHistogramCurrentSelect = ((Label)sender).Name;
            HistogramLabelBackAndFontColor(m_stHistogramCurrentSelect);
            // Same three-way choice of legend key as the other ratio handlers.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                    labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["SSCHistogramCompositeRatio"];
                    break;
                case "1":
                    labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["3DHistogramCompositeRatio"];
                    break;
                case "2":
                    labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["FiveOfElevenHistogramCompositeRatio"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0&&!SeriesDataPointIsNull())
                {
                    // Same draw sequence, with the prime/composite ratio metric object.
                    m_oChartHistiogramonject = new DrawChartHistogram(new HistogramPrimeAndCompositeRatio());
                    m_oChartHistiogramonject.ClearTrendPoint(chartHistogram, 0);
                    m_oChartHistiogramonject.ExecuteDraw(new object[] { chartHistogram, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    chartHistogram.Series[0].Points.Clear();
                }
            }
        }
        /// <summary>
        /// 奇偶形态
        /// </summary>
        private void labHistogramOddAndEvenState_Click(object sender, EventArgs e)
        {
            // The state handlers do not set labHistogramDescription, so it keeps the text of the
            // last handler that did.
            m_stHistogramCurrentSelect = ((Label)sender).Name;
            HistogramLabelBackAndFontColor(m_stHistogramCurrentSelect);
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0&&!SeriesDataPointIsNull())
                {
                    // Same draw sequence, with the odd/even state metric object.
                    m_oChartHistiogramonject = new DrawChartHistogram(new HistogramOddAndEvenState());
                    m_oChartHistiogramonject.ClearTrendPoint(chartHistogram, 0);
                    m_oChartHistiogramonject.ExecuteDraw(new object[] { chartHistogram, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    chartHistogram.Series[0].Points.Clear();
                }
            }
        }
        /// <summary>
        /// 大小形态
        /// </summary>
        private void labHistogramBigAndSmallState_Click(object sender, EventArgs e)
        {
            m_stHistogramCurrentSelect = ((Label)sender).Name;
            HistogramLabelBackAndFontColor(m_stHistogramCurrentSelect);
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0&&!SeriesDataPointIsNull())
                {
                    // Same draw sequence, with the big/small state metric object.
                    m_oChartHistiogramonject = new DrawChartHistogram(new HistogramBigAndSmallState());
                    m_oChartHistiogramonject.ClearTrendPoint(chartHistogram, 0);
                    m_oChartHistiogramonject.ExecuteDraw(new object[] { chartHistogram, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    chartHistogram.Series[0].Points.Clear();
                }
            }
        }
        /// <summary>
        /// 质合形态
        /// </summary>
        private void labHistogramPrimeAndCompositeState_Click(object sender, EventArgs e)
        {
            m_stHistogramCurrentSelect = ((Label)sender).Name;
            HistogramLabelBackAndFontColor(m_stHistogramCurrentSelect);
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0&&!SeriesDataPointIsNull())
                {
                    // Same draw sequence, with the prime/composite state metric object.
                    m_oChartHistiogramonject = new DrawChartHistogram(new HistogramPrimeAndCompositeState());
                    m_oChartHistiogramonject.ClearTrendPoint(chartHistogram, 0);
                    m_oChartHistiogramonject.ExecuteDraw(new object[] { chartHistogram, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    chartHistogram.Series[0].Points.Clear();
                }
            }
        }
        /// <summary>
        /// Marks one label as selected and the others as unselected, using colours looked up by key
        /// in UserData's colour table; the name passed in must belong to a control inside
        /// pnlHistogramDisplayItem.
        /// </summary>
        private void HistogramLabelBackAndFontColor(string p_stLabelName)
        {
            // Controls.Find with true also searches nested children, so the selected label may sit
            // at any depth under the panel.
            pnlHistogramDisplayItem.Controls.Find(p_stLabelName, true).FirstOrDefault().BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["labHistogramSelectedItemBackColor"];
            pnlHistogramDisplayItem.Controls.Find(p_stLabelName, true).FirstOrDefault().ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["labHistogramSelectedItemForeColor"];
            // The reset loop goes over the panel's direct children only; controls nested deeper
            // are not returned to the unselected colours.
            for (int i = 0; i < pnlHistogramDisplayItem.Controls.Count; i++)
            {
                if (pnlHistogramDisplayItem.Controls[i].Name != p_stLabelName)
                {
                    // A control is repainted only when its back colour differs from the unselected
                    // back colour, and its fore colour is reset only in that case too.
                    if (pnlHistogramDisplayItem.Controls[i].BackColor != UserData.Instance.P_R_D_ST_ALLCOLOR["labHistogramUnselectedItemBackColor"])
                    {
                        pnlHistogramDisplayItem.Controls[i].BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["labHistogramUnselectedItemBackColor"];
                        pnlHistogramDisplayItem.Controls[i].ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["labHistogramUnselectedItemForeColor"];
                    }
                }
            }
        }
        /// <summary>
        /// Calls the click handler that matches the stored selection again, so the current
        /// histogram is redrawn with the latest issue list and period.
        /// </summary>
        private void HistogramSelectePeriodsEvent()
        {
            // An empty or unknown selection matches no case, and nothing is redrawn.
            switch (m_stHistogramCurrentSelect)
            {
                case "labHistogramBaseNumber":
                    // The label itself is passed as sender because each handler casts sender to
                    // Label and reads its Name; the null EventArgs is never read.
                    labHistogramBaseNumber_Click(labHistogramBaseNumber, null);
                    break;
                case "labHistogramAndValue":
                    labHistogramAndValue_Click(labHistogramAndValue, null);
                    break;
                case "labHistogramSpanValue":
                    labHistogramSpanValue_Click(labHistogramSpanValue, null);
                    break;
                case "labHistogramMaxValue":
                    labHistogramMaxValue_Click(labHistogramMaxValue, null);
                    break;
                case "labHistogramMinValue":
                    labHistogramMinValue_Click(labHistogramMinValue, null);
                    break;
                case "labHistogramAndValueLast":
                    labHistogramAndValueLast_Click(labHistogramAndValueLast, null);
                    break;
                case "labHistogramFirstAndLastAndValue":
                    labHistogramFirstAndLastAndValue_Click(labHistogramFirstAndLastAndValue, null);
                    break;
                case "labHistogramAverageValue":
                    labHistogramAverageValue_Click(labHistogramAverageValue, null);
                    break;
                case "labHistogramCrossAndValue":
                    labHistogramCrossAndValue_Click(labHistogramCrossAndValue, null);
                    break;
                case "labHistogramCrossLessValue":
                    labHistogramCrossLessValue_Click(labHistogramCrossLessValue, null);
                    break;
                case "labHistogramOddAndEvenRatio":
                    labHistogramOddAndEvenRatio_Click(labHistogramOddAndEvenRatio, null);
                    break;
                case "labHistogramBigAndSmallRatio":
                    labHistogramBigAndSmallRatio_Click(labHistogramBigAndSmallRatio, null);
                    break;
                case "labHistogramPrimeAndCompositeRatio":
                    labHistogramPrimeAndCompositeRatio_Click(labHistogramPrimeAndCompositeRatio, null);
                    break;
                case "labHistogramOddAndEvenState":
                    labHistogramOddAndEvenState_Click(labHistogramOddAndEvenState, null);
                    break;
                case "labHistogramBigAndSmallState":
                    labHistogramBigAndSmallState_Click(labHistogramBigAndSmallState, null);
                    break;
                case "labHistogramPrimeAndCompositeState":
                    labHistogramPrimeAndCompositeState_Click(labHistogramPrimeAndCompositeState, null);
                    break;
            }
        }
        #endregion

        #region 自動啟動、暫停
        /// <summary>
        /// 自動啟動時：時
        /// </summary>
        private void txtAutoStart_hh_TextChanged(object sender, EventArgs e)
        {
            // Each text change clamps the hour to 0..23, for example "75" becomes "23". Setting
            // Text raises TextChanged again, and "23" then passes unchanged.
            try
            {
                // Empty or non-numeric text makes int.Parse throw; the catch only logs it, so a
                // cleared box stays empty while the user types.
                if (int.Parse(txtAutoStart_hh.Text) < 0)
                    txtAutoStart_hh.Text = "00";
                else if (int.Parse(txtAutoStart_hh.Text) > 23)
                    txtAutoStart_hh.Text = "23";
            }
            catch (Exception er)
            {
                // The failure is logged and the text box is left as typed.
                Debug.Log(er.Message);
            }
        }
        /// <summary>
        /// 自動啟動時：時
        /// </summary>
        private void txtAutoStart_hh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Codes 48 to 57 are the characters '0' to '9' and 13 is Enter; these and Backspace
            // pass through (Handled = false), and every other key is swallowed.
            try
            {
                // 0-9    與 Enter 與 Backspace
                if ((e.KeyChar == 48) || (e.KeyChar == 49) || (e.KeyChar == 50) ||
                    (e.KeyChar == 51) || (e.KeyChar == 52) || (e.KeyChar == 53) ||
                    (e.KeyChar == 54) || (e.KeyChar == 55) || (e.KeyChar == 56) ||
                    (e.KeyChar == 57) || (e.KeyChar == 13)
                    || (e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception er)
            { Debug.Log(er.Message); }
        }
        /// <summary>
        /// 自動啟動時：時離開事件
        /// </summary>
        private void txtAutoStart_hh_Leave(object sender, EventArgs e)
        {
            try
            {
                // A box left empty becomes "00", so int.Parse below has a number to read.
                if (txtAutoStart_hh.Text == "")
                    txtAutoStart_hh.Text = "00";
                // Keeps the numeric hour control in step with the text box.
                numericStart_hh.Value = int.Parse(txtAutoStart_hh.Text);
                // Builds a time string such as "07:05". Convert.ToDateTime gives today's date at
                // that time; if the minute box is empty the string is "07:", parsing throws, and
                // the catch leaves the date picker unchanged.
                string s = txtAutoStart_hh.Text + ":" + txtAutoStart_mm.Text;
                dateAutoStartTime.Value = Convert.ToDateTime(s);
            }
            catch (Exception er)
            {
                Debug.Log(er.Message);
            }
        }
        /// <summary>
        /// 自動啟動時：分
        /// </summary>
        private void txtAutoStart_mm_TextChanged(object sender, EventArgs e)
        {
            // Same clamping as the hour box, with a range of 0..59, so "80" becomes "59".
            try
            {
                if (int.Parse(txtAutoStart_mm.Text) < 0)
                    txtAutoStart_mm.Text = "00";
                else if (int.Parse(txtAutoStart_mm.Text) > 59)
                    txtAutoStart_mm.Text = "59";
            }
            catch (Exception er)
            {
                Debug.Log(er.Message);
            }
        }
        /// <summary>
        /// 自動啟動時：分
        /// </summary>
        private void txtAutoStart_mm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit, Enter and Backspace filter as the hour box.
            try
            {
                // 0-9    與 Enter 與 Backspace
                if ((e.KeyChar == 48) || (e.KeyChar == 49) || (e.KeyChar == 50) ||
                    (e.KeyChar == 51) || (e.KeyChar == 52) || (e.KeyChar == 53) ||
                    (e.KeyChar == 54) || (e.KeyChar == 55) || (e.KeyChar == 56) ||
                    (e.KeyChar == 57) || (e.KeyChar == 13)
                    || (e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception er)
            { Debug.Log(er.Message); }
        }
        /// <summary>
        /// 自動啟動時：分離開事件
        /// </summary>
        private void txtAutoStart_mm_Leave(object sender, EventArgs e)
        {
            try
            {
                // A box left empty becomes "00", as with the hour box.
                if (txtAutoStart_mm.Text == "")
                    txtAutoStart_mm.Text = "00";
                // Keeps the numeric minute control in step with the text box.
                numericStart_mm.Value = int.Parse(txtAutoStart_mm.Text);
                // Uses both boxes again, so the date picker always gets the current hour together
                // with the new minute.
                string s = txtAutoStart_hh.Text + ":" + txtAutoStart_mm.Text;
                dateAutoStartTime.Value = Convert.ToDateTime(s);
            }
            catch (Exception er)
            {
                Debug.Log(er.Message);
            }
        }
        /// <summary>
        /// 自動暫停時：時
        /// </summary>
        private void txtAutoStop_hh_TextChanged(object sender, EventArgs e)
        {
            // Same 0..23 clamping as the auto start hour.
            try
            {
                if (int.Parse(txtAutoStop_hh.Text) < 0)
                    txtAutoStop_hh.Text = "00";
                else if (int.Parse(txtAutoStop_hh.Text) > 23)
                    txtAutoStop_hh.Text = "23";
            }
            catch (Exception er)
            {
                Debug.Log(er.Message);
            }
        }
        /// <summary>
        /// 自動暫停時：時
        /// </summary>
        private void txtAutoStop_hh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as the auto start boxes.
            try
            {
                // 0-9    與 Enter 與 Backspace
                if ((e.KeyChar == 48) || (e.KeyChar == 49) || (e.KeyChar == 50) ||
                    (e.KeyChar == 51) || (e.KeyChar == 52) || (e.KeyChar == 53) ||
                    (e.KeyChar == 54) || (e.KeyChar == 55) || (e.KeyChar == 56) ||
                    (e.KeyChar == 57) || (e.KeyChar == 13)
                    || (e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception er)
            { Debug.Log(er.Message); }
        }
        /// <summary>
        /// 自動暫停時：時離開事件
        /// </summary>
        private void txtAutoStop_hh_Leave(object sender, EventArgs e)
        {
            try
            {
                // A box left empty becomes "00" before it is parsed.
                if (txtAutoStop_hh.Text == "")
                    txtAutoStop_hh.Text = "00";
                // Keeps the numeric stop hour control in step with the text box.
                numericStop_hh.Value = int.Parse(txtAutoStop_hh.Text);
                // Builds the stop time from both boxes; any parse failure is caught and leaves
                // dateAutoStopTime unchanged.
                string s = txtAutoStop_hh.Text + ":" + txtAutoStop_mm.Text;
                dateAutoStopTime.Value = Convert.ToDateTime(s);
            }
            catch (Exception er)
            {
                Debug.Log(er.Message);
            }
        }
        /// <summary>
        /// 自動暫停時：分
        /// </summary>
        private void txtAutoStop_mm_TextChanged(object sender, EventArgs e)
        {
            // Same 0..59 clamping as the auto start minute.
            try
            {
                if (int.Parse(txtAutoStop_mm.Text) < 0)
                    txtAutoStop_mm.Text = "00";
                else if (int.Parse(txtAutoStop_mm.Text) > 59)
                    txtAutoStop_mm.Text = "59";
            }
            catch (Exception er)
            {
                Debug.Log(er.Message);
            }
        }
        /// <summary>
        /// 自動暫停時：分
        /// </summary>
        private void txtAutoStop_mm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as the other time boxes.
            try
            {
                // 0-9    與 Enter 與 Backspace
                if ((e.KeyChar == 48) || (e.KeyChar == 49) || (e.KeyChar == 50) ||
                    (e.KeyChar == 51) || (e.KeyChar == 52) || (e.KeyChar == 53) ||
                    (e.KeyChar == 54) || (e.KeyChar == 55) || (e.KeyChar == 56) ||
                    (e.KeyChar == 57) || (e.KeyChar == 13)
                    || (e.KeyChar == (char)Keys.Back))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception er)
            { Debug.Log(er.Message); }
        }
        /// <summary>
        /// 自動暫停時：分離開事件
        /// </summary>
        private void txtAutoStop_mm_Leave(object sender, EventArgs e)
        {
            try
            {
                // A box left empty becomes "00" before it is parsed.
                if (txtAutoStop_mm.Text == "")
                    txtAutoStop_mm.Text = "00";
                // Keeps the numeric stop minute control in step with the text box.
                numericStop_mm.Value = int.Parse(txtAutoStop_mm.Text);
                // Same rebuild as the stop hour handler, so both handlers write the same picker.
                string s = txtAutoStop_hh.Text + ":" + txtAutoStop_mm.Text;
                dateAutoStopTime.Value = Convert.ToDateTime(s);
            }
            catch (Exception er)
            {
                Debug.Log(er.Message);
            }
        }
        #endregion

        #region 帮助
        /// <summary>
        /// Shows help image 0. Only a null check guards this index; the other buttons also require
        /// the array to be longer than their index.
        /// </summary>
        private void btn_help_0_Click(object sender, EventArgs e)
        {
            if (UserData.Instance.P_R_OV_HELP_IMG != null)
            {
                // The array's elements are cast to Image before they are assigned to HelpPic.
                HelpPic.Image = (Image)UserData.Instance.P_R_OV_HELP_IMG[0];
            }
        }
        private void btn_help_1_Click(object sender, EventArgs e)
        {
            if (UserData.Instance.P_R_OV_HELP_IMG != null)
            {
                // With fewer than two images, clicking leaves the current picture unchanged.
                if (UserData.Instance.P_R_OV_HELP_IMG.Length > 1)
                {
                    HelpPic.Image = (Image)UserData.Instance.P_R_OV_HELP_IMG[1];
                }
            }
        }
        private void btn_help_2_Click(object sender, EventArgs e)
        {
            if (UserData.Instance.P_R_OV_HELP_IMG != null)
            {
                // Shows the third image only if the array holds at least three.
                if (UserData.Instance.P_R_OV_HELP_IMG.Length > 2)
                {
                    HelpPic.Image = (Image)UserData.Instance.P_R_OV_HELP_IMG[2];
                }
            }
        }
        private void btn_help_3_Click(object sender, EventArgs e)
        {
            if (UserData.Instance.P_R_OV_HELP_IMG != null)
            {
                // Shows the fourth image only if the array holds at least four.
                if (UserData.Instance.P_R_OV_HELP_IMG.Length > 3)
                {
                    HelpPic.Image = (Image)UserData.Instance.P_R_OV_HELP_IMG[3];
                }
            }
        }
        #endregion
        
        #region 走势图

        /// <summary>
        /// 趋势图选择面板切换
        /// </summary>
        private void tctlTrend_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tab's Name picks the case: "tabBase" hides the recent-periods combo and its
            // label, and every other tab shows them.
            switch (tctlTrend.SelectedTab.Name)
            {
                case "tabBase":
                    cboRecentPeriods.Visible = false;
                    labKTrendTodayBeforePeriod.Visible = false;
                    break;
                default:
                    cboRecentPeriods.Visible = true;
                    labKTrendTodayBeforePeriod.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// 网页上一步
        /// </summary>
        private void btnWebPageBack_Click(object sender, EventArgs e)
        {
            // Navigation runs only when a browser instance exists and its panel is visible;
            // otherwise the click does nothing.
            if (UserData.Instance.P_R_BROWSER != null && panelBrowser.Visible)
            {
                UserData.Instance.P_R_BROWSER.GetBrowser().GoBack();
            }
        }
        /// <summary>
        /// 网页下一步
        /// </summary>
        private void btnWebPageFront_Click(object sender, EventArgs e)
        {
            if (UserData.Instance.P_R_BROWSER != null && panelBrowser.Visible)
            {
                // Moves forward in the browser's history under the same guard as Back.
                UserData.Instance.P_R_BROWSER.GetBrowser().GoForward();
            }
        }
        /// <summary>
        /// 网页刷新
        /// </summary>
        private void btnWebPageRefresh_Click(object sender, EventArgs e)
        {
            if (UserData.Instance.P_R_BROWSER != null && panelBrowser.Visible)
            {
                // m_BrowserReload blocks another reload until something sets the flag back to
                // false, so repeated clicks do not start overlapping reloads.
                if (m_BrowserReload == false)
                {
                    // Passing false to Reload means the browser does not ignore its cache.
                    UserData.Instance.P_R_BROWSER.GetBrowser().Reload(false);
                    m_BrowserReload = true;
                }
            }
        }
        /// <summary>
        /// 走势图刷新
        /// </summary>
        private void btnTrendRefresh_Click(object sender, EventArgs e)
        {
            // P_RW_ISSUE_INFO is read here without a null check, so it must already exist. At 2000
            // issues or fewer, the maximum count is set to 2000 and the issue list is reverted;
            // above 2000 this step is skipped.
            if (BetData.Instance.P_RW_ISSUE_INFO.Count <= 2000)
            {
                BetData.Instance.P_RW_ISSUEINFO_MAX_COUNT = 2000;
                Set(eMainForm_Set.RevertIssueInfo);
            }
            // m_stTrendCurrentSelected holds the chart-type display text, and each case compares
            // it as an exact string; any other value refreshes nothing after the revert above.
            switch (m_stTrendCurrentSelected)
            {
                case "K线图":
                    KTrendSelectePeriodsEvent();
                    break;
                case "直方图":
                    // Replays the remembered histogram metric through its click handler.
                    HistogramSelectePeriodsEvent();
                    break;
                case "基本走势图":
                    Set(eMainForm_Set.ReloadBasicTrendBrowser);
                    break;
            }
        }
        #endregion

        private void checkBox1_Click(object sender, EventArgs e)
        {
            // Sends the checkbox state to the manager as a one-element object array, with the
            // eRecv_MainMgr.F2ResetDoubleWhenLag value cast to UInt16 as the message id, and then
            // calls UpdateInitSetting.
            m_oMgr.Receive((UInt16)eRecv_MainMgr.F2ResetDoubleWhenLag, new object[] { checkBox1.Checked });
            UpdateInitSetting();
        }
    }
}
