/*
 * Builds a histogram of per-draw sums for the current lottery type and adds it to a chart series.
 * DrawHistogram takes the latest entries from the passed list and splits each draw's code into
 * numbers according to BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype. It adds those
 * numbers up and passes the total to one per-type helper, which increments a bucket in a count
 * array. CountSetZero sizes that array per type, and SetHistogramValue turns each bucket into a
 * labelled DataPoint, so all three must agree on bucket count and on which sums each index holds.
 * The type, and for type "5" also app_lotteryid, is read again in each step rather than passed
 * along, so it must stay the same for the whole call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// Strategy for the sum-value view; it keeps no fields, so each DrawHistogram call starts from
    /// a fresh count array and only the chart it is given holds the result.
    /// </summary>
    public class HistogramAndValue : IDrawHistogramStrategy
    {
        /// <summary>
        ///  绘制组合统计柱状图
        /// </summary>
        /// <param name="values">柱状图控件、柱状图列的索引、期号信息、选取的期数</param>
        public void DrawHistogram(params object[] values)
        {
            // The argument array is positional: index 0 a Chart, 1 an int series index, 2 a
            // List<BeforeIssue>, 3 an int draw count. A missing entry throws
            // IndexOutOfRangeException, and a non-int at 1 or 3 fails the unboxing cast.
            Chart p_chartHistogram = values[0] as Chart;
            int p_seriesIndex = (int)values[1];
            // ToList copies the list, so the Reverse below reorders only this copy and the
            // caller's list keeps its order; a null or non-list argument makes as yield null and
            // ToList throw ArgumentNullException.
            List<BeforeIssue> p_lsBeforeIssue = (values[2] as List<BeforeIssue>).ToList();
            // How many of the latest entries to count; it may exceed the list length and is
            // clamped below.
            int p_nIssueNumber = (int)values[3];
            // Starts as one empty string and is replaced for every draw that reaches the summing
            // loop; draws of an unhandled type skip that loop, so this initial value is never
            // summed.
            string[] p_strResult = new string[] { string.Empty };
            int[] p_nAinNubmerCount;
            // Scratch list shared by the per-character and modulo branches; each branch clears it
            // after copying it to an array, so the next draw starts empty.
            List<string> temp = new List<string>();
            // Running sum for one draw; it is reset at the end of every counted iteration.
            int n_iSum = 0;
            // After reversing, index 0 holds what was the last element of the passed list, so
            // indices 0 to p_nIssueNumber - 1 are the last p_nIssueNumber entries in the original
            // order. Example: with 100 entries and p_nIssueNumber 30, original entries 70 to 99
            // are counted.
            p_lsBeforeIssue.Reverse();
            // Clamp the requested count to what is available so the loop never indexes past the
            // list; a request for 50 against 20 entries counts all 20.
            if (p_lsBeforeIssue.Count <= p_nIssueNumber)
            {
                p_nIssueNumber = p_lsBeforeIssue.Count;
            }
            // The array length depends on the lottery type and fixes how many bars are drawn.
            p_nAinNubmerCount = CountSetZero(); // 统计各数字出现的次数，并存储在p_nAinNubmerCount中，初始化p_nAinNubmerCount
            // Walks from index p_nIssueNumber - 1 down to 0. Each draw only adds one to a bucket,
            // so the visiting order does not change the counts. A count of zero or less skips the
            // loop, and a handled type then shows all-zero bars.
            for (int i = p_nIssueNumber - 1; i >= 0; i--)
            {
                // The first switch turns the draw's code string into separate number strings; the
                // parsing rule depends only on app_lotterytype.
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
                {
                    case "0":
                    case "1":
                    case "4":
                        // Types 0, 1 and 4 treat each character as one number, so "12345" gives 1,
                        // 2, 3, 4, 5 and a sum of 15. Every character must be a digit, or
                        // Convert.ToInt32 in the summing loop throws FormatException.
                        for (int k = 0; k < p_lsBeforeIssue[i].code.Length; k++)
                        {
                            temp.Add(p_lsBeforeIssue[i].code[k].ToString());
                        }
                        p_strResult = temp.ToArray();
                        temp.Clear();
                        break;
                    case "2":           // 十一选五
                    case "6":           // 六合彩
                        // Types 2 and 6 split on single spaces after trimming the ends. "01 05 07
                        // 09 11" yields five strings that Convert.ToInt32 reads as 1, 5, 7, 9 and
                        // 11, for a sum of 33. Separators must be exactly one space, because an
                        // empty piece fails the conversion.
                        p_strResult = p_lsBeforeIssue[i].code.Trim().Split(' ');  // 获得每期开奖号码 分割
                        break;
                    case "5":           // 快3
                        {
                            int num;
                            string[] tempsp = p_lsBeforeIssue[i].code.Split(' ');
                            for (int k = 0; k < tempsp.Length; k++)
                            {
                                // Folds each number into 1 to 13: a multiple of 13 becomes 13, and
                                // anything else becomes its remainder. 26 gives 13, 14 gives 1 and
                                // 3 stays 3, so "26 14 3" sums to 17.
                                num = Convert.ToInt32(tempsp[k]) % 13 == 0 ? 13 : Convert.ToInt32(tempsp[k]) % 13;
                                temp.Add(num.ToString());
                            }
                            p_strResult = temp.ToArray();
                            temp.Clear();
                        }
                        break;
                    // An unhandled type skips the draw with continue, so neither the sum nor the
                    // reset below runs; n_iSum is still zero here because nothing was added to it.
                    default:
                        continue;
                }
                // The sum covers however many pieces the draw produced, so each helper receives
                // the total of every number in the code.
                for (int j = 0; j < p_strResult.Length; j++)    // 求当前期的开奖结果的和
                {
                    n_iSum += Convert.ToInt32(p_strResult[j]);
                }
                switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype) // 统计概率 n_iSum应计算值 p_nAinNubmerCount统计各数字出现次数的数组 
                {
                    case "0":       // 重庆时时彩
                        SSCAndValueCount(n_iSum, p_nAinNubmerCount);
                        break;
                    case "1":       // 排列三
                        P3AndValueCount(n_iSum, p_nAinNubmerCount);
                        break;
                    case "2":       // 十一选五
                        FiveOfElevenAndValueCount(n_iSum, p_nAinNubmerCount);
                        break;
                    case "4":       // 福彩3D/体彩3D
                        K3AndValueCount(n_iSum, p_nAinNubmerCount); // 不区分是3D还是P3
                        break;
                    case "5":       // 快3
                        // Type 5 picks its helper by app_lotteryid: 75 and 76 share the 2-to-26
                        // mapping, 77 uses the banded 110-to-186 mapping, and any other id counts
                        // nothing.
                        switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                        {
                            case "75":      // 一元扑克
                            case "76":      //"十元扑克"
                                CGAndValueCountLongHu(n_iSum, p_nAinNubmerCount);
                                break;
                            case "77":  // 二八杠
                                CGAndValueCountWanNiu(n_iSum, p_nAinNubmerCount);
                                break;
                        }
                        break;
                    case "6":       // 六合彩
                        LHCAndValueCount(n_iSum, p_nAinNubmerCount);
                        break;
                    default:
                        break;
                }
                // Without this reset the next draw's sum would start from the previous total and
                // land in the wrong bucket.
                n_iSum = 0; // 累加和赋值为0;
            }
            // Runs once, after all the selected draws are counted, and adds one point per bucket.
            SetHistogramValue(p_chartHistogram, p_seriesIndex, p_nAinNubmerCount);  // 画柱状图
        }
        /// <summary>
        /// 统计各数字出现次数并保存，初始化为零
        /// </summary>
        /// <returns>int数组</returns>
        private int[] CountSetZero()
        {
            // Unhandled types keep this length of 1; SetHistogramValue adds no points for them, so
            // the single slot is never shown.
            int[] p_nAinNubmerCount = new int[1];
            // Each length is the highest index the matching helper writes plus one: 16 for types 0
            // and 4, 28 for type 1 (sums 0 to 27), 21 for type 2, 25 for type 5 and 51 for type 6.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":   // 重庆时时彩
                    p_nAinNubmerCount = new int[16];
                    break;
                case "1":   // 排列三
                    p_nAinNubmerCount = new int[28];
                    break;
                case "2":   // 十一选五
                    p_nAinNubmerCount = new int[21];
                    break;
                case "4":   // 福彩3D/体彩3D
                    p_nAinNubmerCount = new int[16];
                    break;
                case "5":   // 快3   
                    p_nAinNubmerCount = new int[25];    // 统计
                    break;
                case "6":   // 六合彩
                    p_nAinNubmerCount = new int[51];    // 统计
                    break;
                default:
                    break;
            }
            for (int i = 0; i < p_nAinNubmerCount.Length; i++)
            {
                p_nAinNubmerCount[i] = 0;
            }
            // A new array is made on each call, so counts never carry over between DrawHistogram
            // calls.
            return p_nAinNubmerCount;
        }
        /// <summary>
        /// 重庆时时彩
        /// </summary>
        /// <param name="p_iSum">本期当前和值</param>
        /// <param name="p_nAinNubmerCount">统计和值出现的次数</param>
        private void SSCAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Counting is skipped only when the array is shorter than 16; CountSetZero gives type
            // 0 exactly 16, and the highest index written is 15.
            if (p_nAinNubmerCount.Length >= 16)
            {
                // Sums 21 to 30 each get their own bucket at sum - 17, so 25 goes to index 8; the
                // default branch groups all other sums into ranges.
                switch (p_iSum)
                {
                    case 21:
                        p_nAinNubmerCount[4]++;
                        break;
                    case 22:
                        p_nAinNubmerCount[5]++;
                        break;
                    case 23:
                        p_nAinNubmerCount[6]++;
                        break;
                    case 24:
                        p_nAinNubmerCount[7]++;
                        break;
                    case 25:
                        p_nAinNubmerCount[8]++;
                        break;
                    case 26:
                        p_nAinNubmerCount[9]++;
                        break;
                    case 27:
                        p_nAinNubmerCount[10]++;
                        break;
                    case 28:
                        p_nAinNubmerCount[11]++;
                        break;
                    case 29:
                        p_nAinNubmerCount[12]++;
                        break;
                    case 30:
                        p_nAinNubmerCount[13]++;
                        break;
                    default:
                        // Ranges: 0-9 go to index 0, 10-13 to 1, 14-17 to 2, 18-20 to 3, 31-35 to
                        // 14, and 36 or more to 15. A negative sum matches none of them and is not
                        // counted. Example: a sum of 12 increments index 1, labelled "10+".
                        if (p_iSum >= 0 && p_iSum < 10)
                        {
                            p_nAinNubmerCount[0]++;
                        }
                        else if (p_iSum >= 10 && p_iSum < 14)
                        {
                            p_nAinNubmerCount[1]++;
                        }
                        else if (p_iSum >= 14 && p_iSum < 18)
                        {
                            p_nAinNubmerCount[2]++;
                        }
                        else if (p_iSum >= 18 && p_iSum < 21)
                        {
                            p_nAinNubmerCount[3]++;
                        }
                        else if (p_iSum >= 31 && p_iSum < 36)
                        {
                            p_nAinNubmerCount[14]++;
                        }
                        else if (p_iSum >= 36)
                        {
                            p_nAinNubmerCount[15]++;
                        }
                        break;
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// 排列3
        /// </summary>
        /// <param name="p_iSum">本期当前和值</param>
        /// <param name="p_nAinNubmerCount">统计和值出现的次数</param>
        private void P3AndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length >= 27)
            {
                // Index equals the sum for 0 to 27, so the highest write is index 27, which the
                // 28-slot array from CountSetZero covers. Sums outside 0 to 27 fall through the
                // switch uncounted.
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
                    case 19:
                        p_nAinNubmerCount[19]++;
                        break;
                    case 20:
                        p_nAinNubmerCount[20]++;
                        break;
                    case 21:
                        p_nAinNubmerCount[21]++;
                        break;
                    case 22:
                        p_nAinNubmerCount[22]++;
                        break;
                    case 23:
                        p_nAinNubmerCount[23]++;
                        break;
                    case 24:
                        p_nAinNubmerCount[24]++;
                        break;
                    case 25:
                        p_nAinNubmerCount[25]++;
                        break;
                    case 26:
                        p_nAinNubmerCount[26]++;
                        break;
                    case 27:
                        p_nAinNubmerCount[27]++;
                        break;
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// 分分彩 玩法：龙虎
        /// </summary>
        /// <param name="p_iSum">本期当前和值</param>
        /// <param name="p_nAinNubmerCount">统计和值出现的次数</param>
        private void CGAndValueCountLongHu(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Sums 2 to 26 map to index sum - 2 and fill all 25 slots, so a sum of 17 lands in
            // index 15. There is no length check, so this relies on the 25-slot array CountSetZero
            // gives type 5. Other sums are not counted.
            switch (p_iSum)
            {
                case 2:
                    p_nAinNubmerCount[0]++;
                    break;
                case 3:
                    p_nAinNubmerCount[1]++;
                    break;
                case 4:
                    p_nAinNubmerCount[2]++;
                    break;
                case 5:
                    p_nAinNubmerCount[3]++;
                    break;
                case 6:
                    p_nAinNubmerCount[4]++;
                    break;
                case 7:
                    p_nAinNubmerCount[5]++;
                    break;
                case 8:
                    p_nAinNubmerCount[6]++;
                    break;
                case 9:
                    p_nAinNubmerCount[7]++;
                    break;
                case 10:
                    p_nAinNubmerCount[8]++;
                    break;
                case 11:
                    p_nAinNubmerCount[9]++;
                    break;
                case 12:
                    p_nAinNubmerCount[10]++;
                    break;
                case 13:
                    p_nAinNubmerCount[11]++;
                    break;
                case 14:
                    p_nAinNubmerCount[12]++;
                    break;
                case 15:
                    p_nAinNubmerCount[13]++;
                    break;
                case 16:
                    p_nAinNubmerCount[14]++;
                    break;
                case 17:
                    p_nAinNubmerCount[15]++;
                    break;
                case 18:
                    p_nAinNubmerCount[16]++;
                    break;
                case 19:
                    p_nAinNubmerCount[17]++;
                    break;
                case 20:
                    p_nAinNubmerCount[18]++;
                    break;
                case 21:
                    p_nAinNubmerCount[19]++;
                    break;
                case 22:
                    p_nAinNubmerCount[20]++;
                    break;
                case 23:
                    p_nAinNubmerCount[21]++;
                    break;
                case 24:
                    p_nAinNubmerCount[22]++;
                    break;
                case 25:
                    p_nAinNubmerCount[23]++;
                    break;
                case 26:
                    p_nAinNubmerCount[24]++;
                    break;
            }
        }
        /// <summary>
        /// K3 玩法：二八杠
        /// </summary>
        /// <param name="p_iSum">本期当前和值</param>
        /// <param name="p_nAinNubmerCount">统计和值出现的次数</param>
        private void CGAndValueCountWanNiu(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Sums 136 to 145 get single buckets at sum - 130 (indices 6 to 15), and every other
            // sum is banded in steps of five in the default branch. There is no length check; the
            // highest write is index 24, inside the 25 slots for type 5.
            switch (p_iSum)
            {
                case 136:
                    p_nAinNubmerCount[6]++;
                    break;
                case 137:
                    p_nAinNubmerCount[7]++;
                    break;
                case 138:
                    p_nAinNubmerCount[8]++;
                    break;
                case 139:
                    p_nAinNubmerCount[9]++;
                    break;
                case 140:
                    p_nAinNubmerCount[10]++;
                    break;
                case 141:
                    p_nAinNubmerCount[11]++;
                    break;
                case 142:
                    p_nAinNubmerCount[12]++;
                    break;
                case 143:
                    p_nAinNubmerCount[13]++;
                    break;
                case 144:
                    p_nAinNubmerCount[14]++;
                    break;
                case 145:
                    p_nAinNubmerCount[15]++;
                    break;
                default:
                    // Bands: 110 or less go to index 0, 111-115 to 1, 116-120 to 2, 121-125 to 3,
                    // 126-130 to 4, 131-135 to 5, then 146-150 to 16 through 181-185 to 23, and
                    // above 185 to 24. Every integer sum lands somewhere; 148, for example, goes
                    // to index 16, labelled "146+".
                    if (p_iSum <= 110)
                    {
                        p_nAinNubmerCount[0]++;
                    }
                    else if (p_iSum > 110 && p_iSum <= 115)
                    {
                        p_nAinNubmerCount[1]++;
                    }
                    else if (p_iSum > 115 && p_iSum <= 120)
                    {
                        p_nAinNubmerCount[2]++;
                    }
                    else if (p_iSum > 120 && p_iSum <= 125)
                    {
                        p_nAinNubmerCount[3]++;
                    }
                    else if (p_iSum > 125 && p_iSum <= 130)
                    {
                        p_nAinNubmerCount[4]++;
                    }
                    else if (p_iSum > 130 && p_iSum <= 135)
                    {
                        p_nAinNubmerCount[5]++;
                    }
                    else if (p_iSum > 145 && p_iSum <= 150)
                    {
                        p_nAinNubmerCount[16]++;
                    }
                    else if (p_iSum > 150 && p_iSum <= 155)
                    {
                        p_nAinNubmerCount[17]++;
                    }
                    else if (p_iSum > 155 && p_iSum <= 160)
                    {
                        p_nAinNubmerCount[18]++;
                    }
                    else if (p_iSum > 160 && p_iSum <= 165)
                    {
                        p_nAinNubmerCount[19]++;
                    }
                    else if (p_iSum > 165 && p_iSum <= 170)
                    {
                        p_nAinNubmerCount[20]++;
                    }
                    else if (p_iSum > 170 && p_iSum <= 175)
                    {
                        p_nAinNubmerCount[21]++;
                    }
                    else if (p_iSum > 175 && p_iSum <= 180)
                    {
                        p_nAinNubmerCount[22]++;
                    }
                    else if (p_iSum > 180 && p_iSum <= 185)
                    {
                        p_nAinNubmerCount[23]++;
                    }
                    else if (p_iSum > 185)
                    {
                        p_nAinNubmerCount[24]++;
                    }
                    break;
            }
        }
        /// <summary>
        /// K3
        /// </summary>
        /// <param name="p_iSum">本期当前和值</param>
        /// <param name="p_nAinNubmerCount">统计和值出现的次数</param>
        private void K3AndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Used only for type 4 in this class. Sums 3 to 18 map to index sum - 3 across the 16
            // slots; a sum below 3 or above 18 adds nothing to any bar.
            switch (p_iSum)
            {
                case 3:
                    p_nAinNubmerCount[0]++;
                    break;
                case 4:
                    p_nAinNubmerCount[1]++;
                    break;
                case 5:
                    p_nAinNubmerCount[2]++;
                    break;
                case 6:
                    p_nAinNubmerCount[3]++;
                    break;
                case 7:
                    p_nAinNubmerCount[4]++;
                    break;
                case 8:
                    p_nAinNubmerCount[5]++;
                    break;
                case 9:
                    p_nAinNubmerCount[6]++;
                    break;
                case 10:
                    p_nAinNubmerCount[7]++;
                    break;
                case 11:
                    p_nAinNubmerCount[8]++;
                    break;
                case 12:
                    p_nAinNubmerCount[9]++;
                    break;
                case 13:
                    p_nAinNubmerCount[10]++;
                    break;
                case 14:
                    p_nAinNubmerCount[11]++;
                    break;
                case 15:
                    p_nAinNubmerCount[12]++;
                    break;
                case 16:
                    p_nAinNubmerCount[13]++;
                    break;
                case 17:
                    p_nAinNubmerCount[14]++;
                    break;
                case 18:
                    p_nAinNubmerCount[15]++;
                    break;
            }
        }
        /// <summary>
        /// 十一选五
        /// </summary>
        /// <param name="p_iSum">本期当前和值</param>
        /// <param name="p_nAinNubmerCount">统计和值出现的次数</param>
        private void FiveOfElevenAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            if (p_nAinNubmerCount.Length >= 21)
            {
                // Sums 21 to 39 map to index sum - 20 (1 to 19), so 33 goes to index 13.
                switch (p_iSum)
                {
                    case 21:
                        p_nAinNubmerCount[1]++;
                        break;
                    case 22:
                        p_nAinNubmerCount[2]++;
                        break;
                    case 23:
                        p_nAinNubmerCount[3]++;
                        break;
                    case 24:
                        p_nAinNubmerCount[4]++;
                        break;
                    case 25:
                        p_nAinNubmerCount[5]++;
                        break;
                    case 26:
                        p_nAinNubmerCount[6]++;
                        break;
                    case 27:
                        p_nAinNubmerCount[7]++;
                        break;
                    case 28:
                        p_nAinNubmerCount[8]++;
                        break;
                    case 29:
                        p_nAinNubmerCount[9]++;
                        break;
                    case 30:
                        p_nAinNubmerCount[10]++;
                        break;
                    case 31:
                        p_nAinNubmerCount[11]++;
                        break;
                    case 32:
                        p_nAinNubmerCount[12]++;
                        break;
                    case 33:
                        p_nAinNubmerCount[13]++;
                        break;
                    case 34:
                        p_nAinNubmerCount[14]++;
                        break;
                    case 35:
                        p_nAinNubmerCount[15]++;
                        break;
                    case 36:
                        p_nAinNubmerCount[16]++;
                        break;
                    case 37:
                        p_nAinNubmerCount[17]++;
                        break;
                    case 38:
                        p_nAinNubmerCount[18]++;
                        break;
                    case 39:
                        p_nAinNubmerCount[19]++;
                        break;
                    default:
                        // Sums 15-20 go to index 0 and 40-45 to index 20; a sum of 14 or less, or
                        // 46 or more, is not counted.
                        if (p_iSum > 14 && p_iSum < 21)
                        {
                            p_nAinNubmerCount[0]++;
                        }
                        else if (p_iSum > 39 && p_iSum < 46)
                        {
                            p_nAinNubmerCount[20]++;
                        }
                        break;
                }
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// 六合彩
        /// </summary>
        /// <param name="p_iSum">本期当前和值</param>
        /// <param name="p_nAinNubmerCount">统计和值出现的次数</param>
        private void LHCAndValueCount(int p_iSum, int[] p_nAinNubmerCount)
        {
            // Checks run in this order: 28-150 go to index 0, 200-326 to index 50, then 151-199 to
            // index sum - 150 (1 to 49), so 175 lands in index 25. Sums of 27 or less or 327 or
            // more are dropped. The 51-slot array for type 6 covers index 50.
            if (p_iSum > 27 && p_iSum < 151)    // 小
            {
                p_nAinNubmerCount[0]++;
            }
            else if (p_iSum > 199 && p_iSum < 327) // 大
            {
                p_nAinNubmerCount[50]++;
            }
            else if (p_iSum > 150 && p_iSum < 200) // 总和值
            {
                p_nAinNubmerCount[p_iSum - 150]++;
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// 给Chart赋值，画图
        /// </summary>
        /// <param name="p_chartHistogram">柱状图控件</param>
        /// <param name="p_iSeriesIndex">柱状图分栏索引</param>
        /// <param name="p_nAinNubmerCount">统计和值出现的次数</param>
        private void SetHistogramValue(Chart p_chartHistogram, int p_iSeriesIndex, int[] p_nAinNubmerCount)
        {
            // Builds one point per bucket in index order, so bar order follows the array. This
            // method does not clear the series; its points are added after whatever the series
            // already holds.
            DataPoint p = null;
            // Re-reads the type to choose labels; each label must describe the same sums that the
            // counting helper put at that index.
            switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotterytype)
            {
                case "0":   // 重庆时时彩
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        // X value 0 with the count as Y; the AxisLabel set next is the text shown
                        // under the bar.
                        p = new DataPoint(0, p_nAinNubmerCount[i]);
                        switch (i)
                        {
                            case 0:
                                p.AxisLabel = "0+";
                                break;
                            case 1:
                                p.AxisLabel = "10+";
                                break;
                            case 2:
                                p.AxisLabel = "14+";
                                break;
                            case 3:
                                p.AxisLabel = "18+";
                                break;
                            case 14:
                                p.AxisLabel = "31+";
                                break;
                            case 15:
                                p.AxisLabel = "36+";
                                break;
                            default:
                                // Indices 4 to 13 hold single sums 21 to 30, so i + 17 gives their
                                // label and index 8 shows "25"; each "+" label gives the lower
                                // edge of a grouped range.
                                p.AxisLabel = (i + 17).ToString();
                                break;
                        }
                        // Series[p_iSeriesIndex] must already exist on the chart, or the indexer
                        // throws.
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p);
                    }
                    break;
                case "1":   // 排列三
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        p = new DataPoint(0, p_nAinNubmerCount[i]);
                        // Index equals the sum for type 1, so the label is the index itself, 0 to
                        // 27.
                        p.AxisLabel = i.ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p);
                    }
                    break;
                case "2":   // 十一选五
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        p = new DataPoint(0, p_nAinNubmerCount[i]);
                        switch (i)
                        {
                            case 0:
                                p.AxisLabel = "20-";
                                break;
                            case 20:
                                p.AxisLabel = "40+";
                                break;
                            default:
                                // Indices 1 to 19 hold sums 21 to 39, so i + 20 is the sum; "20-"
                                // marks sums 15-20 and "40+" marks sums 40-45.
                                p.AxisLabel = (i + 20).ToString();
                                break;
                        }
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p);
                    }
                    break;
                case "4":   // 福彩3D/体彩3D
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        p = new DataPoint(0, p_nAinNubmerCount[i]);
                        // Index plus 3 recovers the sum, matching K3AndValueCount: index 0 shows
                        // "3" and index 15 shows "18".
                        p.AxisLabel = (i + 3).ToString();
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p);
                    }
                    break;
                case "5":   // 快3
                    // Same id split as the counting step; an id other than 75, 76 or 77 adds no
                    // points at all.
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                    {
                        case "75":      // 一元扑克
                        case "76":      //"十元扑克"
                            for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                            {
                                p = new DataPoint(0, p_nAinNubmerCount[i]);
                                // Index plus 2 recovers sums 2 to 26, matching
                                // CGAndValueCountLongHu.
                                p.AxisLabel = (i + 2).ToString();
                                p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p);
                            }
                            break;
                        case "77":
                            // Labels mirror CGAndValueCountWanNiu's bands: each "+" label is the
                            // lowest sum of its band, and "110-" covers everything up to 110.
                            for (int i = 0; i < p_nAinNubmerCount.Length; i++) // 25
                            {
                                p = new DataPoint(0, p_nAinNubmerCount[i]);
                                switch (i)
                                {
                                    case 0:
                                        p.AxisLabel = "110-";
                                        break;
                                    case 1:
                                        p.AxisLabel = "111+";
                                        break;
                                    case 2:
                                        p.AxisLabel = "116+";
                                        break;
                                    case 3:
                                        p.AxisLabel = "121+";
                                        break;
                                    case 4:
                                        p.AxisLabel = "126+";
                                        break;
                                    case 5:
                                        p.AxisLabel = "131+";
                                        break;
                                    case 16:
                                        p.AxisLabel = "146+";
                                        break;
                                    case 17:
                                        p.AxisLabel = "151+";
                                        break;
                                    case 18:
                                        p.AxisLabel = "156+";
                                        break;
                                    case 19:
                                        p.AxisLabel = "161+";
                                        break;
                                    case 20:
                                        p.AxisLabel = "166+";
                                        break;
                                    case 21:
                                        p.AxisLabel = "171+";
                                        break;
                                    case 22:
                                        p.AxisLabel = "176+";
                                        break;
                                    case 23:
                                        p.AxisLabel = "181+";
                                        break;
                                    case 24:
                                        p.AxisLabel = "186+";
                                        break;
                                    default:
                                        // Indices 6 to 15 are single sums 136 to 145, so i + 130
                                        // gives the label, and index 10 shows "140".
                                        p.AxisLabel = (i + 130).ToString();
                                        break;
                                }
                                p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p);
                            }
                            break;
                    }
                    break;
                case "6":   // 六合彩
                    for (int i = 0; i < p_nAinNubmerCount.Length; i++)
                    {
                        p = new DataPoint(0, p_nAinNubmerCount[i]);
                        switch (i)
                        {
                            case 0:
                                p.AxisLabel = "150-";
                                break;
                            case 50:
                                p.AxisLabel = "200+";
                                break;
                            default:
                                // Indices 1 to 49 hold sums 151 to 199, so index 25 shows "175";
                                // "150-" is the 28-150 bucket and "200+" the 200-326 bucket.
                                p.AxisLabel = (i + 150).ToString();
                                break;
                        }
                        p_chartHistogram.Series[p_iSeriesIndex].Points.Add(p);
                    }
                    break;
                // Unhandled types add no points, so the one-slot array from CountSetZero is never
                // drawn.
                default:
                    break;
            }
        }
    }
}
