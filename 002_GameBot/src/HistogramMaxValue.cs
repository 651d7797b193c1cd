/*
 * Builds a bar chart of how often each largest number occurs across recent draws, for the lottery
 * type held in BetData.Instance.P_RW_T_LOTTERY_DETAIL. DrawHistogram copies the draw list and
 * limits it to the last draws up to a cap. For each of those draws it finds the largest number in
 * the code string and passes it to one of the counting helpers, which turns it into a bin index in
 * the array built by CountSetZero. SetHistogramValue then writes one labelled point per bin to the
 * chart series. All three steps switch on the same app_lotterytype, so the array length, bin
 * mapping and axis labels only line up while that value stays the same for the whole call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    /// <summary>
    /// The counting helpers only ever increment a bin of the array they are given; each one either
    /// drops values outside its range or, in LHCSpanValueCount, indexes straight from the value.
    /// </summary>
    public class HistogramMaxValue : IDrawHistogramStrategy
    {
        /// <summary>
        /// values holds, in order: the Chart, the series index, a List&lt;BeforeIssue&gt; and the
        /// maximum number of draws to use. The list is copied and reversed, so the last nIssueCount
        /// entries of the caller's list are counted.
        /// </summary>
        public void DrawHistogram(params object[] values)
        {
            string[] strArray = { string.Empty };
            int[] p_nAinNubmerCount;
            List<string> lstNumber = new List<string>();
            int nMaxValue = 0;

            Chart p_chartHistogram = values[0] as Chart;
            // values[1] and values[3] are unboxed, so they must hold boxed ints or the casts throw
            // InvalidCastException.
            int p_iSeriesIndex = (int)values[1];

            List<BeforeIssue> lstIssue = (values[2] as List<BeforeIssue>).ToList();
            int nIssueCount = (int)values[3];
            lstIssue.Reverse();
            // A cap at or above the list size is cut to the list size; for example, 12 draws with
            // a cap of 30 uses all 12.
            if (lstIssue.Count <= nIssueCount)
            {
                nIssueCount = lstIssue.Count;
            }
            // The bins are allocated once per call and filled across all chosen draws; for an
            // unknown type this gives a one-element array that no case below touches.
            p_nAinNubmerCount = this.CountSetZero();
            // Walks from index nIssueCount-1 down to 0, which after the reverse visits the chosen
            // draws in the order they have in the caller's list. With a cap of 0 nothing is
            // counted and every bar is zero.
            for (int i = nIssueCount - 1; i >= 0; i--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                    case "1":
                        {
                            // Types 0 and 1 treat every character of code as one number; for
                            // example, "30817" gives the strings 3, 0, 8, 1 and 7.
                            for (int j = 0; j < lstIssue[i].code.Length; j++)
                            {
                                lstNumber.Add(lstIssue[i].code[j].ToString());
                            }
                            strArray = lstNumber.ToArray();
                            // lstNumber is reused for every draw, so it is emptied as soon as its
                            // contents are copied to strArray.
                            lstNumber.Clear();
                            // Max compares the one-character strings, which orders single digits
                            // the same way as numbers, so "30817" gives 8 and increments bin 8.
                            nMaxValue = Convert.ToInt32(strArray.Max());
                            this.SSCAnd3DSpanValueCount(nMaxValue, p_nAinNubmerCount);
                            continue;
                        }

                    case "2":
                        {
                            // Type 2 splits the trimmed code on single spaces, and Max orders the
                            // tokens as strings before converting. For example, "03 11 07 05 09"
                            // returns "11", which FiveOfElevenSpanValueCount puts in bin 6.
                            strArray = lstIssue[i].code.Trim().Split(new char[] { ' ' });
                            nMaxValue = Convert.ToInt32(strArray.Max());
                            this.FiveOfElevenSpanValueCount(nMaxValue, p_nAinNubmerCount);
                            continue;
                        }
                    case "4":
                        {
                            // Type 4 reads code digit by digit like types 0 and 1, but
                            // K3SpanValueCount counts only largest values of 1 to 6.
                            for (int k = 0; k < lstIssue[i].code.Length; k++)
                            {
                                lstNumber.Add(lstIssue[i].code[k].ToString());
                            }
                            strArray = lstNumber.ToArray();
                            lstNumber.Clear();
                            nMaxValue = Convert.ToInt32(strArray.Max());
                            this.K3SpanValueCount(nMaxValue, p_nAinNubmerCount);
                            continue;
                        }

                    case "5":
                        {
                            int nFoldedNumber = 0;
                            strArray = lstIssue[i].code.Split(new char[] { ' ' });
                            int[] numArray = new int[strArray.Length];
                            int count1 = 0, count2 = 0;
                            for (int m = 0; m < strArray.Length; m++)
                            {
                                // Each number is folded onto 1 to 13 by taking it modulo 13 and
                                // turning a remainder of 0 into 13; for example, 14 becomes 1, 26
                                // becomes 13 and 40 becomes 1.
                                nFoldedNumber = (Convert.ToInt32(strArray[m]) % 13) == 0 ? 13 : (Convert.ToInt32(strArray[m]) % 13);
                                // The folded values are kept twice: as strings in lstNumber for
                                // the id 75 branch, and as ints in numArray for ids 76 and 77.
                                lstNumber.Add(nFoldedNumber.ToString());
                                numArray[m] = nFoldedNumber;
                            }
                            strArray = lstNumber.ToArray();
                            lstNumber.Clear();
                            // Id 75 takes the larger of only the first two folded values, compared
                            // as ints, while ids 76 and 77 take the largest of all of them. For
                            // example, folded values 5, 9 and 13 give 9 for id 75 and 13 for ids
                            // 76 and 77.
                            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                            {
                                case "75":
                                    count1 = Convert.ToInt32(strArray[0]);
                                    count2 = Convert.ToInt32(strArray[1]);
                                    nMaxValue = count1 > count2 ? count1 : count2;
                                    break;
                                case "76":
                                case "77":
                                    nMaxValue = numArray.Max();
                                    break;
                            }
                            this.CGSpanValueCountLongHu(nMaxValue, p_nAinNubmerCount);
                            continue;
                        }
                    case "6":
                        {
                            // Type 6 also compares the trimmed tokens as strings, then
                            // LHCSpanValueCount turns the result into a bin index.
                            strArray = lstIssue[i].code.Trim().Split(new char[] { ' ' });
                            nMaxValue = Convert.ToInt32(strArray.Max());
                            this.LHCSpanValueCount(nMaxValue, p_nAinNubmerCount);
                            continue;
                        }
                }
            }
            // The counts reach the chart only after every chosen draw has been processed.
            this.SetHistogramValue(p_chartHistogram, p_iSeriesIndex, p_nAinNubmerCount);
        }

        /// <summary>
        /// Returns a new counts array sized to the bins of the current type: 10 for types 0 and 1,
        /// 7 for 2, 6 for 4, 13 for 5 and 43 for 6. Any other type keeps the one-element array from
        /// the initializer.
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
                    numArray = new int[7];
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
        /// The bin is the largest value minus 7, so 7 goes to bin 0 and 49 to bin 42. A value below
        /// 7 or above 49 indexes outside the 43-element array and throws IndexOutOfRangeException.
        /// </summary>
        private void LHCSpanValueCount(int p_iSpanValue, int[] p_nAinNubmerCount)
        {
            p_nAinNubmerCount[p_iSpanValue - 7]++;
        }

        /// <summary>
        /// Maps a folded largest value of 1 to 13 onto bins 0 to 12; anything else, including 0, is
        /// dropped without counting.
        /// </summary>
        private void CGSpanValueCountLongHu(int p_iSpanValue, int[] p_nAinNubmerCount)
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
                case 11:
                    p_nAinNubmerCount[10]++;
                    break;
                case 12:
                    p_nAinNubmerCount[11]++;
                    break;
                case 13:
                    p_nAinNubmerCount[12]++;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Maps largest values of 1 to 6 onto bins 0 to 5 of the six-element array; other values
        /// are dropped.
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
                default:
                    break;
            }
        }

        /// <summary>
        /// Maps digits 0 to 9 straight onto bins 0 to 9; other values are dropped.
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
        /// Maps largest values of 5 to 11 onto bins 0 to 6, so the bin is the value minus 5, and
        /// other values are dropped. For example, 8 increments bin 3.
        /// </summary>
        private void FiveOfElevenSpanValueCount(int p_iSpanValue, int[] p_nAinNubmerCount)
        {
            switch (p_iSpanValue)
            {
                case 5:
                    p_nAinNubmerCount[0]++;
                    break;
                case 6:
                    p_nAinNubmerCount[1]++;
                    break;
                case 7:
                    p_nAinNubmerCount[2]++;
                    break;
                case 8:
                    p_nAinNubmerCount[3]++;
                    break;
                case 9:
                    p_nAinNubmerCount[4]++;
                    break;
                case 10:
                    p_nAinNubmerCount[5]++;
                    break;
                case 11:
                    p_nAinNubmerCount[6]++;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Appends one DataPoint per bin to the given series, with x fixed at 0.0, y set to the
        /// count and AxisLabel naming the value the bin stands for. Nothing here clears the series,
        /// so any points already in it stay ahead of the new ones, and an unknown type adds no
        /// points.
        /// </summary>
        private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
        {
            DataPoint item;
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                    {
                        for (int j = 0; j < p_nAinNubmerCount.Length; j++)
                        {
                            item = new DataPoint(0.0, (double)p_nAinNubmerCount[j]);
                            // For types 0 and 1 the bin index is the digit itself, so it is used
                            // directly as the label.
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
                            // The label is the bin plus 5, undoing the shift in
                            // FiveOfElevenSpanValueCount: bin 0 shows 5 and bin 6 shows 11.
                            item.AxisLabel = (i + 5).ToString();
                            p_chartHistogram.Series[p_iSeriesIndex].Points.Add(item);
                        }
                        return;
                    }
                case "4":
                    {
                        for (int k = 0; k < p_nAinNubmerCount.Length; k++)
                        {
                            item = new DataPoint(0.0, (double)p_nAinNubmerCount[k]);
                            // The label is the bin plus 1, so the six bars read 1 to 6.
                            item.AxisLabel = (k + 1).ToString();
                            p_chartHistogram.Series[p_iSeriesIndex].Points.Add(item);
                        }
                        return;
                    }
                case "5":
                    {
                        for (int j = 0; j < p_nAinNubmerCount.Length; j++)
                        {
                            item = new DataPoint(0.0, (double)p_nAinNubmerCount[j]);
                            // Bin j holds folded value j + 1; values 1, 11, 12 and 13 are shown as
                            // A, J, Q and K, and the rest as their number.
                            switch ((j + 1))
                            {
                                case 1:
                                    item.AxisLabel = "A";
                                    break;
                                case 11:
                                    item.AxisLabel = "J";
                                    break;
                                case 12:
                                    item.AxisLabel = "Q";
                                    break;
                                case 13:
                                    item.AxisLabel = "K";
                                    break;
                                default:
                                    item.AxisLabel = (j + 1).ToString();
                                    break;
                            }
                            
                            p_chartHistogram.Series[p_iSeriesIndex].Points.Add(item);
                        }
                        return;
                    }
                case "6":
                    {
                        for (int j = 0; j < p_nAinNubmerCount.Length; j++)
                        {
                            item = new DataPoint(0.0, (double)p_nAinNubmerCount[j]);
                            // The label is the bin plus 7, matching the offset taken in
                            // LHCSpanValueCount.
                            item.AxisLabel = (j + 7).ToString();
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
