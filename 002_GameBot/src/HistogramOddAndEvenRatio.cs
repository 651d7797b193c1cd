/*
 * Builds a bar chart of the odd-to-even split of the numbers in each of the last N draws.
 * DrawHistogram splits each draw's code by the rule for the lottery type in BetData.Instance.
 * CountOddAndEvenRatio turns the numbers into an "odd:even" string, and a per-type counter matches
 * that string to the slot whose index is the odd count. SetHistogramValue then appends one point
 * per slot, labelled with the same ratio strings. The slot count from CountSetZero, the counter's
 * case strings and the chart labels must all agree for a type; any ratio not listed for that type
 * is silently left uncounted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 奇偶/单双比
    /// </summary>
    public class HistogramOddAndEvenRatio : IDrawHistogramStrategy
    {
        /// <summary>
        /// Expects values[0] to be a Chart, values[1] the series index boxed as int, values[2] a
        /// List&lt;BeforeIssue&gt; and values[3] the draw count N boxed as int; the (int) casts
        /// throw on any other boxed type.
        /// </summary>
        public void DrawHistogram(params object[] values)
        {
            string[] nAstCode = new string[] { string.Empty };
            int[] nAinNubmerCount;
            List<string> iListCode = new List<string>();

            // Ratio string for the current draw; it is cleared after the draw has been counted.
            string stOddAndEvenRatio = "";

            Chart p_ctrGameForm = values[0] as Chart;
            int p_iCurrentGameIndex = (int)values[1];
            // ToList makes a new list, so reversing it leaves the caller's list in its own order.
            List<BeforeIssue> p_rw_r_getLotteryPreissueList = (values[2] as List<BeforeIssue>).ToList();
            int p_iN = (int)values[3];

            // After reversing, indexes 0 to N-1 hold the caller's last N entries.
            p_rw_r_getLotteryPreissueList.Reverse();
            // Clamps N to the number of draws available so the loop stays within the list.
            if (p_rw_r_getLotteryPreissueList.Count < p_iN)
            {
                p_iN = p_rw_r_getLotteryPreissueList.Count;
            }
            // Created before the loop because the counters index straight into it; its length is
            // fixed by the lottery type.
            nAinNubmerCount = CountSetZero();
            #region 奇偶比
            // Visits indexes N-1 down to 0 of the reversed list; because only counts are kept, the
            // order has no effect on the result.
            for (int i = p_iN - 1; i >= 0; i--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    // Each character of code is one digit, so "38205" becomes five numbers; any
                    // non-digit character would make Convert.ToInt32 throw later.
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
                    // Space-separated numbers; Trim keeps Split from producing an empty item at
                    // either end, which Convert.ToInt32 would reject.
                    case "2":
                    case "6":
                        nAstCode = p_rw_r_getLotteryPreissueList[i].code.Trim().Split(' ');
                        break;
                    // Remaps each number into 1 to 13, with multiples of 13 becoming 13. Parity is
                    // then taken of the remapped value, so 26 becomes 13 and counts as odd.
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
                    // Draws of any other type are skipped and leave the counts unchanged.
                    default:
                        continue;
                }

                // Example: "38205" has odd numbers 3 and 5 and even numbers 8, 2 and 0, giving
                // "2:3".
                stOddAndEvenRatio = CountOddAndEvenRatio(nAstCode);

                // A draw whose count of numbers differs from what the type expects gives a string
                // that matches no case and is not counted.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                        SSCAndValueCount(stOddAndEvenRatio, nAinNubmerCount);
                        break;
                    case "1":
                        P3AndValueCount(stOddAndEvenRatio, nAinNubmerCount);
                        break;
                    case "2":
                        FiveOfElevenAndValueCount(stOddAndEvenRatio, nAinNubmerCount);
                        break;
                    case "4":
                        K3AndValueCount(stOddAndEvenRatio, nAinNubmerCount);
                        break;
                    case "5":
                        CGAndValueCountLongHu(stOddAndEvenRatio, nAinNubmerCount);
                        break;
                    case "6":
                        LHCAndValueCount(stOddAndEvenRatio, nAinNubmerCount);
                        break;
                }

                // Clears the string so the next draw begins with an empty ratio.
                stOddAndEvenRatio = "";
            }
            #endregion
            #region 画图

            // Runs once, after every draw has been counted.
            SetHistogramValue(p_ctrGameForm, p_iCurrentGameIndex, nAinNubmerCount);

            #endregion
        }
        /// <summary>
        /// 按彩种创建清零的统计数组
        /// </summary>
        private int[] CountSetZero()
        {
            // An unrecognised type keeps this one-slot array; its draws are skipped and no points
            // are drawn for it.
            int[] nTemp = new int[1];
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                // Five numbers per draw give six splits, 0:5 through 5:0.
                case "0":
                case "2":
                    nTemp = new int[6];
                    break;
                // Three numbers per draw give four splits, 0:3 through 3:0.
                case "1":
                case "4":
                    nTemp = new int[4];
                    break;
                // Two numbers per draw give three splits, 0:2 through 2:0.
                case "5":
                    nTemp = new int[3];
                    break;
                // Seven numbers per draw give eight splits, 0:7 through 7:0.
                case "6":
                    nTemp = new int[8];
                    break;
            }
            for (int i = 0; i < nTemp.Length; i++)
            {
                nTemp[i] = 0;
            }
            return nTemp;
        }
        /// <summary>
        /// 计算开奖奇偶比
        /// </summary>
        /// <param name="p_nAstCode">开奖代码</param>
        /// <returns>奇偶比</returns>
        private string CountOddAndEvenRatio(string[] p_nAstCode)
        {
            int iOdd = 0;
            int iEven = 0;
            string stOddAndEvenRatio = "";

            // Every item must parse as an integer, otherwise Convert.ToInt32 throws and the whole
            // chart call fails.
            for (int i = 0; i < p_nAstCode.Length; i++)
            {
                // Zero has remainder 0, so a drawn 0 counts as even.
                if (Convert.ToInt32(p_nAstCode[i]) % 2 == 0)
                {
                    iEven++;
                }
                else
                {
                    iOdd++;
                }
            }
            // The odd count comes first, so for five numbers "4:1" means four odd and one even. An
            // empty array would give "0:0", which no counter case matches.
            stOddAndEvenRatio = iOdd.ToString() + ":" + iEven.ToString();
            return stOddAndEvenRatio;
        }

        /// <summary>
        /// 连码和值统计
        /// </summary>
        /// <param name="p_stOddAndEvenRatio">奇偶比</param>
        /// <param name="p_nAinNubmerCount">期号中已经和值为索引的次数</param>
        private void LHCAndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            // The slot index equals the odd count: "3:4" goes to slot 3. Splits whose numbers do
            // not add up to seven are ignored.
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
            }
        }
        /// <summary>
        /// 长虎碰胜和值统计
        /// </summary>
        /// <param name="p_stOddAndEvenRatio">奇偶比</param>
        /// <param name="p_nAinNubmerCount">期号中已经和值为索引的次数</param>
        private void CGAndValueCountLongHu(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            // For two numbers, "1:1" goes to slot 1; any other total matches no case.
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
            }
        }
        /// <summary>
        /// 时时彩和值统计
        /// </summary>
        /// <param name="p_stOddAndEvenRatio">奇偶比</param>
        /// <param name="p_nAinNubmerCount">期号中已经和值为索引的次数</param>
        private void SSCAndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            // Only counts when the array has at least six slots, so a shorter array from another
            // type is never written past.
            if (!(p_nAinNubmerCount.Length < 6))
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
                }
            }
        }
        /// <summary>
        /// 排列三和值统计
        /// </summary>
        /// <param name="p_stOddAndEvenRatio">奇偶比</param>
        /// <param name="p_nAinNubmerCount">期号中已经和值为索引的次数</param>
        private void P3AndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            // Needs at least four slots; three-number splits go to slot 0 through slot 3 by odd
            // count.
            if (!(p_nAinNubmerCount.Length < 4))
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
                }
            }
        }
        /// <summary>
        /// 快三和值统计
        /// </summary>
        /// <param name="p_stOddAndEvenRatio">奇偶比</param>
        /// <param name="p_nAinNubmerCount">期号中已经和值为索引的次数</param>
        private void K3AndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            // No length check; the cases reach only indexes 0 to 3, which fit the four slots
            // CountSetZero gives type 4.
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
            }
        }
        /// <summary>
        /// 十一选五和值统计
        /// </summary>
        /// <param name="p_stOddAndEvenRatio">奇偶比</param>
        /// <param name="p_nAinNubmerCount">期号中已经和值为索引的次数</param>
        private void FiveOfElevenAndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            // Type 2 shares the five-number splits and six slots with type 0, so the same strings
            // map to the same indexes.
            if (!(p_nAinNubmerCount.Length < 6))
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
            // Each point has X = 0 and Y = a slot's count, and its label is the ratio string
            // counted into that slot. Points are appended, so any points already in the series
            // remain.
            DataPoint iPon;
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                // Labels here must be in the same order as the case strings in P3AndValueCount and
                // K3AndValueCount, so that the bar labelled "1:2" shows slot 1.
                case "1":
                case "4":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        iPon = new DataPoint(0, p_nAinNubmerCount[i]);
                        switch (i)
                        {
                            case 0:
                                iPon.AxisLabel = "0:3";
                                break;
                            case 1:
                                iPon.AxisLabel = "1:2";
                                break;
                            case 2:
                                iPon.AxisLabel = "2:1";
                                break;
                            case 3:
                                iPon.AxisLabel = "3:0";
                                break;
                        }
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(iPon);
                    }
                    break;
                // Both types use the five-number labels, in the same slot order as their counters.
                case "0":
                case "2":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        iPon = new DataPoint(0, p_nAinNubmerCount[i]);
                        switch (i)
                        {
                            case 0:
                                iPon.AxisLabel = "0:5";
                                break;
                            case 1:
                                iPon.AxisLabel = "1:4";
                                break;
                            case 2:
                                iPon.AxisLabel = "2:3";
                                break;
                            case 3:
                                iPon.AxisLabel = "3:2";
                                break;
                            case 4:
                                iPon.AxisLabel = "4:1";
                                break;
                            case 5:
                                iPon.AxisLabel = "5:0";
                                break;
                        }
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(iPon);
                    }
                    break;
                // Three bars for the two-number splits, in the order used by
                // CGAndValueCountLongHu.
                case "5":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        iPon = new DataPoint(0, p_nAinNubmerCount[i]);
                        switch (i)
                        {
                            case 0:
                                iPon.AxisLabel = "0:2";
                                break;
                            case 1:
                                iPon.AxisLabel = "1:1";
                                break;
                            case 2:
                                iPon.AxisLabel = "2:0";
                                break;
                        }
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(iPon);
                    }
                    break;
                // Eight bars labelled from "0:7" to "7:0", with bar i showing the draws that had i
                // odd numbers.
                case "6":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        iPon = new DataPoint(0, p_nAinNubmerCount[i]);
                        switch (i)
                        {
                            case 0:
                                iPon.AxisLabel = "0:7";
                                break;
                            case 1:
                                iPon.AxisLabel = "1:6";
                                break;
                            case 2:
                                iPon.AxisLabel = "2:5";
                                break;
                            case 3:
                                iPon.AxisLabel = "3:4";
                                break;
                            case 4:
                                iPon.AxisLabel = "4:3";
                                break;
                            case 5:
                                iPon.AxisLabel = "5:2";
                                break;
                            case 6:
                                iPon.AxisLabel = "6:1";
                                break;
                            case 7:
                                iPon.AxisLabel = "7:0";
                                break;
                        }
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(iPon);
                    }
                    break;
            }
        }
    }
}
