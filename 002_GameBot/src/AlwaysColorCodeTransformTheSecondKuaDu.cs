/*
 * Handles a mode where each checked digit box chkMillon0 to chkMillon9 selects a value, and the
 * note count comes from a fixed per-digit table. Execute reads the checked digits and joins them
 * with "&" into the bet string. It sums their table entries in ComputeNoteCount and then adds or
 * edits a row of dgvCodeRotationNumberList according to the button caption. Clicking a grid row
 * re-checks the boxes from that row's bet string. Adding here has no 30-row limit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace GameBot
{
    internal partial class AlwaysColorCodeTransform
    {
        #region AlwaysColorCodeTransformTheSecondKuaDu
        public class AlwaysColorCodeTransformTheSecondKuaDu : iPlayGameStrategy, iCodeTransformCellClick
        {
            private MainForm m_oMainFormObject;
            public AlwaysColorCodeTransformTheSecondKuaDu(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                //切換至修改
                DataGridView l_oDgvCodeRotationNumberList = sender as DataGridView;
                // Ignores header clicks and re-checks chkMillon plus each digit of the current
                // row's bet string, after clearing all boxes.
                if (!e.RowIndex.Equals(-1))
                {
                    if (l_oDgvCodeRotationNumberList.RowCount > 0)
                    {
                        string l_stBetNumber = "";
                        List<string[]> l_iAstBetnumber = new List<string[]>();

                        l_stBetNumber = l_oDgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        l_iAstBetnumber.Add(l_stBetNumber.Split('&'));
                        ClearCheckBoxValue();

                        for (int i = 0; i < l_iAstBetnumber[0].Length; i++)
                        {
                            CheckBox l_oChkObject = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + l_iAstBetnumber[0][i], true).FirstOrDefault();
                            l_oChkObject.Checked = true;
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            public void Execute(object sender, EventArgs e)
            {
                //根據所選的球號產生投注字串
                Button l_oBtnObject = sender as Button;
                List<string[]> l_nLnAstSelectedNumber;//儲存號碼的陣列    
                string l_stStaticBallRef_Position = "";
                int l_iNoteCount = 0;
                DataGridView l_oDgvCodeRotationNumberList = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                l_nLnAstSelectedNumber = SaveCheckedState();
                // Any non-empty selection is accepted; several digits simply add up their counts.
                if (l_nLnAstSelectedNumber[0].Length != 0)
                {
                    // An edit needs an existing row, so it stops when the grid is empty.
                    if (l_oDgvCodeRotationNumberList.RowCount < 1 && l_oBtnObject.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }

                    l_stStaticBallRef_Position = BetNumber(l_nLnAstSelectedNumber);

                    l_iNoteCount = ComputeNoteCount(l_nLnAstSelectedNumber);

                    switch (l_oBtnObject.Text)
                    {
                        case "添加":
                            AddBetNumber(l_stStaticBallRef_Position, l_iNoteCount);
                            break;
                        case "修改":
                            EditBetNumber(l_stStaticBallRef_Position, l_iNoteCount);
                            break;
                    }
                }
                else
                {
                    // This branch is only reached when nothing is checked, so the first alert is
                    // the one shown.
                    if (l_nLnAstSelectedNumber[0].Length < 1)
                    {
                        m_oMainFormObject.Alert("请只勾选一个号码。");
                    }
                    else
                    {
                        m_oMainFormObject.Alert("每一组号码只能勾选一个号码。");
                    }
                }
            }

            /// <summary>
            /// Looks up each selected digit in the table and sums the entries. Digit 0 counts 10,
            /// and from digit 1 to 9 the counts fall by two, from 18 down to 2, so selecting 1 and
            /// 9 gives 18 + 2 = 20. SaveCheckedState only yields digits 0 to 9, which keeps the
            /// index in range.
            /// </summary>
            private int ComputeNoteCount(List<string[]> p_nLnAstRandNumber)
            {
                int l_iNoteCount = 0;
                int[] l_iAryTable = { 10, 18, 16, 14, 12, 10, 8, 6, 4, 2 };
                for (var i = 0; i < p_nLnAstRandNumber[0].Length; i++)
                {
                    l_iNoteCount += l_iAryTable[Convert.ToInt32(p_nLnAstRandNumber[0][i])];
                }
                return l_iNoteCount;
            }
            /// <summary>
            /// Appends a row numbered RowCount+1, selects it, makes its bet cell current for a
            /// following edit, and clears the boxes.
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
            /// Updates the current row's bet string and count; an empty grid is left unchanged.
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
            /// Stores each checked box's index as its digit, with no visibility check.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> l_nLnAstRtn = new List<string[]>();
                List<string> l_nLnAstCheckValue = new List<string>();
                for (int i = 0; i < 10; i++)
                {
                    CheckBox l_oChkObject = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault();

                    if (l_oChkObject.Checked)
                    {
                        l_nLnAstCheckValue.Add(i.ToString());
                    }
                }
                l_nLnAstRtn.Add(l_nLnAstCheckValue.ToArray());

                return l_nLnAstRtn;
            }
            /// <summary>
            /// Digits 2 and 5 give "2&amp;5", which the cell-click handler splits back apart.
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
            /// Unchecks the select-all box and chkMillon0 to chkMillon9.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox l_oChkObject = (CheckBox)m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault();
                l_oChkObject.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    l_oChkObject = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault();
                    l_oChkObject.Checked = false;
                }
            }
        }
        #endregion
    }
}
