/*
 * Counts, over the last entries of a draw list, how often each rounded average of a draw's numbers
 * occurs, and draws one bar per possible average. DrawHistogram unpacks a chart, a series index,
 * the draw list and a draw count from its argument array. It then splits each draw's code into
 * numbers according to the lottery type, averages them and adds one to the bucket for that
 * average. CountSetZero sizes the bucket array, one counter method per type turns an average into
 * a bucket index, and SetHistogramValue appends one labelled point per bucket. DrawHistogram,
 * CountSetZero and SetHistogramValue each read the lottery type from the BetData singleton, so the
 * array size, index offset and label offset agree only while that type stays the same for the
 * whole call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;

namespace GameBot
{
    /// <summary>
    /// Has no fields, so every DrawHistogram call starts from fresh counters and keeps nothing
    /// between calls.
    /// </summary>
    public class HistogramAverageValue : IDrawHistogramStrategy
    {
        /// <summary>
        /// 详细画法请看文档
        /// </summary>
        public void DrawHistogram(params object[] values)
        {
            //已出结果的号码集合
            string[] arrResult = { string.Empty };
            // One counter per possible average; its length, the offset each counter method
            // subtracts and the offset SetHistogramValue adds back to the label must agree.
            int[] arrNumberAverageSet;
            // Scratch list for the per-character and type 5 splits; it is cleared after each draw
            // so numbers from one draw never carry into the next.
            List<string> listArrResult = new List<string>();
            //号码平均值
            int numberOfAverage = 0;
            // values must hold, in order, the Chart, the series index as a boxed int, a
            // List<BeforeIssue> and the draw count as a boxed int; any other boxed type fails the
            // int casts with InvalidCastException.
            Chart histogram = values[0] as Chart;
            int showPosition = (int)values[1];
            // ToList makes a new list, so the Reverse below does not reorder the caller's list; a
            // null or non-List third argument makes ToList throw ArgumentNullException.
            List<BeforeIssue> issue = (values[2] as List<BeforeIssue>).ToList();
            int aheadTime = (int)values[3];
            // After reversing, index 0 holds the original last entry, so indexes 0..aheadTime-1
            // are the last aheadTime entries of the original list.
            issue.Reverse();

            // Clamps the count to the list size: with 10 draws and aheadTime 30 only 10 are read.
            // A zero or negative aheadTime is not clamped, the loop below then runs zero times and
            // every bar is 0.
            if (!(issue.Count > aheadTime))
            {
                aheadTime = issue.Count;
            }

            arrNumberAverageSet = CountSetZero();

            // Walks from index aheadTime-1 down to 0, which visits the selected draws in their
            // original list order; the order does not change the counts.
            for (int i = aheadTime - 1; i >= 0; i--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    // Types 0, 1 and 4 treat each character of code as one number, so "90817"
                    // becomes 9,0,8,1,7. Any non-digit character, a space included, makes
                    // Convert.ToInt32 throw FormatException, so every number here is a single
                    // digit 0..9.
                    case "0":
                    case "1":
                    case "4":
                        //按位置方式分割
                        for (int j = 0; j < issue[i].code.Length; j++)
                        {
                            //已分割的数字放入临时集合
                            listArrResult.Add(issue[i].code[j].ToString());
                        }
                        //临时集合转成数组赋值开奖集合
                        arrResult = listArrResult.ToArray();
                        listArrResult.Clear();
                        break;
                    // Types 2 and 6 split the trimmed code on single spaces, so " 03 07 11 01 05"
                    // gives 3,7,11,1,5; two spaces in a row leave an empty token, which
                    // Convert.ToInt32 rejects with FormatException.
                    case "2":
                    case "6":
                        arrResult = issue[i].code.Trim().Split(' ');
                        break;
                    // Type 5 reduces each space-separated number modulo 13 and turns a remainder
                    // of 0 into 13, so for non-negative numbers each value lies in 1..13: 25
                    // becomes 12, 13 stays 13 and 40 becomes 1.
                    case "5":
                        string[] arryPCCode = issue[i].code.Split(' ');
                        int result;

                        for (int j = 0; j < arryPCCode.Length; j++)
                        {
                            result = Convert.ToInt32(arryPCCode[j]) % 13 == 0 ? 13 : Convert.ToInt32(arryPCCode[j]) % 13;
                            listArrResult.Add(result.ToString());
                        }
                        arrResult = listArrResult.ToArray();
                        listArrResult.Clear();
                        break;
                    // An unknown type skips the draw without touching numberOfAverage;
                    // SetHistogramValue later adds no points for such a type either.
                    default:
                        continue;
                }

                // numberOfAverage is 0 on entry to this sum because it is reset at the end of
                // every counted pass.
                for (int j = 0; j < arrResult.Length; j++)
                {
                    numberOfAverage += Convert.ToInt32(arrResult[j]);
                }

                // Rounded half up, as the legend says: 1,2,3,4,5 gives 15/5 = 3, and 7,8,5 gives 20/3 = 7.
                // An empty code for types 0, 1 or 4 leaves arrResult empty, and this throws
                // DivideByZeroException.
                numberOfAverage = (int)Math.Round((double)numberOfAverage / arrResult.Length, MidpointRounding.AwayFromZero);

                // Picks the counter that matches the array CountSetZero sized for this type; each
                // counter turns the rounded average into a bucket index or drops it.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                        //累加出现次数
                        SSCAndValueCount(numberOfAverage, arrNumberAverageSet);
                        break;
                    case "1":
                        //累加出现次数
                        P3AndValueCount(numberOfAverage, arrNumberAverageSet);
                        break;
                    case "2":
                        FiveOfElevenAndValueCount(numberOfAverage, arrNumberAverageSet);
                        break;
                    case "4":
                        K3AndValueCount(numberOfAverage, arrNumberAverageSet);
                        break;
                    case "5":
                        CGAndValueCountLongHu(numberOfAverage, arrNumberAverageSet);
                        break;
                    case "6":
                        LHCAndValueCount(numberOfAverage, arrNumberAverageSet);
                        break;
                    default:
                        break;
                }
                // Needed because the variable lives outside the loop; without the reset the next
                // draw's sum would start from this draw's average.
                numberOfAverage = 0;
            }
            SetHistogramValue(histogram, showPosition, arrNumberAverageSet);
        }
        /// <summary>
        /// 归零号码集合数值
        /// </summary>
        /// <returns></returns>
        private int[] CountSetZero()
        {
            // An unknown type keeps this single counter, which no counter method increments.
            int[] value = new int[1];

            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                // Averages of single digits always fall in 0..9, so ten buckets hold every case
                // for types 0 and 1.
                case "0":
                case "1":
                    value = new int[10];
                    break;
                // Type 2 counts averages 3..9 in buckets 0..6.
                case "2":
                    value = new int[7];
                    break;
                // Type 4 counts averages 1..6 in buckets 0..5.
                case "4":
                    value = new int[6];
                    break;
                // Averages of values in 1..13 stay in 1..13, so these 13 buckets cover every type
                // 5 average.
                case "5":
                    value = new int[13];
                    break;
                // Type 6 counts averages 4..47 in buckets 0..43.
                case "6":
                    value = new int[44];
                    break;
                default:
                    break;
            }
            for (int i = 0; i < value.Length; i++)
            {
                value[i] = 0;
            }
            return value;
        }

        /// <summary>
        /// 六合彩统计数值
        /// </summary>
        /// <param name="p_iSum">数值</param>
        /// <param name="p_nAinNubmerCount">号码总和集合</param>
        private void LHCAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Subtracts 4 with no range check. Example: "05 12 33 41 27 09 18" sums to 145, 145/7
            // = 20.71 rounds to 21, bucket 17. An average below 4 or above 47 throws
            // IndexOutOfRangeException.
            p_nAinNubmerCount[p_iSum - 4]++;
        }
        /// <summary>
        /// 统计数值
        /// </summary>
        /// <param name="p_iSum">数值</param>
        /// <param name="p_nAinNubmerCount">号码总和集合</param>
        private void CGAndValueCountLongHu(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Maps average n in 1..13 to bucket n-1; any other value matches no case and is
            // dropped. Example: 12,13,1 sums to 26, 26/3 = 8.67 rounds to 9, bucket 8.
            switch (p_iSum)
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
                case 8:
                    p_nAinNubmerCount[7]++;
                    break;
                case 9:
                    p_nAinNubmerCount[8]++;
                    break;
                case 10:
                    p_nAinNubmerCount[9]++;
                    break;
                case 11:
                    p_nAinNubmerCount[10]++;
                    break;
                case 12:
                    p_nAinNubmerCount[11]++;
                    break;
                case 13:
                    p_nAinNubmerCount[12]++;
                    break;
            }
        }
        /// <summary>
        /// 快三统计数值
        /// </summary>
        /// <param name="p_iSum">数值</param>
        /// <param name="p_nAinNubmerCount">号码总和集合</param>
        private void K3AndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Maps average n in 1..6 to bucket n-1; averages 0, 7, 8 and 9 are not counted.
            // Example: "256" sums to 13, 13/3 = 4.33 rounds to 4, bucket 3.
            switch (p_iSum)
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
                default:
                    break;
            }
        }
        /// <summary>
        /// 时时彩统计数值
        /// </summary>
        /// <param name="p_iSum">数值</param>
        /// <param name="p_nAinNubmerCount">号码总和集合</param>
        private void SSCAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // The length check only skips counting when fewer than ten counters exist; average n
            // goes straight to bucket n, so "90817" gives 25/5 = 5 and bucket 5.
            if (p_nAinNubmerCount.Length >= 10)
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
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 排列三统计数值
        /// </summary>
        /// <param name="p_iSum">数值</param>
        /// <param name="p_nAinNubmerCount">号码总和集合</param>
        private void P3AndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Same digit-to-bucket mapping as SSCAndValueCount, used for type 1.
            if (p_nAinNubmerCount.Length >= 10)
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
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 11选五统计数值
        /// </summary>
        /// <param name="p_iSum">数值</param>
        /// <param name="p_nAinNubmerCount">号码总和集合</param>
        private void FiveOfElevenAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Maps average n in 3..9 to bucket n-3; other values are dropped. Example: 3,7,11,1,5
            // sums to 27, 27/5 = 5.4 rounds to 5, bucket 2.
            if (p_nAinNubmerCount.Length >= 7)
            {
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
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 设置各数值显示
        /// </summary>
        /// <param name="p_chartHistogram">需设置值的表对象</param>
        /// <param name="p_iSeriesIndex">第几个系列</param>
        /// <param name="p_nAinNubmerCount">号码集合</param>
        private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex,
            int[] p_nAinNubmerCount)
        {
            // Each label adds back the offset its counter subtracted, so bucket 2 of type 2 reads
            // "5" and bucket 17 of type 6 reads "21". Every point has x 0 and y equal to the
            // count, and the label names the category. Points are appended to the series at
            // p_iSeriesIndex; points already in that series stay in place.
            DataPoint dpoint;
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        dpoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        dpoint.AxisLabel = i.ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dpoint);
                    }
                    break;
                case "2":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        dpoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        dpoint.AxisLabel = (i + 3).ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dpoint);
                    }
                    break;
                case "4":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        dpoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        dpoint.AxisLabel = (i + 1).ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dpoint);
                    }
                    break;
                case "5":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        dpoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        dpoint.AxisLabel = (i + 1).ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dpoint);
                    }
                    break;
                case "6":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        dpoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        dpoint.AxisLabel = (i  + 4).ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dpoint);
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
