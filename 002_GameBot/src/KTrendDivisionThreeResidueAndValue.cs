/*
 * Plots, for each draw, the sum of each number's remainder by 3. It does not take the remainder of
 * the total. The draw code is split by lottery type, with type 5 numbers first folded into 1..13.
 * Each point is labelled with its draw's issue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 和值除3余数
    /// </summary>
    public class KTrendDivisionThreeResidueAndValue : IDrawKTrendStrategy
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
            int Division = 3;  //除数
            int points = 0; ;//数据点
            int andValue = 0;//和值
            Chart chKTrend = values[0] as Chart;
            int curSeries = (int)values[1];
            // Reverse works on this copy, not on the caller's list.
            List<BeforeIssue> allBeforeIssue = (values[2] as List<BeforeIssue>).ToList();
            points = (int)values[3];

            allBeforeIssue.Reverse();   //反向

            // Point count is capped at the number of draws available.
            if (allBeforeIssue.Count <= points)
            {
                points = allBeforeIssue.Count; //设定要画出多少个期号的统计
            }

            // Adds points for the last points draws in the caller's original order.
            for (int ballNum = points - 1; ballNum >= 0; ballNum--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                    case "1":
                    case "4":
                        // Types 0, 1 and 4 split code into single characters.
                        for (int j = 0; j < allBeforeIssue[ballNum].code.Length; j++)
                        {
                            list.Add(allBeforeIssue[ballNum].code[j].ToString());
                        }
                        array = list.ToArray();
                        list.Clear();
                        break;
                    case "2":
                    case "6":
                        // Types 2 and 6 split on spaces after trimming.
                        array = allBeforeIssue[ballNum].code.Trim().Split(' ');
                        break;
                    case "5":
                        int k = 0;
                        string value = null;
                        array = allBeforeIssue[ballNum].code.Trim().Split(' ');
                        foreach (string i in array)
                        {
                            // Type 5 values are folded to 1..13 first, so 26 counts as 13, whose
                            // remainder is 1.
                            value = (Convert.ToInt32(i) % 13) == 0 ? "13" : (Convert.ToInt32(i) % 13).ToString();
                            array[k] = value;
                            k++;
                        }
                        break;
                }

                for (int i = 0; i < array.Length; i++)
                {
                    // Each term is 0 to 2, so the result ranges from 0 to twice the count of
                    // numbers; "358" gives 0+2+2=4, not 16 mod 3 = 1.
                    andValue += Convert.ToInt32(array[i]) % Division ;//和值数值求和
                }

                dp = new DataPoint(0, andValue);
                dp.AxisLabel = allBeforeIssue[ballNum].issue;
                chKTrend.Series[curSeries].Points.Add(dp);

                // Reset since the sum uses +=.
                andValue = 0;
            }
        }

        #endregion
    }
}
