/*
 * Builds entry strings from two rows of ten digit checkboxes. Each checked first-row digit is
 * paired with each second-row digit other than itself. Execute reads the checked digits and checks
 * them against the two pick-count spinners. It then draws that many digits at random from each row
 * and runs the combination and pairing steps twice: once on the random draw and once on the full
 * checked sets. The form's save flag is set when either run yields an entry, but the count label
 * and preview box show only the random run's entries; every failed check clears both displays and
 * raises an alert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        /// <summary>
        /// Keeps only the form reference; every input is read from the form's controls on each
        /// Execute call, so nothing carries over between clicks.
        /// </summary>
        public class AlwaysColorRandNumberFiveStarsGroup10 : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Sets both pick-count spinners to the range 1 to 10 with value 1, so each row later
            /// draws at least one digit; the form must contain NumericUpDown controls named
            /// nudRandNumber1 and nudRandNumber2.
            /// </summary>
            public AlwaysColorRandNumberFiveStarsGroup10(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                NumericUpDown objNud = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                objNud.Maximum = 10;
                objNud.Minimum = 1;
                objNud.Value = 1;

                objNud = m_oMainFormObject.Controls.Find("nudRandNumber2", true).FirstOrDefault() as NumericUpDown;
                objNud.Maximum = 10;
                objNud.Minimum = 1;
                objNud.Value = 1;
            }

            /// <summary>
            /// sender and e are not read. The checks run in order and stop at the first failure: an
            /// empty row gives the first alert, a spinner above its row's checked count gives the
            /// second, and digits are drawn only when both pass.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>(); // 儲存勾選的狀態
                List<string[]> nLnAstCheckedStateTmp = new List<string[]>(); // 儲存儲存勾選的狀態 後面才能使用
                List<string[]> nLnAstRandNumber = new List<string[]>();  // 儲存要選的團號碼
                List<string[]> nLstList = new List<string[]>();  // 儲存組合排列號碼
                List<string[]> nLstListTmp = new List<string[]>();  // 儲存儲存組合排列號碼

                List<string> nLstCombinations = new List<string>(); // 儲存組合結果
                List<string> nLstCombinationsTmp = new List<string>(); // 儲存儲存組合結果

                nLnAstCheckedState = SaveCheckedState();

                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        // ToList copies the list but shares its arrays. RandSelectNumber replaces
                        // the slots of the list it receives with new filtered arrays instead of
                        // changing them, so this copy keeps the full checked sets while
                        // nLnAstCheckedState ends up holding only the undrawn digits. The copy
                        // must be taken before the draw.
                        nLnAstCheckedStateTmp = nLnAstCheckedState.ToList();

                        // Example: rows {1,3} and {2,5,8} with both spinners at 1 could yield {3}
                        // and {5}.
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);

                        // At size 1 this returns each drawn second-row digit as its own
                        // one-element array, so {5} becomes [{5}].
                        nLstList = RepeatCombinations(nLnAstRandNumber, 1);

                        // Continuing the example, this yields the single entry "3,5".
                        nLstCombinations = PlayCombinations(nLnAstRandNumber, nLstList);

                        // Same two steps on the full sets: rows {1,3} and {2,3} give "1,2", "1,3"
                        // and "3,2", with 3 paired against 3 dropped.
                        nLstListTmp = RepeatCombinations(nLnAstCheckedStateTmp, 1);

                        nLstCombinationsTmp = PlayCombinations(nLnAstCheckedStateTmp, nLstListTmp);

                        // Either list being non-empty sets the flag, but the count and preview
                        // below use only the random run's list.
                        if (nLstCombinations.Count > 0 || nLstCombinationsTmp.Count > 0)
                        {
                            m_oMainFormObject.m_isSaveAlwaysColorGroup = true;

                            // 計算注數
                            CountNoteAmount(nLstCombinations);

                            // 顯示預覽號碼
                            DisplayPreviewNumber(nLstCombinations);
                        }
                        else
                        {
                            // The full run's entries include every random-run entry, so both are
                            // empty only when each row holds the same single digit, e.g. both rows
                            // checked at 4 alone.
                            m_oMainFormObject.m_isSaveAlwaysColorGroup = false;
                            ClearPreviewNumber();
                            m_oMainFormObject.Alert("0注，随机产生重复的号码。");
                        }
                    }
                    else
                    {
                        // Reached when a spinner asks for more digits than its row has checked;
                        // the draw removes one digit per pick and needs that many to remove.
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请三重号位至少勾选一个号码，而二重号位至少勾选一个号码。");
                }
            }

            // 儲存勾選的狀態
            private List<string[]> SaveCheckedState()
            {
                // Returns exactly two arrays: index 0 for the chkMillon row and index 1 for the
                // chkThousand row. Each lists checked digits as strings in ascending order, e.g.
                // boxes 2 and 7 give {"2","7"}; a row with nothing checked gives an empty array.
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string> nLstCheckedState = new List<string>();

                CheckBox objChkNumber;
                string sChkName = "";

                for (int i = 0; i < 2; i++)
                {
                    switch (i)
                    {
                        case 0:
                            sChkName = "chkMillon";
                            break;
                        case 1:
                            sChkName = "chkThousand";
                            break;
                    }

                    for (int j = 0; j < 10; j++)
                    {
                        // Searches nested controls too; each of chkMillon0 to chkMillon9 and
                        // chkThousand0 to chkThousand9 must exist as a CheckBox.
                        objChkNumber = m_oMainFormObject.Controls.Find(sChkName + j, true).FirstOrDefault() as CheckBox;
                        if (objChkNumber.Checked)
                            nLstCheckedState.Add(j.ToString());
                    }

                    // ToArray snapshots the row before Clear empties the shared builder for the
                    // next row.
                    nLnAstCheckedState.Add(nLstCheckedState.ToArray());
                    nLstCheckedState.Clear();
                }

                return nLnAstCheckedState;
            }

            // 檢查勾選個數
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Both rows need at least one digit: every entry starts with a first-row digit,
                // and the combination step reads element 0 of the second row even at size 1.
                if (p_nLnAstCheckedState[0].Length < 1)
                    return false;
                else if (p_nLnAstCheckedState[1].Length < 1)
                    return false;
                else
                    return true;
            }

            // 檢查選取個數與設定的個數
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                // Spinner i+1 bounds row i, so nudRandNumber1 limits the first row and
                // nudRandNumber2 the second; equality passes, e.g. three checked digits with a
                // spinner of 3 draws the whole row.
                NumericUpDown objNud;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    objNud = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    if (objNud.Value > p_nLnAstCheckedState[i].Length)
                        return false;
                }
                return true;
            }

            /// <summary>
            /// Draws without replacement: each pick removes the chosen digit from its row, so a
            /// row's picks are distinct and stay in draw order, not sorted. As a side effect, each
            /// slot of the passed list is replaced by the digits left over, which is why Execute
            /// copies the list first.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstRandNumber = new List<string[]>();
                Random objRandom = new Random(Guid.NewGuid().GetHashCode());

                List<NumericUpDown> nLstNudRandNumber = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();

                int iIndex = 0;

                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    nLstNudRandNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < nLstNudRandNumber[i].Value; j++)
                    {
                        // The upper bound is exclusive and equals the number of digits still left,
                        // so it shrinks by one per pick, e.g. four left gives an index from 0 to
                        // 3.
                        iIndex = objRandom.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][iIndex]);
                        // Index j is this row's j-th pick because the pick list is cleared after
                        // each row; removing by value is enough since a row never holds a digit
                        // twice.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }

                    nLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    // Cleared so the next row's picks start at index 0, which the filter above
                    // relies on.
                    nLstTmpRandnubmer_.Clear();
                }

                return nLnAstRandNumber;
            }

            // 重複組合
            private List<string[]> RepeatCombinations(List<string[]> p_nLnAstRandNumber, int p_iSelectCount)
            {
                // Enumerates every p_iSelectCount-sized subset of row index 1 (row 0 is not read)
                // in lexicographic index order, each as an array of digits in row order. At size 1
                // it returns one array per digit; at size 2 over {1,4,7} it would give {1,4},
                // {1,7}, {4,7}. Row 1 must hold at least p_iSelectCount digits, since the first
                // subset is read before any bound is checked.
                List<string[]> nLnArray = new List<string[]>();

                int n = p_nLnAstRandNumber[1].Length;           // 陣列長度
                int[] indexes = new int[p_iSelectCount];        // 紀錄索引位置
                int k = p_iSelectCount - 1;                     // 紀錄最後一個索引的位置

                // 初始化每個索引位置
                for (int i = 0; i < p_iSelectCount; i++)
                    indexes[i] = i;

                // indexes stays strictly increasing: the last index advances until it reaches n-1,
                // then the rightmost index that can still move is bumped and the ones after it are
                // reset.
                do
                {
                    List<string> nLstResult = new List<string>();

                    // 顯示每個結果
                    for (int i = 0; i < p_iSelectCount; i++)
                    {
                        nLstResult.Add(p_nLnAstRandNumber[1][indexes[i]]);
                    }

                    nLnArray.Add(nLstResult.ToArray());

                    //把最後一個的數字右移
                    if (indexes[k] < n - 1)
                        indexes[k]++;
                    else
                    {
                        //右移一位
                        int q = k;
                        // Walks left past indexes packed against their right neighbour; at size 1,
                        // k is 0, so q starts at 0 and the enumeration ends after the last digit.
                        while (q > 0 && indexes[q - 1] == indexes[q] - 1)
                            q--;

                        //結束
                        if (q == 0)
                        {
                            // q at 0 means the indexes fill the last p positions, the final
                            // subset, which was already added above.
                            return nLnArray;
                        }
                        //改變索引位置
                        indexes[q - 1]++;
                        // Resets the indexes after the bumped one to consecutive values, e.g. size
                        // 2 over n=3 moves from {0,2} to {1,2}.
                        for (int w = q; w < p_iSelectCount; w++)
                        {
                            indexes[w] = indexes[w - 1] + 1;
                        }
                    }
                } while (true);
            }

            // 玩法組合
            private List<string> PlayCombinations(List<string[]> p_nLnAstRandNumber, List<string[]> p_nLstList)
            {
                // For each first-row digit and each combination, keeps the combination only if it
                // lacks that digit. The entry is the digit, a comma, then the combination's digits
                // joined without a separator, and entries come out grouped by first-row digit in
                // row order.
                List<string> nPlayList = new List<string>();
                string sTmpString = "";

                for (int i = 0; i < p_nLnAstRandNumber[0].Length; i++)
                {
                    for (int j = 0; j < p_nLstList.Count; j++)
                    {
                        // The where clause tests the whole combination, not x, so the query yields
                        // either every element or none.
                        var nelement = from x in p_nLstList[j]
                                       where !p_nLstList[j].Contains(p_nLnAstRandNumber[0][i])
                                       select x;

                        foreach (var element in nelement)
                        {
                            if (element != "")
                                sTmpString += element;
                        }

                        // An empty string means the combination was dropped, so no entry is added
                        // for it.
                        if (sTmpString != "")
                        {
                            sTmpString = p_nLnAstRandNumber[0][i] + "," + sTmpString;
                            nPlayList.Add(sTmpString);
                        }

                        // sTmpString is shared across iterations, so it is reset before the next
                        // combination.
                        sTmpString = "";
                    }
                }

                return nPlayList;
            }

            // 計算組合數量
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                // Writes the entry count followed by the unit 注, e.g. "12 注".
                Label objLabCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                objLabCount.Text = p_nLstCombinations.Count + " 注";
            }

            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox objRtfPreview = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Caps the preview at 50 lines: 72 entries show the first 50 while the count label
                // still reports 72.
                int iAmount = p_nLstCombinations.Count > 50 ? 50 : p_nLstCombinations.Count;

                // 先清除再顯示
                objRtfPreview.Text = "";

                // Newlines go only between entries, so the box has no trailing empty line.
                for (int i = 0; i < iAmount; i++)
                {
                    objRtfPreview.Text += p_nLstCombinations[i];
                    if (i < iAmount - 1)
                        objRtfPreview.Text += "\n";
                }
            }

            private void ClearPreviewNumber()
            {
                // Puts both display controls back to a zero count and a blank preview, so a failed
                // check leaves no stale entries visible.
                Label objLabCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox objRtfPreview = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                objLabCount.Text = "0 注";
                objRtfPreview.Text = "";
            }
        }
    }
}
