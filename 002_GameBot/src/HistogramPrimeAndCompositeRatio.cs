/*
 * Charts how often each split of prime to composite numbers occurred across a window of past
 * draws, for six lottery types. DrawHistogram unpacks its arguments, keeps entries whose
 * statuscode is "2" and parses each code into number strings by type. CountPrimeAndCompositeRatio
 * classifies each number with IsPrime into a "prime:composite" string, and a per-type counter
 * bumps the slot indexed by the prime count. SetHistogramValue then appends one labelled point per
 * slot. Each step reads the shared BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype, and the
 * slot array from CountSetZero must match that type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 质和比，1、2、3及其余质数计为质，其余计为合。
    /// </summary>
    public class HistogramPrimeAndCompositeRatio : IDrawHistogramStrategy
    {
        /// <summary>
        /// 显示选号单开奖号码分布
        /// </summary>
        /// <param name="p_chartHistogram">需要绘制分布图的区域</param>
        /// <param name="p_iSeriesIndex">分布图系列的索引值</param>
        /// <param name="p_listBeforeIssue">已经开奖期信息</param>
        /// <param name="p_iShowLatestIssueCount">显示最近期数</param>
        public void DrawHistogram(params object[] values)
        {
            // Keeps its last parsed value between draws; for an unknown type the ratio step
            // ignores it and gives "0:0".
            string[] p_nAstCode = { String.Empty };
            int[] p_nAinNubmerCount;
            // Scratch list shared by the per-character and modulo-13 cases, cleared after each
            // draw so numbers never leak into the next one.
            List<string> p_nListTempCode = new List<string>();
            string p_stOddAndEvenRatio = "";

            // values must hold, in order, a Chart, a boxed int series index, a List<BeforeIssue>
            // and a boxed int window size. The (int) unboxing casts throw on any other type.
            Chart p_chartHistogram = values[0] as Chart;
            int p_iSeriesIndex = (int)values[1];
            // ToList copies the list so the Reverse below leaves the caller's list untouched. A
            // null from the as-cast makes ToList throw.
            List<BeforeIssue> p_listBeforeIssue = (values[2] as List<BeforeIssue>).ToList();
            int p_iShowLatestIssueCount = (int)values[3];
            // After reversal, index 0 is the last entry passed in, so walking indexes N-1 down to
            // 0 covers the final N entries of the original list.
            p_listBeforeIssue.Reverse();
            // Clamps the window so indexing stays in range; with an empty list the loop never runs
            // and every slot stays at zero.
            if (p_listBeforeIssue.Count <= p_iShowLatestIssueCount)
            {
                p_iShowLatestIssueCount = p_listBeforeIssue.Count;
            }

            // Must run before the loop, because K3AndValueCount and CGAndValueCountLongHu index
            // the array without checking its length.
            p_nAinNubmerCount = CountSetZero();
            for (int i = p_iShowLatestIssueCount - 1; i >= 0; i--)
            {
                // Entries with any other statuscode are skipped but still use up places in the
                // window.
                if (p_listBeforeIssue[i].statuscode == "2")
                {
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case "0"://重庆时时彩
                        case "1"://福彩3D
                        case "4"://江苏快3
                            // Each character of code is one number, so "40928" becomes
                            // "4","0","9","2","8". A non-digit character makes Convert.ToInt32
                            // throw later.
                            for (int j = 0; j < p_listBeforeIssue[i].code.Length; j++)
                            {
                                p_nListTempCode.Add(p_listBeforeIssue[i].code[j].ToString());
                            }
                            p_nAstCode = p_nListTempCode.ToArray();
                            p_nListTempCode.Clear();
                            break;
                        case "2"://11选5
                        case "6"://香港六合彩
                            // Numbers are separated by spaces. Trim removes the outer spaces, but
                            // a double space inside leaves an empty part that fails to parse.
                            p_nAstCode = p_listBeforeIssue[i].code.Trim().Split(' ');
                            break;
                        case "5"://广东炒股
                            int p_nTemCode;
                            // This case has no Trim, so stray spaces at either end produce empty
                            // parts that Convert.ToInt32 rejects.
                            string[] p_nAstOpenCode = p_listBeforeIssue[i].code.Split(' ');
                            for (int j = 0; j < p_nAstOpenCode.Length; j++)
                            {
                                // Maps each number into 1..13, with a remainder of 0 mapped to 13:
                                // 14 becomes 1 and 26 becomes 13.
                                p_nTemCode = Convert.ToInt32(p_nAstOpenCode[j]) % 13;
                                p_nTemCode = (p_nTemCode == 0) ? 13 : p_nTemCode;
                                p_nListTempCode.Add(p_nTemCode.ToString());
                            }
                            p_nAstCode = p_nListTempCode.ToArray();
                            p_nListTempCode.Clear();
                            break;
                        default:
                            break;
                    }
                    // For type "0" and "40928", only 2 is prime, giving "1:4". For type "5" and
                    // "14 26", the values become 1 and 13, both prime, giving "2:0".
                    p_stOddAndEvenRatio = CountPrimeAndCompositeRatio(p_nAstCode);
                    // Sends the ratio to the counter whose slot layout matches this type; any
                    // ratio the counter does not list is dropped.
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case "0":
                            SSCAndValueCount(p_stOddAndEvenRatio, p_nAinNubmerCount);
                            break;
                        case "1":
                            P3AndValueCount(p_stOddAndEvenRatio, p_nAinNubmerCount);
                            break;
                        case "2":
                            FiveOfElevenAndValueCount(p_stOddAndEvenRatio, p_nAinNubmerCount);
                            break;
                        case "4":
                            K3AndValueCount(p_stOddAndEvenRatio, p_nAinNubmerCount);
                            break;
                        case "5":
                            CGAndValueCountLongHu(p_stOddAndEvenRatio, p_nAinNubmerCount);
                            break;
                        case "6":
                            LHCAndValueCount(p_stOddAndEvenRatio, p_nAinNubmerCount);
                            break;
                        default:
                            break;
                    }
                    p_stOddAndEvenRatio = "";
                }
            }
            // Runs once after all draws, so the chart receives the final totals.
            SetHistogramValue(p_chartHistogram, p_iSeriesIndex, p_nAinNubmerCount);
        }

        /// <summary>
        /// Allocates one slot per possible ratio: 6 for types "0" and "2", 4 for "1" and "4", 3 for
        /// "5" and 8 for "6". An unknown type gets a single slot that is never counted into or
        /// labelled.
        /// </summary>
        private int[] CountSetZero()
        {
            int[] p_nAinNubmerCount = new int[1];
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "2":
                    p_nAinNubmerCount = new int[6];
                    break;
                case "1":
                case "4":
                    p_nAinNubmerCount = new int[4];
                    break;
                case "5":
                    p_nAinNubmerCount = new int[3];
                    break;
                case "6":
                    p_nAinNubmerCount = new int[8];
                    break;
                default:
                    break;
            }
            for (int i = 0; i < p_nAinNubmerCount.Length; i++)
            {
                p_nAinNubmerCount[i] = 0;
            }
            return p_nAinNubmerCount;
        }

        /// <summary>
        /// p_iOddCount counts numbers that IsPrime accepts and p_iEvenCount counts the rest. Every
        /// listed type uses the same rule, and an unknown type returns "0:0".
        /// </summary>
        private string CountPrimeAndCompositeRatio(string[] p_nAstCode)
        {
            int p_iOddCount = 0;
            int p_iEvenCount = 0;
            string p_stOddAndEvenRatio = "";
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                case "2":
                case "4":
                case "5":
                case "6":
                    for (int i = 0; i < p_nAstCode.Length; i++)
                    {
                        // One non-numeric entry makes Convert.ToInt32 throw and aborts the whole
                        // drawing.
                        if (IsPrime(Convert.ToInt32(p_nAstCode[i])))
                        {
                            p_iOddCount++;
                        }
                        else
                        {
                            p_iEvenCount++;
                        }
                    }
                    break;
                default:
                    break;
            }
            // The prime count comes first, and it is what the counters use as the slot index.
            p_stOddAndEvenRatio = p_iOddCount.ToString() + ":" + p_iEvenCount.ToString();
            return p_stOddAndEvenRatio;
        }

        /// <summary>
        /// Returns true for 1, 2, 3 and any larger value that has no divisor from 2 up to itself
        /// minus one. Example: 9 fails at i = 3 because 9 % 3 == 0, while 7 finds no divisor and
        /// returns true. The early check makes 1 count as prime, matching the class summary.
        /// </summary>
        private bool IsPrime(int p_iBetNubmer)
        {
            // A drawn 0 returns false here, so it counts as composite.
            if (p_iBetNubmer <= 0)
                return false;
            if (p_iBetNubmer == 1 || p_iBetNubmer == 2 || p_iBetNubmer == 3)
                return true;
            // Trial division runs through every value below the number, so the work grows linearly
            // with the number's size.
            for (int i = 2; i < p_iBetNubmer; i++)
            {
                if (p_iBetNubmer % i == 0)
                    return false;
            }
            return true;
        }
        #region 计算质和比实例
        /// <summary>
        /// The slot equals the prime count, so "3:4" goes to slot 3. Only ratios summing to 7 are
        /// counted, using the 8-slot array that CountSetZero makes for type "6".
        /// </summary>
        private void LHCAndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length >= 6)
            {
                switch (p_stOddAndEvenRatio)
                {
                    case "0:7":
                        p_nAinNubmerCount[0]++;
                        break;
                    case "1:6":
                        p_nAinNubmerCount[1]++;
                        break;
                    case "2:5":
                        p_nAinNubmerCount[2]++;
                        break;
                    case "3:4":
                        p_nAinNubmerCount[3]++;
                        break;
                    case "4:3":
                        p_nAinNubmerCount[4]++;
                        break;
                    case "5:2":
                        p_nAinNubmerCount[5]++;
                        break;
                    case "6:1":
                        p_nAinNubmerCount[6]++;
                        break;
                    case "7:0":
                        p_nAinNubmerCount[7]++;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Five-number ratios fill slots 0 to 5 by prime count. A draw of any other size yields an
        /// unlisted ratio and is ignored.
        /// </summary>
        private void SSCAndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length >= 6)
            {
                switch (p_stOddAndEvenRatio)
                {
                    case "0:5":
                        p_nAinNubmerCount[0]++;
                        break;
                    case "1:4":
                        p_nAinNubmerCount[1]++;
                        break;
                    case "2:3":
                        p_nAinNubmerCount[2]++;
                        break;
                    case "3:2":
                        p_nAinNubmerCount[3]++;
                        break;
                    case "4:1":
                        p_nAinNubmerCount[4]++;
                        break;
                    case "5:0":
                        p_nAinNubmerCount[5]++;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Three-number ratios; the length check skips counting unless the array has its four
        /// slots.
        /// </summary>
        private void P3AndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length >= 4)
            {
                switch (p_stOddAndEvenRatio)
                {
                    case "0:3":
                        p_nAinNubmerCount[0]++;
                        break;
                    case "1:2":
                        p_nAinNubmerCount[1]++;
                        break;
                    case "2:1":
                        p_nAinNubmerCount[2]++;
                        break;
                    case "3:0":
                        p_nAinNubmerCount[3]++;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Same layout as P3AndValueCount for type "4". For example, "136" gives "2:1" because 1
        /// and 3 are prime and 6 is not, so it lands in slot 2.
        /// </summary>
        private void K3AndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length >= 4)
            {
                switch (p_stOddAndEvenRatio)
                {
                    case "0:3":
                        p_nAinNubmerCount[0]++;
                        break;
                    case "1:2":
                        p_nAinNubmerCount[1]++;
                        break;
                    case "2:1":
                        p_nAinNubmerCount[2]++;
                        break;
                    case "3:0":
                        p_nAinNubmerCount[3]++;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Has no length check and relies on the 3-slot array that CountSetZero makes for type "5";
        /// "1:1" goes to slot 1.
        /// </summary>
        private void CGAndValueCountLongHu(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            switch (p_stOddAndEvenRatio)
            {
                case "0:2":
                    p_nAinNubmerCount[0]++;
                    break;
                case "1:1":
                    p_nAinNubmerCount[1]++;
                    break;
                case "2:0":
                    p_nAinNubmerCount[2]++;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Uses the same six-slot layout as SSCAndValueCount, applied to type "2".
        /// </summary>
        private void FiveOfElevenAndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length >= 6)
            {
                switch (p_stOddAndEvenRatio)
                {
                    case "0:5":
                        p_nAinNubmerCount[0]++;
                        break;
                    case "1:4":
                        p_nAinNubmerCount[1]++;
                        break;
                    case "2:3":
                        p_nAinNubmerCount[2]++;
                        break;
                    case "3:2":
                        p_nAinNubmerCount[3]++;
                        break;
                    case "4:1":
                        p_nAinNubmerCount[4]++;
                        break;
                    case "5:0":
                        p_nAinNubmerCount[5]++;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion
        #region 绘图
        /// <summary>
        /// Appends one point per slot, in slot order, to the chosen series without removing the
        /// existing points. Each point has x value 0 and the slot's count as its Y value, and its
        /// AxisLabel names the ratio counted in that slot.
        /// </summary>
        private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
        {
            DataPoint p_dpMyPoint;
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "1":
                case "4":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        // Label i must match the ratio counted into slot i, for example slot 2 is
                        // "2:1".
                        p_dpMyPoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        switch (i)
                        {
                            case 0:
                                p_dpMyPoint.AxisLabel = "0:3";
                                break;
                            case 1:
                                p_dpMyPoint.AxisLabel = "1:2";
                                break;
                            case 2:
                                p_dpMyPoint.AxisLabel = "2:1";
                                break;
                            case 3:
                                p_dpMyPoint.AxisLabel = "3:0";
                                break;
                            default:
                                break;
                        }
                        // The Series indexer throws if p_iSeriesIndex is outside the chart's
                        // series collection.
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p_dpMyPoint);
                    }
                    break;
                case "0":
                case "2":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        p_dpMyPoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        switch (i)
                        {
                            case 0:
                                p_dpMyPoint.AxisLabel = "0:5";
                                break;
                            case 1:
                                p_dpMyPoint.AxisLabel = "1:4";
                                break;
                            case 2:
                                p_dpMyPoint.AxisLabel = "2:3";
                                break;
                            case 3:
                                p_dpMyPoint.AxisLabel = "3:2";
                                break;
                            case 4:
                                p_dpMyPoint.AxisLabel = "4:1";
                                break;
                            case 5:
                                p_dpMyPoint.AxisLabel = "5:0";
                                break;
                            default:
                                break;
                        }
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p_dpMyPoint);
                    }
                    break;
                // Type "5" gets three labels, one for each slot of its 3-slot array.
                case "5":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        p_dpMyPoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        switch (i)
                        {
                            case 0:
                                p_dpMyPoint.AxisLabel = "0:2";
                                break;
                            case 1:
                                p_dpMyPoint.AxisLabel = "1:1";
                                break;
                            case 2:
                                p_dpMyPoint.AxisLabel = "2:0";
                                break;
                            default:
                                break;
                        }
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p_dpMyPoint);
                    }
                    break;
                // Type "6" gets eight labels, from "0:7" in slot 0 to "7:0" in slot 7.
                case "6":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        p_dpMyPoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        switch (i)
                        {
                            case 0:
                                p_dpMyPoint.AxisLabel = "0:7";
                                break;
                            case 1:
                                p_dpMyPoint.AxisLabel = "1:6";
                                break;
                            case 2:
                                p_dpMyPoint.AxisLabel = "2:5";
                                break;
                            case 3:
                                p_dpMyPoint.AxisLabel = "3:4";
                                break;
                            case 4:
                                p_dpMyPoint.AxisLabel = "4:3";
                                break;
                            case 5:
                                p_dpMyPoint.AxisLabel = "5:2";
                                break;
                            case 6:
                                p_dpMyPoint.AxisLabel = "6:1";
                                break;
                            case 7:
                                p_dpMyPoint.AxisLabel = "7:0";
                                break;
                            default:
                                break;
                        }
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p_dpMyPoint);
                    }
                    break;
                // An unknown type adds no points to the series.
                default:
                    break;
            }
        }
        #endregion 
    }
}
