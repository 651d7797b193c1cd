/*
 * Drives the K-line and histogram trend charts on the main form. Clicking a category label stores
 * its name and highlights it. The click also shows a legend text picked by lottery type, then
 * redraws series 0 through a drawing object built around a per-category strategy, or empties the
 * chart when no usable issue data exists. Changing the period combo sets m_iTrendCurrentPeriod
 * first and then replays the stored selection for the active tab, so the redraw uses the new
 * count. The K-line tooltip handler turns the mouse position into a point index, then reads the
 * issue number and winning code from m_nLoPreviouslist, the reversed copy that the K-line handlers
 * fill before drawing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        #region K线图
        #region 选中K线走势分类时
        /// <summary>
        /// Draws the 1-road count K-line. The sender must be a Label, because its Name is stored
        /// and later read back by KTrendSelectePeriodsEvent when the period count changes.
        /// </summary>
        private void labKTrendOneRoadCount_Click(object sender, EventArgs e)
        {
            // This string must match a case in KTrendSelectePeriodsEvent, or a later period change
            // will not redraw this view.
            m_stKTrendCurrentSelect = (sender as Label).Name;
            // The label is highlighted before any data checks, so it shows as selected even when
            // the chart ends up empty.
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // Lottery type codes other than those listed here, "3" for example, match no case and
            // leave the previous description text in place.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["KTrendOneRoadCount"];
                    break;
                case "2":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["FiveOfElevenKTrendOneRoadCount"];
                    break;
                case "4":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["K3KTrendOneRoadCount"];
                    break;
                case "5":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendOneRoadCountLongHu"];
                    break;
                case "6":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["LHCKTrendOneRoadCount"];
                    break;
            }

            // When the issue list is null, nothing is drawn and nothing is cleared, so the chart
            // keeps whatever it showed before.
            if (null != BetData.Instance.P_RW_ISSUE_INFO)
            {
                // A chart is only drawn when issues exist and every previous-issue entry has a key
                // and a value; otherwise series 0 is emptied.
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !this.SeriesDataPointIsNull())
                {
                    // The tooltip handler reads this copy, not the raw issue list, so it must be
                    // refreshed on every redraw.
                    this.m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList<BeforeIssue>();
                    // Reversing sets the order the tooltip relies on: it reads element
                    // iCurrentPoint - 1 - pointIndex. With 30 periods, hovering point 0 reads
                    // element 29 and point 4 reads element 25.
                    this.m_nLoPreviouslist.Reverse();
                    // A new drawing object is built on each click around the category strategy,
                    // and it replaces the one from the previous selection.
                    this.m_oChartKTrendObject = new DrawChart(new KTrendOneRoadCount());
                    // Series 0 is cleared first, so the new strategy's points are not appended to
                    // the old ones.
                    this.m_oChartKTrendObject.ClearTrendPoint(this.chartKtrend, 0);
                    // The argument order is the chart, series index 0, the unreversed issue list,
                    // and the selected period count.
                    this.m_oChartKTrendObject.ExecuteDraw(new object[] { this.chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    this.SeriesDataPointClear();
                }
            }
        }

        /// <summary>
        /// Follows the same steps as the 1-road handler, but uses the 2-road legend keys and the
        /// KTrendTwoRoadCount strategy.
        /// </summary>
        private void labKTrendTwoRoadCount_Click(object sender, EventArgs e)
        {
            // The stored name lets a period change replay this handler.
            m_stKTrendCurrentSelect = (sender as Label).Name;
            KTrendLabelBackAndFontColor(m_stKTrendCurrentSelect);
            // Unlisted lottery types leave the description unchanged.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["KTrendTwoRoadCount"];
                    break;
                case "2":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["FiveOfElevenKTrendTwoRoadCount"];
                    break;
                case "4":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["K3KTrendTwoRoadCount"];
                    break;
                case "5":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["CGKTrendTwoRoadCountLongHu"];
                    break;
                case "6":
                    labKTrendDescription.Text = TrendData.Instance.P_R_D_ST_KTRENDLEGEND["LHCKTrendTwoRoadCount"];
                    break;
            }

            // A null issue list leaves the chart untouched.
            if (null != BetData.Instance.P_RW_ISSUE_INFO)
            {
                // A blank entry in the previous-issue map sends control to the clearing branch,
                // even when issues exist.
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !this.SeriesDataPointIsNull())
                {
                    // This copy is refreshed before drawing, because the tooltip indexes into it
                    // with the current period count.
                    this.m_nLoPreviouslist = BetData.Instance.P_RW_ISSUE_INFO.ToList<BeforeIssue>();
                    // The reversed order is what the tooltip's iCurrentPoint - 1 - index lookup
                    // expects.
                    this.m_nLoPreviouslist.Reverse();
                    // Only the strategy object differs from the 1-road handler.
                    this.m_oChartKTrendObject = new DrawChart(new KTrendTwoRoadCount());
                    this.m_oChartKTrendObject.ClearTrendPoint(this.chartKtrend, 0);
                    // The raw list is passed, not the reversed copy, together with the period
                    // count chosen in the combo box.
                    this.m_oChartKTrendObject.ExecuteDraw(new object[] { this.chartKtrend, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    this.SeriesDataPointClear();
                }
            }
        }
        #endregion

        #region 判断序列数据是否为空
        /// <summary>
        /// 判断序列数据是否为空
        /// </summary>        
        /// <returns></returns>
        private bool SeriesDataPointIsNull()
        {

            // Returns true on the first entry whose key or value is null, empty or whitespace. An
            // empty map returns false, which lets drawing go ahead.
            foreach (KeyValuePair<string, string> keyValue in BetData.Instance.P_RW_NL_O_PREVIOUS_ISSUE_INFO)
            {
                if (String.IsNullOrWhiteSpace(keyValue.Key) || String.IsNullOrWhiteSpace(keyValue.Value))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 当选择的期数无数据时清空图表序列
        /// <summary>
        /// 判断选择的期数是否有数据，如果没有将清空图表序列
        /// </summary>
        private void SeriesDataPointClear()
        {
            //判断Y值是否为空
            if (this.chartKtrend.Series[0].Points.Count > 0)
            {
                // Only series 0 of the K-line chart is emptied. The histogram handlers clear their
                // own chart directly instead of calling this.
                this.chartKtrend.Series[0].Points.Clear();
            }
        }
        #endregion

        #region 设置选中KTrend的背景和字体颜色
        /// <summary>
        /// 设置选中KTrend的背景和字体颜色
        /// </summary>
        /// <param name="p_stLabelName"></param>
        private void KTrendLabelBackAndFontColor(string p_stLabelName)
        {
            //设置选中项的背景色和字体色
            (this.pnlSpeciesDisplayKTrend.Controls.Find(p_stLabelName, true).FirstOrDefault()).BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["labKTrendSelectedItemBackColor"];
            (this.pnlSpeciesDisplayKTrend.Controls.Find(p_stLabelName, true).FirstOrDefault()).ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["labKTrendSelectedItemForeColor"];

            //设置未选中项的背景色和字体色
            for (int i = 0; i < this.pnlSpeciesDisplayKTrend.Controls.Count; i++)
            {
                // This loop walks only the panel's direct children, while the Find calls above
                // search nested controls too.
                if (this.pnlSpeciesDisplayKTrend.Controls[i].Name != p_stLabelName)
                {
                    // A child that already has the unselected back color is skipped, so its fore
                    // color is reset only when its back color changes as well.
                    if (!this.pnlSpeciesDisplayKTrend.Controls[i].BackColor.Equals(UserData.Instance.P_R_D_ST_ALLCOLOR["labKTrendUnselectedItemBackColor"]))
                    {
                        this.pnlSpeciesDisplayKTrend.Controls[i].BackColor = UserData.Instance.P_R_D_ST_ALLCOLOR["labKTrendUnselectedItemBackColor"];
                        this.pnlSpeciesDisplayKTrend.Controls[i].ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR["labKTrendUnselectedItemForeColor"];
                    }
                }
            }
        }
        #endregion

        #region 当选择期数为30期时调用本方法，选择相应种类的走势图
        /// <summary>
        /// 当选择期数为30期时调用本方法，选择相应种类的走势图
        /// </summary>
        private void KTrendSelectePeriodsEvent()
        {
            // Replays the click handler of the label named in m_stKTrendCurrentSelect, passing the
            // label as sender and null event args. The handlers shown here read only the sender's
            // Name. An empty or unknown name matches no case, and nothing is redrawn.
            switch (m_stKTrendCurrentSelect)
            {
                //首位
                case "labKTrendFirst":
                    labKTrendFirst_Click(labKTrendFirst, null);
                    break;

                //次位
                case "labKTrendSecond":
                    labKTrendSecond_Click(labKTrendSecond, null);
                    break;

                //三位
                case "labKTrendThird":
                    labKTrendThird_Click(labKTrendThird, null);
                    break;

                //四位
                case "labKTrendFourth":
                    labKTrendFourth_Click(labKTrendFourth, null);
                    break;

                //五位
                case "labKTrendFifth":
                    labKTrendFifth_Click(labKTrendFifth, null);
                    break;

                //六位
                case "labKTrendSixth":
                    labKTrendSixth_Click(labKTrendSixth, null);
                    break;

                //七位
                case "labKTrendSeventh":
                    labKTrendSeventh_Click(labKTrendSeventh, null);
                    break;

                //八位
                case "labKTrendEighth":
                    labKTrendEighth_Click(labKTrendEighth, null);
                    break;

                //九位
                case "labKTrendNinth":
                    labKTrendNinth_Click(labKTrendNinth, null);
                    break;

                //十位
                case "labKTrendTenth":
                    labKTrendTenth_Click(labKTrendTenth, null);
                    break;

                //和值
                case "labKTrendAndTheNumber":
                    labKTrendAndTheNumber_Click(labKTrendAndTheNumber, null);
                    break;

                //奇和值
                case "labKTrendOddAndValue":
                    labKTrendOddAndValue_Click(labKTrendOddAndValue, null);
                    break;

                //偶和值
                case "labKTrendEvenAndValue":
                    labKTrendEvenAndValue_Click(labKTrendEvenAndValue, null);
                    break;

                //质和值
                case "labKTrendPrimeAndValue":
                    labKTrendPrimeAndValue_Click(labKTrendPrimeAndValue, null);
                    break;

                //大和值
                case "labKTrendBigAndValue":
                    labKTrendBigAndValue_Click(labKTrendBigAndValue, null);
                    break;

                //小和值
                case "labKTrendSmallAndValue":
                    labKTrendSmallAndValue_Click(labKTrendSmallAndValue, null);
                    break;

                //首尾和值
                case "labKTrendFirstAndLastAndValue":
                    labKTrendFirstAndLastAndValue_Click(labKTrendFirstAndLastAndValue, null);
                    break;

                //最大值
                case "labKTrendMaxValue":
                    labKTrendMaxValue_Click(labKTrendMaxValue, null);
                    break;

                //最小值
                case "labKTrendMinValue":
                    labKTrendMinValue_Click(labKTrendMinValue, null);
                    break;

                //最后和值
                case "labKTrendAndValueLast":
                    labKTrendAndValueLast_Click(labKTrendAndValueLast, null);
                    break;

                //平均值
                case "labKTrendAverageValue":
                    labKTrendAverageValue_Click(labKTrendAverageValue, null);
                    break;

                //和值交叉差值
                case "labKTrendAndCrossAddValue":
                    labKTrendAndCrossAddValue_Click(labKTrendAndCrossAddValue, null);
                    break;

                //和值交叉累加值
                case "labKTrendAndCrossLessValue":
                    labKTrendAndCrossLessValue_Click(labKTrendAndCrossLessValue, null);
                    break;

                //除余和值
                case "labKTrendDivisionResidueAndValue":
                    labKTrendDivisionResidueAndValue_Click(labKTrendDivisionResidueAndValue, null);
                    break;

                //奇数个数
                case "labKTrendOddCount":
                    labKTrendOddCount_Click(labKTrendOddCount, null);
                    break;

                //大数个数
                case "labKTrendBigNumberCount":
                    labKTrendBigNumberCount_Click(labKTrendBigNumberCount, null);
                    break;

                //质数个数
                case "labKTrendPrimeConut":
                    labKTrendPrimeConut_Click(labKTrendPrimeConut, null);
                    break;

                //0路个数
                case "labKTrendZeroRoadCount":
                    labKTrendZeroRoadCount_Click(labKTrendZeroRoadCount, null);
                    break;

                //1路个数
                case "labKTrendOneRoadCount":
                    // Reached for the 1-road selection; it redraws with the period count the combo
                    // has just set.
                    labKTrendOneRoadCount_Click(labKTrendOneRoadCount, null);
                    break;

                //2路个数
                case "labKTrendTwoRoadCount":
                    // Reached for the 2-road selection, with the same replay as above.
                    labKTrendTwoRoadCount_Click(labKTrendTwoRoadCount, null);
                    break;
            }
        }
        #endregion

        #region 图标数据的文本提示
        /// <summary>
        /// 图表数据标签的提示
        /// </summary>
        /// <param name="sender">提示的数据标签对象</param>
        /// <param name="e">数据标签的X和Y坐标组</param>
        private void chartKtrend_GetToolTipText(object sender, System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs e)
        {

            // Only data point, tick mark and axis hits are handled; every other hit hides the
            // prompt panel in the final else.
            if ((e.HitTestResult.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.DataPoint ||
                e.HitTestResult.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.TickMarks) ||
                e.HitTestResult.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.Axis)
            {
                // This is null when the hit is a tick mark or an axis. It is dereferenced only in
                // the branch where PointIndex is above 0.
                DataPoint datapoint = e.HitTestResult.Object as DataPoint;
                int iTickMarkPointX = default(int);
                double dPositionTickMarkX = default(double);
                // Starts at the selected period count and is capped further down to the number of
                // available issues or points.
                int iCurrentPoint = this.m_iTrendCurrentPeriod;
                int iX = e.X;
                int iY = e.Y;
                double dPositionPointX = default(double);
                double dPositionPointY = default(double);
                int iPointX = default(int);
                string stYValue = "";
                //记录中间连接线的Y坐标
                List<double> ltInterConnection = new List<double>();
                //记录中间连接线的下标
                List<int> ltInterConnectionIndex = new List<int>();
                // p ends up as 0 for the first-point case, as the index of a matched zero-valued
                // point, or as -1 for an ordinary data point.
                int p = 0;
                //当悬停点为中间连接线时，初始化连接线的下标位置
                foreach (System.Windows.Forms.DataVisualization.Charting.DataPoint dpInterConnection in this.chartKtrend.Series[0].Points)
                {
                    // Points whose Y value is 0 are treated as middle connection lines. Their
                    // pixel X and index are collected: if points 3 and 7 are zero, the index list
                    // is [3, 7].
                    if (dpInterConnection.YValues[0] == 0)
                    {
                        // The point index is used as the axis value, so points are assumed to sit
                        // at X = 0, 1, 2 and so on.
                        dPositionTickMarkX = e.HitTestResult.ChartArea.AxisX.ValueToPixelPosition(p);
                        ltInterConnection.Add(dPositionTickMarkX);
                        ltInterConnectionIndex.Add(p);
                    }
                    p++;
                }


                // With no points there is nothing to describe, so the panel is hidden and the
                // method returns.
                if (this.chartKtrend.Series[0].Points.Count == 0)
                {
                    this.pnlKTrendDataPointPrompt.Visible = false;
                    return;
                }

                //当悬停点为第一个坐标时
                if (e.HitTestResult.PointIndex < 1)
                {
                    // The cap keeps iCurrentPoint - 1 - index inside the reversed issue list when
                    // fewer issues than the selected period count exist.
                    if (m_nLoPreviouslist.Count <= iCurrentPoint)
                    {
                        iCurrentPoint = m_nLoPreviouslist.Count;
                    }
                    // By default the hover targets point 0, and a zero step width lets the X test
                    // further down pass from 4 pixels left of it.
                    dPositionTickMarkX = 0;
                    dPositionPointX = e.HitTestResult.ChartArea.AxisX.ValueToPixelPosition(0);
                    dPositionPointY = e.HitTestResult.ChartArea.AxisY.ValueToPixelPosition(this.chartKtrend.Series[0].Points[0].YValues[0]);
                    stYValue = this.chartKtrend.Series[0].Points[0].YValues[0].ToString();
                    // This is the mouse offset from the target point's pixel X; it is recalculated
                    // whenever the target changes.
                    iPointX = iX - (int)dPositionPointX;
                    p = 0;
                    // For each zero-valued point after the first, the width of one category step
                    // is computed. If the mouse X minus that step lies within 5 pixels of the zero
                    // point's X, the target switches to that point. With a 20 px step and a zero
                    // point at 300 px, a mouse X of 318 gives 298 and matches. A later match
                    // overwrites an earlier one.
                    for (int iIndex = 0; iIndex < ltInterConnection.Count; iIndex++)
                    {
                        //判断是否为中间连接线
                        if (ltInterConnectionIndex[iIndex] > 0)
                        {
                            dPositionTickMarkX = e.HitTestResult.ChartArea.AxisX.ValueToPixelPosition(ltInterConnectionIndex[iIndex]) - e.HitTestResult.ChartArea.AxisX.ValueToPixelPosition(ltInterConnectionIndex[iIndex] - 1);
                            if ((iX - dPositionTickMarkX <= (ltInterConnection[iIndex] + 5)) &&
                            (iX - dPositionTickMarkX >= (ltInterConnection[iIndex] - 5)))
                            {
                                dPositionPointX = e.HitTestResult.ChartArea.AxisX.ValueToPixelPosition(ltInterConnectionIndex[iIndex]);
                                dPositionPointY = e.HitTestResult.ChartArea.AxisY.ValueToPixelPosition(this.chartKtrend.Series[0].Points[ltInterConnectionIndex[iIndex]].YValues[0]);
                                stYValue = "0";
                                // Records the matched zero point so the issue lookup further down
                                // uses its index.
                                p = ltInterConnectionIndex[iIndex];
                                iPointX = iX - (int)dPositionPointX;
                            }
                        }
                    }
                }
                else if (e.HitTestResult.PointIndex > 0)
                {
                    if (e.HitTestResult.Series != null)
                    {
                        // The cap works like the first-point branch, but against the series' point
                        // count.
                        if (e.HitTestResult.Series.Points.Count <= iCurrentPoint)
                        {
                            iCurrentPoint = e.HitTestResult.Series.Points.Count;
                        }
                    }
                    // This index selects the issue shown for an ordinary data point.
                    iTickMarkPointX = e. HitTestResult.PointIndex;
                    dPositionPointX = e.HitTestResult.ChartArea.AxisX.ValueToPixelPosition(e.HitTestResult.PointIndex);
                    dPositionPointY = e.HitTestResult.ChartArea.AxisY.ValueToPixelPosition(datapoint.YValues[0]);
                    stYValue = datapoint.YValues[0].ToString();
                    // This is the pixel width from the previous point to this one, used as the
                    // required horizontal offset in the hit test.
                    dPositionTickMarkX = e.HitTestResult.ChartArea.AxisX.ValueToPixelPosition(e.HitTestResult.PointIndex) - e.HitTestResult.ChartArea.AxisX.ValueToPixelPosition(e.HitTestResult.PointIndex - 1);
                    iPointX = iX - (int)dPositionPointX;
                    // -1 keeps this branch out of both the zero-point lookup and the hide test for
                    // point 0.
                    p = -1;
                }


                // The prompt needs the mouse within 6 px vertically of the target point and at
                // least the step width minus 4 px to its right. With a point at (200, 150) and a
                // 20 px step, the mouse at (216, 153) passes.
                if (Math.Abs((iX - iPointX) - dPositionPointX) < 6 &&
                    Math.Abs(iY - dPositionPointY) < 6 &&
                    iX >= dPositionPointX + dPositionTickMarkX - 4
                    )
                {
                    //获取鼠标相对于窗体的坐标
                    Point mouserLocation = this.PointToClient(Control.MousePosition);
                    // The mouse position is converted to form client coordinates, so the panel is
                    // placed relative to the form.
                    int x = mouserLocation.X;
                    // The panel is raised 70 px above the cursor.
                    int y = mouserLocation.Y - 70;


                    // In the first-point case, the panel is hidden when the mouse is more than one
                    // step plus 5 px right of point 0. With point 0 at 100 px and a 20 px step, X
                    // 126 hides it. This test is skipped when the capped count is 1.
                    if (iCurrentPoint > 1 && p == 0 &&
                        iX >= dPositionPointX + (e.HitTestResult.ChartArea.AxisX.ValueToPixelPosition(1) - e.HitTestResult.ChartArea.AxisX.ValueToPixelPosition(0)) + 5)
                    {
                        this.pnlKTrendDataPointPrompt.Visible = false;
                    }
                    else
                    {
                        this.pnlKTrendDataPointPrompt.Visible = true;
                    }
                    // The location is updated even when the panel has just been hidden.
                    this.pnlKTrendDataPointPrompt.Location = new System.Drawing.Point(x, y);



                    //判断是否为体彩11选5
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75")
                    {
                        //判断是否为11选5首位与次位，将1、11、12、13转为A、J、Q、K
                        if (m_stKTrendCurrentSelect == "labKTrendFirst" || m_stKTrendCurrentSelect == "labKTrendSecond")
                        {
                            switch (stYValue)
                            {
                                case "1":
                                    this.labKTrendDataPointValue.Text = "A";
                                    break;
                                case "11":
                                    this.labKTrendDataPointValue.Text = "J";
                                    break;
                                case "12":
                                    this.labKTrendDataPointValue.Text = "Q";
                                    break;
                                case "13":
                                    this.labKTrendDataPointValue.Text = "K";
                                    break;
                                default:
                                    this.labKTrendDataPointValue.Text = stYValue;
                                    break;
                            }
                        }
                        else
                        {
                            this.labKTrendDataPointValue.Text = stYValue;
                        }

                    }
                    //判断是否为北京赛车PK10
                    else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "76")
                    {
                        // Lottery id "76" applies the same letter mapping to the first six
                        // positions.
                        if (m_stKTrendCurrentSelect == "labKTrendFirst" ||
                            m_stKTrendCurrentSelect == "labKTrendSecond" ||
                            m_stKTrendCurrentSelect == "labKTrendThird" ||
                            m_stKTrendCurrentSelect == "labKTrendFourth" ||
                            m_stKTrendCurrentSelect == "labKTrendFifth" ||
                            m_stKTrendCurrentSelect == "labKTrendSixth")
                        {
                            switch (stYValue)
                            {
                                case "1":
                                    this.labKTrendDataPointValue.Text = "A";
                                    break;
                                case "11":
                                    this.labKTrendDataPointValue.Text = "J";
                                    break;
                                case "12":
                                    this.labKTrendDataPointValue.Text = "Q";
                                    break;
                                case "13":
                                    this.labKTrendDataPointValue.Text = "K";
                                    break;
                                default:
                                    this.labKTrendDataPointValue.Text = stYValue;
                                    break;
                            }
                        }
                        else
                        {
                            this.labKTrendDataPointValue.Text = stYValue;
                        }
                   }
                    //判断是否为极速赛车PK10
                    else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "77")
                    {
                        // For lottery id "77", positions one to four map 1 to 5 onto the hand
                        // names below. Values outside 1 to 5 match no case and leave the label's
                        // previous text.
                        if (m_stKTrendCurrentSelect == "labKTrendFirst" ||
                            m_stKTrendCurrentSelect == "labKTrendSecond" ||
                            m_stKTrendCurrentSelect == "labKTrendThird" ||
                            m_stKTrendCurrentSelect == "labKTrendFourth")
                        {
                            switch (stYValue)
                            {
                                case "1":
                                    this.labKTrendDataPointValue.Text = "无牛";
                                    break;
                                case "2":
                                    this.labKTrendDataPointValue.Text = "有牛";
                                    break;
                                case "3":
                                    this.labKTrendDataPointValue.Text = "四炸";
                                    break;
                                case "4":
                                    this.labKTrendDataPointValue.Text = "五花牛";
                                    break;
                                case "5":
                                    this.labKTrendDataPointValue.Text = "五小牛";
                                    break;
                            }
                        }
                        else
                        {
                            // Other positions show the raw Y value.
                            this.labKTrendDataPointValue.Text = stYValue;
                        }

                    }
                    else
                    {
                        // Lotteries with no special mapping show the number as it is.
                        this.labKTrendDataPointValue.Text = stYValue;
                    }

                    // Lottery type "3" gets a wider value label. Nothing here shrinks it back for
                    // other types.
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype == "3")
                    {
                        this.labKTrendDataPointValue.Size = new Size(150, 12);
                    }

                    //当悬停点击中间连接线时，弹出连接线前一个坐标的开奖号码
                    if (e.HitTestResult.PointIndex < 0 && stYValue.ToString() == "0" && p > 0)
                    {
                        this.labKTrendDataPointPeriod.Text = m_nLoPreviouslist[iCurrentPoint - 1 - p].issue; ;

                        if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75")
                        {
                            //判断是否为体彩11选5,将1到13数字转到为扑克牌的黑桃A到K，显示的是扑克牌
                            string stCaijiang = null;
                            // Each space-separated number is parsed with Convert.ToInt32 and used
                            // as an index into CardGame. The results are joined with spaces, and
                            // the trailing space is trimmed.
                            foreach (string number in m_nLoPreviouslist[iCurrentPoint - 1 - p].code.Split(' '))
                            {
                                stCaijiang += CardGame[System.Convert.ToInt32(number)];
                                stCaijiang += " ";
                            }
                            stCaijiang = stCaijiang.TrimEnd();
                            this.labKTrendDataPointPrize.Text = stCaijiang;
                        }
                        //判断是否属于北京PK10，将1到26数字转换为扑克牌
                        else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "76")
                        {
                            // The text starts with "黑" and joins CardGame entries without
                            // separators. After the third number it inserts a newline and "红". For
                            // the code "1 2 3 4" the text is 黑 + C1 + C2 + C3 + " \n红" + C4.
                            string stCaijiang = "黑";
                            int number = 0;
                            foreach (string num in m_nLoPreviouslist[iCurrentPoint - 1 - p].code.Split(' '))
                            {
                                stCaijiang += CardGame[System.Convert.ToInt32(num)];
                                if (number == 2)
                                stCaijiang += " \n红";
                                number++;
                            }
                            stCaijiang = stCaijiang.TrimEnd();
                            this.labKTrendDataPointPrize.Text = stCaijiang;
                        }
                        //判断是否属于极速赛车PK10，将1到52数字转换为扑克牌
                        else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "77")
                        {
                            string stCaijiang = "";
                            int number = 0;
                            // The numbers are grouped in fives: number 0 starts "庄 :", and numbers
                            // 5, 10 and 15 start new lines labelled 闲1, 闲2 and 闲3. Twenty numbers
                            // fill the four lines.
                            foreach (string num in m_nLoPreviouslist[iCurrentPoint - 1 - p].code.Split(' '))
                            {
                                if (number == 0)
                                    stCaijiang = "庄 :";
                                else if (number == 5)
                                    stCaijiang += "\n闲1:";
                                else if (number == 10)
                                    stCaijiang += "\n闲2:";
                                else if (number == 15)
                                    stCaijiang += "\n闲3:";
                                stCaijiang += CardGame[System.Convert.ToInt32(num)];
                                number++;
                            }
                            // The panel is enlarged to fit four lines; its size is not reset for
                            // other lotteries afterwards.
                            this.pnlKTrendDataPointPrompt.Size = new System.Drawing.Size(165, 110);
                            stCaijiang = stCaijiang.TrimEnd();
                            this.labKTrendDataPointPrize.Text = stCaijiang;
                        }
                        else
                        {
                            // Other lotteries show the winning code string unchanged.
                            this.labKTrendDataPointPrize.Text = m_nLoPreviouslist[iCurrentPoint - 1 - p].code;
                        }
                    }
                    else
                    {
                        // Ordinary points, and hits that did not resolve to a zero point, use the
                        // point index. It is 0 in the first-point branch, so with 30 periods point
                        // 4 reads element 25 and point 0 reads element 29.
                        this.labKTrendDataPointPeriod.Text = m_nLoPreviouslist[iCurrentPoint - 1 - iTickMarkPointX].issue; ;


                        if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75")
                        {
                            //判断是否为体彩11选5,将1到13数字转到为扑克牌的黑桃A到K，显示的是扑克牌
                            string stCaijiang = null;
                            // This is the same card conversion as the zero-point branch, but for
                            // the issue at the hovered index.
                            foreach (string number in m_nLoPreviouslist[iCurrentPoint - 1 - iTickMarkPointX].code.Split(' '))
                            {
                                stCaijiang += CardGame[System.Convert.ToInt32(number)];
                                stCaijiang += " ";
                            }
                            stCaijiang = stCaijiang.TrimEnd();
                            this.labKTrendDataPointPrize.Text = stCaijiang;
                        }
                        else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "76")
                        {
                            string stCaijiang = "黑";
                            int number = 0;
                            // Three numbers are followed by a newline and "红", the same layout as
                            // the zero-point branch.
                            foreach (string num in m_nLoPreviouslist[iCurrentPoint - 1 - iTickMarkPointX].code.Split(' '))
                            {
                                stCaijiang += CardGame[System.Convert.ToInt32(num)];
                                if (number == 2)
                                    stCaijiang += " \n红";
                                number++;
                            }
                            stCaijiang = stCaijiang.TrimEnd();
                            this.labKTrendDataPointPrize.Text = stCaijiang;
                        }
                        //判断是否属于极速赛车PK10，将1到52数字转换为扑克牌
                        else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "77")
                        {
                            string stCaijiang = "";
                            int number = 0;
                            // The same four groups of five are built here.
                            foreach (string num in m_nLoPreviouslist[iCurrentPoint - 1 - iTickMarkPointX].code.Split(' '))
                            {
                                if (number == 0)
                                    stCaijiang = "庄 :";
                                else if (number == 5)
                                    stCaijiang += "\n闲1:";
                                else if (number == 10)
                                    stCaijiang += "\n闲2:";
                                else if (number == 15)
                                    stCaijiang += "\n闲3:";
                                stCaijiang += CardGame[System.Convert.ToInt32(num)];
                                number++;
                            }
                            // This branch sizes the panel 180 px wide, while the zero-point branch
                            // uses 165 px.
                            this.pnlKTrendDataPointPrompt.Size = new System.Drawing.Size(180, 110);
                            stCaijiang = stCaijiang.TrimEnd();
                            this.labKTrendDataPointPrize.Text = stCaijiang;
                        }
                        else
                        {
                            // Lotteries without card conversion show the raw code.
                            this.labKTrendDataPointPrize.Text = m_nLoPreviouslist[iCurrentPoint - 1 - iTickMarkPointX].code;
                        }
                    }


                }
                else
                {
                    // The mouse is not close enough to the target point, so the prompt is hidden.
                    this.pnlKTrendDataPointPrompt.Visible = false;
                }

            }
            else
            {
                // Hits on legends, plot area or other elements hide the prompt.
                this.pnlKTrendDataPointPrompt.Visible = false;
            }
        }
        #endregion
        #endregion
        #region 共用部分

        /// <summary>
        /// 切换期数是做一个映射
        /// </summary>
        private void cboRecentPeriods_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sender must be a ComboBox with a selected item; its text picks the period count.
            ComboBox cbo = (sender as ComboBox);
            // Texts not listed here leave m_iTrendCurrentPeriod unchanged, and the redraw further
            // down still runs with the old count.
            switch (cbo.SelectedItem.ToString())
            {
                case "30期":
                    this.m_iTrendCurrentPeriod = 30;
                    break;
                case "50期":
                    this.m_iTrendCurrentPeriod = 50;
                    break;
                case "100期":
                    this.m_iTrendCurrentPeriod = 100;
                    break;
                case "200期":
                    this.m_iTrendCurrentPeriod = 200;
                    break;
                case "300期":
                    this.m_iTrendCurrentPeriod = 300;
                    break;
                case "500期":
                    this.m_iTrendCurrentPeriod = 500;
                    break;
                case "1000期":
                    this.m_iTrendCurrentPeriod = 1000;
                    break;
                case "2000期":
                    this.m_iTrendCurrentPeriod = 2000;
                    break;
            }
            // The count is set before this replay, so the redrawn chart and the tooltip's index
            // cap both use the new value. Tabs other than these two are not redrawn.
            switch (tctlTrend.SelectedTab.Text)
            {
                case "K线图":
                    KTrendSelectePeriodsEvent();
                    break;
                case "直方图":
                    HistogramSelectePeriodsEvent();
                    break;
            }
        }

        #endregion

        #region 这是直方图部分
        /// <summary>
        /// 选中直方图走势分类时
        /// </summary>
        protected internal void labHistogramBaseNumber_Click(object sender, EventArgs e)
        {            
            // Draws the base-number histogram. The stored name is what the histogram replay
            // presumably switches on when the period changes.
            m_stHistogramCurrentSelect = (sender as Label).Name;
            HistogramLabelBackAndFontColor(m_stHistogramCurrentSelect);
            // This category uses one legend key for every lottery type.
            labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["HistogramBasicNumber"];

            // A null issue list leaves the histogram as it is.
            if (null != BetData.Instance.P_RW_ISSUE_INFO)
            {
                // The same blank-entry check as the K-line charts decides whether to draw.
                // m_nLoPreviouslist is not refreshed here.
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !this.SeriesDataPointIsNull())
                {
                    // A new histogram drawing object wraps the category strategy and replaces the
                    // previous one.
                    this.m_oChartHistiogramonject = new DrawChartHistogram(new HistogramBaseNubmer());
                    // Series 0 is cleared before drawing so old bars do not remain.
                    this.m_oChartHistiogramonject.ClearTrendPoint(this.chartHistogram, 0);
                    // The arguments follow the K-line order: chart, series index, raw issue list
                    // and period count.
                    this.m_oChartHistiogramonject.ExecuteDraw(new object[] { this.chartHistogram, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    // The histogram chart is emptied directly; SeriesDataPointClear acts only on
                    // the K-line chart.
                    this.chartHistogram.Series[0].Points.Clear();
                }
            }
        }

        /// <summary>
        /// 直方图最高球号和值
        /// </summary>
        private void labHistogramAndValue_Click(object sender, EventArgs e)
        {
            // Draws the and-value histogram; its legend depends on the lottery type.
            m_stHistogramCurrentSelect = (sender as Label).Name;
            HistogramLabelBackAndFontColor(m_stHistogramCurrentSelect);
            // Types "3", "5" and "6" have no case here and keep the earlier description.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                    labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["SSCHistogramAndValue"];
                    break;
                case "1":
                    labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["3DHistogramAndValue"];
                    break;
                case "2":
                    labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["FiveOfElevenHistogramAndValue"];
                    break;
                case "4":
                    labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["K3HistogramAndValue"];
                    break;
            }

            // A null list leaves the chart untouched.
            if (null != BetData.Instance.P_RW_ISSUE_INFO)
            {
                // Issues must exist and the previous-issue map must have no blank entries.
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !this.SeriesDataPointIsNull())
                {
                    // The HistogramAndValue strategy supplies the values.
                    this.m_oChartHistiogramonject = new DrawChartHistogram(new HistogramAndValue());
                    this.m_oChartHistiogramonject.ClearTrendPoint(this.chartHistogram, 0);
                    this.m_oChartHistiogramonject.ExecuteDraw(new object[] { this.chartHistogram, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    // With no usable data, the bars are removed.
                    this.chartHistogram.Series[0].Points.Clear();
                }
            }
        }

        /// <summary>
        /// 直方图跨度值
        /// </summary>
        private void labHistogramSpanValue_Click(object sender, EventArgs e)
        {
            // Draws the span-value histogram with a single legend key.
            m_stHistogramCurrentSelect = (sender as Label).Name;
            HistogramLabelBackAndFontColor(m_stHistogramCurrentSelect);
            labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["HistogramSpanValue"];

            // A null issue list skips both drawing and clearing.
            if (null != BetData.Instance.P_RW_ISSUE_INFO)
            {
                // This is the same data gate as the other categories.
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !this.SeriesDataPointIsNull())
                {
                    // The HistogramSpanValue strategy supplies the values.
                    this.m_oChartHistiogramonject = new DrawChartHistogram(new HistogramSpanValue());
                    this.m_oChartHistiogramonject.ClearTrendPoint(this.chartHistogram, 0);
                    this.m_oChartHistiogramonject.ExecuteDraw(new object[] { this.chartHistogram, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    // The histogram is emptied when data is missing or incomplete.
                    this.chartHistogram.Series[0].Points.Clear();
                }
            }
        }

        /// <summary>
        /// 直方图最大值
        /// </summary>
        private void labHistogramMaxValue_Click(object sender, EventArgs e)
        {
            // Draws the maximum-value histogram.
            m_stHistogramCurrentSelect = (sender as Label).Name;
            HistogramLabelBackAndFontColor(m_stHistogramCurrentSelect);
            labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["HistogramMaxValue"];

            // Nothing changes when the issue list is null.
            if (null != BetData.Instance.P_RW_ISSUE_INFO)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !this.SeriesDataPointIsNull())
                {
                    // The HistogramMaxValue strategy supplies the values.
                    this.m_oChartHistiogramonject = new DrawChartHistogram(new HistogramMaxValue());
                    this.m_oChartHistiogramonject.ClearTrendPoint(this.chartHistogram, 0);
                    this.m_oChartHistiogramonject.ExecuteDraw(new object[] { this.chartHistogram, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    // Clears the bars when no usable data exists.
                    this.chartHistogram.Series[0].Points.Clear();
                }
            }
        }

        /// <summary>
        /// 直方图最小值
        /// </summary>
        private void labHistogramMinValue_Click(object sender, EventArgs e)
        {
            // Draws the minimum-value histogram.
            m_stHistogramCurrentSelect = (sender as Label).Name;
            HistogramLabelBackAndFontColor(m_stHistogramCurrentSelect);
            labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["HistogramMinValue"];

            // A null issue list leaves the chart unchanged.
            if (null != BetData.Instance.P_RW_ISSUE_INFO)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !this.SeriesDataPointIsNull())
                {
                    // The HistogramMinValue strategy supplies the values.
                    this.m_oChartHistiogramonject = new DrawChartHistogram(new HistogramMinValue());
                    this.m_oChartHistiogramonject.ClearTrendPoint(this.chartHistogram, 0);
                    this.m_oChartHistiogramonject.ExecuteDraw(new object[] { this.chartHistogram, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    // Clears the bars when no usable data exists.
                    this.chartHistogram.Series[0].Points.Clear();
                }
            }
        }

        /// <summary>
        /// 直方图末位和值
        /// </summary>
        private void labHistogramAndValueLast_Click(object sender, EventArgs e)
        {
            // Draws the last-position and-value histogram.
            m_stHistogramCurrentSelect = (sender as Label).Name;
            HistogramLabelBackAndFontColor(m_stHistogramCurrentSelect);
            // The legend key is the same for every lottery type.
            labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["HistogramLastAndValue"];

            // A null issue list skips redrawing.
            if (null != BetData.Instance.P_RW_ISSUE_INFO)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !this.SeriesDataPointIsNull())
                {
                    // The HistogramAndValueLast strategy supplies the values.
                    this.m_oChartHistiogramonject = new DrawChartHistogram(new HistogramAndValueLast());
                    this.m_oChartHistiogramonject.ClearTrendPoint(this.chartHistogram, 0);
                    this.m_oChartHistiogramonject.ExecuteDraw(new object[] { this.chartHistogram, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    // Clears the bars when no usable data exists.
                    this.chartHistogram.Series[0].Points.Clear();
                }
            }
        }

        /// <summary>
        /// 直方图首位和值
        /// </summary>
        private void labHistogramFirstAndLastAndValue_Click(object sender, EventArgs e)
        {
            // Draws the first-and-last and-value histogram.
            m_stHistogramCurrentSelect = (sender as Label).Name;
            HistogramLabelBackAndFontColor(m_stHistogramCurrentSelect);
            labHistogramDescription.Text = TrendData.Instance.P_R_D_ST_HISTOGRAMLEGEND["HistogramFirstAndLastAndValue"];

            // A null issue list skips redrawing.
            if (null != BetData.Instance.P_RW_ISSUE_INFO)
            {
                if (BetData.Instance.P_RW_ISSUE_INFO.Count > 0 && !this.SeriesDataPointIsNull())
                {
                    // The HistogramFirstAndLastAndValue strategy supplies the values.
                    this.m_oChartHistiogramonject = new DrawChartHistogram(new HistogramFirstAndLastAndValue());
                    this.m_oChartHistiogramonject.ClearTrendPoint(this.chartHistogram, 0);
                    this.m_oChartHistiogramonject.ExecuteDraw(new object[] { this.chartHistogram, 0, BetData.Instance.P_RW_ISSUE_INFO, m_iTrendCurrentPeriod });
                }
                else
                {
                    // Clears the bars when no usable data exists.
                    this.chartHistogram.Series[0].Points.Clear();
                }
            }
        }

        #endregion
    }
}
