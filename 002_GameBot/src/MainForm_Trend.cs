/*
 * Switches the K-trend chart between metrics when the user clicks one of the metric labels. Each
 * handler records the clicked label's name, recolours the labels through
 * KTrendLabelBackAndFontColor, and sets labKTrendDescription from the TrendData legend table,
 * using a key chosen by lottery type or, for ids "75" and "76", by lottery id. If issue history
 * exists and SeriesDataPointIsNull reports false, the handler stores a reversed copy of that
 * history in m_nLoPreviouslist. It then replaces m_oChartKTrendObject with a DrawChart wrapping a
 * metric-specific object, calls ClearTrendPoint, and then calls ExecuteDraw with an object array
 * ending in the issue collection and m_iTrendCurrentPeriod. Empty history clears the series points
 * instead, and null history leaves the chart untouched.
 */
using CefSharp;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Forms;
using CefSharp.WinForms;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Shows the prime-and-value metric. The legend key depends on app_lotterytype: "0" and "1"
        /// share a key, and "2", "4", "5" and "6" each have their own. Any other type, such as "3",
        /// matches no case, so the description keeps its previous text while the chart is still
        /// redrawn.
        /// </summary>
        private void labKTrendPrimeAndValue_Click(object sender, EventArgs e)
        {
            // The cast uses "as", so a sender that is not a Label yields null and reading Name
            // throws NullReferenceException. The stored name is what KTrendLabelBackAndFontColor
            // receives to decide which label looks selected.
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // The switch matches the type string exactly. A type padded with spaces or held as a
            // different string falls through with no legend update.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["KTrendPrimeAndValue"];
                    break;
                case "2":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["FiveOfElevenKTrendPrimeAndValue"];
                    break;
                case "4":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["K3KTrendPrimeAndValue"];
                    break;
                case "5":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendPrimeAndValueLongHu"];
                    break;
                case "6":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["LHCKTrendPrimeAndValue"];
                    break;
            }
            // When the issue collection is null, neither the draw branch nor the clear branch
            // runs, so the chart keeps whatever points it showed before.
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                // && short-circuits, so SeriesDataPointIsNull is only called when there is at
                // least one issue. With Count 0 the else branch clears the points.
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && SeriesDataPointIsNull() == false)
                {
                    // ToList builds a new list and Reverse reorders that list in place, so the
                    // order of P_RW_ISSUE_INFO itself is not changed. For issues A, B, C, the
                    // field holds C, B, A.
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    // A new DrawChart is created on every click and replaces the previous one in
                    // m_oChartKTrendObject. Its behaviour comes from the object passed to the
                    // constructor.
                    m_oChartKTrendObject = new DrawChart(new KTrendPrimeAndValue());
                    // ClearTrendPoint runs on the new DrawChart before ExecuteDraw, with the same
                    // chart and the same 0 that appear first in the draw arguments.
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    // Arguments by position: [0] chart, [1] 0, [2] the issue collection, [3]
                    // current period. The collection passed is BetData's original, not the
                    // reversed copy stored just above.
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod});                    
                }                
                else
                {
                    // Reached only when there are no issues or SeriesDataPointIsNull returns true.
                    // It empties the series instead of drawing.
                    SeriesDataPointClear();
                }

            }
        }

        /// <summary>
        /// Shows the big-and-value metric. It uses the shared KTrendBigAndSmallAndValue object in
        /// "Big" mode and also passes a per-type threshold value, so its argument array is longer
        /// than the prime handler's.
        /// </summary>
        private void labKTrendBigAndValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["KTrendBigAndValue"];
                    break;
                case "2":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["FiveOfElevenKTrendBigAndValue"];
                    break;
                case "4":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["K3KTrendBigAndValue"];
                    break;
                case "5":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendBigAndValueLongHu"];
                    break;
                case "6":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["LHCKTrendBigAndValue"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && SeriesDataPointIsNull() == false)
                {
                    // l_nMin is chosen by a second switch on the same lottery type: "2" gives 11,
                    // "4" gives 6, "5" gives 13, "6" gives 49, and anything else gives 9. The
                    // default covers "0", "1" and any unlisted type. For example, type "5" sends
                    // 13.
                    int l_nMin = 0;

                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case "2":
                            l_nMin = 11;
                            break;
                        case "4":
                            l_nMin = 6;
                            break;
                        case "5":
                            l_nMin = 13;
                            break;
                        case "6":
                            l_nMin = 49;
                            break;
                        default:
                            l_nMin = 9;
                            break;
                    }

                    // As in the other handlers, the reversed copy is kept in the field while the
                    // draw call below gets the unreversed collection.
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    m_oChartKTrendObject = new DrawChart(new KTrendBigAndSmallAndValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    // The six-element layout is [0] chart, [1] 0, [2] l_nMin, [3] "Big", [4] issue
                    // collection, [5] period. The extra items move the collection from index 2 to
                    // index 4 compared with the four-element calls.
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, l_nMin, "Big", BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    SeriesDataPointClear();
                }

            }
        }

        /// <summary>
        /// Mirror of the big handler. Only the legend keys and the "Small" mode string differ, so
        /// the threshold table below must be kept in step with the one in
        /// labKTrendBigAndValue_Click.
        /// </summary>
        private void labKTrendSmallAndValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["KTrendSmallAndValue"];
                    break;
                case "2":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["FiveOfElevenKTrendSmallAndValue"];
                    break;
                case "4":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["K3KTrendSmallAndValue"];
                    break;
                case "5":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendSmallAndValueLongHu"];
                    break;
                case "6":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["LHCKTrendSmallAndValue"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && SeriesDataPointIsNull() == false)
                {
                    // Same threshold table as the big handler. For type "4", l_nMin is 6 and the
                    // draw receives chart, 0, 6, "Small", issues, period.
                    int l_nMin = 0;

                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case "2":
                            l_nMin = 11;
                            break;
                        case "4":
                            l_nMin = 6;
                            break;
                        case "5":
                            l_nMin = 13;
                            break;
                        case "6":
                            l_nMin = 49;
                            break;
                        default:
                            l_nMin = 9;
                            break;

                    }

                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    m_oChartKTrendObject = new DrawChart(new KTrendBigAndSmallAndValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    // The "Small" string at index 3 is the only thing separating this call from
                    // the big handler's call on the same KTrendBigAndSmallAndValue type.
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, l_nMin, "Small", BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });


                }
                else
                {
                    SeriesDataPointClear();
                }

            }
        }


        /// <summary>
        /// Shows the first-and-last-and-value metric. Here the legend is chosen first by lottery id
        /// and only then by type.
        /// </summary>
        private void labKTrendFirstAndLastAndValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // The id checks come before the type check. Id "75" gets the LongHu key and id "76"
            // gets the RedBlack key whatever their type, and only other ids reach the type "6"
            // test.
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75")
            {
                //长虎需要特殊处理
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendFirstAndLastAndValueLongHu"];
            }
            else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "76")
            {
                //红黑需要特殊处理
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendFirstAndLastAndValueRedBlack"];
            }
            else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "6")
            {
                // Type "6" gets its own key only when the id is neither "75" nor "76".
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["LHCKTrendFirstAndLastAndValue"];
            }
            else
            {
                // Every remaining case, including types "2" and "4", uses the generic key, so this
                // handler always sets some description text.
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["KTrendFirstAndLastAndValue"];
            }

            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && SeriesDataPointIsNull() == false)
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    m_oChartKTrendObject = new DrawChart(new KTrendFirstAndLastAndValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    // Uses the four-element argument layout, with no threshold or mode string.
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod});   
                }
                else
                {
                    SeriesDataPointClear();
                }

            }
        }


        /// <summary>
        /// Shows the span metric. The legend has only three choices: id "75", id "76", or the
        /// generic key, with no type-based branch, so type "6" lotteries also get the generic text.
        /// </summary>
        private void labKTrendSpanValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75")
            {
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendSpanValueLongHu"];
            }
            else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "76")
            {
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendSpanValueRedBlack"];
            }
            else
            {
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["KTrendSpanValue"];
            }
           
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && SeriesDataPointIsNull() == false)
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    // Only the KTrendSpanValue object distinguishes this draw from the other
                    // four-argument handlers.
                    m_oChartKTrendObject = new DrawChart(new KTrendSpanValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod});   
                }
                else
                {
                    SeriesDataPointClear();
                }

            }
        }


        /// <summary>
        /// Shows the maximum-value metric. It uses the same id-"75", id-"76", generic legend
        /// selection as the span handler.
        /// </summary>
        private void labKTrendMaxValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75")
            {
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendMaxValueLongHu"];
            }
            else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "76")
            {
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendMaxValueRedBlack"];
            }
            else
            {
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["KTrendMaxValue"];
            }
           
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && SeriesDataPointIsNull() == false)
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    // KTrendMaxValue is paired with the four-element arguments: chart, 0, issues,
                    // period.
                    m_oChartKTrendObject = new DrawChart(new KTrendMaxValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod});   
                }
                else
                {
                    SeriesDataPointClear();
                }

            }
        }


        /// <summary>
        /// Shows the minimum-value metric. The legend choice follows the max handler, with LongHu
        /// and RedBlack keys for ids "75" and "76" and the generic key otherwise.
        /// </summary>
        private void labKTrendMinValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75")
            {
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendMinValueLongHu"];
            }
            else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "76")
            {
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendMinValueRedBlack"];
            }
            else
            {
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["KTrendMinValue"];
            }
           
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && SeriesDataPointIsNull() == false)
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    // KTrendMinValue receives the same four-element argument layout as the max
                    // handler.
                    m_oChartKTrendObject = new DrawChart(new KTrendMinValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });    
                }
                else
                {
                    SeriesDataPointClear();
                }

            }
        }

        /// <summary>
        /// Shows the last-digit-and-value metric. Only id "75" has a special legend, so id "76"
        /// falls through to the generic KTrendLastAndValue key.
        /// </summary>
        private void labKTrendAndValueLast_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75")
            {
                // The key reads "LastAndValue" rather than the handler's "AndValueLast" wording.
                // The two sets of names are matched by hand.
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendLastAndValueLongHu"];
            }
            else
            {
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["KTrendLastAndValue"];
            }
           
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && SeriesDataPointIsNull() == false)
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    // The drawing object is KTrendAndValueLastValue, whose name matches neither
                    // the handler nor the legend key exactly.
                    m_oChartKTrendObject = new DrawChart(new KTrendAndValueLastValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod});   
                }
                else
                {
                    SeriesDataPointClear();
                }

            }
        }

        /// <summary>
        /// Shows the average metric. Unlike the other type-based handlers, types "0" and "1" get
        /// separate legend keys here, and type "6" has no case at all, so its description keeps its
        /// previous text.
        /// </summary>
        private void labKTrendAverageValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);

            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["SSCKTrendAverage"];
                    break;
                case "1":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["3DKTrendAverage"];
                    break;
                case "2":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["FiveOfElevenKTrendAverage"];
                    break;
                case "4":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["K3KTrendAverage"];
                    break;
                case "5":
                    // Within type "5", only ids "75" and "76" set a description. Any other
                    // type-"5" id leaves the label unchanged before the break.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75")
                    {
                        labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendAverageLongHu"];
                    }
                    else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "76")
                    {
                        labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendAverageRedBlack"];
                    }
                    break;
            }

            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && SeriesDataPointIsNull() == false)
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    // The draw itself does not depend on the lottery type. The same
                    // KTrendAverageValue object and four arguments are used for every type.
                    m_oChartKTrendObject = new DrawChart(new KTrendAverageValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod});                    
                }
                else
                {
                    SeriesDataPointClear();
                }

            }
        }

        /// <summary>
        /// Shows the cross-add metric. Id "75" gets the LongHu key and every other lottery,
        /// including id "76", gets the generic KTrendCrossAndValue key.
        /// </summary>
        private void labKTrendAndCrossAddValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75")
            {
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendCrossAndValueLongHu"];
            }
            else
            {
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["KTrendCrossAndValue"];
            }
            
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && SeriesDataPointIsNull() == false)
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    // KTrendAndCrossAddValue is drawn with the four-element argument array.
                    m_oChartKTrendObject = new DrawChart(new KTrendAndCrossAddValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod});   
                }
                else
                {
                    SeriesDataPointClear();
                }

            }
        }


        /// <summary>
        /// Shows the cross-less metric. Its legend selection matches the cross-add handler, with
        /// only id "75" special.
        /// </summary>
        private void labKTrendAndCrossLessValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75")
            {
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendCrossLessValueLongHu"];
            }
            else
            {
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["KTrendCrossLessValue"];
            }
            
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && SeriesDataPointIsNull() == false)
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    // KTrendAndCrossLessValue is drawn with the four-element argument array.
                    m_oChartKTrendObject = new DrawChart(new KTrendAndCrossLessValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod}); 
                }
                else
                {
                    SeriesDataPointClear();
                }

            }
        }
      
        /// <summary>
        /// Shows the division-remainder-and-value metric. The legend keys use "DivisionThree"
        /// wording and only id "75" gets a special key.
        /// </summary>
        private void labKTrendDivisionResidueAndValue_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75")
            {
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendDivisionThreeAndValueLongHu"];
            }
            else
            {
                labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["KTrendDivisionThreeAndValue"];
            }
           
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && SeriesDataPointIsNull() == false)
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    // The drawing object's name adds "Residue" to the legend key wording. The
                    // legend and the draw are chosen independently.
                    m_oChartKTrendObject = new DrawChart(new KTrendDivisionThreeResidueAndValue());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod});                   
                }
                else
                {
                    SeriesDataPointClear();
                }

            }
        }

        /// <summary>
        /// Shows the odd-count metric. The legend table follows the prime handler: "0" and "1"
        /// share a key, types "2" to "6" except "3" have their own, and unlisted types keep the
        /// previous text.
        /// </summary>
        private void labKTrendOddCount_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);

            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["KTrendOddCount"];                   
                    break;
                case "2":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["FiveOfElevenKTrendOddCount"];
                    break;
                case "4":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["K3KTrendOddCount"];
                    break;
                case "5":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendOddCountLongHu"];
                    break;
                case "6":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["LHCKTrendOddCount"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && SeriesDataPointIsNull() == false)
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    // KTrendOddCount takes the four-element layout with no threshold, unlike the
                    // big-count handler below.
                    m_oChartKTrendObject = new DrawChart(new KTrendOddCount());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });                    
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }

        /// <summary>
        /// Shows the big-number-count metric. It reuses the threshold table from the big and small
        /// handlers but passes no mode string.
        /// </summary>
        private void labKTrendBigNumberCount_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);

            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["KTrendBigCount"];
                    break;
                case "2":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["FiveOfElevenKTrendBigCount"];
                    break;
                case "4":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["K3KTrendBigCount"];
                    break;
                case "5":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendBigCountLongHu"];
                    break;
                case "6":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["LHCKTrendBigCount"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && SeriesDataPointIsNull() == false)
                {
                    // Same mapping as the other two copies of this table: "2" gives 11, "4" gives
                    // 6, "5" gives 13, "6" gives 49, and other types give 9.
                    int l_nMin = 0;

                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case "2":
                            l_nMin = 11;
                            break;
                        case "4":
                            l_nMin = 6;
                            break;
                        case "5":
                            l_nMin = 13;
                            break;
                        case "6":
                            l_nMin = 49;
                            break;
                        default:
                            l_nMin = 9;
                            break;
                    }

                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    m_oChartKTrendObject = new DrawChart(new KTrendBigCount());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    // The five-element layout is [0] chart, [1] 0, [2] l_nMin, [3] issues, [4]
                    // period. For type "6" that is chart, 0, 49, issues, period, which differs
                    // from the big/small calls because there is no string at index 3.
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, l_nMin, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });                   
                }
                else
                {
                    SeriesDataPointClear();
                }

            }
        }

        /// <summary>
        /// Shows the prime-count metric. The legend key per type follows the same pattern as the
        /// odd and big counts.
        /// </summary>
        private void labKTrendPrimeConut_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);

            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["KTrendPrimeCount"];
                    break;
                case "2":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["FiveOfElevenKTrendPrimeCount"];
                    break;
                case "4":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["K3KTrendPrimeCount"];
                    break;
                case "5":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendPrimeCountLongHu"];
                    break;
                case "6":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["LHCKTrendPrimeCount"];
                    break;
            }

            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && SeriesDataPointIsNull() == false)
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    // KTrendPrimeCount is drawn with the four-element argument array.
                    m_oChartKTrendObject = new DrawChart(new KTrendPrimeCount());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });                    
                }
                else
                {
                    SeriesDataPointClear();
                }

            }
        }

        /// <summary>
        /// Shows the zero-road-count metric. It is the last of the type-keyed handlers and uses the
        /// same case layout and four-element draw.
        /// </summary>
        private void labKTrendZeroRoadCount_Click(object sender, EventArgs e)
        {
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);

            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["KTrendZeroRoadCount"];
                    break;
                case "2":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["FiveOfElevenKTrendZeroRoadCount"];
                    break;
                case "4":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["K3KTrendZeroRoadCount"];
                    break;
                case "5":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendZeroRoadCountLongHu"];
                    break;
                case "6":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["LHCKTrendZeroRoadCount"];
                    break;
            }
            if (BetData.Instance.P_RW_ISSUE_INFO != null)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && SeriesDataPointIsNull() == false)
                {
                    m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList();
                    m_nLoPreviouslist.Reverse();
                    // KTrendZeroRoadCount receives chart, 0, issues, period, like the other count
                    // handlers except big count.
                    m_oChartKTrendObject = new DrawChart(new KTrendZeroRoadCount());
                    m_oChartKTrendObject.ClearTrendPoint(chartKtrend, 0);
                    m_oChartKTrendObject.ExecuteDraw(new object[] { chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });                    
                }
                else
                {
                    SeriesDataPointClear();
                }
            }
        }
        /// <summary>
        /// Holds the DrawChart built by the most recent handler that drew. Handlers that take the
        /// clear branch or see null history leave it unchanged.
        /// </summary>
        protected internal DrawChart m_oChartKTrendObject;

        /// <summary>
        /// Reversed copy of the issue history, with the newest-first order of BetData inverted. It
        /// is overwritten on each successful draw and not passed to ExecuteDraw.
        /// </summary>
        private System.Collections.Generic.List<BeforeIssue> m_nLoPreviouslist;

        /// <summary>
        /// Target chart for every ClearTrendPoint and ExecuteDraw call in these handlers.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chartKtrend;
        /// <summary>
        /// Period value passed as the last argument of every ExecuteDraw call. It is public, so
        /// code outside the form can change it.
        /// </summary>
        public int m_iTrendCurrentPeriod;
        /// <summary>
        /// Receives the legend text. It is left unchanged when a handler's switch has no matching
        /// case.
        /// </summary>
        protected internal System.Windows.Forms.Label labKTrendDescription;

        /// <summary>
        /// Name of the label clicked last. It is set before anything else in each handler, so the
        /// highlight updates even when nothing is drawn.
        /// </summary>
        private string m_stKTrendCurrentSelect;
    }
}
