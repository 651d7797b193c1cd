/*
 * For each of a chosen number of recent issues, counts how many of that issue's numbers are odd
 * and adds the count to a chart series as a point labeled with the issue. The code is parsed by
 * the lottery type in BetData.Instance, and the series is not cleared first.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    public class KTrendOddCount : IDrawKTrendStrategy
    {
        /// <summary>
        /// Expects values as [0] the Chart, [1] the series index (int), [2] a
        /// List&lt;BeforeIssue&gt; and [3] the issue count (int). ToList copies the list before it
        /// is reversed, so the caller's list keeps its order.
        /// </summary>
        public void DrawKTrend(params Object[] values)
        {
            DataPoint point;
            string[] c_Value = {string.Empty};
            List<string> c_liValue = new List<string>();
            int oddCount = 0, tempIssueCount = 0;

            // 將形參轉型為實參
            Chart chartKtrend = values[0] as Chart;
            int seriesIndex = (int)values[1];
            List<BeforeIssue> beforeIssues =
                (values[2] as List<BeforeIssue>).ToList();
            tempIssueCount = (int)values[3];

            // 將BeforeIssues進行倒敘排序
            beforeIssues.Reverse();

            // Caps the window at the list size. The reversed copy, walked from N-1 down to 0,
            // gives the last N entries of the caller's list in their original order.
            if (beforeIssues.Count <= tempIssueCount)
            {
                tempIssueCount = beforeIssues.Count;
            }

            for (var i = tempIssueCount - 1; i >= 0; i--)
			{
                // 依彩種切割號碼
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                    case "1":
                    case "4":
                        for (var j = 0; j < beforeIssues[i].code.Length; j++)
                        {
                            c_liValue.Add(beforeIssues[i].code[j].ToString());
                        }
                        c_Value = c_liValue.ToArray();
                        c_liValue.Clear();
                        break;
                    case "2":
                    case "6":
                        c_Value = beforeIssues[i].code.Trim().Split(' ');
                        break;
                    case "5":
                        //PK10的統計要將和值為零轉換為13
                        var tmp = null as string;
                        int decArrayIndex = 0;

                        c_Value = beforeIssues[i].code.Trim().Split(' ');

                        // Folds each number in place into 1 to 13, with 0 becoming 13, so the odd
                        // test sees the folded value. For example, 14 becomes 1 and counts as odd.
                        foreach (var arrayValue in c_Value)
                        {
                            tmp = Convert.ToInt32(arrayValue) % 13 == 0
                                  ? "13"
                                  : (Convert.ToInt32(arrayValue) % 13).ToString();
                            c_Value[decArrayIndex] = tmp;
                            decArrayIndex++;
                        }
                        break;
                }

                // 找出奇數號碼
                for (var j = 0; j < c_Value.Length; j++)
                {
                    // Example: code "37052" has 3, 7 and 5 as odd digits, which gives a point at
                    // 3.
                    if ((Convert.ToInt32(c_Value[j]) % 2) == 1)
                    {
                        oddCount++;
                    }
                }

                point = new DataPoint(0, oddCount); // 建立座標點
                point.AxisLabel = beforeIssues[i].issue; // 設置X軸標籤顯示為期數
                // 將座標記入
                chartKtrend.Series[seriesIndex].Points.Add(point);
                oddCount = 0; // 奇數統計歸零，決定下一筆座標
			}
        }
    }
}
