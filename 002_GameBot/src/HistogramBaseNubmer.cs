/*
 * Counts how often each ball number appeared over a chosen number of recent issues and draws one
 * bar per number on a chart series. DrawHistogram unpacks its arguments and gets a zeroed count
 * array from CountSetZero. It then parses each issue's code by lottery type and passes every
 * number to a per-type counter that increments one slot, and SetHistogramValue turns the slots
 * into labeled points. CountSetZero, DrawHistogram and SetHistogramValue each read the lottery
 * type from BetData.Instance, so that value must not change during a call, or array size, parsing
 * and labels stop matching.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    public class HistogramBaseNubmer :IDrawHistogramStrategy
    {
        /// <summary>
        /// Expects values as [0] the Chart, [1] the series index (int), [2] a
        /// List&lt;BeforeIssue&gt; and [3] how many issues to count (int). A boxed non-int in [1]
        /// or [3] throws InvalidCastException, and anything but a list in [2] becomes null and
        /// makes ToList throw.
        /// </summary>
        public void DrawHistogram(params Object[] values)
        {
            string[] c_strValue = { string.Empty };
            int[] c_iAryNubmerCount;
            List<string> c_liValue = new List<string>();

            // 將傳入形參轉換為實際參數
            Chart chartHistigram = values[0] as Chart;
            int iSeriesIndex = (int)values[1];
            // ToList makes a new list, so the Reverse below reorders only this local copy and not
            // the caller's list.
            List<BeforeIssue> beforeIssues =
                (values[2] as List<BeforeIssue>).ToList();
            int iIssueCountx = (int)values[3];

            // 將集合反轉順序
            beforeIssues.Reverse();

            // Caps the window at the number of issues available. With a count of zero or less the
            // loop below does not run, and the chart still gets one zero-height bar per number.
            if (beforeIssues.Count <= iIssueCountx)
            { iIssueCountx = beforeIssues.Count; }

            c_iAryNubmerCount = CountSetZero();

            // Because the list was reversed, indexes N-1 down to 0 reach the last N entries of the
            // caller's list in the caller's order. For [a,b,c,d,e] and N=3 the reversed list is
            // [e,d,c,b,a], and i=2,1,0 visits c, d, e.
            for (var i = iIssueCountx - 1; i >= 0; i--)
            {
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    // These types read the code as single digits, one per character. Every
                    // character goes through Convert.ToInt32, which throws FormatException on a
                    // non-digit such as a separator.
                    case "0":
                    case "1":
                        // 將每個彩種號碼切割成單一號碼，並加入到陣列集合中
                        for (var j = 0; j < beforeIssues[i].code.Length; j++)
                        {
                            c_liValue.Add(beforeIssues[i].code[j].ToString());
                        }
                        // 將一期號碼存入集合中，將集合轉換為陣列，以利於歷遍所有號碼
                        c_strValue = c_liValue.ToArray();
                        c_liValue.Clear(); // 清除集合
                        for (var j = 0; j < c_strValue.Length; j++)
                        {
                            // 依據每位號碼，統計該套裝的號碼出現幾次
                            SSCAnd3DNumberCount(Convert.ToInt32(c_strValue[j]),
                                                c_iAryNubmerCount);
                        }
                        break;
                    // Here the code is made of space-separated numbers. Trim removes outer spaces,
                    // but two spaces in a row give an empty entry, which Convert.ToInt32 rejects
                    // with FormatException.
                    case "2":
                        // 將一期11選5號碼分出，存入套裝裡
                        c_strValue = beforeIssues[i].code.Trim().Split(' ');
                        for (var j = 0; j < c_strValue.Length; j++)
                        {
                            // 依據每位號碼，統計該套裝的號碼出現幾次
                            FiveOfElevenNumberCount(Convert.ToInt32(c_strValue[j]),
                                                    c_iAryNubmerCount);
                        }
                        break;
                    // Uses the same per-character parsing as types 0 and 1, but the digits are
                    // counted into slots 1 to 6 of a 7-slot array. Slot 0 stays zero and is left
                    // out of the chart.
                    case "4":
                        // 將每個彩種號碼切割成單一號碼，並加入到陣列集合中
                        for (var j = 0; j < beforeIssues[i].code.Length; j++)
                        {
                            c_liValue.Add(beforeIssues[i].code[j].ToString());
                        }
                        // 將一期號碼存入集合中，將集合轉換為陣列，以利於歷遍所有號碼
                        c_strValue = c_liValue.ToArray();
                        c_liValue.Clear(); // 清除集合
                        for (var j = 0; j < c_strValue.Length; j++)
                        {
                            // 依據每位號碼，統計該套裝的號碼出現幾次
                            K3NumberCount(Convert.ToInt32(c_strValue[j]), 
                                          c_iAryNubmerCount);
                        }
                        break;
                    case "5":
                        // 將一期PK10號碼分出，存入套裝裡
                        var tmp = null as string;
                        // The code is split without Trim here, so a leading or trailing space
                        // gives an empty entry and Convert.ToInt32 throws FormatException.
                        var c_ary_sresult = beforeIssues[i].code.Split(' ');
                        // Folds each number into 1 to 13 with modulo 13, and a remainder of 0
                        // becomes 13. For example, 10 stays 10, 14 becomes 1 and 26 becomes 13.
                        for (var j = 0; j < c_ary_sresult.Length; j++)
                        {
                            //PK10的統計要將和值為零轉換為13
                            tmp = Convert.ToInt32(c_ary_sresult[j]) % 13 == 0
                                  ? "13"
                                  : (Convert.ToInt32(c_ary_sresult[j]) % 13).ToString();
                            c_liValue.Add(tmp);
                        }
                        c_strValue = c_liValue.ToArray();
                        c_liValue.Clear(); // 清除集合

                        for (var j = 0; j < c_strValue.Length; j++)
                        {
                            // 依據每位號碼，統計該套裝的號碼出現幾次
                            CGNumberCountLongHu(Convert.ToInt32(c_strValue[j]),
                                                c_iAryNubmerCount);
                        }
                        break;
                    case "6":
                        // 將一期快速六合彩號碼分出
                        c_strValue = beforeIssues[i].code.Trim().Split(' ');
                        // Numbers 1 to 49 map to slots 0 to 48 with no range check, so 0 or
                        // anything above 49 throws IndexOutOfRangeException in LHCNumberCount.
                        for (var j = 0; j < c_strValue.Length; j++)
                        {
                            // 依據每位號碼，統計該套裝的號碼出現幾次
                            LHCNumberCount(Convert.ToInt32(c_strValue[j]),
                                           c_iAryNubmerCount);
                        }
                        break;
                }
            }

            // 將次數統計結果換上直方圖
            SetHistogramValue(chartHistigram,
                              iSeriesIndex,
                              c_iAryNubmerCount);
        }

        /// <summary>
        /// 建立號碼次數統計集合，並設置初始值為零
        /// </summary>
        /// <returns>號碼次數統計集合</returns>
        private int[] CountSetZero()
        {
            // Types outside the listed cases keep this one-slot array. SetHistogramValue has no
            // case for them either, so nothing is drawn.
            int[] iAry = new int[1];

            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                // Each size fits how its counter uses slots: 10 for digits 0 to 9 and 11 for balls
                // 1 to 11 shifted down by one. Sizes 7 and 14 hold values used directly as indexes
                // 1 to 6 and 1 to 13, with slot 0 spare, and 49 holds numbers 1 to 49 shifted down
                // by one.
                case "0":
                case "1": iAry = new int[10]; break;
                case "2": iAry = new int[11]; break;
                case "4": iAry = new int[7]; break;
                case "5": iAry = new int[14]; break;
                case "6": iAry = new int[49]; break;
            }
            for (var i = 0; i < iAry.Length; i++)
            {
                iAry[i] = 0;
            }

            return iAry;
        }

        /// <summary>
        /// Counts number n in slot n-1, the same shift as FiveOfElevenNumberCount but with no range
        /// check. A 0, or a value above the array length, throws IndexOutOfRangeException.
        /// </summary>
        private void LHCNumberCount(int p_iNubmer, int[] p_nAinNubmerCount)
        {
            ++p_nAinNubmerCount[p_iNubmer - 1];
        }

        /// <summary>
        /// Uses the value itself as the slot, so 1 to 13 land in slots 1 to 13 and slot 0 is never
        /// touched. Values outside 1 to 13 are ignored.
        /// </summary>
        private void CGNumberCountLongHu(int p_iNubmer, int[] p_nAinNubmerCount)
        {
            switch (p_iNubmer)
            {
                case 1: ++p_nAinNubmerCount[1]; break;
                case 2: ++p_nAinNubmerCount[2]; break;
                case 3: ++p_nAinNubmerCount[3]; break;
                case 4: ++p_nAinNubmerCount[4]; break;
                case 5: ++p_nAinNubmerCount[5]; break;
                case 6: ++p_nAinNubmerCount[6]; break;
                case 7: ++p_nAinNubmerCount[7]; break;
                case 8: ++p_nAinNubmerCount[8]; break;
                case 9: ++p_nAinNubmerCount[9]; break;
                case 10: ++p_nAinNubmerCount[10]; break;
                case 11: ++p_nAinNubmerCount[11]; break;
                case 12: ++p_nAinNubmerCount[12]; break;
                case 13: ++p_nAinNubmerCount[13]; break;
            }
        }

        /// <summary>
        /// Values 1 to 6 go to slots 1 to 6. Any other digit, including 0, is dropped and never
        /// reaches the chart.
        /// </summary>
        private void K3NumberCount(int p_iNubmer, int[] p_nAinNubmerCount)
        {
            switch (p_iNubmer)
            {
                case 1: ++p_nAinNubmerCount[1]; break;
                case 2: ++p_nAinNubmerCount[2]; break;
                case 3: ++p_nAinNubmerCount[3]; break;
                case 4: ++p_nAinNubmerCount[4]; break;
                case 5: ++p_nAinNubmerCount[5]; break;
                case 6: ++p_nAinNubmerCount[6]; break;
            }
        }

        /// <summary>
        /// Digit d goes to slot d for 0 to 9, and other values are skipped, so this never writes
        /// past the 10-slot array.
        /// </summary>
        private void SSCAnd3DNumberCount(int p_iNubmer, int[] p_nAinNubmerCount)
        {
            switch (p_iNubmer)
            {
                case 0: ++p_nAinNubmerCount[0]; break;// 球號0-9共10個號碼
                case 1: ++p_nAinNubmerCount[1]; break;
                case 2: ++p_nAinNubmerCount[2]; break;
                case 3: ++p_nAinNubmerCount[3]; break;
                case 4: ++p_nAinNubmerCount[4]; break;
                case 5: ++p_nAinNubmerCount[5]; break;
                case 6: ++p_nAinNubmerCount[6]; break;
                case 7: ++p_nAinNubmerCount[7]; break;
                case 8: ++p_nAinNubmerCount[8]; break;
                case 9: ++p_nAinNubmerCount[9]; break;
            }
        }

        /// <summary>
        /// Shifts down by one, so ball 1 is counted in slot 0 and ball 11 in slot 10. Numbers
        /// outside 1 to 11 are skipped.
        /// </summary>
        private void FiveOfElevenNumberCount(int p_iNubmer, int[] p_nAinNubmerCount)
        {
            switch (p_iNubmer)
            {
                case 1: ++p_nAinNubmerCount[0]; break;// 球號1-11共11個號碼
                case 2: ++p_nAinNubmerCount[1]; break;
                case 3: ++p_nAinNubmerCount[2]; break;
                case 4: ++p_nAinNubmerCount[3]; break;
                case 5: ++p_nAinNubmerCount[4]; break;
                case 6: ++p_nAinNubmerCount[5]; break;
                case 7: ++p_nAinNubmerCount[6]; break;
                case 8: ++p_nAinNubmerCount[7]; break;
                case 9: ++p_nAinNubmerCount[8]; break;
                case 10: ++p_nAinNubmerCount[9]; break;
                case 11: ++p_nAinNubmerCount[10]; break;
            }
        }

        /// <summary>
        /// 設置號碼次數統計直方圖數據
        /// </summary>
        /// <param name="p_chartHistogram">直方圖圖表物件</param>
        /// <param name="p_iSeriesIndex">圖表系列索引</param>
        /// <param name="p_nAinNubmerCount">號碼統計次數紀錄集合</param>
        private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
        {
            // Every point has X value 0, and only its AxisLabel names the number. Points are added
            // to the series without clearing it, so a caller must empty the series first, for
            // example with DrawChart.ClearTrendPoint, or a second set of bars piles onto the
            // first.
            DataPoint point;

            // 將計算結果換上直方圖
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":
                case "1":
                    for (var i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        // The label is the slot index itself, which runs from 0 to 9.
                        point = new DataPoint(0, p_nAinNubmerCount[i]);
                        point.AxisLabel = i.ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(point);
                    }
                    break;
                case "2":
                    for (int j = 0; j < p_nAinNubmerCount.Length; j++)
                    {
                        point = new DataPoint(0, p_nAinNubmerCount[j]);
                        // Slot j shows ball j+1 padded to two characters, so slot 0 is labeled
                        // "01" and slot 9 is labeled "10".
                        if (j < 9)
                        {
                            point.AxisLabel = "0" + (j + 1).ToString();
                        }
                        else
                        {
                            point.AxisLabel = (j + 1).ToString();
                        }
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(point);
                    }
                    break;
                case "4":
                    // Starts at slot 1 because K3NumberCount never fills slot 0, which gives six
                    // bars labeled 1 to 6.
                    for (var i = 1; i < p_nAinNubmerCount.Length; i++)
                    {
                        point = new DataPoint(0, p_nAinNubmerCount[i]);
                        point.AxisLabel = i.ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(point);
                    }
                    break;
                case "5":
                    // Skips the spare slot 0. Slots 1, 11, 12 and 13 are labeled A, J, Q and K and
                    // the rest show their number, giving 13 bars.
                    for (int j = 1; j < p_nAinNubmerCount.Length; j++)
                    {
                        point = new DataPoint(0, p_nAinNubmerCount[j]);
                        switch (j)
                        {
                            case 1: point.AxisLabel = "A"; break;
                            case 11: point.AxisLabel = "J"; break;
                            case 12: point.AxisLabel = "Q"; break;
                            case 13: point.AxisLabel = "K"; break;
                            default: point.AxisLabel = j.ToString(); break;
                        }
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(point);
                    }
                    break;
                case "6":
                    for (int j = 0; j < p_nAinNubmerCount.Length; j++)
                    {
                        point = new DataPoint(0, p_nAinNubmerCount[j]);
                        // Uses the same two-digit labels as type 2, running from "01" to "49".
                        if (j < 9)
                        {
                            point.AxisLabel = "0" + (j + 1).ToString();
                        }
                        else
                        {
                            point.AxisLabel = (j + 1).ToString();
                        }
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(point);
                    }
                    break;
            }
        }
    }
}
