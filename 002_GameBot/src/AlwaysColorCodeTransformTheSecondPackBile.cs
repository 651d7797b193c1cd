/*
 * Handles a mode where exactly one digit box is checked and every bet carries a fixed note count
 * of 9. Execute checks the selection, builds the bet string with BetNumber, and adds or edits a
 * row of dgvCodeRotationNumberList according to the button caption. Clicking a row clears the
 * boxes and re-checks the chkMillon box named by the row's bet string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace GameBot
{
    internal partial class AlwaysColorCodeTransform
    {
        #region AlwaysColorCodeTransformTheSecondPackBile
        public partial class AlwaysColorCodeTransformTheSecondPackBile : iPlayGameStrategy, iCodeTransformCellClick
        {
            private MainForm m_oMainFormObject;
            public AlwaysColorCodeTransformTheSecondPackBile(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                //切換至修改
                DataGridView l_oDgvCodeRotationNumberList = sender as DataGridView;
                // Header clicks (row -1) are ignored. The row's bet string holds a single digit,
                // which names the box to check.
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
                // Every bet in this mode has the same note count, 9, whichever digit is chosen.
                int l_iNoteCount = 9;
                DataGridView l_oDgvCodeRotationNumberList = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                l_nLnAstSelectedNumber = SaveCheckedState();
                //只有一個號碼
                if (l_nLnAstSelectedNumber[0].Length == 1)
                {
                    // An edit needs an existing row to change, so it stops when the grid is empty.
                    if (l_oDgvCodeRotationNumberList.RowCount < 1 && l_oBtnObject.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }

                    l_stStaticBallRef_Position = BetNumber(l_nLnAstSelectedNumber);


                    // Only the "添加" (add) and "修改" (edit) captions change the grid. No 30-row
                    // limit is applied here.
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
                    // No checked box and more than one checked box get different alerts.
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
            /// Numbers the new row RowCount+1, selects it, makes its bet cell current so a
            /// following edit targets it, and clears the boxes.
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
            /// Rewrites the bet string and count of the current row, keeping its number. With no
            /// rows, nothing is changed or cleared.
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
        }
        #endregion
    }
}
