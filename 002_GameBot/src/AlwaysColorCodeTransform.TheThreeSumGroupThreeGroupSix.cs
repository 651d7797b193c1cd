/*
 * Nested handler classes for three-digit lottery bet entry on the main form. Each one reads which
 * digit or sum checkboxes are ticked, turns them into an '&'-joined bet string, counts how many
 * single bets (notes) that string covers, and adds or overwrites a row in the
 * dgvCodeRotationNumberList grid. The grid's CellClick handler runs the reverse path: it splits
 * the stored string of the current row and re-ticks the matching checkboxes. State lives in form
 * controls looked up by name through m_oMainFormObject, so each named control must exist. Adding
 * or editing a row clears the ticks afterwards, so each new entry starts blank.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using HtmlAgilityPack;
using GameBot;


namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        #region 翻譯色碼 三星玩法

        #region 三星 趴數玩法

        #region 三星 趴數玩法 Object

        public partial class AlwaysColorCodeTransformTheThreeMaTzuHe : iPlayGameStrategy, iCodeTransformCellClick
        {
            #region BetNumber
            /// <summary>
            /// 組合玩法號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Builds the three-position bet string. Digits within a position are joined by '&'
                // and positions by '|', so ticks {1,2}, {3}, {4,5} give "1&2|3|4&5". Only the
                // first three lists are read, so the caller must pass at least three. An empty
                // list adds nothing but its '|' separator, giving for example "1||4".
                string betNumber = "";

                for (int i = 0; i < 3; i++)
                {

                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        betNumber += p_nLnAstSelectedNumber[i][j];
                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            betNumber += "&";
                        }
                    }
                    // The separator goes only between positions and never after the third one.
                    if (i < 2)
                    {
                        betNumber += "|";
                    }

                }

                return betNumber;
            }
            #endregion


            #region ClearCheckBoxValue
            private void ClearCheckBoxValue()
            {
                // Unticks the three per-row all-select boxes and digits 0–9 in the chkMillon,
                // chkThousand and chkHundred rows. Each name must match a control, because the
                // cast result is used without a null check.
                CheckBox chk;
                chk = (CheckBox)m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault();
                chk.Checked = false;
                chk = (CheckBox)m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault();
                chk.Checked = false;
                chk = (CheckBox)m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault();
                chk.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + i.ToString(), true).FirstOrDefault();
                    chk.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = (CheckBox)m_oMainFormObject.Controls.Find("chkThousand" + i.ToString(), true).FirstOrDefault();
                    chk.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = (CheckBox)m_oMainFormObject.Controls.Find("chkHundred" + i.ToString(), true).FirstOrDefault();
                    chk.Checked = false;
                }
            }
            #endregion


            /// <summary>
            /// 檢查每個數字被勾選的數量是否有誤
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            #region CheckCheckBoxCount
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Returns false as soon as any position has no ticked digit. CountNoteAmount
                // multiplies the lengths, so a single empty position would make the count zero. An
                // empty list passes.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < 1)
                    {
                        return false;
                    }
                }
                return true;
            }
            #endregion


            #region CountNoteAmount
            /// <summary>
            /// 計算注數
            /// </summary>
            /// <param name="p_nLnAstBetNumber"></param>
            /// <returns></returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                // Notes are the product of the per-position digit counts, times 3. Ticks of 2, 1
                // and 2 digits give 2 × 1 × 2 = 4, returned as 12. Starting at 1 keeps the product
                // neutral, so an empty list yields 3.
                int iCount = 1;

                for (int i = 0; i < p_nLnAstBetNumber.Count; i++)
                {
                    iCount *= p_nLnAstBetNumber[i].Length;
                }
                return iCount * 3;
            }
            #endregion


            #region PlayCombinations
            /// <summary>
            /// 分類號碼
            /// </summary>
            /// <param name="p_nLnAstBetNumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void PlayCombinations(List<string[]> p_nLnAstBetNumber, int p_iNoteCount)
            {

                // Steps through the combinations like an odometer, one digit index per position,
                // with the last position turning fastest. Each step records the three picked
                // digits, separated by spaces, into a local list.
                List<string> Combinations = new List<string>();

                // Holds the current digit index for each position. Only indexes 0–2 are read, so
                // the list must have at least three positions.
                int[] iaCombination = new int[p_nLnAstBetNumber.Count];
                // Offset of the first of the three positions that are read; it stays 0 here.
                int iArea = 0;

                for (int i = 0; i < p_nLnAstBetNumber.Count; i++)
                {
                    iaCombination[i] = 0;
                }

                for (int i = 0; i < p_iNoteCount; i++)
                {


                    Combinations.Add(p_nLnAstBetNumber[iArea][iaCombination[0]] + " "
                       + p_nLnAstBetNumber[iArea + 1][iaCombination[1]] + " "
                         + p_nLnAstBetNumber[iArea + 2][iaCombination[2]]);

                    // Advances the last position. When it runs past its digit count it wraps to 0
                    // and carries into the middle one, and the middle one carries into the first
                    // in the same way. With {1,2}, {3}, {4,5} the steps are 1 3 4, 1 3 5, 2 3 4, 2
                    // 3 5. The first index never wraps, so p_iNoteCount has to stay within the
                    // product of the three lengths.
                    iaCombination[2]++;

                    if (iaCombination[2] > p_nLnAstBetNumber[iArea + 2].Length - 1)
                    {
                        iaCombination[1]++;
                        iaCombination[2] = 0;
                    }
                    if (iaCombination[1] > p_nLnAstBetNumber[iArea + 1].Length - 1)
                    {
                        iaCombination[0]++;
                        iaCombination[1] = 0;
                    }
                }

            }
            #endregion
        }
        #endregion

        #endregion
        #endregion



        #region 翻譯色碼 三星直選

        #region 三星直選 Object

        /// <summary>
        /// Sum-value play for three digits. The user ticks target sums 0–27 in the chkAddedValue
        /// boxes, and each sum counts one note per digit triple from Matrix.CartesianProduct whose
        /// digits add up to it.
        /// </summary>
        public class AlwaysColorCodeTransformTheThreeDirectElectionAddesValue : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Main form whose controls are found by name for every read and write; it is set once
            /// by the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformTheThreeDirectElectionAddesValue(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            #region dgvCodeRotationNumberList_CellClick
            /// <summary>
            /// 當號碼列表的號碼被選時，會觸發執行以下內容
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The row whose ticks are restored is CurrentRow, not e.RowIndex.
                DataGridView oDgv = sender as DataGridView;

                // Row index -1 is the column header row, so header clicks change nothing.
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows, the ticks are only cleared and not restored from
                    // the row.
                    if (oDgv.RowCount > 0)
                    {
                        CheckBox chk;
                        string stBetNumber = "";

                        List<string[]> nLnAstBetNumber = new List<string[]>();

                        // Column 1 holds the bet string written by AddBetNumber or EditBetNumber,
                        // for example "3&10&27". Splitting it on '&' gives the sums whose boxes
                        // are re-ticked.
                        stBetNumber = oDgv.CurrentRow.Cells[1].Value.ToString();
                        nLnAstBetNumber.Add(stBetNumber.Split(new char[] { '&' }));

                        // Clearing first makes the ticks match exactly the clicked row, rather
                        // than adding to earlier ticks.
                        ClearCheckBoxValue();

                        for (int j = 0; j < nLnAstBetNumber[0].Length; j++)
                        {
                            // Each stored value names its box directly, so "10" ticks
                            // chkAddedValue10. A value with no matching control would leave chk
                            // null.
                            chk = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + nLnAstBetNumber[0][j], true).FirstOrDefault();
                            chk.Checked = true;
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }
            #endregion

            #region Execute
            /// <summary>
            /// 添加號碼
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, System.EventArgs e)
            {
                // The button's Text picks the action: "添加" appends a row and "修改" overwrites the
                // current one. Any other text computes the bet but stores nothing.
                Button oBtn = sender as Button;
                List<string[]> nLnAstCheckedState, nLnAiCombination;
                string stBetNumber = "";
                int iNoteCount = 0;


                DataGridView oDgv = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                // Only index 0 is used, because this play has a single list of ticked sums.
                nLnAstCheckedState = SaveCheckedState();

                // At least one sum must be ticked; otherwise the alert asks for one.
                if (nLnAstCheckedState[0].Length > 0)
                {
                    // Editing needs an existing row to overwrite, so it is refused on an empty
                    // grid, while adding is still allowed.
                    if (oDgv.RowCount < 1 && oBtn.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        stBetNumber = BetNumber(nLnAstCheckedState);
                        // PlayCombinations expands each sum into its digit triples. The note count
                        // is the total number of triples, not the number of ticked sums.
                        nLnAiCombination = PlayCombinations(nLnAstCheckedState);
                        iNoteCount = ComputeNoteCount(nLnAiCombination);

                        switch (oBtn.Text)
                        {
                            case "添加":
                                // The grid holds at most 30 rows, so the 31st add is refused with
                                // an alert.
                                if (oDgv.RowCount < 30)
                                {
                                    AddBetNumber(stBetNumber, iNoteCount);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }

                                break;

                            case "修改":
                                EditBetNumber(stBetNumber, iNoteCount);

                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少勾选一个号码。");
                }
            }
            #endregion

            #region AddBetNumber
            /// <summary>
            /// 添加號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Appends a row of (running number, bet string, note count). With 2 rows already
                // present, the new row is numbered 3.
                DataGridView oDgv = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                oDgv.Rows.Add((oDgv.RowCount + 1), p_stBetnumber, p_iNoteCount);
                // Selecting the new row and making its bet cell current means a following 修改 edits
                // this row, since EditBetNumber writes to CurrentRow.
                oDgv.Rows[oDgv.RowCount - 1].Selected = true;
                oDgv.CurrentCell = oDgv.Rows[oDgv.RowCount - 1].Cells[1];

                // Ticks are cleared only after the row is stored, so the next entry starts blank.
                ClearCheckBoxValue();
            }
            #endregion

            #region EditBetNumber
            /// <summary>
            /// 修改號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Overwrites columns 1 and 2 of CurrentRow and keeps its running number in column
                // 0. When the grid is empty, nothing changes and the ticks stay as they are.
                DataGridView oDgv = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                if (oDgv.RowCount > 0)
                {
                    oDgv.Rows[oDgv.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    oDgv.Rows[oDgv.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            #endregion

            #region SaveCheckedState
            /// <summary>
            /// 保存被選中號碼
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                // Collects ticked sums 0–27 in ascending order as strings. They are wrapped in a
                // one-element list to match the List<string[]> shape the other methods take.
                List<string[]> aAllSelected = new List<string[]>();
                List<string> aSelected = new List<string>();

                for (int j = 0; j <= 27; j++)
                {
                    CheckBox chkMillon;
                    chkMillon = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + j.ToString(), true).FirstOrDefault();
                    if (chkMillon.Checked)
                    {
                        aSelected.Add(j.ToString());
                    }
                }
                aAllSelected.Add(aSelected.ToArray());

                return aAllSelected;
            }
            #endregion

            #region BetNumber
            /// <summary>
            /// 組合玩法號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Joins the ticked values with '&', so 0, 5, 27 becomes "0&5&27" and an empty
                // selection gives an empty string. CellClick splits on the same character.
                string betNumber = "";

                for (int j = 0; j < p_nLnAstSelectedNumber[0].Length; j++)
                {
                    betNumber += p_nLnAstSelectedNumber[0][j];
                    if (j < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        betNumber += "&";
                    }
                }
                return betNumber;
            }
            #endregion


            #region ClearCheckBoxValue
            private void ClearCheckBoxValue()
            {
                CheckBox chk;
                // Unticks the all-select box and chkAddedValue0 through chkAddedValue45. Each of
                // these controls must exist, because the cast result is used without a null check.
                chk = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault();
                chk.Checked = false;

                for (int i = 0; i <= 45; i++)
                {
                    chk = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + i.ToString(), true).FirstOrDefault();
                    chk.Checked = false;
                }
            }
            #endregion

            #region PlayCombinations
            /// <summary>
            /// 分類號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            private dynamic PlayCombinations(List<string[]> p_nLnAstSelectedNumber)
            {
                // Returns a List<string[]> typed as dynamic, holding one array per ticked sum in
                // the same order as the ticks.
                List<string[]> aAll = new List<string[]>();
                List<int[]> aOrders = new List<int[]>();                

                // Three separate 0–9 arrays form the digit sets for the three positions fed to
                // Matrix.CartesianProduct.
                int[] a0s9 = new int[] { 0,1,2,3,4,5,6,7,8,9 };
                int[] a0s9_2 = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] a0s9_3 = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                aOrders.Add(a0s9);
                aOrders.Add(a0s9_2);
                aOrders.Add(a0s9_3);

                for (int j = 0; j < p_nLnAstSelectedNumber[0].Length; j++)
                {
                    // A fresh seed list is built for each sum from the same three arrays.
                    List<int[]> seed = new List<int[]>();
                    foreach (int[] val in aOrders)
                        seed.Add(val);

                    // Keeps only the triples whose digit sum equals the ticked value. If each
                    // ordered triple comes out once, sum 0 keeps only 0 0 0, and sum 1 keeps 0 0
                    // 1, 0 1 0 and 1 0 0.
                    var results = Matrix.CartesianProduct(seed).Where(combo => (combo.Sum() == Convert.ToInt32(p_nLnAstSelectedNumber[0][j]))&& (combo.Sum() >=0)); 
                    int index = 0;
                    // The 1000 slots match the 10 × 10 × 10 possible digit triples. Each entry
                    // reads "index  _  d  d  d", and Resize trims the array to the matches
                    // actually found, so its length is the triple count for that sum.
                    string[] t = new string[1000];
                    foreach (var result in results)
                    {
                        t[index] = index.ToString() + "  _  " + string.Join("  ", result);
                        index++;
                    }
                    System.Array.Resize(ref t, index);
                    aAll.Add(t);
                }

                return aAll;
            }
            #endregion

            #region ComputeNoteCount
            /// <summary>
            /// 計算注數
            /// </summary>
            /// <param name="p_nLnAiCombination"></param>
            /// <returns></returns>
            private int ComputeNoteCount(List<string[]> p_nLnAiCombination)
            {
                // Adds up the array lengths. With the triple counts above, ticking sums 0 and 1
                // gives 1 + 3 = 4 notes, and no sums gives 0.
                int iCount = 0;
                for (int i = 0; i < p_nLnAiCombination.Count; i++)
                {
                    iCount += p_nLnAiCombination[i].Length;
                }
                return iCount;
            }
            #endregion
        }
        #endregion

        #endregion


        #region 翻譯色碼 三星組三

        #region 三星組三 Object

        /// <summary>
        /// Group-three play. The user ticks at least two digits in the chkMillon row, and the note
        /// count is twice the number of unordered pairs chosen from those digits.
        /// </summary>
        public class AlwaysColorCodeTransformTheThreeGroupThree : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Main form used for every control lookup; it is set once by the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformTheThreeGroupThree(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            #region dgvCodeRotationNumberList_CellClick
            /// <summary>
            /// 當號碼列表的號碼被選時，會觸發執行以下內容
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView oDgv = sender as DataGridView;

                // Header clicks (row -1) are ignored. With an empty grid, the ticks are only
                // cleared.
                if (!e.RowIndex.Equals(-1))
                {
                    if (oDgv.RowCount > 0)
                    {
                        CheckBox chk;
                        string stBetNumber = "";

                        List<string[]> nLnAstBetNumber = new List<string[]>();

                        // A stored string such as "1&4&7" is split, and each digit ticks chkMillon
                        // plus that digit.
                        stBetNumber = oDgv.CurrentRow.Cells[1].Value.ToString();
                        nLnAstBetNumber.Add(stBetNumber.Split(new char[] { '&' }));

                        ClearCheckBoxValue();

                        for (int j = 0; j < nLnAstBetNumber[0].Length; j++)
                        {
                            chk = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + nLnAstBetNumber[0][j], true).FirstOrDefault();
                            chk.Checked = true;
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }
            #endregion


            #region Execute
            /// <summary>
            /// 添加號碼
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, System.EventArgs e)
            {
                Button oBtn = sender as Button;
                List<string[]> nLnAstCheckedState, nLnAiCombination;
                string stBetNumber = "";


                DataGridView oDgv = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                // Only the chkMillon row is read, so the selection is a single list of digits.
                nLnAstCheckedState = SaveCheckedState();

                // Fewer than two ticked digits cannot form a pair, and GetAllArrange needs at
                // least as many digits as it picks.
                if (nLnAstCheckedState[0].Length > 1)
                {
                    if (oDgv.RowCount < 1 && oBtn.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        stBetNumber = BetNumber(nLnAstCheckedState);
                        // Pairs are taken in tick order without repeats, so 3 digits give 3 pairs
                        // and 2 × 3 = 6 notes.
                        nLnAiCombination = GetAllArrange(nLnAstCheckedState, 2);

                        switch (oBtn.Text)
                        {
                            case "添加":
                                // Same 30-row cap as the other plays.
                                if (oDgv.RowCount < 30)
                                {
                                    AddBetNumber(stBetNumber,nLnAiCombination.Count*2);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }

                                break;

                            case "修改":
                                EditBetNumber(stBetNumber, nLnAiCombination.Count*2);

                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少勾选二个号码。");
                }
            }
            #endregion

            #region AddBetNumber
            /// <summary>
            /// 添加號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Uses the same row layout as the other plays: running number, bet string, note
                // count. The new row becomes current for a later edit.
                DataGridView oDgv = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                oDgv.Rows.Add((oDgv.RowCount + 1), p_stBetnumber, p_iNoteCount);
                oDgv.Rows[oDgv.RowCount - 1].Selected = true;
                oDgv.CurrentCell = oDgv.Rows[oDgv.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }
            #endregion

            #region EditBetNumber
            /// <summary>
            /// 修改號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Does nothing on an empty grid. Otherwise it overwrites the bet string and note
                // count of CurrentRow and clears the ticks.
                DataGridView oDgv = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                if (oDgv.RowCount > 0)
                {
                    oDgv.Rows[oDgv.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    oDgv.Rows[oDgv.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            #endregion

            #region SaveCheckedState
            /// <summary>
            /// 保存被選中號碼
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                // Gathers ticked digits 0–9 from the chkMillon boxes in ascending order, as
                // strings inside a single-element list.
                List<string[]> aAllSelected = new List<string[]>();
                List<string> aSelected = new List<string>();

                for (int j = 0; j <= 9; j++)
                {
                    CheckBox chkMillon;
                    chkMillon = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + j.ToString(), true).FirstOrDefault();
                    if (chkMillon.Checked)
                    {
                        aSelected.Add(j.ToString());
                    }
                }
                aAllSelected.Add(aSelected.ToArray());

                return aAllSelected;
            }
            #endregion

            #region BetNumber
            /// <summary>
            /// 組合玩法號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Joins the ticked digits with '&', so 2, 5, 8 becomes "2&5&8", the format
                // CellClick splits back.
                string betNumber = "";

                for (int j = 0; j < p_nLnAstSelectedNumber[0].Length; j++)
                {
                    betNumber += p_nLnAstSelectedNumber[0][j];
                    if (j < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        betNumber += "&";
                    }
                }
                return betNumber;
            }
            #endregion


            #region ClearCheckBoxValue
            private void ClearCheckBoxValue()
            {
                // Unticks the chkMillon all-select box and digits 0–9, so no earlier selection
                // carries into the next entry.
                CheckBox chk;
                chk = (CheckBox)m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault();
                chk.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + i.ToString(), true).FirstOrDefault();
                    chk.Checked = false;
                }
            }
            #endregion


            #region GetAllArrange
            /// <summary>
            /// 分類號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <param name="selectCount"></param>
            private List<string[]> GetAllArrange(List<string[]> p_nLnAstSelectedNumber,int selectCount)
            {                
                // Lists every way to pick selectCount of the N selected values with increasing
                // positions, returned as arrays of the values. The index array an starts at 0, 1,
                // ..., selectCount−1 and works like a counter whose digits must stay strictly
                // increasing.
                List<string[]> aAll = new List<string[]>();                
                // N must be at least selectCount, or the first pass reads past the array; Execute
                // ensures this.
                int N = p_nLnAstSelectedNumber[0].Length;  
                int[] an = new int[selectCount];
                int end = selectCount - 1;
                for (int i=0;i<selectCount;i++)
                {
                    an[i] = i;
                }
                while (true)
                {
                    List<string> aAns = new List<string>();
                    for (int j = 0; j < selectCount; j++)
                    {
                        aAns.Add(p_nLnAstSelectedNumber[0][an[j]]);
                    }
                    aAll.Add(aAns.ToArray());
                    // While the last index can still grow, only it moves: with N = 4 and two
                    // picks, 0,1 → 0,2 → 0,3.
                    if (an[end] < N - 1)
                    {
                        an[end]++;
                    }
                    else
                    {
                        // Otherwise walk left past indexes that sit directly before their right
                        // neighbour, since those are already as high as they can go. At 0,3 the
                        // walk stops at once because 0 is not 2.
                        int nextArrange = end;
                        while (nextArrange > 0 && an[nextArrange - 1] == an[nextArrange] - 1)
                        {
                            nextArrange--;
                        }
                        // Reaching index 0 means the indexes are N−selectCount … N−1. That is the
                        // last combination, and it has already been added.
                        if (nextArrange == 0)
                            return aAll;
                        // Bumps the first index that can still move and resets everything to its
                        // right to the smallest increasing run, so 0,3 → 1,2. For N = 4 the full
                        // run is 0,1 0,2 0,3 1,2 1,3 2,3: six pairs, which is C(4,2).
                        an[nextArrange - 1]++;
                        for (int i = nextArrange; i < selectCount; i++)
                        {
                            an[i] = an[i - 1] + 1;
                        }
                    }
                }
            }
            #endregion
        }
        #endregion

        #endregion


        #region 翻譯色碼 三星組六

        #region 三星組六 Object

        /// <summary>
        /// Group-six play. The user ticks at least three digits in the chkMillon row, each
        /// unordered triple of them is one note, and IsAddAlwaysColorGroupVI limits how many digits
        /// may be ticked.
        /// </summary>
        public class AlwaysColorCodeTransformTheThreeGroupSix : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Main form used for every control lookup; it is set once by the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformTheThreeGroupSix(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            #region dgvCodeRotationNumberList_CellClick
            /// <summary>
            /// 當號碼列表的號碼被選時，會觸發執行以下內容
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView oDgv = sender as DataGridView;

                // Header clicks (row -1) are ignored. With an empty grid, the ticks are only
                // cleared.
                if (!e.RowIndex.Equals(-1))
                {
                    if (oDgv.RowCount > 0)
                    {
                        CheckBox chk;
                        string stBetNumber = "";

                        List<string[]> nLnAstBetNumber = new List<string[]>();

                        // The stored '&'-joined digits of CurrentRow are split, and each one ticks
                        // chkMillon plus that digit after all ticks are cleared.
                        stBetNumber = oDgv.CurrentRow.Cells[1].Value.ToString();
                        nLnAstBetNumber.Add(stBetNumber.Split(new char[] { '&' }));

                        ClearCheckBoxValue();

                        for (int j = 0; j < nLnAstBetNumber[0].Length; j++)
                        {
                            chk = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + nLnAstBetNumber[0][j], true).FirstOrDefault();
                            chk.Checked = true;
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }
            #endregion


            #region Execute
            /// <summary>
            /// 添加號碼
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, System.EventArgs e)
            {
                // As in the other plays, "添加" appends and "修改" overwrites, but only after the
                // digit-count check passes.
                Button oBtn = sender as Button;
                List<string[]> nLnAstCheckedState, nLnAiCombination;
                string stBetNumber = "";


                DataGridView oDgv = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                nLnAstCheckedState = SaveCheckedState();

                // At least three digits are needed to form one triple and to keep GetAllArrange
                // within the array.
                if (nLnAstCheckedState[0].Length > 2)
                {
                    // The triples are built before validation because their count feeds the amount
                    // check. For example, 4 digits give C(4,3) = 4 notes.
                    nLnAiCombination = GetAllArrange(nLnAstCheckedState, 3);


                    // On failure the check has already shown its own alert, so nothing else
                    // happens here and the ticks stay.
                    if (IsAddAlwaysColorGroupVI(nLnAstCheckedState, nLnAiCombination.Count))
                    {

                        // Editing is refused on an empty grid, since there is no row to overwrite.
                        if (oDgv.RowCount < 1 && oBtn.Text == "修改")
                        {
                            m_oMainFormObject.Alert("请先添加一组号码。");
                        }
                        else
                        {
                            stBetNumber = BetNumber(nLnAstCheckedState);


                            switch (oBtn.Text)
                            {
                                case "添加":
                                    // Same 30-row cap as the other plays; the note count is the
                                    // triple count, with no multiplier.
                                    if (oDgv.RowCount < 30)
                                    {
                                        AddBetNumber(stBetNumber,nLnAiCombination.Count );
                                    }
                                    else
                                    {
                                        m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                    }

                                    break;

                                case "修改":
                                    EditBetNumber(stBetNumber, nLnAiCombination.Count );

                                    break;
                            }
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少勾选三个号码。");
                }
            }
            #endregion

            #region AddBetNumber
            /// <summary>
            /// 添加號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Appends (running number, bet string, note count), makes the new row current and
                // clears the ticks.
                DataGridView oDgv = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                oDgv.Rows.Add((oDgv.RowCount + 1), p_stBetnumber, p_iNoteCount);
                oDgv.Rows[oDgv.RowCount - 1].Selected = true;
                oDgv.CurrentCell = oDgv.Rows[oDgv.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }
            #endregion

            #region EditBetNumber
            /// <summary>
            /// 修改號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Does nothing on an empty grid. Otherwise it overwrites the bet string and note
                // count of CurrentRow and clears the ticks.
                DataGridView oDgv = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                if (oDgv.RowCount > 0)
                {
                    oDgv.Rows[oDgv.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    oDgv.Rows[oDgv.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            #endregion

            #region SaveCheckedState
            /// <summary>
            /// 保存被選中號碼
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                // Gathers ticked digits 0–9 from the chkMillon boxes in ascending order, inside a
                // single-element list.
                List<string[]> aAllSelected = new List<string[]>();
                List<string> aSelected = new List<string>();

                for (int j = 0; j <= 9; j++)
                {
                    CheckBox chkMillon;
                    chkMillon = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + j.ToString(), true).FirstOrDefault();
                    if (chkMillon.Checked)
                    {
                        aSelected.Add(j.ToString());
                    }
                }
                aAllSelected.Add(aSelected.ToArray());

                return aAllSelected;
            }
            #endregion

            #region BetNumber
            /// <summary>
            /// 組合玩法號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Joins the ticked digits with '&', the format CellClick splits back.
                string betNumber = "";

                for (int j = 0; j < p_nLnAstSelectedNumber[0].Length; j++)
                {
                    betNumber += p_nLnAstSelectedNumber[0][j];
                    if (j < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        betNumber += "&";
                    }
                }
                return betNumber;
            }
            #endregion


            #region ClearCheckBoxValue
            private void ClearCheckBoxValue()
            {
                // Unticks the chkMillon all-select box and digits 0–9.
                CheckBox chk;
                chk = (CheckBox)m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault();
                chk.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + i.ToString(), true).FirstOrDefault();
                    chk.Checked = false;
                }
            }
            #endregion


            /// <summary>
            /// 檢查組六號碼數量是否超過限制
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <param name="p_iNoteCount"></param>
            /// <returns></returns>
            #region IsAddAlwaysColorGroupVI
            private bool IsAddAlwaysColorGroupVI(List<string[]> p_nLnAstSelectedNumber, int p_iNoteCount)
            {
                // Applies digit-count limits in two stages and returns false, after showing an
                // alert, as soon as one is exceeded. The first stage caps the digits at 9 when
                // UserData.Instance.P_UH_ONLY or P_M8_ONLY is set, and at 8 otherwise.
                ComboBox cboPlayHeader = (ComboBox)m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault();
                ComboBox cboPlayDenomination = (ComboBox)m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault();
                ComboBox cboMoneyMode = (ComboBox)m_oMainFormObject.Controls.Find("cboMoneyMode", true).FirstOrDefault();
                NumericUpDown nudMultiple = (NumericUpDown)m_oMainFormObject.Controls.Find("nudMultiple", true).FirstOrDefault();
                double dMoneyModeCount = 0;
                // Per-note unit used for the amount. It stays 2 when the money mode text matches
                // none of the cases.
                double dModeCount = 2;

                if (UserData.Instance.P_UH_ONLY || UserData.Instance.P_M8_ONLY)
                {
                    if (p_nLnAstSelectedNumber[0].Length > 9)
                    {
                        m_oMainFormObject.Alert("组六玩法号码不可多于9位数字。");
                        return false;
                    }
                }
                else
                {
                    if (p_nLnAstSelectedNumber[0].Length > 8)
                    {
                        m_oMainFormObject.Alert("组六玩法号码不可多于8位数字。");
                        return false;
                    }
                }

                // The amount rule applies only when comboProjectLottery's selected value is "1"
                // and the header and denomination combos show 后三 and 组六. Otherwise the first stage
                // alone decides.
                if (m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() == "1" )
                {
                    if ((cboPlayHeader.SelectedItem.ToString() == "后三")
                    && (cboPlayDenomination.SelectedItem.ToString() == "组六"))
                    {
                        // Each mode scales the unit down by a tenth: 元 is 2, 角 is 0.2, 分 is 0.02
                        // and 厘 is 0.002.
                        switch (cboMoneyMode.SelectedItem.ToString())
                        {
                            case "元":
                                dModeCount = 2;
                                break;
                            case "角":
                                dModeCount = 0.2;
                                break;
                            case "分":
                                dModeCount = 0.02;
                                break;
                            case "厘":
                                dModeCount = 0.002;
                                break;
                        }

                        // Total amount = notes × unit × multiplier. With 7 digits, C(7,3) = 35
                        // notes in 元 mode: a multiplier of 10 gives 700, under 1000, so up to 7
                        // digits pass. A multiplier of 20 gives 1400, where the cap drops to 5 and
                        // 7 digits are refused.
                        dMoneyModeCount = Convert.ToDouble(p_iNoteCount) * dModeCount * Convert.ToDouble(nudMultiple.Value);

                        //投注金額少於一千
                        if (dMoneyModeCount < 1000)
                        {
                            if (p_nLnAstSelectedNumber[0].Length > 7)
                            {
                                m_oMainFormObject.Alert("不能超过7位数：组六玩法号码不可多于7位数字。");
                                return false;
                            }
                        }
                        else
                        {
                            if (p_nLnAstSelectedNumber[0].Length > 5)
                            {
                                m_oMainFormObject.Alert("超过1000元； 组六玩法号码不可多于5位数字。");
                                return false;
                            }
                        }
                    }
                }

                // Reached when every limit that applies holds.
                return true;
            }

            #endregion

            #region GetAllArrange
            /// <summary>
            /// 分類號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <param name="selectCount"></param>
            private List<string[]> GetAllArrange(List<string[]> p_nLnAstSelectedNumber, int selectCount)
            {
                // Uses the same combination walk as the group-three class, with selectCount 3
                // here. With N = 4 the run is 0,1,2 0,1,3 0,2,3 1,2,3.
                List<string[]> aAll = new List<string[]>();
                int N = p_nLnAstSelectedNumber[0].Length;  
                int[] an = new int[selectCount];
                int end = selectCount - 1;
                for (int i = 0; i < selectCount; i++)
                {
                    an[i] = i;
                }
                while (true)
                {
                    List<string> aAns = new List<string>();
                    for (int j = 0; j < selectCount; j++)
                    {
                        aAns.Add(p_nLnAstSelectedNumber[0][an[j]]);
                    }
                    aAll.Add(aAns.ToArray());
                    if (an[end] < N - 1)
                    {
                        an[end]++;
                    }
                    else
                    {
                        int nextArrange = end;
                        // Skips left past indexes already packed against their right neighbour; at
                        // 0,2,3 the walk stops at index 1.
                        while (nextArrange > 0 && an[nextArrange - 1] == an[nextArrange] - 1)
                        {
                            nextArrange--;
                        }
                        // Stopping at 0 means the final run N−3, N−2, N−1 has been added.
                        if (nextArrange == 0)
                            return aAll;
                        // After 0,1,3 this gives 0,2,3, and after 0,2,3 it gives 1,2,3.
                        an[nextArrange - 1]++;
                        for (int i = nextArrange; i < selectCount; i++)
                        {
                            an[i] = an[i - 1] + 1;
                        }
                    }
                }
            }
            #endregion

        }
        #endregion

        #endregion
    }
}
