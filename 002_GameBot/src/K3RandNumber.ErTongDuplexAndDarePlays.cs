/*
 * Builds randomly drawn K3 bets for three play types, each a class that reads two checkbox groups
 * and two count spinners, nudRandNumber0 and nudRandNumber1, found by name on the main form, plus
 * a preview-reset helper for a fourth class. Each Execute runs the same sequence. It collects the
 * checked numbers, rejects empty or too-small selections, and counts the bets the full selection
 * allows. It then draws the requested count from each group without replacement, formats the bets,
 * and writes the count to labNoteNumberCount and one bet per line to rtfPreviewNumber. AllAssemble
 * must get a list copy made before RandSelectNumber runs, because the draw replaces the original
 * list's entries. Each outcome sets the main form's shared m_isSaveK3Dare flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3RandNumber
    {
        /// <summary>
        ///  二不同单式
        /// </summary>
        public partial class K3RandNumberErBuTongSinglePlay : iPlayGameStrategy
        {
            #region Private Method

            /// <summary>
            /// Resets the bet count label to "0 注" and empties the preview box; both controls are
            /// searched for by name through the whole control tree of the main form, so they must
            /// exist under exactly these names.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label nLblPreviewNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox nRtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                nLblPreviewNumberCount.Text = "0 注";
                nRtfPreviewNumber.Text = "";
            }
            #endregion

        }




        /// <summary>
        /// 二同 复式投注
        /// </summary>
        public class K3RandNumberErTongDuplexPlay : iPlayGameStrategy
        {
            #region Member
            /// <summary>
            /// Main form whose controls every method looks up by name and whose m_isSaveK3Dare flag
            /// Execute sets.
            /// </summary>
            MainForm m_oMainFormObject;

            #endregion

            #region Constructor

            /// <summary>
            /// Both spinners allow 1 to 6 and start at 1: nudRandNumber0 is how many 同号 numbers to
            /// draw and nudRandNumber1 how many 不同号 numbers, matching the checkbox groups Execute
            /// compares them with.
            /// </summary>
            public K3RandNumberErTongDuplexPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudFirst = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudSecond = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                nudFirst.Maximum = 6;
                nudFirst.Minimum = 1;
                nudFirst.Value = 1;

                nudSecond.Maximum = 6;
                nudSecond.Minimum = 1;
                nudSecond.Value = 1;
            }

            #endregion

            #region Implementation Method

            /// <summary>
            /// 执行批量投注方法
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                NumericUpDown nudFirst = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudSecond = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                List<String[]> lLstAllSelectedNumber = new List<String[]>();
                List<String[]> lLstAllSelectedNumberCopy = new List<String[]>();
                List<String[]> lLstRandSelectNumber = new List<String[]>();
                int lAllAssembleCountInt = 0;

                //取得勾選狀況
                lLstAllSelectedNumber = SaveCheckedState();
                // ToList copies the list but not its arrays; that is enough because
                // RandSelectNumber replaces the original list's entries with new filtered arrays
                // instead of editing them, so AllAssemble still sees the full selection.
                lLstAllSelectedNumberCopy = lLstAllSelectedNumber.ToList();

                // Both groups need at least one checked number, otherwise there is nothing to draw
                // from.
                if (lLstAllSelectedNumber[0].Length == 0 || lLstAllSelectedNumber[1].Length == 0)
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("请同号至少勾选1个号码，不同号至少勾选1个号码。");
                }
                else
                {
                    // Each draw count must not exceed the checked count of its group, since
                    // RandSelectNumber removes every drawn number and would otherwise run out of
                    // numbers to pick.
                    if (nudFirst.Value <= lLstAllSelectedNumber[0].Length && nudSecond.Value <= lLstAllSelectedNumber[1].Length)
                    {
                        // Counts the bets the whole checked selection allows; this count is the
                        // second condition for showing the result below.
                        lAllAssembleCountInt = AllAssemble(lLstAllSelectedNumberCopy);
                        lLstRandSelectNumber = RandSelectNumber(lLstAllSelectedNumber);
                        // Item1 holds the formatted bets built from the drawn numbers, Item2 is
                        // false when none could be built.
                        Tuple<List<String>, Boolean> lLstCombinations = NotRepeatAssemble(lLstRandSelectNumber);

                        //防止发生3.3的状况
                        if (lLstCombinations.Item2 || lAllAssembleCountInt > 0)
                        {
                            // The preview is shown when the drawn numbers gave bets or the full
                            // selection allows any, and the shared flag records that this run
                            // produced a result.
                            m_oMainFormObject.m_isSaveK3Dare = true;
                            //计算注数
                            CountNoteAmount(lLstCombinations.Item1);
                            //显示彩票投注页面上
                            DisplayPreviewNumber(lLstCombinations.Item1);
                        }
                        else
                        {
                            // Reached when neither the draw nor the whole selection gives a bet,
                            // e.g. 同号 {3} with 不同号 {3} only: AllAssemble returns 0*1 + 1*0 = 0 and
                            // the only pair is excluded.
                            m_oMainFormObject.m_isSaveK3Dare = false;
                            ClearPreviewNumber();
                            m_oMainFormObject.Alert("0注，随机产生重复的号码。");
                        }
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
            }
            #endregion

            #region Private Method

            /// <summary>
            /// 保存当前号码表选择状态
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                // Returns two arrays, index 0 from chkDareFirst0..5 (同号) and index 1 from
                // chkDareSecond0..5 (不同号), each listing checked numbers in ascending order.
                List<String[]> lLstAllSelectedNumber = new List<String[]>();
                List<String> nLstSelectCheckBoxValue = new List<String>();
                String code = "";

                for (int i = 0; i < 2; i++)
                { //取得每一组所有选取的号码值
                    switch (i)
                    {
                        case 0:
                            code = "chkDareFirst";
                            break;
                        case 1:
                            code = "chkDareSecond";
                            break;
                    }
                    for (int j = 0; j < 6; j++)
                    {
                        CheckBox oCheckBox = m_oMainFormObject.Controls.Find(code + j, true).FirstOrDefault() as CheckBox;
                        if (oCheckBox.Checked)
                        {

                            // The number comes from the box position, box j standing for j+1, not
                            // from the box text.
                            nLstSelectCheckBoxValue.Add((j + 1).ToString());
                        }
                    }
                    lLstAllSelectedNumber.Add(nLstSelectCheckBoxValue.ToArray());
                    // The temporary list is reused for the second group, so it is emptied after
                    // its contents are copied out.
                    nLstSelectCheckBoxValue.Clear();
                }
                return lLstAllSelectedNumber;
            }

            /// <summary>
            ///将前一次选取的号码作随机排列
            /// </summary>
            private List<String[]> RandSelectNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                // Seeding from a new Guid's hash keeps generators created in quick succession from
                // sharing a seed.
                Random oRandom = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> lLstRandNumber = new List<NumericUpDown>();
                List<String[]> lLnAstRandNumber = new List<string[]>();
                List<String> nLstTmpRandnubmer_ = new List<String>();

                int i = 0;
                int j = 0;
                int lRandomNumber__ = 0;

                for (i = 0; i < 2; i++)
                {
                    lLstRandNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                // For group i, draws nudRandNumber{i}.Value numbers without replacement: a random
                // index into what is left, then that value is removed. Example: group {2,4,6},
                // count 2, index 1 gives "4" and leaves {2,6}, index 0 then gives "2". Values are
                // single digits, so comparing against the first character matches the whole value.
                for (i = 0; i < 2; i++)
                {
                    for (j = 0; j < lLstRandNumber[i].Value; j++)
                    {
                        //1.擲骰子
                        lRandomNumber__ = oRandom.Next(0, p_nLnAstSelectedNumber[i].Length);
                        //2.將隨機抓出來的值填到集合
                        nLstTmpRandnubmer_.Add(p_nLnAstSelectedNumber[i][lRandomNumber__]);
                        //3.將隨機抓出來的號碼從洗牌堆裡面剔除掉
                        p_nLnAstSelectedNumber[i] = p_nLnAstSelectedNumber[i].Where(val => val != nLstTmpRandnubmer_[j][0].ToString()).ToArray();
                    }
                    // Each group's draws become one array; the caller's list entry is left holding
                    // only the numbers not drawn.
                    lLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return lLnAstRandNumber;
            }

            /// <summary>
            /// 重複號碼，計算組合，方便後續排除重複的號碼，這裡是排除全部所有號碼數量
            /// </summary>
            private int AllAssemble(List<String[]> p_nLnAstSelectedNumber)
            {
                // Counts bets for the full selection: every 同号 number pairs with every 不同号 number
                // except an equal one. lAllCount starts at the 同号 count and drops by one for each
                // 同号 number also checked as 不同号.
                int lAllAssembleCountInt = 0;
                int lForRandomCount = p_nLnAstSelectedNumber[0].Length;//範例是3
                int lForStopCount = p_nLnAstSelectedNumber[1].Length;//範例是4

                int lAllCount = lForRandomCount;//範例是3

                for (int k = 0; k < lForRandomCount; k++)
                {
                    for (int i = 0; i < lForStopCount; i++)
                    {
                        // On single-digit strings IndexOf acts as an equality test; break ensures
                        // each 同号 number is counted at most once.
                        if (p_nLnAstSelectedNumber[0][k].IndexOf((p_nLnAstSelectedNumber[1][i])) >= 0)
                        {
                            //範例，若遇到3的迴圈，在k3骰子來說有兩個相同號碼，page 29 回圈拉到第三個骰子3的時候，併成雙胞胎之後已經2個骰子相同 到四個骰子3另外兩顆是2,5 會併出兩個放重複號碼的集合，所以應該要扣掉一次右邊剛併過的數量
                            lAllCount--;
                            break;
                        }
                    }
                }
                // Non-overlapping 同号 numbers pair with all 不同号 numbers, overlapping ones with one
                // fewer. Example: 同号 {1,3,5}, 不同号 {2,3,4,5}: 3 and 5 overlap, lAllCount is 1,
                // total 1*4 + 2*3 = 10.
                lAllAssembleCountInt = (lAllCount * lForStopCount) + (lForRandomCount - lAllCount) * (lForStopCount - 1);
                return lAllAssembleCountInt;
            }

            /// <summary>
            /// 過濾重複號碼
            /// </summary>
            private Tuple<List<String>, Boolean> NotRepeatAssemble(List<String[]> p_nLnAstRandNumber)
            {
                List<String> nLstCombinations = new List<String>();
                List<string> nLstAllArrange = new List<string>();
                String Results = "";
                String[] nStrSameNumberString = new String[p_nLnAstRandNumber[0].Length];
                Boolean isSaveBoolean = true;
                int lForCount = 1;
                // One prefix per drawn 同号 number, e.g. "1" gives "[同 11 ]"; the array starts with
                // nulls, which += treats as empty text.
                for (int i = 0; i < p_nLnAstRandNumber[0].Length; i++)
                {
                    nStrSameNumberString[i] += "[同 ";
                    nStrSameNumberString[i] += p_nLnAstRandNumber[0][i].ToString() + p_nLnAstRandNumber[0][i].ToString();
                    nStrSameNumberString[i] += " ]";
                }
                // lForCount is 1, so this only requires at least one drawn 不同号 number.
                if (p_nLnAstRandNumber[1].Length >= lForCount)
                {
                    // In this class GetAllArrange just returns each 不同号 number as its own entry,
                    // in order.
                    nLstAllArrange = GetAllArrange(p_nLnAstRandNumber[1], lForCount);
                    //1.取得重複好碼矩陣
                    for (int i = 0; i < nLstAllArrange.Count; i++)
                    {
                        // Each 不同号 number is appended to each 同号 prefix except the one with the
                        // same value. Example: 同号 {1,4}, 不同号 {4,6} gives "[同 11 ]4", "[同 11 ]6",
                        // "[同 44 ]6".
                        for (int j = 0; j < p_nLnAstRandNumber[0].Length; j++)
                        {
                            Results = nStrSameNumberString[j];
                            if (p_nLnAstRandNumber[0][j] != nLstAllArrange[i])
                            {
                                Results += nLstAllArrange[i];
                                nLstCombinations.Add(Results);
                            }
                        }
                    }
                }
                else
                {
                    isSaveBoolean = false;
                }
                // A draw in which every pair clashes leaves the list empty and is reported as
                // false.
                if (nLstCombinations.Count == 0)
                {
                    isSaveBoolean = false;
                }
                //2.將矩陣放到Table上
                return new Tuple<List<String>, Boolean>(nLstCombinations, isSaveBoolean);
            }

            /// <summary>
            /// 作標準排列組合
            /// </summary>
            /// <param name="lsArray">要作排列組合的陣列物件</param>
            /// <param name="selectCount">決定要抓取陣列裡幾個數值當成一組</param>
            /// <returns></returns>
            private List<String> GetAllArrange(String[] lsArray, int selectCount)
            {
                // Copies lsArray element by element into a new list; selectCount is not read, so
                // every entry is a single number.
                List<String> nLstResultList = new List<String>();
                foreach (String item in lsArray)
                {
                    nLstResultList.Add(item);
                }
                return nLstResultList;
            }

            /// <summary>
            /// 計算此號碼一共有幾注;存入ToolMember
            /// </summary>
            private void CountNoteAmount(List<String> p_nLAllAssemble)
            {
                // The bet count is the number of formatted lines, shown as "N 注".
                Label nLblPreviewNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                nLblPreviewNumberCount.Text = p_nLAllAssemble.Count + " 注";
            }

            /// <summary>
            /// 將數值在預覽格顯示
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void DisplayPreviewNumber(List<String> p_nLstCombinations)
            {
                // Emptied first so no earlier preview remains; lines are joined by "\n" with no
                // trailing newline.
                RichTextBox nRtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                nRtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    nRtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < (p_nLstCombinations.Count - 1))
                    {
                        nRtfPreviewNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清除預覽號碼區
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label nLblPreviewNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox nRtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                nLblPreviewNumberCount.Text = "0 注";
                nRtfPreviewNumber.Text = "";
            }
            #endregion
        }




        /// <summary>
        /// 三不同 胆拖
        /// </summary>
        public class K3RandNumberSanBuTongDarePlay : iPlayGameStrategy , iDragCodeNumericUpDownValueChange
        {
            #region Members
            /// <summary>
            /// Main form holding the controls read by name and the m_isSaveK3Dare flag.
            /// </summary>
            MainForm m_oMainFormObject;
            #endregion

            #region Constructor

            /// <summary>
            /// 1 or 2 胆 numbers are drawn and 2 to 5 拖 numbers; each three-number bet takes its
            /// remaining one or two places from the 拖 numbers.
            /// </summary>
            public K3RandNumberSanBuTongDarePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudFirst = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudSecond = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                nudFirst.Maximum = 2;
                nudFirst.Minimum = 1;
                nudFirst.Value = 1;

                nudSecond.Maximum = 5;
                nudSecond.Minimum = 2;
                nudSecond.Value = 2;
            }

            #endregion

            #region Implementation Method
            /// <summary>
            /// 執行批量投注方法
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                NumericUpDown nudFirst = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudSecond = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                List<String[]> lLstAllSelectedNumber = new List<String[]>();
                List<String[]> lLstAllSelectedNumberCopy = new List<String[]>();
                List<String[]> lLstRandSelectNumber = new List<String[]>();
                int lAllAssembleCountInt = 0;

                //取得勾選狀況
                lLstAllSelectedNumber = SaveCheckedState();
                lLstAllSelectedNumberCopy = lLstAllSelectedNumber.ToList();

                // 胆 needs at least one checked number and 拖 at least two, since one 胆 leaves two
                // places to fill.
                if (lLstAllSelectedNumber[0].Length == 0 || lLstAllSelectedNumber[1].Length <= 1)
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("请胆码至少勾选1个号码，拖码至少勾选2个号码。");
                }
                else
                {
                    // Draw counts must not exceed the checked counts, so the draw without
                    // replacement never picks from an empty group.
                    if (nudFirst.Value <= lLstAllSelectedNumber[0].Length && nudSecond.Value <= lLstAllSelectedNumber[1].Length)
                    {
                        //1.Hidden目前選取的勾選號碼之前，先過濾重複號碼
                        lAllAssembleCountInt = AllAssemble(lLstAllSelectedNumberCopy);
                        //2.重新取得過濾重複數字後並重新決定號碼
                        lLstRandSelectNumber = RandSelectNumber(lLstAllSelectedNumber);
                        //3.再用新取得的號碼去作排除重複號碼
                        Tuple<List<String>, Boolean> lLstCombinations = NotRepeatAssemble(lLstRandSelectNumber);

                        //防止發生3組註碼
                        if (lLstCombinations.Item2 || lAllAssembleCountInt > 0)
                        {
                            // Shown when the draw gave bets or the full selection allows any pair;
                            // the shared flag on the main form is set to match.
                            m_oMainFormObject.m_isSaveK3Dare = true;
                            //計算注數
                            CountNoteAmount(lLstCombinations.Item1);
                            //顯示彩票投注頁面上
                            DisplayPreviewNumber(lLstCombinations.Item1);
                        }
                        else
                        {
                            m_oMainFormObject.m_isSaveK3Dare = false;
                            ClearPreviewNumber();
                            m_oMainFormObject.Alert("0注，随机产生重复的号码。");
                        }
                    }
                    else 
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
            }
            /// <summary>
            /// 她動態更新當前拖碼號碼的最大值
            /// </summary>
            public void nudRandNumber_ValueChanged(object sender, EventArgs e)
            {
                //做彩票功能的同時改變最大值
                NumericUpDown nudFirst = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // Only a change of the 胆 spinner matters: the 拖 maximum becomes 6 minus the 胆
                // count, e.g. 胆 2 caps 拖 at 4, 胆 1 at 5.
                NumericUpDown nudSecond = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown controlOfCurrent = sender as NumericUpDown;
                int heartController = 6;
                int maxNumber = heartController - Convert.ToInt32(controlOfCurrent.Value);

                if (controlOfCurrent.Name == nudFirst.Name)
                {
                    nudSecond.Minimum = 2;
                    nudSecond.Maximum = maxNumber;
                    // A 拖 count above the new maximum is sent back to 2, the lowest allowed.
                    if (nudSecond.Value > maxNumber)
                    {
                        nudSecond.Value = 2;
                    }
                }
            }
            #endregion

            #region Private Method

            /// <summary>
            /// 保存當前號碼表選擇狀態
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                // Unlike the 二同 class, numbers here come from each checked box's Text, so the
                // groups hold whatever labels the boxes show.
                List<String[]> lLstAllSelectedNumber = new List<String[]>();
                List<String> nLstSelectCheckBoxValue = new List<String>();
                String code = "";

                for (int i = 0; i < 2; i++)
                { //取得每一組所有選取的號碼值
                    switch (i)
                    {
                        case 0:
                            code = "chkDareFirst";
                            break;
                        case 1:
                            code = "chkDareSecond";
                            break;
                    }
                    for (int j = 0; j < 6; j++)
                    {
                        CheckBox oCheckBox = m_oMainFormObject.Controls.Find(code + j, true).FirstOrDefault() as CheckBox;
                        if (oCheckBox.Checked)
                        {

                            nLstSelectCheckBoxValue.Add(oCheckBox.Text.ToString());
                        }
                    }
                    lLstAllSelectedNumber.Add(nLstSelectCheckBoxValue.ToArray());
                    nLstSelectCheckBoxValue.Clear();
                }
                return lLstAllSelectedNumber;
            }

            /// <summary>
            /// 隨機排列號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private List<String[]> RandSelectNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                Random oRandom = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> lLstRandNumber = new List<NumericUpDown>();
                List<String[]> lLnAstRandNumber = new List<string[]>();
                List<String> nLstTmpRandnubmer_ = new List<String>();

                int i = 0;
                int j = 0;
                int lRandomNumber__ = 0;

                for (i = 0; i < 2; i++)
                {
                    lLstRandNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                // Same draw without replacement as in the 二同 class, but removal compares whole
                // strings, so labels need not be single characters.
                for (i = 0; i < 2; i++)
                {
                    for (j = 0; j < lLstRandNumber[i].Value; j++)
                    {
                        //1.擲骰子
                        lRandomNumber__ = oRandom.Next(0, p_nLnAstSelectedNumber[i].Length);
                        //2.將隨機抓出來的值填到集合
                        nLstTmpRandnubmer_.Add(p_nLnAstSelectedNumber[i][lRandomNumber__]);
                        //3.將隨機抓出來的號碼從洗牌堆裡面剔除掉
                        p_nLnAstSelectedNumber[i] = p_nLnAstSelectedNumber[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    lLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return lLnAstRandNumber;
            }

            /// <summary>
            /// 拖碼先過濾完全重複的號碼，計算組合，方便後續排除重複的號碼，這裡是排除全部所有號碼數量
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            private int AllAssemble(List<String[]> p_nLnAstSelectedNumber)
            {
                // Counts the two-number 拖 pairs the full selection allows, as n(n-1)/2 for n
                // remaining 拖 numbers.
                List<String> nLstCombinations = new List<String>();
                List<String[]> lLstArrayReturn = new List<String[]>();
                List<String[]> lLstAllSelectedNumber = new List<String[]>();
                String[] lStrArrayReturn;
                NumericUpDown nudDareNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                int lAllAssembleCountInt = 0;
                //拖碼至少碼數
                int lForCount = 2;

                //2015/10/09 一開始會畫面從 1.3.6 => 選了1.3.6 去找不重複的拖碼
                lStrArrayReturn = p_nLnAstSelectedNumber[0].Where(val => !p_nLnAstSelectedNumber[1].Contains(val)).ToArray();

                // 怕當胆碼全部搜尋完畢之後拖碼會都掛掉所以先只篩選部份的重複號碼
                if (lStrArrayReturn.Length < 1)
                {
                    //2.過濾與膽碼一樣的號碼
                    for (int i = 0; i < Convert.ToInt32(nudDareNumber.Value); i++)
                    {
                        // Runs only when every 胆 number is also a 拖 number: the first
                        // nudRandNumber0.Value 胆 numbers are then removed from 拖. Example: 胆 {1},
                        // 拖 {1,3,6} leaves 拖 {3,6}, one pair. Execute guarantees the count fits
                        // the 胆 array.
                        p_nLnAstSelectedNumber[1] = p_nLnAstSelectedNumber[1].Where(val => val != p_nLnAstSelectedNumber[0][i]).ToArray();
                    }
                }


                // Fewer than two 拖 numbers left gives 0; four left give 6 pairs.
                if (p_nLnAstSelectedNumber[1].Length >= lForCount)
                {
                    //3.取得單式號數
                    lLstArrayReturn = GetAllArrange(p_nLnAstSelectedNumber[1], lForCount);
                    //4.印出完整單式號值
                    lAllAssembleCountInt = lLstArrayReturn.Count;
                }
                return lAllAssembleCountInt;
            }

            /// <summary>
            /// 過濾重複號碼
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            private Tuple<List<String>, Boolean> NotRepeatAssemble(List<String[]> p_nLnAstRandNumber)
            {
                List<String> nLstCombinations = new List<String>();
                List<String[]> lArrayReturn = new List<String[]>();
                String Results = "";
                String[] nStrSameNumberString = new String[p_nLnAstRandNumber[0].Length];
                Boolean isSaveBoolean = true;
                // Each bet has three different numbers, so 1 drawn 胆 leaves 2 places for 拖 numbers
                // and 2 leave 1.
                int lForCount = 3 - p_nLnAstRandNumber[0].Length;

                // The prefix lists the drawn 胆 numbers, e.g. "[胆 1 2 ] ".
                switch (p_nLnAstRandNumber[0].Length)
                {
                    case 1:
                        nStrSameNumberString[0] += "[胆 " + p_nLnAstRandNumber[0][0] + " ] ";
                        break;
                    case 2:
                        nStrSameNumberString[0] += "[胆 " + p_nLnAstRandNumber[0][0] + " " + p_nLnAstRandNumber[0][1] + " ] ";
                        break;
                }

                //先過濾胆碼的重複號碼，怕他們落在不重複的拖碼號碼之中
                p_nLnAstRandNumber[1] = p_nLnAstRandNumber[1].Where(val => !p_nLnAstRandNumber[0].Contains(val)).ToArray();


                // Drawn 拖 numbers equal to a 胆 are dropped first, then the rest are combined
                // lForCount at a time. Example: 胆 {2}, 拖 {1,2,5} leaves {1,5} and the single bet
                // "[胆 2 ] 1 5".
                if (p_nLnAstRandNumber[1].Length >= lForCount)
                {
                    //1.取得單式號數
                    lArrayReturn = GetAllArrange(p_nLnAstRandNumber[1], lForCount);

                    //2.透過取得拖碼單式組出正確號碼
                    for (int i = 0; i < lArrayReturn.Count; i++)
                    {
                        Results = nStrSameNumberString[0];
                        for (int j = 0; j < lArrayReturn[i].Length; j++)
                        {
                            Results += lArrayReturn[i][j];
                            if (j < (lArrayReturn[i].Length - 1))
                                Results += " ";
                        }
                        nLstCombinations.Add(Results);
                    }
                }
                else
                {
                    // Too few 拖 numbers left after removing the 胆 ones means no bet, reported as
                    // false.
                    isSaveBoolean = false;
                }
                //3.將矩陣放到Table上
                return new Tuple<List<String>, Boolean>(nLstCombinations, isSaveBoolean);
            }

            /// <summary>
            /// 作標準排列組合
            /// </summary>
            /// <param name="lsArray">要作排列組合的陣列物件</param>
            /// <param name="selectCount">決定要抓取陣列裡幾個數值當成一組</param>
            /// <returns></returns>
            private List<String[]> GetAllArrange(String[] lsArray, int selectCount)
            {
                // Lists every selectCount-element combination of lsArray, C(n, k) arrays in
                // increasing index order; index always holds strictly increasing positions. Needs
                // 1 ≤ selectCount ≤ lsArray.Length, which callers check first.
                List<String[]> nLstReturnList = new List<String[]>();

                int maxCount = lsArray.Length;

                int[] index = new int[selectCount];
                int splitIndex = selectCount - 1;

                for (int i = 0; i < selectCount; i++)
                {
                    index[i] = i;
                }

                while (true)
                {
                    List<String> nLstCombinations = new List<String>();
                    for (int j = 0; j < selectCount; j++)
                    {
                        nLstCombinations.Add(lsArray[index[j]]);
                    }
                    nLstReturnList.Add(nLstCombinations.ToArray());

                    // Advance the last position while it can move; otherwise find the rightmost
                    // position that can still rise, raise it and reset the ones after it to
                    // consecutive values. Example, 3 items, k=2: [0,1], [0,2], [1,2], then no
                    // position can rise and the list is returned.
                    if (index[splitIndex] < maxCount - 1)
                    {
                        index[splitIndex]++;
                    }
                    else
                    {
                        int ls = splitIndex;
                        // Walks left past positions already packed against their right neighbour;
                        // reaching 0 means the combination is the last one.
                        while (ls > 0 && index[ls - 1] == index[ls] - 1)
                        {
                            ls--;
                        }
                        if (ls == 0) return nLstReturnList;
                        index[ls - 1]++;
                        for (int j = ls; j < selectCount; j++)
                        {
                            index[j] = index[j - 1] + 1;
                        }
                    }
                }
            }

            /// <summary>
            /// 計算此號碼一共有幾注;存入ToolMember
            /// </summary>
            private void CountNoteAmount(List<String> p_nLAllAssemble)
            {
                Label nLblPreviewNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                // The bet count is the number of formatted lines.
                nLblPreviewNumberCount.Text = p_nLAllAssemble.Count + " 注";
            }

            /// <summary>
            /// 將數值在預覽格顯示
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void DisplayPreviewNumber(List<String> p_nLstCombinations)
            {
                RichTextBox nRtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                nRtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    nRtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < (p_nLstCombinations.Count - 1))
                    {
                        nRtfPreviewNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清除預覽號碼區
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label nLblPreviewNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox nRtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                nLblPreviewNumberCount.Text = "0 注";
                nRtfPreviewNumber.Text = "";
            }
            #endregion

        }




        /// <summary>
        /// 二不同 胆拖
        /// </summary>
        public partial class K3RandNumberErBuTongDarePlay : iPlayGameStrategy , iDragCodeNumericUpDownValueChange
        {
            #region Members
            /// <summary>
            /// Main form holding the controls read by name and the m_isSaveK3Dare flag.
            /// </summary>
            MainForm m_oMainFormObject;
            #endregion

            #region Constructor

            /// <summary>
            /// The 胆 count is fixed at 1, minimum and maximum both 1; 1 to 5 拖 numbers may be
            /// drawn.
            /// </summary>
            public K3RandNumberErBuTongDarePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudFirst = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudSecond = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                nudFirst.Maximum = 1;
                nudFirst.Minimum = 1;
                nudFirst.Value = 1;

                nudSecond.Maximum = 5;
                nudSecond.Minimum = 1;
                nudSecond.Value = 1;
            }

            #endregion

            #region Implementation Method
            /// <summary>
            /// 執行批量投注方法
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                NumericUpDown nudFirst = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudSecond = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                List<String[]> lLstAllSelectedNumber = new List<String[]>();
                List<String[]> lLstAllSelectedNumberCopy = new List<String[]>();
                List<String[]> lLstRandSelectNumber = new List<String[]>();
                int lAllAssembleCountInt = 0;

                //取得勾選狀況
                lLstAllSelectedNumber = SaveCheckedState();
                lLstAllSelectedNumberCopy = lLstAllSelectedNumber.ToList();

                // Unlike 三不同, one checked 拖 number is enough here.
                if (lLstAllSelectedNumber[0].Length == 0 || lLstAllSelectedNumber[1].Length == 0)
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("请胆码至少勾选1个号码，拖码至少勾选1个号码。");
                }
                else
                {
                    if (nudFirst.Value <= lLstAllSelectedNumber[0].Length && nudSecond.Value <= lLstAllSelectedNumber[1].Length)
                    {
                        //1.Hidden目前選取的勾選號碼之前，先過濾重複號碼
                        lAllAssembleCountInt = AllAssemble(lLstAllSelectedNumberCopy);
                        //2.重新取得過濾重複數字後並重新決定號碼
                        lLstRandSelectNumber = RandSelectNumber(lLstAllSelectedNumber);
                        //3.再用新取得的號碼去作排除重複號碼
                        Tuple<List<String>, Boolean> lLstCombinations = NotRepeatAssemble(lLstRandSelectNumber);

                        //防止發生3組註碼
                        if (lLstCombinations.Item2 || lAllAssembleCountInt > 0)
                        {
                            // Shown when the draw or the full selection yields a bet, and the
                            // shared flag is set to match.
                            m_oMainFormObject.m_isSaveK3Dare = true;
                            //計算注數
                            CountNoteAmount(lLstCombinations.Item1);
                            //顯示彩票投注頁面上
                            DisplayPreviewNumber(lLstCombinations.Item1);
                        }
                        else
                        {
                            m_oMainFormObject.m_isSaveK3Dare = false;
                            ClearPreviewNumber();
                            m_oMainFormObject.Alert("0注，随机产生重复的号码。");
                        }
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
            }
            /// <summary>
            /// 她動態更新當前拖碼號碼的最大值
            /// </summary>
            public void nudRandNumber_ValueChanged(object sender, EventArgs e) 
            {
            }
            #endregion

            #region Private Method

            /// <summary>
            /// 保存當前號碼表選擇狀態
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                // Numbers come from each checked box's Text, index 0 for 胆 and index 1 for 拖.
                List<String[]> lLstAllSelectedNumber = new List<String[]>();
                List<String> nLstSelectCheckBoxValue = new List<String>();
                String code = "";

                for (int i = 0; i < 2; i++)
                { //取得每一組所有選取的號碼值
                    switch (i)
                    {
                        case 0:
                            code = "chkDareFirst";
                            break;
                        case 1:
                            code = "chkDareSecond";
                            break;
                    }
                    for (int j = 0; j < 6; j++)
                    {
                        CheckBox oCheckBox = m_oMainFormObject.Controls.Find(code + j, true).FirstOrDefault() as CheckBox;
                        if (oCheckBox.Checked)
                        {

                            nLstSelectCheckBoxValue.Add(oCheckBox.Text.ToString());
                        }
                    }
                    lLstAllSelectedNumber.Add(nLstSelectCheckBoxValue.ToArray());
                    nLstSelectCheckBoxValue.Clear();
                }
                return lLstAllSelectedNumber;
            }

            /// <summary>
            /// 隨機排列號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private List<String[]> RandSelectNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                Random oRandom = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> lLstRandNumber = new List<NumericUpDown>();
                List<String[]> lLnAstRandNumber = new List<string[]>();
                List<String> nLstTmpRandnubmer_ = new List<String>();

                int i = 0;
                int j = 0;
                int lRandomNumber__ = 0;

                for (i = 0; i < 2; i++)
                {
                    lLstRandNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                // Draws nudRandNumber{i}.Value numbers per group without replacement, removing
                // each drawn value by whole-string comparison; the counts were checked against the
                // group sizes in Execute.
                for (i = 0; i < 2; i++)
                {
                    for (j = 0; j < lLstRandNumber[i].Value; j++)
                    {
                        //1.擲骰子
                        lRandomNumber__ = oRandom.Next(0, p_nLnAstSelectedNumber[i].Length);
                        //2.將隨機抓出來的值填到集合
                        nLstTmpRandnubmer_.Add(p_nLnAstSelectedNumber[i][lRandomNumber__]);
                        //3.將隨機抓出來的號碼從洗牌堆裡面剔除掉
                        p_nLnAstSelectedNumber[i] = p_nLnAstSelectedNumber[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    lLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return lLnAstRandNumber;
            }
            #endregion
        }
    }
}
