/*
 * Charts how often each odd/even pattern across the three numbers of a draw occurred in a window
 * of past draws. DrawHistogram keeps only entries whose statuscode is "2" and splits each code
 * into single digits. CountOddAndEvenState turns those digits into a three-character pattern of
 * "奇" and "偶", and P3AndValueCount bumps the matching slot. SetHistogramValue then appends one
 * labelled point per slot. All steps branch on the shared
 * BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype, and only type "1" produces patterns,
 * slots and points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// 奇偶分布状态，每位数对2取余数为0为偶，余数为1为奇。
    /// </summary>
    public class HistogramOddAndEvenState : IDrawHistogramStrategy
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
            // Keeps its last parsed value between draws when no parsing case assigns it.
            string[] p_nAstCode = { String.Empty };
            int[] p_nAinNubmerCount;
            List<string> p_nListTempCode = new List<string>();
            string p_stOddAndEvenRatio = "";

            Chart p_chartHistogram = values[0] as Chart;
            int p_iSeriesIndex = (int)values[1];
            // ToList copies the list, so the Reverse below leaves the caller's order unchanged. If
            // values[2] is not a List<BeforeIssue>, the as-cast gives null and ToList throws.
            List<BeforeIssue> p_listBeforeIssue = (values[2] as List<BeforeIssue>).ToList();
            int p_iShowLatestIssueCount = (int)values[3];
            // After reversal, the loop over indexes N-1 down to 0 visits the final N entries of
            // the passed list. Example: with 5 entries and a window of 2, it visits original
            // entries 3 and then 4.
            p_listBeforeIssue.Reverse();
            // Clamps the window to the list length; an empty list or a window of 0 or less leaves
            // every slot at zero.
            if (p_listBeforeIssue.Count <= p_iShowLatestIssueCount)
            {
                p_iShowLatestIssueCount = p_listBeforeIssue.Count;
            }

            // Must be sized for the current type before counting starts, because P3AndValueCount
            // only counts when all 8 slots exist.
            p_nAinNubmerCount = CountSetZero();
            for (int i = p_iShowLatestIssueCount - 1; i >= 0; i--)
            {
                // Entries with any other statuscode are skipped and add nothing to the counts, yet
                // they still use up places in the window.
                if (p_listBeforeIssue[i].statuscode == "2")
                {
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case "0"://重庆时时彩
                        case "1"://福彩3D
                            // Each character of code is one digit, so "472" becomes "4","7","2".
                            for (int j = 0; j < p_listBeforeIssue[i].code.Length; j++)
                            {
                                p_nListTempCode.Add(p_listBeforeIssue[i].code[j].ToString());
                            }
                            p_nAstCode = p_nListTempCode.ToArray();
                            p_nListTempCode.Clear();
                            break;
                        case "2"://11选5
                            p_nAstCode = p_listBeforeIssue[i].code.Trim().Split(' ');
                            break;
                        default:
                            break;
                    }
                    // For "472" this yields "偶奇偶", since 4 and 2 are even and 7 is odd.
                    p_stOddAndEvenRatio = CountOddAndEvenState(p_nAstCode);


                    // Type "1" patterns go to P3AndValueCount.
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case "0":
                            break;
                        case "1":
                            P3AndValueCount(p_stOddAndEvenRatio, p_nAinNubmerCount);
                            break;
                        case "2":
                            break;
                        default:
                            break;
                    }
                    p_stOddAndEvenRatio = "";
                }
            }
            SetHistogramValue(p_chartHistogram, p_iSeriesIndex, p_nAinNubmerCount);
        }

        /// <summary>
        /// Type "1" gets eight slots, one for each pattern of three odd/even digits. Other types
        /// keep a single slot that no counter touches.
        /// </summary>
        private int[] CountSetZero()
        {
            int[] p_nAinNubmerCount = new int[1];
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "2":
                    break;
                case "1":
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
        /// Appends one character per number: "偶" when the value is divisible by 2 and "奇"
        /// otherwise, in the order the numbers appear. Position therefore matters, so "472" gives
        /// "偶奇偶" while "247" gives "偶偶奇". Zero counts as even.
        /// </summary>
        private string CountOddAndEvenState(string[] p_nAstCode)
        {
            string p_stOddAndEvenRatio = "";
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "1":
                    for (int i = 0; i < p_nAstCode.Length; i++)
                    {
                        // A non-numeric digit makes Convert.ToInt32 throw, which aborts the whole
                        // drawing.
                        if (Convert.ToInt32(p_nAstCode[i]) % 2 == 0)
                        {
                            p_stOddAndEvenRatio += "偶";
                        }
                        else
                        {
                            p_stOddAndEvenRatio += "奇";
                        }
                    }
                    break;
                case "0":
                case "2":
                    break;
                default:
                    break;
            }
            return p_stOddAndEvenRatio;
        }
        #region 计算奇偶状态实例
       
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
        /// The slot index reads the pattern as a three-bit number with "偶" as 1 and the first digit
        /// as the high bit. For example, "偶奇偶" is 4+0+1 = 5 and "奇奇奇" is 0. Patterns of any other
        /// length match no case and are ignored.
        /// </summary>
        private void P3AndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length >= 8)
            {
                switch (p_stOddAndEvenRatio)
                {
                    case "奇奇奇":
                        p_nAinNubmerCount[0]++;
                        break;
                    case "奇奇偶":
                        p_nAinNubmerCount[1]++;
                        break;
                    case "奇偶奇":
                        p_nAinNubmerCount[2]++;
                        break;
                    case "奇偶偶":
                        p_nAinNubmerCount[3]++;
                        break;
                    case "偶奇奇":
                        p_nAinNubmerCount[4]++;
                        break;
                    case "偶奇偶":
                        p_nAinNubmerCount[5]++;
                        break;
                    case "偶偶奇":
                        p_nAinNubmerCount[6]++;
                        break;
                    case "偶偶偶":
                        p_nAinNubmerCount[7]++;
                        break;
                    default:
                        break;
                }
            }
        }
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
        /// For type "1" this appends eight points in slot order, each labelled with the pattern its
        /// slot counts, with x value 0 and the count as its Y value. Points already in the series
        /// are kept.
        /// </summary>
        private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
        {
            DataPoint p_dpMyPoint;
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "1":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        // Label i must match the pattern that P3AndValueCount counts into slot i.
                        p_dpMyPoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        switch (i)
                        {
                            case 0:
                                p_dpMyPoint.AxisLabel = "奇奇奇";
                                break;
                            case 1:
                                p_dpMyPoint.AxisLabel = "奇奇偶";
                                break;
                            case 2:
                                p_dpMyPoint.AxisLabel = "奇偶奇";
                                break;
                            case 3:
                                p_dpMyPoint.AxisLabel = "奇偶偶";
                                break;
                            case 4:
                                p_dpMyPoint.AxisLabel = "偶奇奇";
                                break;
                            case 5:
                                p_dpMyPoint.AxisLabel = "偶奇偶";
                                break;
                            case 6:
                                p_dpMyPoint.AxisLabel = "偶偶奇";
                                break;
                            case 7:
                                p_dpMyPoint.AxisLabel = "偶偶偶";
                                break;
                            default:
                                break;
                        }
                        // The Series indexer throws if p_iSeriesIndex is not a valid index into
                        // the chart's series collection.
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p_dpMyPoint);
                    }
                    break;
                case "0":
                case "2":
                    break;
                default:
                    break;
            }
        }
        #endregion 
    }
}
