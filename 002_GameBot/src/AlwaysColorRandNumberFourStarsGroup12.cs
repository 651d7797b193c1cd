/*
 * Draws random picks for a play built from the 万 (chkMillon) and 千 (chkThousand) rows and shows
 * the resulting bets on the main form. Execute reads the ticked digits, validates them and builds
 * two sets: a slow set from all ticked digits and a fast set from digits drawn at random in the
 * counts set on nudRandNumber1 and nudRandNumber2. For each set, UnitCombinations lists every
 * unordered pair of 千 digits, and PlayCombinations joins each 万 digit with the pairs that don't
 * contain it, giving strings like "3,58". Only the fast strings reach the count label and the
 * preview, while the main form's m_isSaveAlwaysColorGroup flag records whether either set produced
 * any.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 用户每次都产生不一样的随机号码,四星组选12玩法。
    /// </summary>
    partial class AlwaysColorRandNumber
    {
        public class AlwaysColorRandNumberFourStarsGroup12 : iPlayGameStrategy
        {
            /// <summary>
            /// 主窗体的参考
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 构造方法
            /// </summary>
            /// <param name="p_oMainFormObject">主窗体的参考</param>
            public AlwaysColorRandNumberFourStarsGroup12(MainForm p_oMainFormObject)
            {
                // Fixes the pick-count ranges for this mode: nudRandNumber1 (万) allows 1–10 and
                // starts at 1, and nudRandNumber2 (千) allows 2–10 and starts at 2, so the fast 千
                // draw holds enough digits for at least one pair. The int[] decimal constructor
                // takes the value's four 32-bit parts, here the integers 10, 1 and 2 with scale 0.
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudOption = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                nudOption.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
                nudOption.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
                nudOption.Value = new Decimal(1);

                nudOption = m_oMainFormObject.Controls.Find("nudRandNumber2", true).FirstOrDefault() as NumericUpDown;
                nudOption.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
                nudOption.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
                nudOption.Value = new Decimal(2);
            }

            #region public void Execute(object sender, EventArgs e)
            /// <summary>
            /// 用户的操作流程
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                List<String[]> nLnAstCheckedState = new List<String[]>();
                List<String[]> nLnAstFastRandNumber = new List<string[]>();
                List<String[]> nLnAstSlowRandNumber = new List<string[]>();
                List<String[]> nLnAstFastCombination = new List<string[]>();
                List<String[]> nLnAstSlowCombination = new List<string[]>();
                List<String> nLstSlowCombinations_ = new List<string>();
                List<String> nLstFastCombinations_ = new List<string>();
                // The checks run in order: at least one 万 digit and two 千 digits ticked, then no
                // pick count above its ticked count. Each failure clears the preview and raises
                // its own alert.
                nLnAstCheckedState = SaveCheckedState();

                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))//判断可选择的数量是否小于等于总个数
                    {
                        // ToList makes a new list before RandSelectNumber runs. RandSelectNumber
                        // writes filtered arrays back into the list it receives, so without this
                        // copy the slow set would hold only the digits left over after the fast
                        // draw.
                        nLnAstSlowRandNumber = nLnAstCheckedState.ToList(); //慢玩获取随机号码
                        nLnAstFastRandNumber = RandSelectNumber(nLnAstCheckedState);    //快玩获取随机号码
                        // Pairs come from the drawn 千 digits: a draw of {3,5,8} gives (3,5), (3,8)
                        // and (5,8).
                        nLnAstFastCombination = UnitCombinations(nLnAstFastRandNumber,2);//取得快玩组合之数
                        nLstFastCombinations_ = PlayCombinations(nLnAstFastRandNumber, nLnAstFastCombination);//快玩将随机号码产生组合
                        nLnAstSlowCombination = UnitCombinations(nLnAstSlowRandNumber, 2);//慢玩取得随机之组合数
                        nLstSlowCombinations_ = PlayCombinations(nLnAstSlowRandNumber, nLnAstSlowCombination);//慢玩将随机号码产生组合
                        // The flag is set when either set produced strings, but the label and
                        // preview show only the fast strings. When only the slow set has results,
                        // they show 0 注 and an empty box, as with a drawn 万 {3} and 千 {3,5}, whose
                        // only pair contains 3.
                        if (nLstFastCombinations_.Count > 0 || nLstSlowCombinations_.Count > 0)//如果快慢玩有组合可以使用
                        {
                            m_oMainFormObject.m_isSaveAlwaysColorGroup = true;
                            CountNoteAmount(nLstFastCombinations_);
                            DisplayPreviewNumber(nLstFastCombinations_);
                        }
                        else 
                        {
                            // Both sets are empty when every 千 pair contains the 万 digit: ticked 万
                            // {4} and 千 {4,7} leave nothing.
                            m_oMainFormObject.m_isSaveAlwaysColorGroup = false;//慢玩要把之前慢玩保留起来的资料清掉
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
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请二重号位至少勾选一个号码，而单号位至少勾选二个号码。");
                }
            }
            #endregion

            #region private List<String[]> SaveCheckedState()
            /// <summary>
            /// 储存选择的号码，万到千
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                List<String[]> nLnAstCheckedState = new List<String[]>();
                List<String> nLstTmp_ = new List<string>();
                CheckBox chkOption;
                String strWhichIndex_ = "";
                // Builds two arrays, index 0 from chkMillon0–9 and index 1 from chkThousand0–9,
                // each holding the ticked digits as strings in ascending order; a row with nothing
                // ticked gives an empty array. The boxes are found by name anywhere in the form's
                // control tree.
                for (int i = 0; i < 2; i++) //0万 1千
                {
                    switch (i)
                    {
                        case 0: strWhichIndex_ = "chkMillon"; break;
                        case 1: strWhichIndex_ = "chkThousand"; break;
                    }

                    for (int index = 0; index < 10; index++)
                    {
                        chkOption = m_oMainFormObject.Controls.Find(strWhichIndex_ + index, true).FirstOrDefault() as CheckBox;
                        if (chkOption.Checked) nLstTmp_.Add(index.ToString());
                    }
                    // ToArray copies the temp list before Clear, so filling the second row doesn't
                    // change the first.
                    nLnAstCheckedState.Add(nLstTmp_.ToArray());
                    nLstTmp_.Clear();
                }
                return nLnAstCheckedState;
            }

            /// <summary>
            /// 检测是否有勾选号码
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<String[]> p_nLnAstCheckedState)
            {
                // At least two 千 digits are needed because UnitCombinations takes pairs from array
                // 1, and with fewer its second starting index would fall past the array.
                if (p_nLnAstCheckedState[0].Length < 1) return false;//至少要勾一个万
                if (p_nLnAstCheckedState[1].Length < 2) return false;//至少要勾选二个千才有办法成组选
                return true;
            }

            /// <summary>
            /// 检测选取数量是否小于可选择数量
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckSelectCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudOption;
                for (int index = 0; index < p_nLnAstCheckedState.Count; index++)
                {
                    nudOption = m_oMainFormObject.Controls.Find("nudRandNumber" + (index + 1), true).FirstOrDefault() as NumericUpDown;
                    // Compares nudRandNumber(i+1) with the length of array i: nudRandNumber2 at 3
                    // with 千 {2,5} returns false.
                    if (nudOption.Value > (Decimal)p_nLnAstCheckedState[index].Length) return false;
                }
                return true;
            }
            #endregion

            #region private List<String[]> RandSelectNumber(List<String[]> p_nLnAstCheckedState)
            /// <summary>
            /// 根据用户的设定选取随机产生的号码
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private List<String[]> RandSelectNumber(List<String[]> p_nLnAstCheckedState)
            {
                List<String[]> nLnAstRandNumber = new List<String[]>();
                // Draws each position's count of digits without replacement, filtering every pick
                // out before the next draw, and writes the shrunk arrays back into the caller's
                // list, which is why Execute copies that list first.
                Random numRand = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstSemceCountControl = new List<NumericUpDown>();
                List<String> nLstTmpRandnubmer_ = new List<string>();
                int iRandIndex = 0;
                for (int index = 1; index <= p_nLnAstCheckedState.Count; index++) nLstSemceCountControl.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + index, true).FirstOrDefault() as NumericUpDown);
                for (int index = 0; index < p_nLnAstCheckedState.Count; index++)
                {
                    for (int iSelcet = 0; iSelcet < nLstSemceCountControl[index].Value; iSelcet++)
                    {
                        iRandIndex = numRand.Next(0, p_nLnAstCheckedState[index].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[index][iRandIndex]);
                        // iSelcet indexes the digit just added, because the temp list is cleared
                        // for each position; an example pick of "5" from {"2","5","9"} leaves
                        // {"2","9"}.
                        p_nLnAstCheckedState[index] = p_nLnAstCheckedState[index].Where(val => val != nLstTmpRandnubmer_[iSelcet]).ToArray();
                    }
                    nLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return nLnAstRandNumber;
            }
            #endregion

            #region private List<String[]> UnitCombinations(List<String[]> p_nLnAstRandNumber, Int32 p_iSelectCount)对单号排列组合
            /// <summary>
            /// 对单号排列组合
            /// </summary>
            /// <param name="p_nLnAstRandNumber">总号码集</param>
            /// <param name="p_iSelectCount">要取排几选几</param>
            private List<String[]> UnitCombinations(List<String[]> p_nLnAstRandNumber, Int32 p_iSelectCount)
            {
                List<String[]> nLnAstCombinations_ = new List<string[]>();
                // Uses only array 1 (千). nArrIndex starts as 0, 1, …, k-1 and steps through index
                // sets in increasing order, so n 千 digits yield C(n,k) arrays; n must be at least
                // k for the first set to fit.
                Int32 iRandNumberCount = p_nLnAstRandNumber[1].Length;
                Int32[] nArrIndex = new Int32[p_iSelectCount];
                Int32 iDpIndex = p_iSelectCount - 1;
                for (int index = 0; index < p_iSelectCount; index++)
                {
                    nArrIndex[index] = index;
                }
                while (true)
                {
                    List<String> strCombinations_ = new List<string>();
                    for (int index = 0; index < p_iSelectCount; index++) strCombinations_.Add(p_nLnAstRandNumber[1][nArrIndex[index]]);
                    nLnAstCombinations_.Add(strCombinations_.ToArray());
                    // The last index advances while it can. Otherwise the code walks left over the
                    // trailing run of consecutive indices, bumps the index just before that run
                    // and refills the run with consecutive values. Example with n=3 and k=2: 0,1 →
                    // 0,2 → 1,2, and then the walk reaches 0.
                    if (nArrIndex[iDpIndex] < iRandNumberCount - 1) nArrIndex[iDpIndex]++;
                    else
                    {
                        Int32 iIndexTmp_ = iDpIndex;
                        while (iIndexTmp_ > 0 && nArrIndex[iIndexTmp_ - 1] == nArrIndex[iIndexTmp_] - 1) iIndexTmp_--; //1以下不检测
                        // Reaching 0 means the indices are n-k through n-1, the last set, so the
                        // list is complete.
                        if (iIndexTmp_ == 0) return nLnAstCombinations_;
                        nArrIndex[iIndexTmp_ - 1]++;
                        for (int index = iIndexTmp_; index < p_iSelectCount; index++) nArrIndex[index] = nArrIndex[index - 1] + 1;
                    }
                }
            }
            #endregion

            #region private List<String> PlayCombinations(List<String[]> p_nLnAstRandNumber, List<String[]> p_nLstList)
            /// <summary>
            /// 根据组合算法播放随机产生的号码
            /// </summary>
            /// <param name="p_nLnAstRandNumber">随机产生的号码</param>
            /// <param name="p_nLstList">千位的二码组合</param>
            private List<String> PlayCombinations(List<String[]> p_nLnAstRandNumber, List<String[]> p_nLstList)
            {
                List<String> nLstNumberList_ = new List<string>();
                string strNumber_ = "";
                for (int iIndex = 0; iIndex < p_nLnAstRandNumber[0].Length; iIndex++)//万位系列
                {
                    // For each 万 digit, each 千 pair is kept or dropped whole, because the Where
                    // test checks only whether the pair contains that 万 digit and ignores x.
                    // Example: 万 {3,6} with pairs (3,5) and (5,8): 3 gives "3,58", and 6 gives
                    // "6,35" and "6,58".
                    for (int iCount = 0; iCount < p_nLstList.Count; iCount++) //排列组合 (AB CA D E) => (BA CA D E)、(CA BA D E)、(DA BA CA E)、(EA BA CA D) 因为在排列的前一位是万位，所以其他位置不能有相同数字。以例子来说万位是A，那么后面的BA、CA和BA…等数字重複了，所以必须跳过，而重複的方式就是LINQ 里面的where，筛选是否有存在，如果有就跳过。
                    {
                        //LINQ
                        IEnumerable<String> strTmp_ = p_nLstList[iCount].Where(x => !p_nLstList[iCount].Contains(p_nLnAstRandNumber[0][iIndex]));
                        foreach (string item_ in strTmp_)
                        {
                            // Empty items are skipped, so the pair's digits join directly, as in
                            // "58".
                            if (item_!="") strNumber_ += item_; //如果上一步骤是多玩，就不能在加，千会变成BCA而不是C
                        }
                        // Only non-empty results get the 万 digit and comma prefix and go into the
                        // list; strNumber_ is reset after every pair.
                        if( strNumber_ !="")strNumber_ = p_nLnAstRandNumber[0][iIndex] + "," + strNumber_; //玩法为A,BCA 千的序列在逗号之后
                        if (strNumber_ != "") nLstNumberList_.Add(strNumber_);
                        strNumber_ = "";
                    }
                }
                return nLstNumberList_;
            }
            #endregion

            #region private void CountNoteAmount(List<String> p_nLstCombinations)
            /// <summary>
            /// 显示投注注数
            /// </summary>
            /// <param name="p_nLstCombinations">组合号码</param>
            private void CountNoteAmount(List<String> p_nLstCombinations)
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                // The count is the number of strings, one per bet.
                labNoteNumberCount.Text = p_nLstCombinations.Count + " 注";
            }
            #endregion

            #region private void DisplayPreviewNumber(List<String> p_nLstCombinations)
            /// <summary>
            /// 显示预览号码，从预览中挑前50笔
            /// </summary>
            /// <param name="p_nLstCombinations">组合号码</param>
            private void DisplayPreviewNumber(List<String> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                int iPreviewNumberAmount = 50;
                // Shows at most the first 50 strings, separated by newlines with none after the
                // last; an empty list leaves the box empty.
                if (p_nLstCombinations.Count <= iPreviewNumberAmount) iPreviewNumberAmount = p_nLstCombinations.Count;
                rtfPreviewNumber.Text = "";
                for (int index = 0; index < iPreviewNumberAmount; index++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[index];
                    if (index < iPreviewNumberAmount - 1) rtfPreviewNumber.Text += "\n";
                }
            }
            #endregion

            #region private void ClearPreviewNumber()
            /// <summary>
            /// 清除预览号码
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Resets the label to "0 注" and empties the preview, the same controls the display
                // methods write to.
                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
            #endregion
        }
    }
}
