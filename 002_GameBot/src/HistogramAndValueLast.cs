/*
 * Builds a histogram of how often each last digit of an issue's number sum occurs over the most
 * recent issues. The lottery type comes from
 * BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype. DrawHistogram unpacks its arguments and
 * gets a zeroed bucket array from CountSetZero. It then parses each selected issue's code into
 * number strings, sums them, keeps the sum modulo 10 and passes that digit to a per-type counter
 * that increments one bucket. SetHistogramValue then appends one chart point per bucket to the
 * given series. The lottery type is read again at each of these steps, so they all need to see the
 * same value for bucket sizes and labels to agree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// Holds no fields, so every call works on its own fresh bucket array.
    /// </summary>
    public class HistogramAndValueLast : IDrawHistogramStrategy
    {
        /// <summary>
        /// values must hold, in order: the Chart, the series index as a boxed int, a
        /// List&lt;BeforeIssue&gt;, and the number of issues to use as a boxed int. Another type at
        /// index 1 or 3 makes the unboxing cast throw. Anything but a List&lt;BeforeIssue&gt; at
        /// index 2 gives null, and ToList then throws.
        /// </summary>
        public void DrawHistogram(params object[] values)
        {
            string[] arrayCodeSplit = new string[] { string.Empty };
            int[] nArrayNubmerCount;
            List<string> lstNumber = new List<string>();
            int nValue = 0;
            Chart chart = values[0] as Chart;
            int seriesIndex = (int)values[1];
            // ToList makes a new list, so the Reverse below reorders only this copy and leaves the
            // caller's list untouched.
            List<BeforeIssue> lstIssue = (values[2] as List<BeforeIssue>).ToList();
            int nIssueCount = (int)values[3];
            // After reversing, index 0 holds the caller's last issue, so indexes 0 to nIssueCount
            // - 1 are the last nIssueCount issues of the original list. For example, 5 issues and
            // a count of 3 select original items 4, 3 and 2 (zero-based).
            lstIssue.Reverse();

            // A count larger than the list is cut to the list size so the loop never indexes past
            // the end. A count of zero or less leaves the loop unrun and draws all-zero buckets.
            if (lstIssue.Count <= nIssueCount)
            {
                nIssueCount = lstIssue.Count;
            }

            nArrayNubmerCount = this.CountSetZero();
            // Counting order does not matter, because each issue adds exactly one to one bucket.
            for (int i = nIssueCount - 1; i >= 0; i--)
			{
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                    case "1":
                    case "4":
                        // Types "0", "1" and "4" store the code as a run of single digits, so each
                        // character becomes its own number; "12345" gives 1, 2, 3, 4, 5.
                        for (int j = 0; j < lstIssue[i].code.Length; j++)
                        {
                            lstNumber.Add(lstIssue[i].code[j].ToString());
                        }
                        arrayCodeSplit = lstNumber.ToArray();
                        lstNumber.Clear();
                        break;
                    case "2":
                    case "6":
                        // Types "2" and "6" separate numbers by single spaces. Trim removes outer
                        // spaces, but two spaces in a row leave an empty token, and
                        // Convert.ToInt32 rejects it with a FormatException.
                        arrayCodeSplit = lstIssue[i].code.Trim().Split(new char[] { ' ' });
                        break;
                    case "5":
                        int iNumber = 0;
                        string[] strNumbers = lstIssue[i].code.Split(' ');

                        for (int j = 0; j < strNumbers.Length; j++)
                        {
                            // Folds each number onto 1 to 13, with multiples of 13 becoming 13
                            // rather than 0; 14 gives 1, 26 gives 13 and 3 stays 3.
                            iNumber = Convert.ToInt32(strNumbers[j]) % 13 == 0 ? 13 : Convert.ToInt32(strNumbers[j]) % 13;
                            lstNumber.Add(iNumber.ToString());
                        }
                        arrayCodeSplit = lstNumber.ToArray();
                        lstNumber.Clear();
                        break;
                    default:
                        // An unsupported type skips the issue before summing, so nothing is
                        // counted for it.
                        continue;
                }

                // nValue was set back to 0 at the end of the previous pass, so this sum covers
                // only the current issue.
                for (int j = 0; j < arrayCodeSplit.Length; j++)
                {
                    nValue += Convert.ToInt32(arrayCodeSplit[j]);
                }

                // Keeping only the last digit is why ten buckets suffice. "12345" sums to 15 and
                // lands in bucket 5. Type "5" numbers 14, 26, 3 fold to 1 + 13 + 3 = 17 and land
                // in bucket 7.
                nValue %= 10;
                // Every counter below maps digit d to bucket d. They differ only in whether they
                // check the array length first, and types "0" and "6" share one counter.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                    case "6":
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
                }
                // Clears the running sum so the next issue starts from zero.
                nValue = 0;
            }

            // Runs once after all issues are counted, so the chart receives the finished totals.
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
            // All six supported types get ten buckets, for the digits 0 to 9. Any other type keeps
            // the one-element array, for which SetHistogramValue adds no points.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                case "2":
                case "4":
                case "5":
                case "6":
                    nArray = new int[10];
                    break;
            }

            for (int i = 0; i < nArray.Length; i++)
            {
                nArray[i] = 0;
            }

            return nArray;
        }

        /// <summary>
        /// Increments the bucket equal to the digit and ignores values outside 0 to 9. With no
        /// length check, it depends on CountSetZero giving type "5" ten buckets.
        /// </summary>
        private void CGAndValueCountLongHu(int p_iSum, int[] p_nAinNubmerCount)
        {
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
            }
        }

        /// <summary>
        /// Same digit-to-bucket mapping with no length check, so it depends on type "4" getting ten
        /// buckets.
        /// </summary>
        private void K3AndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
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
            }
        }

        private void SSCAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Returns early for an array shorter than ten, where writing bucket 9 would be out of
            // range.
            if (p_nAinNubmerCount.Length < 10)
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
            }
        }

        private void P3AndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length < 10)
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
            }
        }

        private void FiveOfElevenAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length < 10)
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
            }
        }

        /// <summary>
        /// Appends rather than replaces; points already in the series stay there.
        /// </summary>
        private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
        {
            DataPoint dataPoint;
            string strLotteryType = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype;
            // Draws only for the types that CountSetZero sizes to ten buckets.
            if (strLotteryType.Equals("0") ||
                strLotteryType.Equals("1") ||
                strLotteryType.Equals("2") ||
                strLotteryType.Equals("4") ||
                strLotteryType.Equals("5") ||
                strLotteryType.Equals("6"))
            {
                for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                {
                    // Y is the bucket's count, X is 0 for every point, and the axis label carries
                    // the digit the bar stands for.
                    dataPoint = new DataPoint(0, p_nAinNubmerCount[i]);
                    dataPoint.AxisLabel = i.ToString();
                    p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dataPoint);
                }
            }
        } 
        #endregion
    }
}
