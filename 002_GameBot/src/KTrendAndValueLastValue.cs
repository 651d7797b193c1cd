/*
 * Plots, for each draw, the last digit of the sum of its numbers, giving values 0 to 9. The code
 * is split by lottery type as in the sibling strategies. Type 5 numbers are folded into 1..13
 * before summing. Each point is labelled with the draw's issue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 和值(开奖号码相加后的值)尾数
    /// </summary>
    public class KTrendAndValueLastValue : IDrawKTrendStrategy
    {
        #region IDrawKTrendStrategy 成员

        /// <summary>
        /// values: Chart, boxed int series index, List&lt;BeforeIssue&gt;, boxed int point count.
        /// </summary>
        public void DrawKTrend(params object[] values)
        {
            DataPoint dp;
            string[] array = new string[] { string.Empty };
            List<string> list = new List<string>();
            int ballValue = 0;//画图值
            Chart chKTrend = values[0] as Chart;
            int curSeries = (int)values[1];
            // A copy is reversed, so the caller's list is left untouched.
            List<BeforeIssue> allBeforeIssue = (values[2] as List<BeforeIssue>).ToList();
            int points = (int)values[3]; ;//数据点

            allBeforeIssue.Reverse();   //反向

            if (allBeforeIssue.Count <= points)
            {
                points = allBeforeIssue.Count; //设定要画出多少个期号的统计
            }

            // Walks the last points draws of the caller's list in their original order.
            for (int ballNum = points - 1; ballNum >= 0; ballNum--)
            {
                switch(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                    case "1":
                    case "4":
                        // Types 0, 1 and 4 take every character of code as a separate number.
                        for (int j = 0; j < allBeforeIssue[ballNum].code.Length; j++)
                        {
                            list.Add(allBeforeIssue[ballNum].code[j].ToString());
                        }
                        array = list.ToArray();
                        list.Clear();
                        break;
                    case "2":
                    case "6":
                        // Types 2 and 6 hold space-separated numbers, trimmed before splitting.
                        array = allBeforeIssue[ballNum].code.Trim().Split(' ');
                        break;
                    case "5":
                        int k = 0;
                        string value = null;
                        array = allBeforeIssue[ballNum].code.Trim().Split(' ');
                        foreach (string i in array)
                        {
                            // Type 5 maps n to n mod 13, with 0 becoming 13, and writes the result
                            // back into array.
                            value = (Convert.ToInt32(i) % 13) == 0 ? "13" : (Convert.ToInt32(i) % 13).ToString();
                            array[k] = value;
                            k++;
                        }
                        break;
                }

                for (int i = 0; i < array.Length; i++)
                {
                    // Sums the numbers of one draw; ballValue starts each pass at 0.
                    ballValue += Convert.ToInt32(array[i]);//和值数值
                }
                // For "358" the sum 16 gives 6; for type 5 "26 27", 13+1=14 gives 4.
                ballValue %= 10;   //和值尾数值

                dp = new DataPoint(0, ballValue);
                dp.AxisLabel = allBeforeIssue[ballNum].issue;
                chKTrend.Series[curSeries].Points.Add(dp);

                // Cleared so the next draw's sum does not add onto this one.
                ballValue = 0;
            }
        }

        #endregion
    }
}
