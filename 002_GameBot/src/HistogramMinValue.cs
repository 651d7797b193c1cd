/*
 * Counts how often each value appears as an issue's smallest number over the most recent issues,
 * and draws the counts into a chart series. DrawHistogram unpacks its arguments and gets a zeroed
 * bucket array from CountSetZero. Inside a single switch on lottery type, it parses each selected
 * issue's code, takes the minimum and passes it to that type's counter. SetHistogramValue then
 * appends one point per bucket, with labels that undo each counter's offset. For type "5" it shows
 * 1, 11, 12 and 13 as A, J, Q and K. The type, and for type "5" the lottery id, come from
 * BetData.Instance.P_RW_T_LOTTERY_DETAIL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    public class HistogramMinValue : IDrawHistogramStrategy
    {
        /// <summary>
        /// values must hold, in order: the Chart, the series index as a boxed int, a
        /// List&lt;BeforeIssue&gt;, and the issue count as a boxed int. A mismatched type at index
        /// 1, 2 or 3 throws.
        /// </summary>
        public void DrawHistogram(params object[] values)
        {
            string[] arrayCodeSplit = new string[] { string.Empty };
            int[] nArrayNubmerCount;
            List<string> lstNumber = new List<string>();
            int nValue = 0;
            Chart chart = values[0] as Chart;
            int seriesIndex = (int)values[1];
            // Copying keeps the Reverse below from reordering the caller's list.
            List<BeforeIssue> lstIssue = (values[2] as List<BeforeIssue>).ToList();
            int nIssueCount = (int)values[3];
            // After reversing, indexes 0 to nIssueCount - 1 hold the caller's last nIssueCount
            // issues.
            lstIssue.Reverse();

            // Caps the count at the list size. A count of zero or less leaves every bucket at
            // zero.
            if (lstIssue.Count <= nIssueCount)
            {
                nIssueCount = lstIssue.Count;
            }

            nArrayNubmerCount = this.CountSetZero();
            // This switch has no default branch, so an unsupported lottery type counts nothing and
            // its one-element array draws nothing.
            for (int i = nIssueCount - 1; i >= 0; i--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                    case "1":
                        for (int j = 0; j < lstIssue[i].code.Length; j++)
                        {
                            lstNumber.Add(lstIssue[i].code[j].ToString());
                        }
                        arrayCodeSplit = lstNumber.ToArray();
                        lstNumber.Clear();
                        // Min compares the one-character strings, and single digits sort the same
                        // as their values, so "50372" gives "0" and bucket 0.
                        nValue = Convert.ToInt32(arrayCodeSplit.Min());
                        this.SSCAnd3DSpanValueCount(nValue, nArrayNubmerCount);
                        break;
                    case "2":
                        arrayCodeSplit = lstIssue[i].code.Trim().Split(new char[] { ' ' });
                        // Min compares the tokens as strings. This equals numeric order when every
                        // token has the same width, as with "03" before "11". The counter accepts
                        // minimums 1 to 7.
                        nValue = Convert.ToInt32(arrayCodeSplit.Min());
                        this.FiveOfElevenSpanValueCount(nValue, nArrayNubmerCount);
                        break;
                    case "4":
                        for (int j = 0; j < lstIssue[i].code.Length; j++)
                        {
                            lstNumber.Add(lstIssue[i].code[j].ToString());
                        }
                        arrayCodeSplit = lstNumber.ToArray();
                        lstNumber.Clear();
                        // Digits are compared as strings like types "0" and "1", and the counter
                        // accepts minimums 1 to 6.
                        nValue = Convert.ToInt32(arrayCodeSplit.Min());
                        this.K3SpanValueCount(nValue, nArrayNubmerCount);
                        break;
                    case "5":
                        int iNumber = 0;
                        string[] strNumbers = lstIssue[i].code.Split(' ');
                        // iNumbers keeps the folded values as ints, so its Min below compares
                        // numbers, not strings.
                        int[] iNumbers = new int[strNumbers.Length];
                        int iFirst = 0;
                        int iSecond = 0;

                        for (int j = 0; j < strNumbers.Length; j++)
                        {
                            // Folds each number onto 1 to 13, with multiples of 13 becoming 13; 16
                            // gives 3, 2 stays 2, and 27 gives 1.
                            iNumber = Convert.ToInt32(strNumbers[j]) % 13 == 0 ? 13 : Convert.ToInt32(strNumbers[j]) % 13;
                            lstNumber.Add(iNumber.ToString());
                            iNumbers[j] = iNumber;
                        }
                        arrayCodeSplit = lstNumber.ToArray();
                        lstNumber.Clear();
                        // The lottery id decides how many numbers count. For "16 2 27", folded to
                        // 3, 2, 1, id "75" uses the first two and gives 2, while ids "76" and "77"
                        // use all three and give 1.
                        switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                        {
                            case "75":
                                // The strings are converted before comparing, so "13" and "3" are
                                // compared as 13 and 3.
                                iFirst = Convert.ToInt32(arrayCodeSplit[0]);
                                iSecond = Convert.ToInt32(arrayCodeSplit[1]);
                                if (iFirst < iSecond)
                                {
                                    nValue = iFirst;
                                }
                                else
                                {
                                    nValue = iSecond;
                                }
                                break;
                            case "76":
                            case "77":
                                nValue = iNumbers.Min();
                                break;
                        }

                        this.CGSpanValueCountLongHu(nValue, nArrayNubmerCount);
                        break;
                    case "6":
                        arrayCodeSplit = lstIssue[i].code.Trim().Split(new char[] { ' ' });
                        // Min compares the tokens as strings, matching numeric order only when
                        // they share a width. The counter indexes value minus 1 with no range
                        // check, so a minimum outside 1 to 43 throws.
                        nValue = Convert.ToInt32(arrayCodeSplit.Min());
                        this.LHCSpanValueCount(nValue, nArrayNubmerCount);
                        break;
                }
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
            // Sizes match the possible minimums. Types "0" and "1" get 10 buckets for 0 to 9, type
            // "2" 7 for 1 to 7, type "4" 6 for 1 to 6, type "5" 13 for 1 to 13, and type "6" 43
            // for 1 to 43. Other types keep one element.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                    nArray = new int[10];
                    break;
                case "2":
                    nArray = new int[7];
                    break;
                case "4":
                    nArray = new int[6];
                    break;
                case "5":
                    nArray = new int[13];
                    break;
                case "6":
                    nArray = new int[43];
                    break;
            }

            for (int i = 0; i < nArray.Length; i++)
            {
                nArray[i] = 0;
            }

            return nArray;
        }

        private void LHCSpanValueCount(int p_iSpanValue, int[] p_nAinNubmerCount)
        {
            // The bucket is value minus 1, matching label i + 1, so 1 lands in bucket 0 and 43 in
            // bucket 42.
            p_nAinNubmerCount[p_iSpanValue - 1]++;
        }

        private void CGSpanValueCountLongHu(int p_iSpanValue, int[] p_nAinNubmerCount)
        {
            // Drops anything outside the folded range 1 to 13. The remaining values map to buckets
            // 0 to 12, which the labels show as A, 2 to 10, J, Q and K.
            if (p_iSpanValue < 1 || p_iSpanValue > 13)
            {
                return;
            }

            p_nAinNubmerCount[p_iSpanValue - 1]++;
        }

        /// <summary>
        /// Minimums 1 to 6 go to bucket value minus 1, matching label i + 1. Other values match no
        /// case and are ignored.
        /// </summary>
        private void K3SpanValueCount(int p_iSpanValue, int[] p_nAinNubmerCount)
        {
            switch (p_iSpanValue)
            {
                case 1:
                    p_nAinNubmerCount[0]++;
                    break;
                case 2:
                    p_nAinNubmerCount[1]++;
                    break;
                case 3:
                    p_nAinNubmerCount[2]++;
                    break;
                case 4:
                    p_nAinNubmerCount[3]++;
                    break;
                case 5:
                    p_nAinNubmerCount[4]++;
                    break;
                case 6:
                    p_nAinNubmerCount[5]++;
                    break;
            }
        }

        /// <summary>
        /// Minimum digits 0 to 9 go to the bucket with the same index, matching label i.
        /// </summary>
        private void SSCAnd3DSpanValueCount(int p_iSpanValue, int[] p_nAinNubmerCount)
        {
            switch (p_iSpanValue)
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
        /// Minimums 1 to 7 go to bucket value minus 1, matching label i + 1. Anything else,
        /// including values past 7, is ignored.
        /// </summary>
        private void FiveOfElevenSpanValueCount(int p_iSpanValue, int[] p_nAinNubmerCount)
        {
            switch (p_iSpanValue)
            {
                case 1:
                    p_nAinNubmerCount[0]++;
                    break;
                case 2:
                    p_nAinNubmerCount[1]++;
                    break;
                case 3:
                    p_nAinNubmerCount[2]++;
                    break;
                case 4:
                    p_nAinNubmerCount[3]++;
                    break;
                case 5:
                    p_nAinNubmerCount[4]++;
                    break;
                case 6:
                    p_nAinNubmerCount[5]++;
                    break;
                case 7:
                    p_nAinNubmerCount[6]++;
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

            // Each label undoes its counter's offset: i for types "0" and "1", and i + 1 for "2",
            // "4", "5" and "6". Points are appended, and existing ones in the series are kept.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        dataPoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        dataPoint.AxisLabel = i.ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dataPoint);
                    }
                    break;
                case "2":
                case "6":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        dataPoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        dataPoint.AxisLabel = (i + 1).ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dataPoint);
                    }
                    break;
                case "4":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        dataPoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        dataPoint.AxisLabel = (i + 1).ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dataPoint);
                    }
                    break;
                case "5":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        dataPoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        // Bucket i holds value i + 1, so buckets 0, 10, 11 and 12 are labelled A,
                        // J, Q and K. The rest show their number.
                        switch (i + 1)
                        {
                            case 1:
                                dataPoint.AxisLabel = "A";
                                break;
                            case 11:
                                dataPoint.AxisLabel = "J";
                                break;
                            case 12:
                                dataPoint.AxisLabel = "Q";
                                break;
                            case 13:
                                dataPoint.AxisLabel = "K";
                                break;
                            default:
                                dataPoint.AxisLabel = (i + 1).ToString();
                                break;
                        }
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dataPoint);
                    }
                    break;
            }
        } 
        #endregion
    }
}
