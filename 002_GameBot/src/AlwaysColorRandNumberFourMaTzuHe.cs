/*
 * Helper methods for a play mode that draws random digits for each position and lists strings
 * taking one digit from each position, all through controls found by name on the main form.
 * CheckSelectCount has to pass before RandSelectNumber runs, because RandSelectNumber draws as
 * many digits as each nudRandNumberN control asks for, taken from that position's array.
 * CountNoteAmount multiplies the drawn array lengths, shows that product times 4 on
 * labNoteNumberCount and returns the plain product. PlayCombinations uses such a count as its loop
 * bound, builds the strings and hands them to DisplayPreviewNumber, and ClearPreviewNumber resets
 * the same label and preview box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberFourMaTzuHe : iPlayGameStrategy
        {
            #region 检测选取数量是否小于可选择数量
            /// <summary>
            /// Returns false as soon as a position asks for more digits than its array holds;
            /// nudRandNumber(i+1) is compared with array i, so a request of 3 against {"2","5"}
            /// fails.
            /// </summary>
            private bool CheckSelectCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudOption;
                for (int index = 0; index < p_nLnAstCheckedState.Count; index++)
                {
                    nudOption = m_oMainFormObject.Controls.Find("nudRandNumber" + (index + 1), true).FirstOrDefault() as NumericUpDown;
                    if (nudOption.Value > (Decimal)p_nLnAstCheckedState[index].Length) return false;                   
                }
                return true;
            }
            #endregion

            #region private List<String[]> RandSelectNumber(List<String[]> p_nLnAstCheckedState) 根据用户的设定产生随机号码
            /// <summary>
            /// 根据用户的设定产生随机号码
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private List<String[]> RandSelectNumber(List<String[]> p_nLnAstCheckedState)
            {
                List<String[]> nLnAstRandNumber = new List<String[]>();
                // Seeding from a new Guid's hash instead of the default seed keeps Random objects
                // created in quick succession from producing the same sequence.
                Random numRand = new Random(Guid.NewGuid().GetHashCode()); ;
                List<NumericUpDown> nLstSemceCountControl = new List<NumericUpDown>();
                int iRandIndex = 0;
                List<String> nLstTmpRandnubmer_ = new List<string>();
                // nudRandNumber1 holds the count for array 0, nudRandNumber2 for array 1 and so
                // on, so the list index matches the position index.
                for (int index = 1; index <= p_nLnAstCheckedState.Count; index++) nLstSemceCountControl.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + index, true).FirstOrDefault() as NumericUpDown);
                for (int index = 0; index < p_nLnAstCheckedState.Count; index++)
                {
                    for (int iSelcet = 0; iSelcet < nLstSemceCountControl[index].Value; iSelcet++)
                    {
                        // Draws without replacement: after each pick, every entry equal to the
                        // picked digit is filtered out, so the next Next call covers fewer
                        // entries. Example: {"1","4","7","9"} with a count of 2 may pick index 2
                        // ("7"), leaving {"1","4","9"} for the second pick.
                        iRandIndex = numRand.Next(0, p_nLnAstCheckedState[index].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[index][iRandIndex]);
                        // The filtered array is written back into the caller's list, so after the
                        // call that list holds the leftover digits. iSelcet indexes the digit just
                        // added because the temp list is cleared for each position.
                        p_nLnAstCheckedState[index] = p_nLnAstCheckedState[index].Where(val => val != nLstTmpRandnubmer_[iSelcet]).ToArray();
                    }
                    // ToArray copies the temp list before Clear, so each stored array stays
                    // independent of the reused list.
                    nLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return nLnAstRandNumber;
            }
            #endregion

            #region private int CountNoteAmount(List<String[]> p_nLnAstRandNumber)
            /// <summary>
            /// 显示投注注数
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            private int CountNoteAmount(List<String[]> p_nLnAstRandNumber)
            {
                // Starts at 1 and multiplies by each position's length: lengths 2, 1, 3, 2 give
                // 12, and any empty array makes the result 0.
                Int32 iNoteAmount = 1;
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                for (int index = 0; index < p_nLnAstRandNumber.Count; index++)
                {
                    iNoteAmount *= p_nLnAstRandNumber[index].Length;
                }
                // The label shows the product times 4 (48 in the example above), while the method
                // returns the unmultiplied product.
                labNoteNumberCount.Text = (iNoteAmount * 4).ToString() + " 注";
                return iNoteAmount;
            }
            #endregion

            #region private void PlayCombinations(List<String[]> p_nLnAstRandNumber, Int32 p_iNoteAmount)
            /// <summary>
            /// 显示组合数字
            /// </summary>
            /// <param name="p_nLnAstRandNumber">随机产生的号码</param>
            private void PlayCombinations(List<String[]> p_nLnAstRandNumber, Int32 p_iNoteAmount)
            {
                List<String> nLstCombinations = new List<string>();
                List<Int32> nLstFirstSelctIndex = new List<int>();
                Int32[] iPickIndex = new Int32[p_nLnAstRandNumber.Count];
                int recordIndex = 0;

                for (int index = 0; index < p_nLnAstRandNumber.Count; index++)
                {
                    iPickIndex[index] = 0;
                }

                // Works like an odometer: index 3 advances on every pass, and each overflow resets
                // an index to 0 and carries into the one before it. Index 0 never resets, so when
                // p_iNoteAmount equals the product of the four lengths, the loop ends just before
                // index 0 runs past its array. Example: lengths 1, 1, 2, 2 give the tuples 0000,
                // 0001, 0010 and 0011.
                for (int count = 0; count < p_iNoteAmount; count++)
                {
                    // recordIndex stays 0, so the first four arrays of the list supply the digits,
                    // which are joined with single spaces, for example "3 7 1 8".
                    nLstCombinations.Add(p_nLnAstRandNumber[recordIndex][iPickIndex[0]] + " " + p_nLnAstRandNumber[recordIndex + 1][iPickIndex[1]] + " " + p_nLnAstRandNumber[recordIndex + 2][iPickIndex[2]] + " " + p_nLnAstRandNumber[recordIndex + 3][iPickIndex[3]]);
                    iPickIndex[3]++;
                    if (iPickIndex[3] > p_nLnAstRandNumber[recordIndex + 3].Length - 1)
                    {
                        iPickIndex[2]++;
                        iPickIndex[3] = 0;
                    }

                    // This check comes after the index-3 carry in the same pass, so one step can
                    // cascade: at the tuple 0011 with lengths 1, 1, 2, 2, indexes 3 and 2 wrap and
                    // the carry reaches index 0 as the loop ends.
                    if (iPickIndex[2] > p_nLnAstRandNumber[recordIndex + 2].Length - 1)
                    {
                        iPickIndex[1]++;
                        iPickIndex[2] = 0;
                    }

                    if (iPickIndex[1] > p_nLnAstRandNumber[recordIndex + 1].Length - 1)
                    {
                        iPickIndex[0]++;
                        iPickIndex[1] = 0;
                    }
                }
                DisplayPreviewNumber(nLstCombinations);
            }
            #endregion

            #region private void DisplayPreviewNumber(List<String> p_nLstCombinations)
            /// <summary>
            /// 显示预览号码，从预览中挑前50笔
            /// </summary>
            private void DisplayPreviewNumber(List<String> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                int iPreviewNumberAmount = 50;
                rtfPreviewNumber.Text = "";
                // Clears the box first, then appends at most the first 50 strings separated by
                // newlines, with none after the last; an empty list leaves the box empty.
                if (p_nLstCombinations.Count <= iPreviewNumberAmount) iPreviewNumberAmount = p_nLstCombinations.Count;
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
                // Resets the label to "0 注" and empties the preview, the same controls the display
                // methods write to.
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
            #endregion
        }
    }
}
