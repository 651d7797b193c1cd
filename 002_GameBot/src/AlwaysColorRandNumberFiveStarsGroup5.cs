/*
 * Reads two rows of ten digit checkboxes and validates them against two pick-count spinners. It
 * then feeds them through RandSelectNumber, UnitCombinations at size 1 and PlayCombinations, once
 * on the result of RandSelectNumber and once on a copy of the checked sets taken beforehand. The
 * form's save flag is set when either run returns a non-empty list. The first run's list goes to
 * CountNoteAmount and DisplayPreviewNumber, and each failed check calls ClearPreviewNumber and
 * raises an alert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberFiveStarsGroup5 : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Sets both spinners to 1 to 10 with value 1; the form must contain NumericUpDown
            /// controls named nudRandNumber1 and nudRandNumber2.
            /// </summary>
            public AlwaysColorRandNumberFiveStarsGroup5(MainForm p_oMainFormObject)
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
            /// Event handler whose sender and e are not read; nothing runs past a failed check.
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
                        // ToList makes a new list holding the same array references and is taken
                        // before RandSelectNumber receives the original list, so later changes to
                        // that list's slots do not reach this copy.
                        nLnAstCheckedStateTmp = nLnAstCheckedState.ToList();

                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);

                        nLstList = UnitCombinations(nLnAstRandNumber, 1);

                        nLstCombinations = PlayCombinations(nLnAstRandNumber, nLstList);

                        nLstListTmp = UnitCombinations(nLnAstCheckedStateTmp, 1);

                        nLstCombinationsTmp = PlayCombinations(nLnAstCheckedStateTmp, nLstListTmp);

                        // Either list being non-empty sets the flag; only the first run's list is
                        // counted and previewed.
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
                            // Both runs returned empty lists.
                            m_oMainFormObject.m_isSaveAlwaysColorGroup = false;
                            ClearPreviewNumber();
                            m_oMainFormObject.Alert("0注，随机产生重复的号码。");
                        }
                    }
                    else
                    {
                        // Reached when a spinner exceeds the number of digits checked in its row.
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    // Reached when either row has no checked digit.
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请四重号位至少勾选一个号码，而单号位至少勾选一个号码。");
                }
            }

            // 儲存勾選的狀態
            private List<string[]> SaveCheckedState()
            {
                // Returns two arrays, index 0 from chkMillon0..9 and index 1 from chkThousand0..9,
                // each holding checked digits as strings in ascending order, e.g. boxes 0 and 9
                // give {"0","9"}; an unchecked row yields an empty array.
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
                        // Searches nested controls; all twenty checkboxes must exist under these
                        // names.
                        objChkNumber = m_oMainFormObject.Controls.Find(sChkName + j, true).FirstOrDefault() as CheckBox;
                        if (objChkNumber.Checked)
                            nLstCheckedState.Add(j.ToString());
                    }

                    // ToArray snapshots the row before Clear reuses the builder for the next row.
                    nLnAstCheckedState.Add(nLstCheckedState.ToArray());
                    nLstCheckedState.Clear();
                }

                return nLnAstCheckedState;
            }

            // 檢查勾選個數
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Requires at least one checked digit in each row; Execute runs this before the
                // spinner check, so an empty row always gets its own alert.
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
                // Spinner i+1 limits row i; a spinner equal to its row's count passes and one
                // above it fails, e.g. a value of 3 with two checked digits returns false.
                NumericUpDown objNud;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    objNud = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    if (objNud.Value > p_nLnAstCheckedState[i].Length)
                        return false;
                }
                return true;
            }
        }
    }
}
