/*
 * Draws a bar chart counting how often each prime/composite pattern of drawn numbers appears, as
 * one IDrawHistogramStrategy. DrawHistogram copies and reverses the issue list, keeps the last N
 * issues and, for each one whose statuscode is "2", splits its code into numbers. IsPrime sorts
 * each number into 质 or 合, the resulting pattern is tallied in a counter array, and one labeled
 * point per counter is appended to the chosen series. Every branch reads the lottery type from
 * BetData.Instance; only type "1" gets eight counters, a pattern and bars, while other types add
 * no points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    public class HistogramPrimeAndCompositeState : IDrawHistogramStrategy
    {
        /// <summary>
        /// Takes values as {Chart, boxed int series index, List&lt;BeforeIssue&gt;, boxed int issue
        /// count}; an unboxing cast throws on the wrong type, and ToList throws when index 2 is not
        /// such a list.
        /// </summary>
        public void DrawHistogram(params object[] values)
        {
            string[] aBeforeCode = { string.Empty };
            int[] alCountNubmer = new int[1];
            List<string> lBeforeCode = new List<string>();
            string stPrimeAndComposite = "";

            Chart p_chartHistogram = values[0] as Chart;
            int p_iSeriesIndex = (int)values[1];
            // The copy made by ToList is what gets reversed, so the passed-in list keeps its
            // order.
            List<BeforeIssue> p_BeforeIssue = (values[2] as List<BeforeIssue>).ToList();
            int p_iIssueAmount = (int)values[3];

            // Index 0 now holds the list's last issue, so looping from amount-1 down to 0 reads
            // the last amount issues oldest first: five issues A..E with amount 2 visit D then E.
            p_BeforeIssue.Reverse();
            // Clamping keeps indices in range; with an amount of 0 or below the loop is skipped
            // and eight zero bars are still drawn for type "1".
            if (p_BeforeIssue.Count <= p_iIssueAmount)
            {
                p_iIssueAmount = p_BeforeIssue.Count;
            }

            alCountNubmer = CountSetZero();
            for (int i = p_iIssueAmount - 1; i >= 0; i--)
            {
                // Unmatched issues still count toward the amount even though nothing is tallied
                // for them.
                if (p_BeforeIssue[i].statuscode == "2")
                {
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case "0":
                        case "1":
                            // Types "0" and "1" split the code by character, so "385" becomes
                            // {"3","8","5"}.
                            for (int j = 0; j < p_BeforeIssue[i].code.Length; j++)
                            {
                                lBeforeCode.Add(p_BeforeIssue[i].code[j].ToString());
                            }
                            aBeforeCode = lBeforeCode.ToArray();
                            // Without this clear, each issue's digits would pile onto the previous
                            // issue's.
                            lBeforeCode.Clear();
                            break;
                        case "2":
                            // Type "2" splits on single spaces after trimming, so "03 07 11"
                            // becomes {"03","07","11"}.
                            aBeforeCode = p_BeforeIssue[i].code.Trim().Split(' ');
                            break;
                    }

                    stPrimeAndComposite = CountPrimeAndCompositeState(aBeforeCode);

                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                    {
                        case "0":
                            break;
                        case "1":
                            // Only three-character patterns match a slot, so a code with a
                            // different digit count adds nothing.
                            P3AndValueCount(stPrimeAndComposite, alCountNubmer);
                            break;
                        case "2":
                            break;
                    }
                    stPrimeAndComposite = "";
                }
            }
            SetHistogramValue(p_chartHistogram, p_iSeriesIndex, alCountNubmer);
        }

        /// <summary>
        /// Type "1" needs eight counters, one per 质/合 pattern of three digits; other types get a
        /// one-slot array that is never drawn.
        /// </summary>
        private int[] CountSetZero()
        {
            int[] alCountNubmer = { 0 };
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "2":
                    break;
                case "1":
                    alCountNubmer = new int[8]; break;
            }
            for (int i = 0; i < alCountNubmer.Length; i++)
            {
                alCountNubmer[i] = 0;
            }
            return alCountNubmer;
        }

        /// <summary>
        /// For type "1", writes 质 for each number IsPrime accepts and 合 otherwise, so "385" gives
        /// 质合质. Convert.ToInt32 throws FormatException on a non-numeric entry; other types return
        /// an empty string.
        /// </summary>
        private string CountPrimeAndCompositeState(string[] p_nAstCode)
        {
            string p_stOddAndEvenRatio = "";
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "1":
                    for (int j = 0; j < p_nAstCode.Length; j++)
                    {
                        if (IsPrime(Convert.ToInt32(p_nAstCode[j])))
                        {
                            p_stOddAndEvenRatio += "质";
                        }
                        else
                        {
                            p_stOddAndEvenRatio += "合";
                        }
                    }
                    break;
                case "0":
                    break;
                case "2":
                    break;
            }
            return p_stOddAndEvenRatio;
        }

        /// <summary>
        /// For single digits, 1, 2, 3, 5 and 7 return true and 0, 4, 6, 8 and 9 return false. Other
        /// values use trial division from 2 up to one below the number: for 9, 9 % 2 is 1 but 9 % 3
        /// is 0, so the result is false.
        /// </summary>
        private bool IsPrime(int p_iBetNubmer)
        {
            // 0 must be caught here, since the loop runs no iterations for it and would fall
            // through to true.
            if (p_iBetNubmer == 0)
            {
                return false;
            }
            // 1 is treated as prime here, so the digit 1 marks 质.
            if (p_iBetNubmer == 1 || p_iBetNubmer == 2 || p_iBetNubmer == 3)
            {
                return true;
            }
            for (int i = 2; i < p_iBetNubmer; i++)
            {
                if ((p_iBetNubmer % i) == 0)
                {
                    return false;
                }
            }
            return true;
        }

        private void SSCAndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length >= 6)
            {
                switch (p_stOddAndEvenRatio)
                {
                    case "0:5":
                        p_nAinNubmerCount[0] += 1;
                        break;
                    case "1:4":
                        p_nAinNubmerCount[1] += 1;
                        break;
                    case "2:3":
                        p_nAinNubmerCount[2] += 1;
                        break;
                    case "3:2":
                        p_nAinNubmerCount[3] += 1;
                        break;
                    case "4:1":
                        p_nAinNubmerCount[4] += 1;
                        break;
                    case "5:0":
                        p_nAinNubmerCount[5] += 1;
                        break;
                }
            }
        }

        /// <summary>
        /// Treats the pattern as three bits read left to right, with 质 as 0 and 合 as 1: 合质质 is
        /// binary 100, slot 4, and 合合合 is slot 7. Arrays shorter than eight slots are left
        /// untouched.
        /// </summary>
        private void P3AndValueCount(string p_stOddAndEvenRatio, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length >= 8)
            {
                switch (p_stOddAndEvenRatio)
                {
                    case "质质质":
                        p_nAinNubmerCount[0] += 1;
                        break;
                    case "质质合":
                        p_nAinNubmerCount[1] += 1;
                        break;
                    case "质合质":
                        p_nAinNubmerCount[2] += 1;
                        break;
                    case "质合合":
                        p_nAinNubmerCount[3] += 1;
                        break;
                    case "合质质":
                        p_nAinNubmerCount[4] += 1;
                        break;
                    case "合质合":
                        p_nAinNubmerCount[5] += 1;
                        break;
                    case "合合质":
                        p_nAinNubmerCount[6] += 1;
                        break;
                    case "合合合":
                        p_nAinNubmerCount[7] += 1;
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
                        p_nAinNubmerCount[0] += 1;
                        break;
                    case "1:4":
                        p_nAinNubmerCount[1] += 1;
                        break;
                    case "2:3":
                        p_nAinNubmerCount[2] += 1;
                        break;
                    case "3:2":
                        p_nAinNubmerCount[3] += 1;
                        break;
                    case "4:1":
                        p_nAinNubmerCount[4] += 1;
                        break;
                    case "5:0":
                        p_nAinNubmerCount[5] += 1;
                        break;
                }
            }
        }

        /// <summary>
        /// Appends one point per counter, with Y as its count and labels in the same slot order
        /// P3AndValueCount fills. Points already in the series remain, so a second draw without
        /// clearing doubles them to 16.
        /// </summary>
        private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
        {
            DataPoint oDataPoint;
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "1":
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        // X is 0 for every point; the AxisLabel set below is what tells the bars
                        // apart.
                        oDataPoint = new DataPoint(0, p_nAinNubmerCount[i]);
                        switch (i)
                        {
                            case 0:
                                oDataPoint.AxisLabel = "质质质"; break;
                            case 1:
                                oDataPoint.AxisLabel = "质质合"; break;
                            case 2:
                                oDataPoint.AxisLabel = "质合质"; break;
                            case 3:
                                oDataPoint.AxisLabel = "质合合"; break;
                            case 4:
                                oDataPoint.AxisLabel = "合质质"; break;
                            case 5:
                                oDataPoint.AxisLabel = "合质合"; break;
                            case 6:
                                oDataPoint.AxisLabel = "合合质"; break;
                            case 7:
                                oDataPoint.AxisLabel = "合合合"; break;
                        }
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(oDataPoint);
                    }
                    break;
                case "0":
                    break;
                case "2":
                    break;
            }
        }
    }
}
