/*
 * Plots, for each draw, the sum of its first and last number. The code is split by lottery type as
 * in the sibling strategies, and type 5 numbers are folded into 1..13 beforehand. Each point is
 * labelled with its draw's issue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 首尾和
    /// </summary>
    public class KTrendFirstAndLastAndValue :IDrawKTrendStrategy
    {
        #region IDrawKTrendStrategy 成员

        /// <summary>
        /// values: Chart, boxed int series index, List&lt;BeforeIssue&gt;, boxed int point count,
        /// in that order.
        /// </summary>
        public void DrawKTrend(params object[] values)
        {
            DataPoint dp;
            string[] array = new string[] { string.Empty };
            List<string> list = new List<string>();
            int ballValue = 0;//画图值
            Chart chKTrend = values[0] as Chart;
            int curSeries = (int)values[1];
            // Copy, then reverse, so the caller's list is not reordered.
            List<BeforeIssue> allBeforeIssue = (values[2] as List<BeforeIssue>).ToList();
            int points = (int)values[3]; ;//数据点

            allBeforeIssue.Reverse();   //反向

            // Requests beyond the list size are capped at the list size.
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
                        // Types 0, 1 and 4: every character is one number, e.g. "358" gives 3, 5,
                        // 8.
                        for (int j = 0; j < allBeforeIssue[ballNum].code.Length; j++)
                        {
                            list.Add(allBeforeIssue[ballNum].code[j].ToString());
                        }
                        array = list.ToArray();
                        list.Clear();
                        break;
                    case "2":
                    case "6":
                        // Types 2 and 6: numbers are space-separated.
                        array = allBeforeIssue[ballNum].code.Trim().Split(' ');
                        break;
                    case "5":
                        int k = 0;
                        string value = null;
                        array = allBeforeIssue[ballNum].code.Trim().Split(' ');
                        foreach (string i in array)
                        {
                            // Type 5: remainder by 13, with 0 mapped to 13, written back into
                            // array.
                            value = (Convert.ToInt32(i) % 13) == 0 ? "13" : (Convert.ToInt32(i) % 13).ToString();
                            array[k] = value;
                            k++;
                        }
                        break;
                }

                // For "358": 3+8=11. A single-number draw adds that number to itself, e.g. "7"
                // gives 14.
                ballValue += Convert.ToInt32(array[0]) + Convert.ToInt32(array[(array.Length) - 1]); ;//首尾和数值

                dp = new DataPoint(0, ballValue);
                dp.AxisLabel = allBeforeIssue[ballNum].issue;
                chKTrend.Series[curSeries].Points.Add(dp);

                // Reset since the line above uses +=.
                ballValue = 0;
            }
        }

        #endregion
    }
}
