/*
 * Plots the largest number of each draw. It reads the draw list and splits each draw's code by
 * lottery type as in the sibling strategies. Type 5 takes the maximum of numbers folded into
 * 1..13, while other types take it from the split strings. Each point carries its draw's issue as
 * its label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 最大值
    /// </summary>
    public class KTrendMaxValue : IDrawKTrendStrategy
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
            // Reverse acts on this copy; the caller's list keeps its order.
            List<BeforeIssue> allBeforeIssue = (values[2] as List<BeforeIssue>).ToList();
            points = (int)values[3];

            allBeforeIssue.Reverse();   //反向

            if (allBeforeIssue.Count <= points)
            {
                points = allBeforeIssue.Count; //设定要画出多少个期号的统计
            }

            // Plots the last points draws, in the caller's original order.
            for (int ballNum = points - 1; ballNum >= 0; ballNum--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                    case "1":
                    case "4":
                        // Types 0, 1 and 4: one number per character.
                        for (int j = 0; j < allBeforeIssue[ballNum].code.Length; j++)
                        {
                            list.Add(allBeforeIssue[ballNum].code[j].ToString());
                        }
                        array = list.ToArray();
                        list.Clear();
                        break;
                    case "2":
                    case "6":
                        // Types 2 and 6: one number per space-separated token.
                        array = allBeforeIssue[ballNum].code.Trim().Split(' ');
                        break;
                    case "5":
                        int k = 0;
                        string value = null;
                        array = allBeforeIssue[ballNum].code.Trim().Split(' ');
                        arrayInt = new int[array.Length];
                        foreach (string i in array)
                        {
                            // Only arrayInt receives the folded values here; array keeps the raw
                            // tokens, which is why type 5 is excluded from the string path below.
                            value = (Convert.ToInt32(i) % 13) == 0 ? "13" : (Convert.ToInt32(i) % 13).ToString();
                            arrayInt[k] = Convert.ToInt32(value);
                            k++;
                        }
                        // Type 5 example: "26 27" folds to 13 and 1, giving 13.
                        ballValue = arrayInt.Max();//最大值数值
                        break;
                }

                // Other types take Max over strings, which compares as text; this agrees with
                // numeric order for single digits or equal-width tokens, e.g. "358" gives 8.
                if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype != "5")
                {
                    ballValue = Convert.ToInt32(array.Max());//最大值数值
                }

                dp = new DataPoint(0, ballValue);
                dp.AxisLabel = allBeforeIssue[ballNum].issue;
                chKTrend.Series[curSeries].Points.Add(dp);

                // Reset before the next draw.
                ballValue = 0;
            }
        }

        #endregion
    }
}
