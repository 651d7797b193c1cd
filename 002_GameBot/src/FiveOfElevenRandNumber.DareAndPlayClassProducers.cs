/*
 * Picks random dare and drag numbers for the 11-select-5 game, turns them into bet lines, and
 * includes factories that build each play class for a main form. RandSelectNumber draws numbers
 * from the two groups it is given, using the counts set in the nudRandNumber1 and nudRandNumber2
 * controls. NotRepeatAssemble turns the picks into text bets: each is the dare prefix followed by
 * one combination of drag numbers from GetAllArrange. AllAssemble only counts those combinations.
 * CountNoteAmount and DisplayPreviewNumber write the results into controls found by name on the
 * main form, and ClearPreviewNumber resets both. RandSelectNumber, AllAssemble and
 * NotRepeatAssemble can replace arrays inside the list passed to them, so callers see the changed
 * groups afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 11选5 随机数字
    /// </summary>
    public partial class FiveOfElevenRandNumber
    {
        /// <summary>
        /// 定胆随机数实现
        /// </summary>
        public partial class FiveOfElevenRandNumberDare : iPlayGameStrategy, iDragCodeNumericUpDownValueChange
        {
            /// <summary>
            /// 随机生成
            /// 生成关键脚本代码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Seeding from a new Guid's hash gives each call its own seed.
                Random oRand_ = new Random(Guid.NewGuid().GetHashCode());

                List<NumericUpDown> nLnAstNudList = new List<NumericUpDown>();

                List<string[]> nLnAstSelectedNumber = new List<string[]>();

                List<string> nLstTmpRandnubmer_ = new List<string>();

                int iRandTmp_ = 0;

                for (int i = 1; i <= 2; i++)
                {
                    // Passing true to Controls.Find searches nested children too. nudRandNumber1
                    // sets how many numbers to draw from group 0 (the dare group) and
                    // nudRandNumber2 how many from group 1.
                    nLnAstNudList.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < 2; i++)
                {
                    // Draws without replacement, because each pick is removed from the source
                    // array. For example, group {"01","02","03"} with a count of 2 might give "02"
                    // and then "03", but never "02" twice.
                    for (int j = 0; j < nLnAstNudList[i].Value; j++)
                    {
                        iRandTmp_ = oRand_.Next(0, p_nLnAstSelectedNumber[i].Length);

                        nLstTmpRandnubmer_.Add(p_nLnAstSelectedNumber[i][iRandTmp_]);

                        // The temporary list is cleared for each group, so index j is the value
                        // just added. The filtered array replaces the caller's array.
                        p_nLnAstSelectedNumber[i] = p_nLnAstSelectedNumber[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }

                    // Index 0 of the result holds the dare picks and index 1 the drag picks,
                    // matching the input order.
                    nLnAstSelectedNumber.Add(nLstTmpRandnubmer_.ToArray());

                    nLstTmpRandnubmer_.Clear();
                }

                return nLnAstSelectedNumber;
            }

            /// <summary>
            /// 全部组合
            /// 
            /// 生成具体号码
            /// 基于所有选号
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private int AllAssemble(List<string[]> p_nLnAstSelectedNumber)
            {
                List<string> nLstOutput = new List<string>();

                List<string[]> allCombinations = new List<string[]>();

                List<string[]> andStr = new List<string[]>();

                NumericUpDown nudDare = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                string[] arrSecond = null;

                int iOutCount = 0;

                // The number of drag numbers each bet needs is the minimum total minus the dare
                // count set in the control.
                int iUseTotal = FiveOfElevenRandNumber.s_iDareMinSelectCount - Convert.ToInt32(nudDare.Value);

                // The do/while(false) lets the break below skip the counting, in which case 0 is
                // returned.
                do
                {
                    arrSecond = p_nLnAstSelectedNumber[0].Where(val => !p_nLnAstSelectedNumber[1].Contains(val)).ToArray();

                    // Only when every dare number also appears in the drag group are the first
                    // nudDare.Value dare numbers removed from it. If any dare number is missing
                    // from the drag group, the drag group is left unchanged.
                    if (arrSecond.Length < 1)
                    {
                        for (int i_ = 0; i_ < Convert.ToInt32(nudDare.Value); i_++)
                        {
                            p_nLnAstSelectedNumber[1] = p_nLnAstSelectedNumber[1].Where(val => val != p_nLnAstSelectedNumber[0][i_]).ToArray();
                        }
                    }

                    if (p_nLnAstSelectedNumber[1].Length < iUseTotal)
                    {
                        break;
                    }

                    // The count is C(n, iUseTotal). For example, 5 drag numbers with iUseTotal 2
                    // gives 10.
                    allCombinations = GetAllArrange(p_nLnAstSelectedNumber[1], iUseTotal);

                    iOutCount = allCombinations.Count;
                }
                while (false);

                return iOutCount;
            }


            /// <summary>
            /// 不重复复式
            /// 
            /// 目前胆码仅1位数
            /// 此方法更改请修改对应代码
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            /// <returns></returns>
            private Tuple<List<string>, bool> NotRepeatAssemble(List<string[]> p_nLnAstRandNumber)
            {
                List<string> allCombinationsFinal = new List<string>();

                List<string[]> allCombinations = new List<string[]>();

                string strFirest = "";

                string strSecond = "";

                bool isSuccess = true;

                // Here the per-bet drag size comes from the actual length of the dare array, not
                // from the control value.
                int iUseTotal = FiveOfElevenRandNumber.s_iDareMinSelectCount - p_nLnAstRandNumber[0].Length;

                // Builds the prefix shared by all bets. For example, dare {"03","07"} gives "[胆 03
                // 07] ".
                strSecond += "[胆 ";
                for (int i = 0; i < p_nLnAstRandNumber[0].Length; i++)
                {
                    strSecond += p_nLnAstRandNumber[0][i];
                    if (i < p_nLnAstRandNumber[0].Length - 1)
                    {
                        strSecond += " ";
                    }
                }
                strSecond += "] ";

                // Removes the dare numbers from the drag group and writes the result back into the
                // caller's list, so no bet repeats a dare number.
                p_nLnAstRandNumber[1] = p_nLnAstRandNumber[1].Where(val => !p_nLnAstRandNumber[0].Contains(val)).ToArray();

                // Trace: dare {"03"}, drag {"01","03","05","07"}, iUseTotal 2. The drag group
                // becomes {"01","05","07"}, and the bets are "[胆 03] 01 05", "[胆 03] 01 07" and
                // "[胆 03] 05 07".
                if (p_nLnAstRandNumber[1].Length >= iUseTotal)
                {
                    allCombinations = GetAllArrange(p_nLnAstRandNumber[1], iUseTotal);

                    for (int i = 0; i < allCombinations.Count; i++)
                    {
                        strFirest = strSecond;
                        for (int j = 0; j < allCombinations[i].Length; j++)
                        {
                            strFirest += allCombinations[i][j];
                            if (j < allCombinations[i].Length - 1)
                            {
                                strFirest += " ";
                            }
                        }

                        allCombinationsFinal.Add(strFirest);
                    }
                }
                else
                {
                    // 如果不符合需要的团数 返回提示
                    isSuccess = false;
                }

                // The flag is false only when the filtered drag group was too small, and then the
                // list is empty.
                return new Tuple<List<string>, bool>(allCombinationsFinal, isSuccess);
            }

            /// <summary>
            /// 计算所有组合
            /// </summary>
            /// <param name="lsArray"></param>
            /// <param name="selectCount"></param>
            private List<string[]> GetAllArrange(string[] lsArray, int selectCount)
            {
                // Returns every subset of size selectCount, in lexicographic order of indices,
                // with each subset keeping the input order. Both callers check that selectCount
                // does not exceed lsArray.Length.
                List<string[]> nLnAstOut = new List<string[]>();

                int lengthFirst = lsArray.Length;
                int[] arrCount = new int[selectCount];//当前所选数组
                int toCount = selectCount - 1;//开始数

                // Starts from the first combination of indices, 0 through selectCount-1.
                for (int i = 0; i < selectCount; i++)
                {
                    arrCount[i] = i;
                }
                while (true)
                {
                    List<string> nLnAstSecond = new List<string>();

                    for (int i = 0; i < selectCount; i++)
                    {
                        nLnAstSecond.Add(lsArray[arrCount[i]]);
                    }

                    nLnAstOut.Add(nLnAstSecond.ToArray());

                    // Moves the last index forward while it is still short of the final element.
                    if (arrCount[toCount] < lengthFirst - 1)
                    {
                        arrCount[toCount]++;
                        continue;
                    }

                    // Otherwise it walks left past the run of consecutive indices that ends at the
                    // last element. If that run starts at position 0, the final combination has
                    // already been emitted.
                    int i_ = toCount;
                    while (i_ > 0)
                    {
                        if (arrCount[i_ - 1] != arrCount[i_] - 1)
                        {
                            break;
                        }
                        i_--;
                    }
                    if (i_ == 0) break;
                    // Bumps the index just left of that run and resets the rest to follow it
                    // consecutively. Trace for 4 items choosing 2:
                    // [0,1],[0,2],[0,3],[1,2],[1,3],[2,3], then it stops, giving 6 combinations.
                    arrCount[i_ - 1]++;

                    for (int j = i_; j < selectCount; j++)
                    {
                        arrCount[j] = arrCount[j - 1] + 1;
                    }
                }

                return nLnAstOut;
            }

            /// <summary>
            /// 计算注数
            /// </summary>
            /// <param name="p_nLAllAssemble"></param>
            private void CountNoteAmount(List<string> p_nLAllAssemble)
            {
                Label labNoteAmount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                // Each list entry counts as one bet.
                labNoteAmount.Text = p_nLAllAssemble.Count + " 注";
            }

            /// <summary>
            /// 展示预览的号码
            /// </summary>
            /// <param name="p_nLAllAssemble"></param>
            private void DisplayPreviewNumber(List<string> p_nLAllAssemble)
            {
                RichTextBox rtbPreview = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                rtbPreview.Text = "";

                // The preview shows at most 50 bets, while the count label shows the full number.
                int iDisplayCount_ = 50;

                if (p_nLAllAssemble.Count <= iDisplayCount_)
                {
                    iDisplayCount_ = p_nLAllAssemble.Count;
                }

                for (int i = 0; i < iDisplayCount_; i++)
                {
                    rtbPreview.Text += p_nLAllAssemble[i];
                    // A newline separates entries, with none after the last one.
                    if (i < iDisplayCount_ - 1)
                    {
                        rtbPreview.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清空预览
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteAmount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtbPreview = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // 清空
                labNoteAmount.Text = "0 注";
                rtbPreview.Text = "";
            }
        }

        /// <summary>
        /// 前三直选
        /// </summary>
        public class FiveOfElevenRandNumberTheFirstThreePlayClass : iProducePlayClass
        {
            /// <summary>
            /// Each producer only builds its play class around the given main form, so choosing a
            /// play type means choosing the matching producer.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new FiveOfElevenRandNumberTheFirstThree(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 前二直选
        /// </summary>
        public class FiveOfElevenRandNumberTheFirstTwoPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new FiveOfElevenRandNumberTheFirstTwo(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 任选位置
        /// </summary>
        public class FiveOfElevenRandNumberIndefinitePositionPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new FiveOfElevenRandNumberIndefinitePosition(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 定位胆
        /// </summary>
        public class FiveOfElevenRandNumberPositioningBilePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new FiveOfElevenRandNumberPositioningBile(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 任选方式
        /// </summary>
        public class FiveOfElevenRandNumberTasteTypePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new FiveOfElevenRandNumberTasteType(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 任选复式
        /// </summary>
        public class FiveOfElevenRandNumberOptionalDuplexPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new FiveOfElevenRandNumberOptionalDuplex(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 任选胆拖
        /// </summary>
        public class FiveOfElevenRandNumberOptionalBilePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new FiveOfElevenRandNumberOptionalBile(p_oMainFormobject);
            }
        }
    }
}
