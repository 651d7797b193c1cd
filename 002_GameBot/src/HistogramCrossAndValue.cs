/*
 * Counts, over the last entries of a draw list, how often each value "sum of the numbers modulo 10
 * plus their span" occurs, where span is the largest number minus the smallest, and draws one bar
 * per possible value. DrawHistogram unpacks a chart, a series index, the draw list and a draw
 * count from its argument array. It then splits each draw's code into numbers by lottery type,
 * computes that value and adds one to its bucket. CountSetZero sizes the buckets, one counter per
 * type maps a value to an index, and SetHistogramValue appends one labelled point per bucket.
 * DrawHistogram, CountSetZero and SetHistogramValue each read the lottery type from the BetData
 * singleton, so they stay in step only while that type does not change during the call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;

namespace GameBot
{
    /// <summary>
    /// Has no fields; every DrawHistogram call builds its own counters and keeps nothing
    /// afterwards.
    /// </summary>
    public class HistogramCrossAndValue : IDrawHistogramStrategy
    {
        /// <summary>
        /// 详细画法请看文档
        /// </summary>
        public void DrawHistogram(params object[] values)
        {
            //已出结果的号码集合
            string[] arrResult = { string.Empty };
            // One counter per possible value; the lengths in CountSetZero, the index offsets in
            // the counters and the label offsets in SetHistogramValue must agree or points land
            // under the wrong label.
            int[] arrNumberCrossSet;
            // Scratch list for the per-character and type 5 splits, cleared after each draw so
            // numbers from one draw never reach the next.
            List<string> listArrResult = new List<string>();
            //号码和
            int numberOfSum = 0;
            //最大数与最小数的差
            int numberOfCross = 0;

            // values must hold, in order, the Chart, the series index as a boxed int, a
            // List<BeforeIssue> and the draw count as a boxed int; any other boxed type fails the
            // int casts with InvalidCastException.
            Chart histogram = values[0] as Chart;
            int showPosition = (int)values[1];
            // ToList makes a new list, so reversing it leaves the caller's list untouched; a null
            // or non-List third argument makes ToList throw ArgumentNullException.
            List<BeforeIssue> issue = (values[2] as List<BeforeIssue>).ToList();
            int aheadTime = (int)values[3];
            // After reversing, indexes 0..aheadTime-1 are the last aheadTime entries of the
            // original list.
            issue.Reverse();

            // Clamps the count to the list size, so asking for 30 draws from a list of 10 reads
            // 10. A zero or negative aheadTime runs the loop zero times and leaves every bar at 0.
            if (!(issue.Count > aheadTime))
            {
                aheadTime = issue.Count;
            }

            arrNumberCrossSet = CountSetZero();

            // Visits the selected draws from the oldest of them to the original last one; the
            // order has no effect on the counts.
            for (int i = aheadTime - 1; i >= 0; i--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    // Types 0, 1 and 4 read each character as one number, so "90817" becomes
                    // 9,0,8,1,7. A non-digit character, a space included, makes Convert.ToInt32
                    // throw FormatException, so every number here is 0..9.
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
                    // Types 2 and 6 split the trimmed code on single spaces; a double space leaves
                    // an empty token that Convert.ToInt32 rejects with FormatException.
                    case "2":
                    case "6":
                        arrResult = issue[i].code.Trim().Split(' ');
                        break;
                    // Reduces each number modulo 13, turning a remainder of 0 into 13, so for
                    // non-negative numbers values lie in 1..13: 25, 13 and 40 become 12, 13 and 1.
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
                    // An unknown type skips the draw without touching numberOfSum;
                    // SetHistogramValue then adds no points for it.
                    default:
                        continue;
                }

                // numberOfSum is 0 here because it is reset at the end of every counted pass.
                for (int j = 0; j < arrResult.Length; j++)
                {
                    numberOfSum += Convert.ToInt32(arrResult[j]);
                }

                // Max and Min compare the numeric values of the tokens.
                numberOfCross = Math.Abs(arrResult.Max(s => Convert.ToInt32(s)) - arrResult.Min(s => Convert.ToInt32(s)));
                // Keeps only the last digit of the sum before the span is added. Example for type
                // 2 with 3,7,11,1,5: the sum 27 becomes 7, the span is 11 - 1 = 10, so the value
                // is 17.
                numberOfSum %= 10;
                // With digits 0..9 for types 0 and 1 the value is at most 9 + 9 = 18, which fits
                // the 19 buckets; type 5 values 1..13 give at most 9 + 12 = 21.
                numberOfSum += numberOfCross;

                // Sends the value to the counter that matches the array size CountSetZero chose
                // for this type; counters drop the values they have no case for.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                        //累加出现次数
                        SSCAndValueCount(numberOfSum, arrNumberCrossSet);
                        break;
                    case "1":
                        //累加出现次数
                        P3AndValueCount(numberOfSum, arrNumberCrossSet);
                        break;
                    case "2":
                        FiveOfElevenAndValueCount(numberOfSum, arrNumberCrossSet);
                        break;
                    case "4":
                        K3AndValueCount(numberOfSum, arrNumberCrossSet);
                        break;
                    case "5":
                        CGAndValueCountLongHu(numberOfSum, arrNumberCrossSet);
                        break;
                    case "6":
                        LHCAndValueCount(numberOfSum, arrNumberCrossSet);
                        break;
                    default:
                        break;
                }
                // Needed because the variable lives outside the loop; without it the next draw's
                // sum would start from this draw's result.
                numberOfSum = 0;
            }
            SetHistogramValue(histogram, showPosition, arrNumberCrossSet);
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
                // The bucket count must match the offsets in the counter and in the labels. Types
                // 0 and 1 cover 0..18, type 2 covers 4..19, type 4 covers 0..14, type 5 covers
                // 0..21 and type 6 covers 1..57.
                case "0":
                case "1":
                    value = new int[19];
                    break;
                case "2":
                    value = new int[16];
                    break;
                case "4":
                    value = new int[15];
                    break;
                case "5":
                    value = new int[22];
                    break;
                case "6":
                    value = new int[57];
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

            // Subtracts 1 with no range check. Example: "05 12 33 41 27 09 18" sums to 145, keeps
            // 5, span 41 - 5 = 36, value 41, bucket 40. A value of 0, which happens when the sum
            // ends in 0 and all numbers are equal, or a value above 57 throws
            // IndexOutOfRangeException.
            p_nAinNubmerCount[p_iSum - 1]++;
           
        }
        /// <summary>
        /// 统计数值
        /// </summary>
        /// <param name="p_iSum">数值</param>
        /// <param name="p_nAinNubmerCount">号码总和集合</param>
        private void CGAndValueCountLongHu(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Values 0..21 go to the bucket of the same index. Type 5 numbers lie in 1..13, so
            // values can reach 21.
            switch (p_iSum)
            {
                // Example: 12, 13 and 1 sum to 26, which keeps 6; the span 13 - 1 = 12 gives 18,
                // so bucket 18 is incremented.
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
                case 19:
                    p_nAinNubmerCount[19]++;
                    break;
                case 20:
                    p_nAinNubmerCount[20]++;
                    break;
                case 21:
                    p_nAinNubmerCount[21]++;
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
            // Maps value n in 0..14 to bucket n; larger values are dropped without counting.
            // Example: "256" sums to 13, keeps 3, span 6 - 2 = 4, value 7, bucket 7.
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
            // The length check only skips counting when fewer than 19 counters exist; value n goes
            // straight to bucket n. Example: "90817" sums to 25, keeps 5, span 9 - 0 = 9, value
            // 14, bucket 14.
            if (p_nAinNubmerCount.Length >= 19)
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
            // Same value-to-bucket mapping as SSCAndValueCount, used for type 1.
            if (p_nAinNubmerCount.Length >= 19)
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
            // Maps value n in 4..19 to bucket n-4; lower or higher values are dropped. The example
            // 3,7,11,1,5 gives 17 and so bucket 13.
            if (p_nAinNubmerCount.Length >= 16)
            {
                switch (p_iSum)
                {
                    case 4:
                        p_nAinNubmerCount[0]++;
                        break;
                    case 5:
                        p_nAinNubmerCount[1]++;
                        break;
                    case 6:
                        p_nAinNubmerCount[2]++;
                        break;
                    case 7:
                        p_nAinNubmerCount[3]++;
                        break;
                    case 8:
                        p_nAinNubmerCount[4]++;
                        break;
                    case 9:
                        p_nAinNubmerCount[5]++;
                        break;
                    case 10:
                        p_nAinNubmerCount[6]++;
                        break;
                    case 11:
                        p_nAinNubmerCount[7]++;
                        break;
                    case 12:
                        p_nAinNubmerCount[8]++;
                        break;
                    case 13:
                        p_nAinNubmerCount[9]++;
                        break;
                    case 14:
                        p_nAinNubmerCount[10]++;
                        break;
                    case 15:
                        p_nAinNubmerCount[11]++;
                        break;
                    case 16:
                        p_nAinNubmerCount[12]++;
                        break;
                    case 17:
                        p_nAinNubmerCount[13]++;
                        break;
                    case 18:
                        p_nAinNubmerCount[14]++;
                        break;
                    case 19:
                        p_nAinNubmerCount[15]++;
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
            // Each label adds back the offset its counter subtracted, so bucket 13 of type 2 reads
            // "17" and bucket 40 of type 6 reads "41". Every point has x 0 and y equal to the
            // count. Points are appended to the series at p_iSeriesIndex, and points already in
            // that series stay in place.
            DataPoint dpoint;
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                // Type 5 shares the plain index label because its counter puts value n in bucket
                // n.
                case "5":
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
                        dpoint.AxisLabel = (i + 4).ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dpoint);
                    }
                    break;
                // Type 4 also labels by index, from 0 to 14, matching its counter's direct
                // mapping.
                case "4":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        dpoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        dpoint.AxisLabel = i.ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dpoint);
                    }
                    break;
                // Adding 1 undoes the subtraction in LHCAndValueCount, so labels run from 1 to 57.
                case "6":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        dpoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        dpoint.AxisLabel = (i + 1).ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(dpoint);
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
