/*
 * Draws random digits from the chkMillon row and shows every four-digit set of them on the main
 * form. The constructor fixes nudRandNumber1 to 4–10. Execute reads the ticked boxes, may clamp
 * the count to 7, checks that at least the control's minimum is ticked and that the count doesn't
 * exceed the ticked number, then draws that many distinct digits. PlayCombinations lists every
 * 4-element subset of the drawn digits, writes the count to labNoteNumberCount and shows up to 50
 * of them in rtfPreviewNumber; failed checks clear both and raise an alert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// 用户每次都产生不一样的随机号码,四星组选24玩法。
    /// </summary>
    partial class AlwaysColorRandNumber
    {
        public class AlwaysColorRandNumberFourStarsGroup24 : iPlayGameStrategy
        {
            /// <summary>
            /// 主窗体的参考
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 构造方法
            /// </summary>
            /// <param name="p_oMainFormObject">主窗体的参考</param>
            public AlwaysColorRandNumberFourStarsGroup24(MainForm p_oMainFormObject)
            {
                // A Minimum of 4 matches the subset size Execute passes to PlayCombinations, so
                // each draw holds enough digits for at least one set.
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudOption = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                nudOption.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
                nudOption.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
                nudOption.Value = new Decimal(4);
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
                List<String[]> nLnAstRandNumber = new List<string[]>();
                NumericUpDown nudOption = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                nLnAstCheckedState = SaveCheckedState();
                // When UserData's P_UH_ONLY or P_M8_ONLY is set, counts above 7 are cut to 7 after
                // an alert. This runs before the checks, so CheckSelectCount sees the clamped
                // value.
                if ((UserData.Instance.P_UH_ONLY || UserData.Instance.P_M8_ONLY) && nudOption.Value > 7)
                {
                    m_oMainFormObject.Alert("四星组选24玩法号码不可多于7位数字，为您直接选取7位。");
                    nudOption.Value = 7;
                }
                // CheckCheckBoxCount compares against nudOption.Minimum, and the alert quotes that
                // same Minimum, so the rule and the message stay in step.
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))       //判断可选择的数量是否小于等于总个数
                    {
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);    //随机产生号码
                        // 4 is the subset size, so m drawn digits give C(m,4) entries: 5 drawn
                        // give 5 注 and 7 give 35.
                        PlayCombinations(nLnAstRandNumber, 4);                                //播放玩法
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
                    m_oMainFormObject.Alert("0注，请至少勾选" + nudOption.Minimum + "个号码。");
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
                // Reads one array only, from chkMillon0–9, holding the ticked digits as ascending
                // strings.
                List<String[]> nLnAstCheckedState = new List<String[]>();
                List<String> nLstTmp_ = new List<string>();
                CheckBox chkOption;
                for (int index = 0; index < 10; index++)
                {
                    chkOption = m_oMainFormObject.Controls.Find("chkMillon" + index, true).FirstOrDefault() as CheckBox;
                    if (chkOption.Checked) nLstTmp_.Add(index.ToString());
                }
                nLnAstCheckedState.Add(nLstTmp_.ToArray());
                return nLnAstCheckedState;
            }
            #endregion

            #region private bool CheckCheckBoxCount(List<String[]> p_nLnAstCheckedState)
            /// <summary>
            /// 检测是否有勾选号码
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudOption = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                for (int index = 0; index < p_nLnAstCheckedState.Count; index++)
                {
                    // Fails when fewer digits are ticked than nudRandNumber1's Minimum, for
                    // example 3 ticked against 4.
                    if ((Decimal)p_nLnAstCheckedState[index].Length < nudOption.Minimum)
                    {
                        return false;
                    }
                }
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
                    // Fails when the pick count exceeds the ticked digits, for example 6 requested
                    // with 5 ticked.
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
                // Seeding from a new Guid's hash keeps Random objects created close together from
                // repeating the same picks.
                Random numRand = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstSemceCountControl = new List<NumericUpDown>();
                List<String[]> nLnAstRandNumber = new List<String[]>();
                List<String> nLstTmpRandnubmer_ = new List<string>();
                int iRandIndex = 0;
                for (int index = 1; index <= p_nLnAstCheckedState.Count; index++) nLstSemceCountControl.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + index, true).FirstOrDefault() as NumericUpDown);
                for (int index = 0; index < p_nLnAstCheckedState.Count; index++)
                {
                    for (int iSelcet = 0; iSelcet < nLstSemceCountControl[index].Value; iSelcet++)
                    {
                        iRandIndex = numRand.Next(0, p_nLnAstCheckedState[index].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[index][iRandIndex]);
                        // Each pick is filtered out and the shrunk array is stored back in the
                        // caller's list, so later draws can't repeat a digit.
                        p_nLnAstCheckedState[index] = p_nLnAstCheckedState[index].Where(val => val != nLstTmpRandnubmer_[iSelcet]).ToArray();
                    }
                    nLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return nLnAstRandNumber;
            }
            #endregion

            #region private void PlayCombinations(List<String[]> p_nLnAstRandNumber, Int32 p_iSelectCount)
            /// <summary>
            /// 根据组合算法播放随机产生的号码
            /// </summary>
            /// <param name="p_nLnAstRandNumber">随机产生的号码</param>
            /// <param name="p_iSelectCount">要产生几个号码的组合</param>
            private void PlayCombinations(List<String[]> p_nLnAstRandNumber, Int32 p_iSelectCount)
            {
                List<String> nLstCombinations = new List<string>();
                List<String[]> nLstCheckNumberState = new List<String[]>();
                // n is the number of drawn digits and k the subset size; nArrIndex starts at 0 …
                // k-1 and steps through index sets in increasing order.
                Int32 iRandNumberCount = p_nLnAstRandNumber[0].Length;
                Int32[] nArrIndex = new Int32[p_iSelectCount];
                Int32 iDpIndex = p_iSelectCount - 1;
                String strNumberTmep_ = "";
                for (int index = 0; index < p_iSelectCount; index++)
                {
                    nArrIndex[index] = index;
                }
                while (true)
                {
                    List<String> strCombinations_ = new List<string>();
                    for (int index = 0; index < p_iSelectCount; index++)
                    {
                        // Digits keep the order they were drawn in, not numeric order, because
                        // RandSelectNumber appends picks as drawn: a draw of 7, 2, 9, 0, 4 gives
                        // "7 2 9 0" and then "7 2 9 4".
                        strNumberTmep_ += p_nLnAstRandNumber[0][nArrIndex[index]];//每组都是同一位，所以取第一就好
                        if (index < p_iSelectCount - 1) strNumberTmep_ = strNumberTmep_ + " ";
                    }
                    nLstCombinations.Add(strNumberTmep_);
                    strNumberTmep_ = "";
                    // The last index advances while it can; otherwise the trailing run of
                    // consecutive indices is walked back, the index before it is bumped and the
                    // run is refilled. With n=5 and k=4 this gives 0123, 0124, 0134, 0234 and
                    // 1234.
                    if (nArrIndex[iDpIndex] < iRandNumberCount - 1) nArrIndex[iDpIndex]++;
                    else
                    {
                        Int32 iIndexTmp_ = iDpIndex;
                        while (iIndexTmp_ > 0 && nArrIndex[iIndexTmp_ - 1] == nArrIndex[iIndexTmp_] - 1) iIndexTmp_--; //1以下不检测
                        // Stops once the indices are n-k through n-1, leaving the loop to report
                        // the count and the preview.
                        if (iIndexTmp_ == 0) break;
                        nArrIndex[iIndexTmp_ - 1]++;
                        for (int index = iIndexTmp_; index < p_iSelectCount; index++) nArrIndex[index] = nArrIndex[index - 1] + 1;
                    }
                }
                CountNoteAmount(nLstCombinations);
                DisplayPreviewNumber(nLstCombinations);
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
                // The count is the number of subsets listed.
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
                rtfPreviewNumber.Text = "";
                // Shows at most the first 50 subsets, one per line.
                if (p_nLstCombinations.Count < iPreviewNumberAmount) iPreviewNumberAmount = p_nLstCombinations.Count;
                for (int index = 0; index < iPreviewNumberAmount; index++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[index];
                    if (index < p_nLstCombinations.Count - 1) rtfPreviewNumber.Text += "\n";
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
                // Resets the label to "0 注" and empties the preview.
                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
            #endregion
        }
    }
}
