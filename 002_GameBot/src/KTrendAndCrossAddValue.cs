/*
 * Plots one chart point per draw: the last digit of the draw's number sum plus the span between
 * its largest and smallest number. DrawKTrend reads the chart, series index, draw list and point
 * count from values. For each draw it splits the code according to the lottery type held in
 * BetData.Instance, derives the value, and adds a point labelled with the draw's issue. Nothing is
 * kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    public class KTrendAndCrossAddValue : IDrawKTrendStrategy
    {
        #region IDrawKTrendStrategy 成员

        /// <summary>
        /// values must hold, in order, a Chart, a boxed int series index, a List&lt;BeforeIssue&gt;
        /// and a boxed int point count; the int unboxing casts throw if those slots hold anything
        /// else.
        /// </summary>
        public void DrawKTrend(params object[] values)
        {
            DataPoint dp;
            string[] array = new string[] { string.Empty };
            int[] arrayInt;
            List<string> list = new List<string>();
            int points = 0; ;//数据点
            int andValue = 0;//和值
            int spanValue = 0;//跨度
            int andCrossAddValue = 0; //和值/计算之和
            Chart chKTrend = values[0] as Chart;
            int curSeries = (int)values[1];
            // ToList copies the list, so the Reverse below leaves the caller's list in its own
            // order.
            List<BeforeIssue> allBeforeIssue = (values[2] as List<BeforeIssue>).ToList();
            points = (int)values[3];

            allBeforeIssue.Reverse();   //反向

            if (allBeforeIssue.Count <= points)
            {
                points = allBeforeIssue.Count; //设定要画出多少个期号的统计
            }

            // After the reversal this walks the last points items of the caller's list in their
            // original order; e.g. 5 items with points 2 plot item 3, then item 4.
            for (int ballNum = points - 1; ballNum >= 0; ballNum--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                    case "1":
                    case "4":
                        // Types 0, 1 and 4 treat each character of code as one number, e.g. "358"
                        // gives 3, 5, 8.
                        for (int j = 0; j < allBeforeIssue[ballNum].code.Length; j++)
                        {
                            list.Add(allBeforeIssue[ballNum].code[j].ToString());
                        }
                        array = list.ToArray();
                        list.Clear();
                        break;
                    case "2":
                    case "6":
                        // Types 2 and 6 split on single spaces, so numbers must be separated by
                        // exactly one space for Convert.ToInt32 to accept each token.
                        array = allBeforeIssue[ballNum].code.Trim().Split(' ');
                        break;
                    case "5":
                        int k = 0;
                        string value = null;
                        array = allBeforeIssue[ballNum].code.Trim().Split(' ');
                        arrayInt = new int[array.Length];
                        foreach (string i in array)
                        {
                            // Type 5 folds each number into 1..13, with a remainder of 0 becoming
                            // 13: 26 gives 13 and 27 gives 1. array is overwritten so the sum
                            // below uses the folded values.
                            value = (Convert.ToInt32(i) % 13) == 0 ? "13" : (Convert.ToInt32(i) % 13).ToString();
                            arrayInt[k] = Convert.ToInt32(value);
                            array[k] = value;
                            k++;
                        }
                        spanValue = Math.Abs(arrayInt.Max() - arrayInt.Min());//跨度数值
                        break;
                }

                for (int i = 0; i < array.Length; i++)
                {
                    andValue += Convert.ToInt32(array[i]);//和值数值
                }
                // Only the last digit of the sum is kept, e.g. 3+5+8=16 gives 6.
                andValue %= 10;   //和值尾数值

                // Type 5 already set the span from the folded ints. Other types take it from the
                // strings, whose Max and Min compare as text; this matches numeric order for
                // single digits or equal-width tokens.
                if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype != "5")
                {
                    spanValue = Math.Abs(Convert.ToInt32(array.Max()) - Convert.ToInt32(array.Min()));//跨度数值
                }

                // For "358": 6 + (8-3) = 11.
                andCrossAddValue = andValue + spanValue;

                dp = new DataPoint(0, andCrossAddValue);
                dp.AxisLabel = allBeforeIssue[ballNum].issue;
                chKTrend.Series[curSeries].Points.Add(dp);

                // andValue has to go back to 0 because the sum loop adds onto it on every pass.
                spanValue = 0;
                andValue = 0;
                andCrossAddValue = 0;
            }
        }

        #endregion
    }
}
