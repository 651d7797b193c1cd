/*
 * Builds a bar chart of one value per draw over the last N draws: the last digit of the sum of the
 * draw's numbers, minus the span (largest number minus smallest), as an absolute value.
 * DrawHistogram unpacks its arguments and splits each draw's code into numbers, using a rule
 * picked by the lottery type in BetData.Instance. It then computes the value and hands it to a
 * per-type counter, which increments the matching slot of an array that CountSetZero sized for
 * that type. SetHistogramValue then appends one point per slot to the chosen chart series. The
 * lottery type is read again at each of these steps, so it must not change during a call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 和尾与跨度之差
    /// </summary>
    public class HistogramCrossLessValue : IDrawHistogramStrategy
    {
        /// <summary>
        /// Expects values[0] to be a Chart, values[1] the series index boxed as int, values[2] a
        /// List&lt;BeforeIssue&gt; and values[3] the draw count N boxed as int. The (int) casts
        /// throw if either number is boxed as any other type.
        /// </summary>
        public void DrawHistogram(params object[] values)
        {
            // Holds the current draw's numbers as strings; each handled lottery type replaces it
            // before it is read.
            string[] nAstCode = new string[] { string.Empty };
            int[] nAinNubmerCount;
            List<string> iListCode = new List<string>();

            // Running total of the current draw's numbers; it is reset at the end of each
            // iteration so draws never add into one another.
            int iSum = 0;

            int iMaximum = 0;  // 跨度

            Chart p_ctrGameForm = values[0] as Chart;
            int p_iCurrentGameIndex = (int)values[1];
            // ToList makes a new list, so the Reverse below does not reorder the caller's list.
            List<BeforeIssue> p_rw_r_getLotteryPreissueList = (values[2] as List<BeforeIssue>).ToList();
            int p_iN = (int)values[3];

            // After reversing, indexes 0 to N-1 hold the last N entries of the caller's list.
            p_rw_r_getLotteryPreissueList.Reverse();
            // With fewer draws than requested, N is clamped so every available draw is used and
            // the loop never indexes past the end.
            if (p_rw_r_getLotteryPreissueList.Count < p_iN)
            {
                p_iN = p_rw_r_getLotteryPreissueList.Count;
            }
            // Must be created before the loop, because each counter indexes straight into this
            // array and its length depends on the lottery type.
            nAinNubmerCount = CountSetZero();
            #region 和尾与跨度之差
            // Visits indexes N-1 down to 0 of the reversed list; the visiting order does not
            // change the final counts.
            for (int i = p_iN - 1; i >= 0; i--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    // For types 0, 1 and 4 each character of code is one number, so code must hold
                    // digits only: "38205" gives 3, 8, 2, 0, 5, and a space or other character
                    // would make Convert.ToInt32 throw.
                    case "0":
                    case "1":
                    case "4":
                        for (int j = 0; j < p_rw_r_getLotteryPreissueList[i].code.Length; j++)
                        {
                            iListCode.Add(p_rw_r_getLotteryPreissueList[i].code[j].ToString());
                        }
                        nAstCode = iListCode.ToArray();
                        iListCode.Clear();
                        break;
                    // Types 2 and 6 use space-separated numbers; Trim drops outer spaces so Split
                    // yields no empty first or last item, which Convert.ToInt32 would reject with
                    // a FormatException.
                    case "2":
                    case "6":
                        nAstCode = p_rw_r_getLotteryPreissueList[i].code.Trim().Split(' ');
                        break;
                    // Type 5 maps each number into 1 to 13 by its remainder mod 13, with multiples
                    // of 13 becoming 13 rather than 0: 26 gives 13 and 27 gives 1.
                    case "5":
                        int iCoding;
                        string[] nAstKalaCode = p_rw_r_getLotteryPreissueList[i].code.Split(' ');

                        for (int j = 0; j < nAstKalaCode.Length; j++)
                        {
                            iCoding = Convert.ToInt32(nAstKalaCode[j]) % 13 == 0 ? 13 : Convert.ToInt32(nAstKalaCode[j]) % 13;
                            iListCode.Add(iCoding.ToString());
                        }
                        nAstCode = iListCode.ToArray();
                        iListCode.Clear();
                        break;
                    // Draws of any other type are skipped; continue jumps past the reset at the
                    // end of the loop, but iSum is still 0 because nothing was added.
                    default:
                        continue;
                }

                for (int j = 0; j < nAstCode.Length; j++)
                {
                    iSum += Convert.ToInt32(nAstCode[j]);
                }

                // Span of the draw, largest minus smallest; for "38205" it is 8 - 0 = 8.
                iMaximum = Math.Abs(nAstCode.Max(s => Convert.ToInt32(s)) - nAstCode.Min(s => Convert.ToInt32(s)));  //计算跨度
                // Keeps only the last digit of the sum, so it lies between 0 and 9 for any type.
                iSum %= (10);
                // Worked example: "38205" sums to 18, last digit 8, span 8, giving |8 - 8| = 0 and
                // slot 0. "12345" sums to 15, last digit 5, span 4, giving 1.
                iSum = Math.Abs((iSum - iMaximum));


                // Dispatches on the same type as the split above, so each draw's value reaches the
                // counter matching the array CountSetZero built.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                        SSCAndValueCount(iSum, nAinNubmerCount);
                        break;
                    case "1":
                        P3AndValueCount(iSum, nAinNubmerCount);
                        break;
                    case "2":
                        FiveOfElevenAndValueCount(iSum, nAinNubmerCount);
                        break;
                    case "4":
                        K3AndValueCount(iSum, nAinNubmerCount);
                        break;
                    case "5":
                        CGAndValueCountLongHu(iSum, nAinNubmerCount);
                        break;
                    case "6":
                        LHCAndValueCount(iSum, nAinNubmerCount);
                        break;
                }


                // Clears the total so the next draw starts from zero.
                iSum = 0;
            }
            #endregion
            #region 画图

            // Runs once, after all draws are counted, so the chart shows the totals.
            SetHistogramValue(p_ctrGameForm, p_iCurrentGameIndex, nAinNubmerCount);

            #endregion
        }
        /// <summary>
        /// 按彩种创建清零的统计数组
        /// </summary>
        private int[] CountSetZero()
        {
            // An unrecognised type keeps this one-slot array; the loop skips its draws and
            // SetHistogramValue adds no points for it.
            int[] nTemp = new int[1];
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                case "4":
                    // Single-digit numbers give a sum digit of 0 to 9 and a span of at most 9, so
                    // the absolute difference fits in slots 0 to 9.
                    nTemp = new int[10];
                    break;
                case "2": //值为0-10
                    // The last sum digit is at most 9 and this slot count must reach the highest
                    // value the type-2 counter accepts, 10.
                    nTemp = new int[11];
                    break;
                case "5":
                    // After the mod-13 remap, numbers lie in 1 to 13, so the span is at most 12
                    // and the difference fits in slots 0 to 12.
                    nTemp = new int[13];
                    break;
                case "6":
                    // Type 6 needs 49 slots because its counter stores value v at index v and
                    // its bars are labelled 0 to 48.
                    nTemp = new int[49];
                    break;
            }
            for (int i = 0; i < nTemp.Length; i++)
            {
                nTemp[i] = 0;
            }
            return nTemp;
        }

        /// <summary>
        /// 连码和值统计
        /// </summary>
        /// <param name="p_iSum">开奖号码之和尾</param>
        /// <param name="p_nAinNubmerCount">期号中已经和值为索引的次数</param>
        private void LHCAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Value v is stored at index v, so the bar labelled v holds it. p_iSum must lie
            // between 0 and 48.
            p_nAinNubmerCount[p_iSum]++;
        }
        /// <summary>
        /// 长虎碰胜和值统计
        /// </summary>
        /// <param name="p_iSum">开奖号码之和尾</param>
        /// <param name="p_nAinNubmerCount">期号中已经和值为索引的次数</param>
        private void CGAndValueCountLongHu(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Values 0 to 12 fill the thirteen slots.
            switch (p_iSum)
            {
                // Each case increments the slot whose index equals the value; any value above 12
                // matches no case and is not counted.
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
            }
        }
        /// <summary>
        /// 快三和值统计
        /// </summary>
        /// <param name="p_iSum">开奖号码之和尾</param>
        /// <param name="p_nAinNubmerCount">期号中已经和值为索引的次数</param>
        private void K3AndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // No length check here; the cases reach only indexes 0 to 9, which fit the ten slots
            // CountSetZero gives type 4.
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
        /// 时时彩和值统计
        /// </summary>
        /// <param name="p_iSum">开奖号码之和尾</param>
        /// <param name="p_nAinNubmerCount">期号中已经和值为索引的次数</param>
        private void SSCAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // The length check stops the switch from writing past a shorter array; values outside
            // 0 to 9 match no case and are dropped.
            if (!(p_nAinNubmerCount.Length < 10))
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
        }
        /// <summary>
        /// 排列三和值统计
        /// </summary>
        /// <param name="p_iSum">开奖号码之和尾</param>
        /// <param name="p_nAinNubmerCount">期号中已经和值为索引的次数</param>
        private void P3AndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Same rule as the type-0 counter: count only when the array has ten slots, and drop
            // values above 9.
            if (!(p_nAinNubmerCount.Length < 10))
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
        }
        /// <summary>
        /// 十一选五和值统计
        /// </summary>
        /// <param name="p_iSum">开奖号码之和尾</param>
        /// <param name="p_nAinNubmerCount">期号中已经和值为索引的次数</param>
        private void FiveOfElevenAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Needs the eleven slots CountSetZero gives type 2 so that a value of 10 can be
            // stored; larger values are dropped.
            if (!(p_nAinNubmerCount.Length < 11))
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
                }
            }
        }
        /// <summary>
        /// 柱状图赋值
        /// </summary>
        /// <param name="p_chartHistogram">chart控件</param>
        /// <param name="p_iSeriesIndex">序列项</param>
        /// <param name="p_nAinNubmerCount">期号中已经和值为索引的次数</param>
        private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
        {
            // Each point takes X = 0 and Y = the slot's count, and the axis label carries the
            // category. Points.Add appends, so points already in the series stay, and a second
            // call without clearing adds a second set of bars.
            DataPoint iPon;
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                case "2":
                case "4":
                case "5":
                    // Slot i is labelled i, so the bar labelled 5 shows how many draws produced
                    // the value 5.
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        iPon = new DataPoint(0, p_nAinNubmerCount[i]);
                        iPon.AxisLabel = i.ToString();
                        // The series is picked by index, so p_iSeriesIndex must be a valid index
                        // into the chart's Series collection.
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(iPon);
                    }
                    break;
                case "6":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        iPon = new DataPoint(0, p_nAinNubmerCount[i]);
                        // Labels match LHCAndValueCount, which stores value
                        // v at index v.
                        iPon.AxisLabel = i.ToString();
                        // Adds one point for each of the 49 slots, including slots whose count is
                        // zero.
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(iPon);
                    }
                    break;
            }
        }
    }
}
