/*
 * Plots, for each draw, the sum of only its big or only its small numbers, as chosen by tag. The
 * split point is picked once from pailei before the loop. Each draw's code is split by lottery
 * type as in the sibling strategies, and type 5 numbers are folded into 1..13. Points are labelled
 * with their draw's issue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 大小和值
    /// </summary>
    public class KTrendBigAndSmallAndValue : IDrawKTrendStrategy
    {
        #region IDrawKTrendStrategy 成员

        /// <summary>
        /// Unlike the other strategies, values carries six items: Chart, boxed int series index,
        /// boxed int pailei, tag, List&lt;BeforeIssue&gt;, boxed int point count.
        /// </summary>
        public void DrawKTrend(params object[] values)
        {
            DataPoint dp;
            string[] array = new string[] { string.Empty };
            List<string> list = new List<string>();
            int compareValue = 0;//判断值
            int ballValue = 0;//画图值
            int points = 0; ;//数据点
            Chart chKTrend = values[0] as Chart;
            int curSeries = (int)values[1];
            int pailei = (int)values[2];
            string tag = values[3].ToString();
            // A copy is reversed, so the caller's list keeps its order.
            List<BeforeIssue> allBeforeIssue = (values[4] as List<BeforeIssue>).ToList();
            points = (int)values[5];

            allBeforeIssue.Reverse();   //反向

            if (allBeforeIssue.Count <= points)
            {
                points = allBeforeIssue.Count; //设定要画出多少个期号的统计
            }

            // Maps pailei to the split point, e.g. 9 gives 5 and 49 gives 25. Any other pailei
            // leaves compareValue at 0, so "Big" counts every non-negative number and "Small"
            // counts none.
            switch (pailei)
            {
                case 11:
                    compareValue = 6;
                    break;
                case 9:
                    compareValue = 5;
                    break;
                case 6:
                    compareValue = 4;
                    break;
                case 13:
                    compareValue = 7;
                    break;
                case 49:
                    compareValue = 25; ;
                    break;
            }

            // Walks the last points draws in the caller's original order.
            for (int ballNum = points - 1; ballNum >= 0; ballNum--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                    case "1":
                    case "4":
                        // Types 0, 1 and 4 give one number per character.
                        for (int j = 0; j < allBeforeIssue[ballNum].code.Length; j++)
                        {
                            list.Add(allBeforeIssue[ballNum].code[j].ToString());
                        }
                        array = list.ToArray();
                        list.Clear();
                        break;
                    case "2":
                    case "6":
                        array = allBeforeIssue[ballNum].code.Trim().Split(' ');
                        break;
                    case "5":
                        int k = 0;
                        string value = null;
                        array = allBeforeIssue[ballNum].code.Trim().Split(' ');
                        foreach (string i in array)
                        {
                            // Type 5 folds into 1..13 before the big/small test, so the test sees
                            // folded values.
                            value = (Convert.ToInt32(i) % 13) == 0 ? "13" : (Convert.ToInt32(i) % 13).ToString();
                            array[k] = value;
                            k++;
                        }
                        break;
                }

                // A tag other than "Big" or "Small" leaves ballValue at 0 for every draw.
                switch (tag)
                {
                    case "Big":
                        for (int j = 0; j < array.Length; j++)
                        {
                            // Big includes the split point itself: with pailei 9, "358" sums
                            // 5+8=13.
                            if (Convert.ToInt32(array[j]) >= compareValue)//大
                            {
                                ballValue += Convert.ToInt32(array[j]);
                            }
                        }
                        break;
                    case "Small":
                        for (int j = 0; j < array.Length; j++)
                        {
                            // Small is strictly below the split point: with pailei 9, "358" gives
                            // 3.
                            if (Convert.ToInt32(array[j]) < compareValue)//小
                            {
                                ballValue += Convert.ToInt32(array[j]);
                            }
                        }
                        break;
                }

                dp = new DataPoint(0, ballValue);
                dp.AxisLabel = allBeforeIssue[ballNum].issue;
                chKTrend.Series[curSeries].Points.Add(dp);

                // Zeroed because both branches add onto ballValue.
                ballValue = 0;
            }
        }

        #endregion
    }
}
