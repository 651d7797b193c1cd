/*
 * Builds a bar chart of how often each span, the largest number minus the smallest, occurs across
 * recent draws for the lottery type in BetData.Instance.P_RW_T_LOTTERY_DETAIL. DrawHistogram
 * copies and limits the draw list, computes one span per draw and passes it to a counting helper.
 * That helper turns the span into a bin index in the array from CountSetZero. SetHistogramValue
 * then adds one labelled point per bin to the chosen chart series. The three steps switch on the
 * same app_lotterytype, so a type's bin count, offset and labels must be changed together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    public class HistogramSpanValue : IDrawHistogramStrategy
    {
        /// <summary>
        /// values holds the Chart, the series index, a List&lt;BeforeIssue&gt; that is copied
        /// before reversing, and the maximum number of draws. The two int entries are unboxed and
        /// must be boxed ints.
        /// </summary>
        public void DrawHistogram(params object[] values)
        {
            string[] strArray = { string.Empty };
            int[] p_nAinNubmerCount;
            List<string> lstNumber = new List<string>();
            int nSpanValue = 0;

            Chart p_chartHistogram = values[0] as Chart;
            int p_iSeriesIndex = (int)values[1];
            List<BeforeIssue> lstIssue = (values[2] as List<BeforeIssue>).ToList();
            int nIssueCount = (int)values[3];
            // After reversing, indices 0 to nIssueCount-1 are the last nIssueCount entries of the passed list.
            // For example, 50 entries with nIssueCount at 20 use original entries 30 to 49. A cap larger
            // than the list is cut to its length.
            lstIssue.Reverse();
            if (lstIssue.Count <= nIssueCount)
            {
                nIssueCount = lstIssue.Count;
            }
            // One counts array collects every chosen draw; an unknown type gets a one-element
            // array that no case below touches, and the chart then gets no points.
            p_nAinNubmerCount = this.CountSetZero();
            // With a cap of 0 the loop body never runs and every bar stays at zero.
            for (int i = nIssueCount - 1; i >= 0; i--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                    case "1":
                        {
                            // Types 0 and 1 take each character of code as one digit.
                            for (int j = 0; j < lstIssue[i].code.Length; j++)
                            {
                                lstNumber.Add(lstIssue[i].code[j].ToString());
                            }
                            strArray = lstNumber.ToArray();
                            // lstNumber is shared by every draw, so it is cleared here to keep one
                            // draw's digits out of the next.
                            lstNumber.Clear();
                            // Max and Min compare the one-character strings, which orders digits
                            // as numbers; for example, "30817" spans 8 - 0 = 8 and increments bin
                            // 8.
                            nSpanValue = Convert.ToInt32(strArray.Max()) - Convert.ToInt32(strArray.Min());
                            this.SSCAnd3DSpanValueCount(nSpanValue, p_nAinNubmerCount);
                            continue;
                        }

                    case "2":
                        {
                            // Type 2 splits the trimmed code on single spaces and finds the
                            // largest and smallest tokens as strings before converting them.
                            strArray = lstIssue[i].code.Trim().Split(new char[] { ' ' });
                            // For example, "03 11 07 05 09" gives 11 - 3 = 8, which
                            // FiveOfElevenSpanValueCount counts in bin 7.
                            nSpanValue = Convert.ToInt32(strArray.Max()) - Convert.ToInt32(strArray.Min());
                            this.FiveOfElevenSpanValueCount(nSpanValue, p_nAinNubmerCount);
                            continue;
                        }
                    case "4":
                        {
                            // Type 4 uses the same digit-by-digit span as types 0 and 1.
                            for (int k = 0; k < lstIssue[i].code.Length; k++)
                            {
                                lstNumber.Add(lstIssue[i].code[k].ToString());
                            }
                            strArray = lstNumber.ToArray();
                            lstNumber.Clear();
                            nSpanValue = Convert.ToInt32(strArray.Max()) - Convert.ToInt32(strArray.Min());
                            // Type 4 shares SSCAnd3DSpanValueCount with types 0 and 1, but its
                            // array has six bins, so only spans 0 to 5 fit. A span of 6 to 9
                            // indexes past the array and throws, while "153" spans 4 and fills bin
                            // 4.
                            this.SSCAnd3DSpanValueCount(nSpanValue, p_nAinNubmerCount);
                            continue;
                        }

                    case "5":
                        {
                            int nFoldedNumber = 0;
                            strArray = lstIssue[i].code.Split(new char[] { ' ' });
                            int[] numArray = new int[strArray.Length];
                            for (int m = 0; m < strArray.Length; m++)
                            {
                                // Each number is folded onto 1 to 13, with a remainder of 0
                                // becoming 13, before the span is taken, so the span runs from 0
                                // to 12.
                                nFoldedNumber = (Convert.ToInt32(strArray[m]) % 13) == 0 ? 13 : (Convert.ToInt32(strArray[m]) % 13);
                                numArray[m] = nFoldedNumber;
                            }
                            // For example, 2, 15 and 26 fold to 2, 2 and 13, a span of 11. Every
                            // lottery id uses all of the folded values here.
                            nSpanValue = numArray.Max() - numArray.Min();
                            this.CGSpanValueCountLongHu(nSpanValue, p_nAinNubmerCount);
                            continue;
                        }

                    case "6":
                        {
                            // Type 6 takes the span of the trimmed tokens compared as strings;
                            // LHCSpanValueCount expects a result between 6 and 48.
                            strArray = lstIssue[i].code.Trim().Split(new char[] { ' ' });
                            nSpanValue = Convert.ToInt32(strArray.Max()) - Convert.ToInt32(strArray.Min());
                            this.LHCSpanValueCount(nSpanValue, p_nAinNubmerCount);
                            continue;
                        }
                }
            }
            // The counts are written to the chart only after every chosen draw has been counted.
            this.SetHistogramValue(p_chartHistogram, p_iSeriesIndex, p_nAinNubmerCount);
        }

        /// <summary>
        /// Sizes the counts array to the span bins of the current type: 10 for types 0, 1 and 2, 6
        /// for 4, 13 for 5 and 43 for 6. Other types keep the one-element initializer.
        /// </summary>
        private int[] CountSetZero()
        {
            int[] numArray = { 0 };
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                    numArray = new int[10];
                    break;

                case "2":
                    numArray = new int[10];
                    break;

                case "4":
                    numArray = new int[6];
                    break;

                case "5":
                    numArray = new int[13];
                    break;

                case "6":
                    numArray = new int[43];
                    break;
            }
            for (int i = 0; i < numArray.Length; i++)
            {
                numArray[i] = 0;
            }
            return numArray;
        }

        /// <summary>
        /// The bin is the span minus 6, so spans 6 to 48 fill bins 0 to 42. A span under 6 or over
        /// 48 indexes outside the array and throws IndexOutOfRangeException.
        /// </summary>
        private void LHCSpanValueCount(int p_iSpanValue, int[] p_nAinNubmerCount)
        {
            p_nAinNubmerCount[p_iSpanValue - 6]++;
        }

        /// <summary>
        /// Spans 0 to 12 map straight onto the 13 bins; with no default case, any other span falls
        /// through the switch and is not counted.
        /// </summary>
        private void CGSpanValueCountLongHu(int p_iSpanValue, int[] p_nAinNubmerCount)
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
        /// Spans 0 to 9 go to the bin of the same number, and other values are dropped. Types 0, 1
        /// and 4 all count through here.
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
                default:
                    break;
            }
        }

        /// <summary>
        /// Maps values 0 to 5 onto bins 0 to 5; other values are dropped.
        /// </summary>
        private void K3SpanValueCount(int p_iSpanValue, int[] p_nAinNubmerCount)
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

                default:
                    break;
            }
        }

        /// <summary>
        /// The bin is the span minus 1, so spans 1 to 10 fill bins 0 to 9 and a span of 0 is
        /// dropped. For example, a span of 8 increments bin 7.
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
                case 8:
                    p_nAinNubmerCount[7]++;
                    break;
                case 9:
                    p_nAinNubmerCount[8]++;
                    break;
                case 10:
                    p_nAinNubmerCount[9]++;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Adds one point per bin to the series, with y set to the count and x fixed at 0.0, after
        /// any points the series already holds. The labels undo each type's bin offset so the axis
        /// shows the span itself.
        /// </summary>
        private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
        {
            DataPoint item;
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                case "4":
                    {
                        for (int j = 0; j < p_nAinNubmerCount.Length; j++)
                        {
                            item = new DataPoint(0.0, (double)p_nAinNubmerCount[j]);
                            // The bins of types 0, 1 and 4 start at span 0, so the bin index is
                            // the label.
                            item.AxisLabel = j.ToString();
                            p_chartHistogram.Series[p_iSeriesIndex].Points.Add(item);
                        }
                        return;
                    }
                case "2":
                    {
                        for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                        {
                            item = new DataPoint(0.0, (double)p_nAinNubmerCount[i]);
                            // The label is the bin plus 1, matching FiveOfElevenSpanValueCount:
                            // bin 0 shows span 1 and bin 9 shows span 10.
                            item.AxisLabel = (i + 1).ToString();
                            p_chartHistogram.Series[p_iSeriesIndex].Points.Add(item); 
                        }
                        return;
                    }
                case "5":
                    {
                        for (int k = 0; k < p_nAinNubmerCount.Length; k++)
                        {
                            item = new DataPoint(0.0, (double)p_nAinNubmerCount[k]);
                            // Type 5 spans start at 0, so the labels run from 0 to 12 with no card
                            // letters.
                            item.AxisLabel = k.ToString();
                            p_chartHistogram.Series[p_iSeriesIndex].Points.Add(item);
                        }
                        return;
                    }
                case "6":
                    {
                        for (int j = 0; j < p_nAinNubmerCount.Length; j++)
                        {
                            item = new DataPoint(0.0, (double)p_nAinNubmerCount[j]);
                            // The label is the bin plus 6, matching the offset in
                            // LHCSpanValueCount.
                            item.AxisLabel = (j + 6).ToString();
                            p_chartHistogram.Series[p_iSeriesIndex].Points.Add(item);
                        }
                        return;
                    }
                default:
                    {
                        return;
                    }
            }
        }

    }
}
