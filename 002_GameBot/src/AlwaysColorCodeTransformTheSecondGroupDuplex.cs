/*
 * Handles a mode where the player checks at least two of the digit boxes chkMillon0 to chkMillon9,
 * and the bet covers every unordered pair of those digits. Execute collects the checked digits and
 * joins them with "&" as the bet string. It enumerates all two-digit combinations with
 * GetAllArrange and uses their count as the note count when adding or editing a row. Selecting a
 * grid row re-checks the boxes from that row's bet string, which holds the digits themselves with
 * no offset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace GameBot
{
    internal partial class AlwaysColorCodeTransform
    {
        #region AlwaysColorCodeTransformTheSecondGroupDuplex
        public class AlwaysColorCodeTransformTheSecondGroupDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            private MainForm m_oMainFormObject;
            public AlwaysColorCodeTransformTheSecondGroupDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// Header clicks (row -1) are ignored. Each value in the bet string names a box
            /// directly, so "3&amp;7" checks chkMillon3 and chkMillon7 once all boxes are cleared.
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
                List<string[]> l_nLnRandNumber;
                string l_stStaticBallRef_Position = "";
                DataGridView l_oDgvCodeRotationNumberList = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                l_nLnAstSelectedNumber = SaveCheckedState();
                // At least two digits are needed because GetAllArrange picks pairs; with fewer,
                // only an alert is shown.
                if (l_nLnAstSelectedNumber[0].Length > 1)
                {
                    if (l_oDgvCodeRotationNumberList.RowCount < 1 && l_oBtnObject.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }
                    l_stStaticBallRef_Position = BetNumber(l_nLnAstSelectedNumber);


                    // Only the number of combinations is used: n checked digits give n(n-1)/2
                    // notes, so four digits give 6.
                    l_nLnRandNumber = GetAllArrange(l_nLnAstSelectedNumber, 2);
                    switch (l_oBtnObject.Text)
                    {
                        case "添加":
                            // Limits the grid to 30 bets.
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
                    m_oMainFormObject.Alert("请至少勾选二个号码。");
                }
            }



            /// <summary>
            /// Numbers the new row RowCount+1, then selects it and makes its bet cell current so a
            /// following edit targets it. Finally clears the boxes.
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
            /// Rewrites the bet string and count of the current row. With an empty grid nothing
            /// changes.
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
            /// Reads all ten boxes with no visibility check and stores each checked index as its
            /// digit, so bet strings use the same numbers as the box names.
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
            /// Digits 0, 3 and 7 give "0&amp;3&amp;7".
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
            /// Unchecks the select-all box and all ten digit boxes.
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
            /// <summary>
            /// Lists every choice of selectCount items from the selection, in position order,
            /// keeping l_iArray strictly increasing. The last position advances until it reaches
            /// the end. Then the code walks left over the run of positions packed against the end,
            /// bumps the position just before that run, and restarts the run right after it. For
            /// digits 0, 3, 7 and selectCount 2, the positions go [0,1], [0,2], [1,2], giving 0-3,
            /// 0-7 and 3-7.
            /// </summary>
            private List<string[]> GetAllArrange(List<string[]> p_nLnAstSelectedNumber, int selectCount)
            {
                #region 取得數字的組合

                List<string[]> l_nLnAstresult = new List<string[]>();

                int l_iArrayCount = p_nLnAstSelectedNumber[0].Length;

                int[] l_iArray = new int[selectCount];          // 紀錄組合位置元素號碼
                int max_index = selectCount - 1;      // 陣列最大索引
                //設定起始的初始值
                for (int i = 0; i < selectCount; i++)
                {
                    // Starts with the first selectCount positions. This needs at least selectCount
                    // items, which Execute ensures by requiring two.
                    l_iArray[i] = i;
                }

                while (true)
                {
                    List<string> l_nLnAstSelect = new List<string>();
                    for (int i = 0; i < selectCount; ++i)
                    {
                        l_nLnAstSelect.Add(p_nLnAstSelectedNumber[0][l_iArray[i]]);
                    }
                    l_nLnAstresult.Add(l_nLnAstSelect.ToArray());

                    // 每次組合結尾
                    if (l_iArray[max_index] < l_iArrayCount - 1)
                    {
                        l_iArray[max_index]++;
                    }
                    else
                    {
                        int j = max_index;
                        // Moves j left while the position before it is exactly one less, so
                        // positions j to the end form a packed run ending at the last item.
                        while (j > 0 && l_iArray[j - 1] == l_iArray[j] - 1)
                        {
                            j--;
                        }
                        // Every position is packed at the end, such as [1,2] with three items, so
                        // the last combination has already been added.
                        if (j == 0)
                        {
                            return l_nLnAstresult;
                        }
                        l_iArray[j - 1]++;

                        for (int k = j; k < selectCount; ++k)
                        {
                            // Refills the positions after the bumped one with consecutive values:
                            // with four items, [0,3] becomes [1,2].
                            l_iArray[k] = l_iArray[k - 1] + 1;
                        }
                    }
                }
                #endregion
            }
        }
        #endregion
    }
}
