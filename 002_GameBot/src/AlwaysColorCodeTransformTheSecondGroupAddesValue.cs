/*
 * Builds and edits bets for a mode where each checked box stands for a sum from 1 to 17, and the
 * bet covers every pair of two different digits with that sum. Execute reads the boxes with
 * SaveCheckedState and joins the sums into a bet string. It counts the distinct pairs with
 * PlayCombinations, then, by the clicked button's caption, appends a row with AddBetNumber or
 * rewrites the current row with EditBetNumber. Clicking a grid row runs the reverse path,
 * re-checking the boxes from the row's bet string. The grid columns are row number, bet string and
 * note count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace GameBot
{
    internal partial class AlwaysColorCodeTransform
    {
        #region AlwaysColorCodeTransformTheSecondGroupAddesValue
        public class AlwaysColorCodeTransformTheSecondGroupAddesValue : iPlayGameStrategy, iCodeTransformCellClick
        {
            private MainForm m_oMainFormObject;
            public AlwaysColorCodeTransformTheSecondGroupAddesValue(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// Header clicks (row index -1) are ignored. The bet string holds sums, which are one
            /// more than their checkbox index, so "3" re-checks chkAddedValue2; this offset must
            /// match SaveCheckedState. All boxes are cleared first so only the row's sums end up
            /// checked.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                //切換至修改
                DataGridView l_oDgvCodeRotationNumberList = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    if (l_oDgvCodeRotationNumberList.RowCount > 0)
                    {
                        string l_stBetNumber = "";
                        List<string[]> l_iAstBetnumber = new List<string[]>();

                        // Column 1 holds the bet string that AddBetNumber or EditBetNumber wrote,
                        // and it is read from CurrentRow rather than from e.RowIndex.
                        l_stBetNumber = l_oDgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        l_iAstBetnumber.Add(l_stBetNumber.Split('&'));
                        ClearCheckBoxValue();

                        for (int i = 0; i < l_iAstBetnumber[0].Length; i++)
                        {
                            CheckBox l_oChkObject = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + (Convert.ToInt32(l_iAstBetnumber[0][i]) - 1), true).FirstOrDefault();
                            l_oChkObject.Checked = true;
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Only the captions "添加" (add) and "修改" (edit) lead to a grid change; any other
            /// caption passes the checks and does nothing.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                //根據所選的球號產生投注字串
                Button l_oBtnObject = sender as Button;
                List<string[]> l_nLnAstSelectedNumber;//儲存號碼的陣列                 
                string l_stStaticBallRef_Position = "";
                DataGridView l_oDgvCodeRotationNumberList = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                l_nLnAstSelectedNumber = SaveCheckedState();
                if (l_nLnAstSelectedNumber[0].Length != 0)
                {
                    // An edit needs an existing row to change, so it stops here when the grid is
                    // empty.
                    if (l_oDgvCodeRotationNumberList.RowCount < 1 && l_oBtnObject.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }

                    l_stStaticBallRef_Position = BetNumber(l_nLnAstSelectedNumber);

                    // Only the number of distinct pairs is used, and it becomes the row's note
                    // count.
                    List<string> l_nLnRandNumber = (List<string>)PlayCombinations(l_nLnAstSelectedNumber);
                    switch (l_oBtnObject.Text)
                    {
                        case "添加":
                            // The grid holds at most 30 bets; a further add only shows an alert.
                            if (l_oDgvCodeRotationNumberList.RowCount >= 30)
                            {
                                m_oMainFormObject.Alert("投注号码不能超过30笔。");
                            }
                            else
                            {
                                AddBetNumber(l_stStaticBallRef_Position, l_nLnRandNumber.Count);
                            }
                            break;
                        case "修改":
                            EditBetNumber(l_stStaticBallRef_Position, l_nLnRandNumber.Count);
                            break;
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少勾选一个号码。");
                }
            }



            /// <summary>
            /// Numbers the new row RowCount+1, so rows read 1, 2, 3 for as long as rows are only
            /// added. It then selects the new row and makes its bet cell current, so a following
            /// edit targets it, and clears the boxes for the next entry.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView l_oDgvCodeRotationNumberList = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();
                l_oDgvCodeRotationNumberList.Rows.Add(new object[] { (l_oDgvCodeRotationNumberList.RowCount + 1), p_stBetnumber, p_iNoteCount });
                l_oDgvCodeRotationNumberList.Rows[l_oDgvCodeRotationNumberList.RowCount - 1].Selected = true;
                l_oDgvCodeRotationNumberList.CurrentCell = l_oDgvCodeRotationNumberList.Rows[l_oDgvCodeRotationNumberList.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }
            /// <summary>
            /// Overwrites the bet string and note count of the current row and keeps its number.
            /// With no rows it does nothing, and the boxes stay checked.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView l_oDgvCodeRotationNumberList = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();
                if (l_oDgvCodeRotationNumberList.RowCount > 0)
                {
                    l_oDgvCodeRotationNumberList.Rows[l_oDgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    l_oDgvCodeRotationNumberList.Rows[l_oDgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }


            /// <summary>
            /// Stores index + 1, so chkAddedValue0 means sum 1 and chkAddedValue16 means sum 17.
            /// Hidden boxes are skipped. Always returns one array, which is empty when nothing is
            /// checked.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> l_nLnAstRtn = new List<string[]>();
                List<string> l_nLnAstCheckValue = new List<string>();
                for (int i = 0; i <= 16; i++)
                {
                    CheckBox l_oChkObject = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + i.ToString(), true).FirstOrDefault();

                    if (l_oChkObject.Visible)
                    {
                        if (l_oChkObject.Checked)
                        {
                            l_nLnAstCheckValue.Add((i + 1).ToString());
                        }
                    }
                }
                l_nLnAstRtn.Add(l_nLnAstCheckValue.ToArray());

                return l_nLnAstRtn;
            }
            /// <summary>
            /// Sums 3 and 17 give "3&amp;17", the format that the cell-click handler splits back
            /// apart on "&amp;".
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string l_stRtn = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    l_stRtn += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        l_stRtn += "&";
                    }
                }

                return l_stRtn;
            }

            /// <summary>
            /// Unchecks the select-all box and chkAddedValue0 to chkAddedValue16, the same range
            /// SaveCheckedState reads.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox l_oChkObject = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault();
                l_oChkObject.Checked = false;

                for (int i = 0; i <= 16; i++)
                {
                    l_oChkObject = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + i.ToString(), true).FirstOrDefault();
                    l_oChkObject.Checked = false;
                }
            }

            /// <summary>
            /// Sorts each digit pair so that mirrored pairs become the same string, drops pairs of
            /// equal digits, and lets Distinct remove the repeats. For sum 3, the pairs 0+3, 1+2,
            /// 2+1 and 3+0 become "0  3", "1  2", "1  2", "0  3", leaving 2. Sum 4 also leaves 2,
            /// since "2  2" is excluded. Sum 17 leaves only "8  9".
            /// </summary>
            private Object PlayCombinations(List<string[]> p_nLnAstSelectedNumber)
            {
                //組合的結果
                List<string> l_nLnAstRtn = new List<string>();
                List<int[]> l_nLnArrays = new List<int[]>();
                string l_stResult = "";
                int[] l_iPair;
                int[] l_nLnFirstBallDigits = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] l_nLnSecondBallDigits = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                l_nLnArrays.Add(l_nLnFirstBallDigits);
                l_nLnArrays.Add(l_nLnSecondBallDigits);
                for (int jj = 0; jj < p_nLnAstSelectedNumber[0].Length; jj++)
                {
                    List<int[]> l_nLnStructSeq = new List<int[]>();
                    foreach (int[] l in l_nLnArrays)
                        l_nLnStructSeq.Add(l);
                    var l_oQuery = from combo in Matrix.CartesianProduct(l_nLnStructSeq) where combo.Sum() == Convert.ToInt32(p_nLnAstSelectedNumber[0][jj]) && combo.Sum() >= 0 select combo;

                    foreach (IEnumerable<int> combo in l_oQuery)
                    {
                        l_iPair = combo.ToArray();

                        Array.Sort(l_iPair);

                        //排除兩球號碼相同的值，因為兩丸不可能選擇一樣的
                        if (l_iPair[0] != l_iPair[1])
                        {
                            l_stResult = string.Join("  ", l_iPair);
                            l_nLnAstRtn.Add(l_stResult);
                        }
                    }
                    l_stResult = "";
                }
                // Different sums cannot share a pair, so this step only removes the mirrored
                // repeats within a sum.
                l_nLnAstRtn = l_nLnAstRtn.Distinct().ToList();
                return l_nLnAstRtn;
            }
        }
        #endregion
    }
}
