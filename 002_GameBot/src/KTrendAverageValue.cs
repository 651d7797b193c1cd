/*
 * Plots, for each draw, the mean of its numbers rounded to a whole number. The draw code is split
 * by lottery type, and type 5 numbers are folded into 1..13 first. Each point is labelled with the
 * draw's issue. The same argument layout and draw order apply as in the other trend strategies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 均值
    /// </summary>
    public class KTrendAverageValue : IDrawKTrendStrategy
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
            int points = 0; ;//数据点
            double ballValue = 0;//画图值
            Chart chKTrend = values[0] as Chart;
            int curSeries = (int)values[1];
            // Copying before Reverse keeps the caller's list order intact.
            List<BeforeIssue> allBeforeIssue = (values[2] as List<BeforeIssue>).ToList();
            points = (int)values[3];

            allBeforeIssue.Reverse();   //反向

            if (allBeforeIssue.Count <= points)
            {
                points = allBeforeIssue.Count; //设定要画出多少个期号的统计
            }

            // Plots the last points items of the caller's list, oldest index first.
            for (int ballNum = points - 1; ballNum >= 0; ballNum--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                    case "1":
                    case "4":
                        // Types 0, 1 and 4: one number per character of code.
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
                        foreach (string i in array)
                        {
                            // Type 5: each number becomes its remainder by 13, with 0 replaced by
                            // 13.
                            value = (Convert.ToInt32(i) % 13) == 0 ? "13" : (Convert.ToInt32(i) % 13).ToString();
                            array[k] = value;
                            k++;
                        }
                        break;
                }

                for (int j = 0; j < array.Length; j++)
                {
                    // ballValue is a double, so the division below is not integer division.
                    ballValue += Convert.ToInt32(array[j]);//和
                }
                // Halves round away from zero: "12" averages 1.5 and plots 2, while "358" averages
                // 5.33 and plots 5.
                ballValue = Math.Round(ballValue / array.Length, 0, MidpointRounding.AwayFromZero);//均值平均值

                dp = new DataPoint(0, ballValue);
                dp.AxisLabel = allBeforeIssue[ballNum].issue;
                chKTrend.Series[curSeries].Points.Add(dp);

                // Reset because the sum loop adds onto ballValue.
                ballValue = 0;
            }
        }

        #endregion
    }
}
