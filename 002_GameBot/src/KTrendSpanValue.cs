/*
 * Plots the span of each draw, the largest number minus the smallest. Unlike its siblings, each
 * lottery-type case computes the value itself. Type 5 uses numbers folded into 1..13, and other
 * types use the split strings. A type matched by no case plots 0. Points are labelled with their
 * draw's issue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 跨度值
    /// </summary>
    public class KTrendSpanValue : IDrawKTrendStrategy
    {
        #region IDrawKTrendStrategy 成员

        /// <summary>
        /// values: Chart, boxed int series index, List&lt;BeforeIssue&gt;, boxed int point count.
        /// </summary>
        public void DrawKTrend(params object[] values)
        {
            DataPoint dp;
            string[] array = new string[] { string.Empty };
            int[] arrayInt;
            List<string> list = new List<string>();
            int ballValue = 0;//画图值
            int points = 0; ;//数据点
            Chart chKTrend = values[0] as Chart;
            int curSeries = (int)values[1];
            // Reverse works on this copy so the caller's list keeps its order.
            List<BeforeIssue> allBeforeIssue = (values[2] as List<BeforeIssue>).ToList();
            points = (int)values[3];

            allBeforeIssue.Reverse();   //反向

            // Point count cannot exceed the number of draws.
            if (allBeforeIssue.Count <= points)
            {
                points = allBeforeIssue.Count; //设定要画出多少个期号的统计
            }

            // Walks the last points draws in the caller's original order.
            for (int ballNum = points - 1; ballNum >= 0; ballNum--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                    case "1":
                    case "4":
                        for (int j = 0; j < allBeforeIssue[ballNum].code.Length; j++)
                        {
                            list.Add(allBeforeIssue[ballNum].code[j].ToString());
                        }
                        array = list.ToArray();
                        list.Clear();
                        // Max and Min of single-character strings match numeric order: "358" gives
                        // 8-3=5.
                        ballValue = Math.Abs(Convert.ToInt32(array.Max()) - Convert.ToInt32(array.Min()));//跨度数值
                        break;
                    case "2":
                    case "6":
                        array = allBeforeIssue[ballNum].code.Trim().Split(' ');
                        // Tokens compare as text here, which matches numeric order when they share
                        // a width, e.g. "03 11 25" gives 22.
                        ballValue = Math.Abs(Convert.ToInt32(array.Max()) - Convert.ToInt32(array.Min()));//跨度数值
                        break;
                    case "5":
                        int k = 0;
                        string value = null;
                        array = allBeforeIssue[ballNum].code.Trim().Split(' ');
                        arrayInt = new int[array.Length];
                        foreach (string i in array)
                        {
                            // Folds into 1..13, with a remainder of 0 becoming 13; folding can
                            // shrink the span, e.g. "14 27" both fold to 1 and give 0.
                            value = (Convert.ToInt32(i) % 13) == 0 ? "13" : (Convert.ToInt32(i) % 13).ToString();
                            arrayInt[k] = Convert.ToInt32(value);
                            k++;
                        }
                        // "26 27" folds to 13 and 1, giving 12; Abs is not needed since Max is
                        // never below Min.
                        ballValue = arrayInt.Max() - arrayInt.Min();//跨度数值
                        break;
                }

                dp = new DataPoint(0, ballValue);
                dp.AxisLabel = allBeforeIssue[ballNum].issue;
                chKTrend.Series[curSeries].Points.Add(dp);

                // Zeroed so that an unmatched lottery type plots 0 rather than the previous draw's
                // span.
                ballValue = 0;
            }
        }

        #endregion
    }
}
