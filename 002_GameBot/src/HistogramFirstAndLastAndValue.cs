/*
 * Counts how often each sum of an issue's first and last number occurs over the most recent
 * issues, and draws those counts into a chart series. DrawHistogram unpacks the chart, series
 * index, issue list and issue count, and sizes a zeroed bucket array through CountSetZero by
 * lottery type. It parses each issue's code into number strings, adds the first and last, and
 * passes the sum to a per-type counter that turns it into a bucket index. SetHistogramValue then
 * appends one point per bucket, labelled with the sum it stands for, so each counter's offset must
 * equal the offset its type uses for labels. The type is read from
 * BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype at every step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    public class HistogramFirstAndLastAndValue : IDrawHistogramStrategy
    {
        /// <summary>
        /// values must hold, in order: the Chart, the series index as a boxed int, a
        /// List&lt;BeforeIssue&gt;, and the number of issues as a boxed int. A wrong type at index
        /// 1 or 3 makes the cast throw, and a non-list at index 2 makes ToList throw.
        /// </summary>
        public void DrawHistogram(params object[] values)
        {
            string[] arrayCodeSplit = new string[] { string.Empty };
            int[] nArrayNubmerCount;
            List<string> lstNumber = new List<string>();
            int nValue = 0;
            Chart chart = values[0] as Chart;
            int seriesIndex = (int)values[1];
            // The copy keeps the Reverse below from reordering the caller's list.
            List<BeforeIssue> lstIssue = (values[2] as List<BeforeIssue>).ToList();
            int nIssueCount = (int)values[3];
            // After reversing, indexes 0 to nIssueCount - 1 are the caller's last nIssueCount
            // issues. With 5 issues and a count of 3, original items 4, 3 and 2 are counted.
            lstIssue.Reverse();

            // Caps the count at the list size so indexing stays in range. Zero or a negative count
            // skips the loop and leaves every bucket at zero.
            if (lstIssue.Count <= nIssueCount)
            {
                nIssueCount = lstIssue.Count;
            }

            nArrayNubmerCount = this.CountSetZero();
            for (int i = nIssueCount - 1; i >= 0; i--)
			{
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                    case "1":
                    case "4":
                        // Types "0", "1" and "4" keep one digit per character, so "12345" becomes
                        // 1, 2, 3, 4, 5. An empty code yields no numbers, and reading the first
                        // one below then throws.
                        for (int j = 0; j < lstIssue[i].code.Length; j++)
                        {
                            lstNumber.Add(lstIssue[i].code[j].ToString());
                        }
                        arrayCodeSplit = lstNumber.ToArray();
                        lstNumber.Clear();
                        break;
                    case "2":
                    case "6":
                        // Splits on single spaces after trimming; a doubled space leaves an empty
                        // token that Convert.ToInt32 rejects.
                        arrayCodeSplit = lstIssue[i].code.Trim().Split(new char[] { ' ' });
                        break;
                    case "5":
                        int iNumber = 0;
                        string[] strNumbers = lstIssue[i].code.Split(' ');

                        for (int j = 0; j < strNumbers.Length; j++)
                        {
                            // Folds each number onto 1 to 13, so 13 and 26 become 13 and 27
                            // becomes 1; the folded values drive both the sum and its range check.
                            iNumber = Convert.ToInt32(strNumbers[j]) % 13 == 0 ? 13 : Convert.ToInt32(strNumbers[j]) % 13;
                            lstNumber.Add(iNumber.ToString());
                        }
                        arrayCodeSplit = lstNumber.ToArray();
                        lstNumber.Clear();
                        break;
                    default:
                        // An unsupported type skips the issue, so no counter sees it.
                        continue;
                }

                // Uses only the first and last numbers. "12345" gives 1 + 5 = 6, and type "2" code
                // "03 07 11" gives 3 + 11 = 14. A code with a single number adds it to itself, so
                // "7" gives 14.
                nValue = Convert.ToInt32(arrayCodeSplit[0]) + Convert.ToInt32(arrayCodeSplit[arrayCodeSplit.Length - 1]);
                
                // Each type gets its own counter because the possible sums start at different
                // values, and each counter subtracts that start to find the bucket.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                        this.SSCAndValueCount(nValue, nArrayNubmerCount);
                        break;
                    case "1":
                        this.P3AndValueCount(nValue, nArrayNubmerCount);
                        break;
                    case "2":
                        this.FiveOfElevenAndValueCount(nValue, nArrayNubmerCount);
                        break;
                    case "4":
                        this.K3AndValueCount(nValue, nArrayNubmerCount);
                        break;
                    case "5":
                        this.CGAndValueCountLongHu(nValue, nArrayNubmerCount);
                        break;
                    case "6":
                        this.LHCAndValueCount(nValue, nArrayNubmerCount);
                        break;
                }
                nValue = 0;
            }

            this.SetHistogramValue(chart, seriesIndex, nArrayNubmerCount);
		}

        #region 根据所有算法计算结果集合
        /// <summary>
        /// 根据彩种不同设置结果数组
        /// </summary>
        /// <returns>历史遗漏统计次数集合</returns>
        private int[] CountSetZero()
        {
            //初始化结果数组
            int[] nArray = new int[1];
            // Sizes follow the sum ranges. Types "0" and "1" get 19 buckets for 0 to 18. Type "2"
            // gets 19 for 3 to 21, type "4" 11 for 2 to 12, type "5" 25 for 2 to 26, and type "6"
            // 95 for 3 to 97. Any other type keeps one element and draws nothing.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                case "2":
                    nArray = new int[19];
                    break;
                case "4":
                    nArray = new int[11];
                    break;
                case "5":
                    nArray = new int[25];
                    break;
                case "6":
                    nArray = new int[95];
                    break;
            }

            for (int i = 0; i < nArray.Length; i++)
            {
                nArray[i] = 0;
            }

            return nArray;
        }

        /// <summary>
        /// 六合彩统计
        /// </summary>
        /// <param name="p_iSum">和值</param>
        /// <param name="p_nAinNubmerCount">结果数组</param>
        private void LHCAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // The bucket is the sum minus 3, matching label i + 3; 1 + 49 = 50 goes to bucket 47.
            // With no range check, a sum below 3 or above 97 lands outside the 95 buckets and
            // throws IndexOutOfRangeException.
            p_nAinNubmerCount[p_iSum - 3]++;
        }

        /// <summary>
        /// 龙虎彩统计
        /// </summary>
        /// <param name="p_iSum">和值</param>
        /// <param name="p_nAinNubmerCount">结果数组</param>
        private void CGAndValueCountLongHu(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Folded numbers lie in 1 to 13, so sums run from 2 to 26, and anything else is
            // dropped. Sum minus 2 then indexes the 25 buckets, with 26 landing in bucket 24.
            if (p_iSum < 2 || p_iSum > 26)
            {
                return;
            }

            p_nAinNubmerCount[p_iSum - 2]++;
        }

        private void SSCAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Returns early if the array is too short to hold bucket 18.
            if (p_nAinNubmerCount.Length < 19)
            {
                return;
            }

            // Two digits from 0 to 9 sum to 0 to 18, and each sum goes straight to the bucket with
            // the same index, matching label i. Other values match no case and are ignored.
            switch (p_iSum)
            {
                case 0:
                    p_nAinNubmerCount[0]++;
                    break;
                case 1:
                    p_nAinNubmerCount[1]++;
                    break;
                case 2:
                    p_nAinNubmerCount[2]++;
                    break;
                case 3:
                    p_nAinNubmerCount[3]++;
                    break;
                case 4:
                    p_nAinNubmerCount[4]++;
                    break;
                case 5:
                    p_nAinNubmerCount[5]++;
                    break;
                case 6:
                    p_nAinNubmerCount[6]++;
                    break;
                case 7:
                    p_nAinNubmerCount[7]++;
                    break;
                case 8:
                    p_nAinNubmerCount[8]++;
                    break;
                case 9:
                    p_nAinNubmerCount[9]++;
                    break;
                case 10:
                    p_nAinNubmerCount[10]++;
                    break;
                case 11:
                    p_nAinNubmerCount[11]++;
                    break;
                case 12:
                    p_nAinNubmerCount[12]++;
                    break;
                case 13:
                    p_nAinNubmerCount[13]++;
                    break;
                case 14:
                    p_nAinNubmerCount[14]++;
                    break;
                case 15:
                    p_nAinNubmerCount[15]++;
                    break;
                case 16:
                    p_nAinNubmerCount[16]++;
                    break;
                case 17:
                    p_nAinNubmerCount[17]++;
                    break;
                case 18:
                    p_nAinNubmerCount[18]++;
                    break;
            }
        }

        /// <summary>
        /// Maps sums 0 to 18 to the same bucket index like SSCAndValueCount, ignoring anything
        /// outside that range.
        /// </summary>
        private void P3AndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length < 19)
            {
                return;
            }

            switch (p_iSum)
            {
                case 0:
                    p_nAinNubmerCount[0]++;
                    break;
                case 1:
                    p_nAinNubmerCount[1]++;
                    break;
                case 2:
                    p_nAinNubmerCount[2]++;
                    break;
                case 3:
                    p_nAinNubmerCount[3]++;
                    break;
                case 4:
                    p_nAinNubmerCount[4]++;
                    break;
                case 5:
                    p_nAinNubmerCount[5]++;
                    break;
                case 6:
                    p_nAinNubmerCount[6]++;
                    break;
                case 7:
                    p_nAinNubmerCount[7]++;
                    break;
                case 8:
                    p_nAinNubmerCount[8]++;
                    break;
                case 9:
                    p_nAinNubmerCount[9]++;
                    break;
                case 10:
                    p_nAinNubmerCount[10]++;
                    break;
                case 11:
                    p_nAinNubmerCount[11]++;
                    break;
                case 12:
                    p_nAinNubmerCount[12]++;
                    break;
                case 13:
                    p_nAinNubmerCount[13]++;
                    break;
                case 14:
                    p_nAinNubmerCount[14]++;
                    break;
                case 15:
                    p_nAinNubmerCount[15]++;
                    break;
                case 16:
                    p_nAinNubmerCount[16]++;
                    break;
                case 17:
                    p_nAinNubmerCount[17]++;
                    break;
                case 18:
                    p_nAinNubmerCount[18]++;
                    break;
            }
        }

        private void FiveOfElevenAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Returns early if the array is too short to hold bucket 18.
            if (p_nAinNubmerCount.Length < 19)
            {
                return;
            }

            // Sums 3 to 21 go to bucket sum minus 3, matching label i + 3; 3 + 11 = 14 goes to
            // bucket 11. Sums outside that range are ignored.
            switch (p_iSum)
            {
                case 3:
                    p_nAinNubmerCount[0]++;
                    break;
                case 4:
                    p_nAinNubmerCount[1]++;
                    break;
                case 5:
                    p_nAinNubmerCount[2]++;
                    break;
                case 6:
                    p_nAinNubmerCount[3]++;
                    break;
                case 7:
                    p_nAinNubmerCount[4]++;
                    break;
                case 8:
                    p_nAinNubmerCount[5]++;
                    break;
                case 9:
                    p_nAinNubmerCount[6]++;
                    break;
                case 10:
                    p_nAinNubmerCount[7]++;
                    break;
                case 11:
                    p_nAinNubmerCount[8]++;
                    break;
                case 12:
                    p_nAinNubmerCount[9]++;
                    break;
                case 13:
                    p_nAinNubmerCount[10]++;
                    break;
                case 14:
                    p_nAinNubmerCount[11]++;
                    break;
                case 15:
                    p_nAinNubmerCount[12]++;
                    break;
                case 16:
                    p_nAinNubmerCount[13]++;
                    break;
                case 17:
                    p_nAinNubmerCount[14]++;
                    break;
                case 18:
                    p_nAinNubmerCount[15]++;
                    break;
                case 19:
                    p_nAinNubmerCount[16]++;
                    break;
                case 20:
                    p_nAinNubmerCount[17]++;
                    break;
                case 21:
                    p_nAinNubmerCount[18]++;
                    break;
            }
        }

        /// <summary>
        /// Sums 2 to 12 go to bucket sum minus 2, matching label i + 2, and others are ignored.
        /// There is no length check, so it depends on type "4" getting 11 buckets.
        /// </summary>
        private void K3AndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            switch (p_iSum)
            {
                case 2:
                    p_nAinNubmerCount[0]++;
                    break;
                case 3:
                    p_nAinNubmerCount[1]++;
                    break;
                case 4:
                    p_nAinNubmerCount[2]++;
                    break;
                case 5:
                    p_nAinNubmerCount[3]++;
                    break;
                case 6:
                    p_nAinNubmerCount[4]++;
                    break;
                case 7:
                    p_nAinNubmerCount[5]++;
                    break;
                case 8:
                    p_nAinNubmerCount[6]++;
                    break;
                case 9:
                    p_nAinNubmerCount[7]++;
                    break;
                case 10:
                    p_nAinNubmerCount[8]++;
                    break;
                case 11:
                    p_nAinNubmerCount[9]++;
                    break;
                case 12:
                    p_nAinNubmerCount[10]++;
                    break;
            }
        }

        /// <summary>
        /// 给直方图数据集赋值
        /// </summary>
        /// <param name="p_chartHistogram">直方图</param>
        /// <param name="p_iSeriesIndex">直方图数据集索引</param>
        /// <param name="p_nAinNubmerCount">结果数据集合</param>
        private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
        {
            DataPoint dataPoint;

            // Each label undoes its counter's offset: i for types "0" and "1", i + 3 for "2" and
            // "6", and i + 2 for "4" and "5". This way every bar shows the sum it counts. Points
            // are appended, and any already in the series are kept.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        // Y is the bucket's count and X is 0 for every point; only the axis label
                        // tells the bars apart.
                        dataPoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        dataPoint.AxisLabel = i.ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dataPoint);
                    }
                    break;
                case "2":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        dataPoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        dataPoint.AxisLabel = (i + 3).ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dataPoint);
                    }
                    break;
                case "4":
                case "5":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        dataPoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        dataPoint.AxisLabel = (i + 2).ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dataPoint);
                    }
                    break;
                case "6":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        dataPoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        dataPoint.AxisLabel = (i + 3).ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dataPoint);
                    }
                    break;
            }
        } 
        #endregion
    }
}
