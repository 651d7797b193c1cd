/*
 * Builds a bar chart of how often each split between large and small numbers occurred across a
 * window of past draws, with buckets laid out per lottery type. DrawHistogram unpacks its loosely
 * typed arguments and turns each draw's code string into number strings. CountBigAndSmallRatio
 * reduces those to a "big:small" string, and a per-type counter bumps the matching bucket.
 * SetHistogramValue then appends one labelled point per bucket. Every step branches on the shared
 * BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype, and the bucket array from CountSetZero
 * is sized for that type, so the setting must not change during one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 大小比。
    /// </summary>
    public class HistogramBigAndSmallRatio : IDrawHistogramStrategy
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
            // Starts as a one-element array holding an empty string and keeps its last parsed
            // value between draws. For a lottery type that no parsing case handles, the ratio step
            // ignores it anyway and gives "0:0".
            string[] p_nAstCode = { String.Empty };
            int[] p_nAinNubmerCount;
            // Scratch list shared by the per-character and modulo-13 parsing cases. It is cleared
            // after each draw so that numbers never carry over into the next draw's array.
            List<string> p_nListTempCode = new List<string>();
            string p_stOddAndEvenRatio = "";

            // values must hold, in order, a Chart, a boxed int series index, a List<BeforeIssue>
            // and a boxed int window size. The (int) unboxing casts throw if another type is
            // passed in those slots.
            Chart p_chartHistogram = values[0] as Chart;
            int p_iSeriesIndex = (int)values[1];
            // ToList copies the list, so the Reverse below leaves the caller's list in its
            // original order. If values[2] is not a List<BeforeIssue>, the as-cast gives null and
            // ToList throws.
            List<BeforeIssue> p_listBeforeIssue = (values[2] as List<BeforeIssue>).ToList();
            int p_iShowLatestIssueCount = (int)values[3];
            // After reversing, index 0 holds the last entry of the passed list. The loop below
            // walks indexes N-1 down to 0, so it covers exactly the final N entries of the
            // original list. Example: with 10 entries and a window of 3, it counts original
            // entries 7, 8 and 9.
            p_listBeforeIssue.Reverse();
            // Clamps the window to the list length so indexing stays in range. An empty list makes
            // the window 0, and a window of 0 or less skips the loop, leaving every bucket at
            // zero.
            if (p_listBeforeIssue.Count <= p_iShowLatestIssueCount)
            {
                p_iShowLatestIssueCount = p_listBeforeIssue.Count;
            }

            // Must run before the loop, because the counter methods index this array and assume
            // its length matches the current lottery type.
            p_nAinNubmerCount = CountSetZero();
            // Every entry in the window is counted, whatever its statuscode; processing order does
            // not affect the totals.
            for (int i = p_iShowLatestIssueCount - 1; i >= 0; i--)
            {
                // Turns the draw's code string into one string per number; the expected format of
                // code depends on the lottery type.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0"://重庆时时彩
                    case "1"://福彩3D
                    case "4"://江苏快3
                        // For these types each character of code is one number, so "35718" becomes
                        // "3","5","7","1","8". Any non-digit character, such as a separator, makes
                        // Convert.ToInt32 throw in the ratio step.
                        for (int j = 0; j < p_listBeforeIssue[i].code.Length; j++)
                        {
                            p_nListTempCode.Add(p_listBeforeIssue[i].code[j].ToString());
                        }
                        p_nAstCode = p_nListTempCode.ToArray();
                        p_nListTempCode.Clear();
                        break;
                    case "2"://11选5
                    case "6"://香港六合彩
                        // Numbers are separated by spaces. Trim drops the outer spaces, but a
                        // double space inside produces an empty part that Convert.ToInt32 rejects
                        // with a FormatException.
                        p_nAstCode = p_listBeforeIssue[i].code.Trim().Split(' ');
                        break;
                    case "5"://广东炒股
                        int p_nTemCode;
                        // This case has no Trim, so a leading or trailing space yields an empty
                        // part that fails to parse.
                        string[] p_nAstOpenCode = p_listBeforeIssue[i].code.Split(' ');
                        for (int j = 0; j < p_nAstOpenCode.Length; j++)
                        {
                            // Folds each number into 1..13, with a remainder of 0 mapped to 13: 14
                            // becomes 1, 26 becomes 13 and 5 stays 5.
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
                // Yields "x:y", where x counts numbers above the type's threshold and y counts the
                // rest. For example, "35718" under type "0" gives "3:2".
                p_stOddAndEvenRatio = CountBigAndSmallRatio(p_nAstCode);

                // Routes the ratio to the counter whose slot layout matches this type. Ratios that
                // the counter does not list are dropped without error.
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
            // Runs once after all draws, so the chart receives the final totals rather than
            // running values.
            SetHistogramValue(p_chartHistogram, p_iSeriesIndex, p_nAinNubmerCount);
        }

        /// <summary>
        /// Allocates one slot per possible ratio for the current type. Types "0" and "2" get 6
        /// slots (ratios summing to 5), "1" and "4" get 4 (summing to 3), "5" gets 3 (summing to 2)
        /// and "6" gets 8 (summing to 7).
        /// </summary>
        private int[] CountSetZero()
        {
            // An unknown type keeps this single slot, which no counter touches and no labelling
            // case reads.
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
        /// Classifies each number against a per-type threshold: p_iOddCount counts values strictly
        /// greater than it and p_iEvenCount counts the rest. The thresholds are 4 for types "0" and
        /// "1", 5 for "2", 3 for "4", 6 for "5" and 24 for "6". Example for type "2" with "03 07 11
        /// 05 06": 7, 11 and 6 exceed 5 while 3 and 5 do not, giving "3:2".
        /// </summary>
        private string CountBigAndSmallRatio(string[] p_nAstCode)
        {
            int p_iOddCount = 0;
            int p_iEvenCount = 0;
            string p_stOddAndEvenRatio = "";
            // Every number goes through Convert.ToInt32, so one non-numeric entry throws and
            // aborts the whole drawing. For an unknown type both counts stay 0 and the result is
            // "0:0".
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                    for (int i = 0; i < p_nAstCode.Length; i++)
                    {
                        // With threshold 4, a digit 5 counts on the first side and a digit 4 on
                        // the second.
                        if (Convert.ToInt32(p_nAstCode[i]) > 4)
                        {
                            p_iOddCount++;
                        }
                        else
                        {
                            p_iEvenCount++;
                        }
                    }
                    break;
                case "2":
                    for (int i = 0; i < p_nAstCode.Length; i++)
                    {
                        if (Convert.ToInt32(p_nAstCode[i]) > 5)
                        {
                            p_iOddCount++;
                        }
                        else
                        {
                            p_iEvenCount++;
                        }
                    }
                    break;
                case "4":
                    for (int i = 0; i < p_nAstCode.Length; i++)
                    {
                        if (Convert.ToInt32(p_nAstCode[i]) > 3)
                        {
                            p_iOddCount++;
                        }
                        else
                        {
                            p_iEvenCount++;
                        }
                    }
                    break;
                case "5":
                    for (int i = 0; i < p_nAstCode.Length; i++)
                    {
                        if (Convert.ToInt32(p_nAstCode[i]) > 6)
                        {
                            p_iOddCount++;
                        }
                        else
                        {
                            p_iEvenCount++;
                        }
                    }
                    break;
                case "6":
                    for (int i = 0; i < p_nAstCode.Length; i++)
                    {
                        // For type "6", values from 25 upward count on the first side and values
                        // of 24 and below on the second.
                        if (Convert.ToInt32(p_nAstCode[i]) > 24)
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
            // The above-threshold count comes first, which is the order the counters' case strings
            // and the chart labels expect.
            p_stOddAndEvenRatio = p_iOddCount.ToString() + ":" + p_iEvenCount.ToString();
            return p_stOddAndEvenRatio;
        }
        #region 计算小大比实例
        /// <summary>
        /// The slot index equals the first count of the ratio, so "3:4" goes to slot 3. Only ratios
        /// summing to 7 are counted, and this relies on the 8-slot array that CountSetZero makes
        /// for type "6".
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
        /// Five-number ratios go from "0:5" in slot 0 to "5:0" in slot 5. A draw with a different
        /// number of values produces a ratio that is not listed here and is ignored.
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
        /// Three-number ratios, with the slot equal to the first count. The length check skips
        /// counting unless the array has the four slots this needs.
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
        /// Has no length check, so it depends on CountSetZero having made 4 slots for type "4". For
        /// example, "1:2" lands in slot 1.
        /// </summary>
        private void K3AndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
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
        /// <summary>
        /// Sorts two-number ratios into three slots without a length check, relying on the 3-slot
        /// array that CountSetZero makes for type "5".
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
        /// Appends one point per slot, in slot order, to the chosen series. Existing points are not
        /// removed, so repeated calls on the same series add more points. Each point has x value 0
        /// and the slot's count as its Y value, and its AxisLabel names the ratio that slot
        /// counted.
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
                        // The label at index i must match the ratio counted into slot i by the
                        // counters above, for example slot 1 is "1:2".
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
                // Types "0" and "2" share the six five-number labels, which match their six-slot
                // arrays.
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
                // Type "5" gets three labels, one for each slot in its 3-slot array.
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
