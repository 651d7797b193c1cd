/*
 * Turns the five columns of ten digit check boxes on the main form into bet rows in the number
 * list grid, and turns those rows back into checked boxes. Execute is wired to both the add and
 * the edit button. It reads the boxes through SaveCheckedState, encodes them with BetNumber and
 * counts them with CountNoteAmount, then appends a grid row or overwrites the current one. The
 * cell click handler reverses that encoding and checks the boxes named by the stored text. Every
 * control is looked up by name on the main form at each call, so the names used here must match
 * the form's controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// 定位胆
        /// </summary>
        public class AlwaysColorCodeTransformLocateBravery : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form whose controls supply every check box, button and grid this class touches. The
            /// lookups search nested child controls as well.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformLocateBravery(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 号码列表单击事件
            /// </summary>
            /// <param name="sender">dataGridView控件</param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgv = sender as DataGridView;
                // Row index -1 is the column header row, so a header click leaves the boxes
                // untouched.
                if (!e.RowIndex.Equals(-1))
                {
                    // The boxes are reloaded from the row whenever the list has a row. With no
                    // rows, the click just clears them.
                    if (dgv.RowCount > 0)
                    {
                        string stSelectNumber = "";
                        string stKeyencesName = "";
                        List<string[]> lnAstSelectedNumber = new List<string[]>();
                        // Column 1 holds the encoded bet text written by AddBetNumber or
                        // EditBetNumber, for example "1&3||5||".
                        stSelectNumber = dgv.CurrentRow.Cells[1].Value.ToString();
                        // Splitting on '|' gives one entry per column, in the order chkMillon,
                        // chkThousand, chkHundred, chkTen, chkDigits. "1&3||5||" gives "1&3", "",
                        // "5", "", "".
                        lnAstSelectedNumber.Add(stSelectNumber.Split('|'));
                        // The boxes are cleared first so that only the digits stored in this row
                        // end up checked.
                        ClearCheckBoxValue();
                        for (int i = 0; i < lnAstSelectedNumber[0].Length; i++)
                        {
                            switch (i)
                            {
                                case 0: stKeyencesName = "chkMillon"; break;
                                case 1: stKeyencesName = "chkThousand"; break;
                                case 2: stKeyencesName = "chkHundred"; break;
                                case 3: stKeyencesName = "chkTen"; break;
                                case 4: stKeyencesName = "chkDigits"; break;
                            }
                            // An empty entry means no digit was picked in that column, so nothing
                            // is checked for it.
                            if (!string.IsNullOrEmpty(lnAstSelectedNumber[0][i]))
                            {
                                string[] stNumber = lnAstSelectedNumber[0][i].Split('&');
                                for (int k = 0; k < stNumber.Length; k++)
                                {
                                    // Each digit is appended to the column prefix, so "3" in the
                                    // first entry checks chkMillon3.
                                    CheckBox chk = m_oMainFormObject.Controls.Find(stKeyencesName + stNumber[k], true).FirstOrDefault() as CheckBox;
                                    chk.Checked = true;
                                }


                            }
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }

            }

            /// <summary>
            /// 添加按钮单击事件
            /// </summary>
            /// <param name="sender">按钮</param>
            /// <param name="e">事件处理模式</param>
            public void Execute(object sender, EventArgs e)
            {
                // The same handler serves both buttons. The button's Text, "添加" or "修改", chooses
                // between adding and editing.
                Button bt = sender as Button;
                //选中的复选框
                List<string[]> lnAstSelectedNumber;
                //组合的号码
                string stBetNumber = "";
                //注数数量
                int iNoteAmount = 0;
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;


                // Items 0 to 4 hold the checked digits of each column as strings.
                lnAstSelectedNumber = SaveCheckedState();
                // Continues only when at least one digit is checked in some column.
                if (lnAstSelectedNumber[0].Length != 0 || lnAstSelectedNumber[1].Length != 0
                        || lnAstSelectedNumber[2].Length != 0 || lnAstSelectedNumber[3].Length != 0
                        || lnAstSelectedNumber[4].Length != 0)
                {
                    // Editing needs an existing row to overwrite, so with an empty list it stops
                    // here.
                    if (dgv.RowCount < 1 && bt.Text == "修改")
                    {
                        //没有号码时修改提示
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }
                    // With chkMillon1, chkMillon3 and chkHundred5 checked, this gives "1&3||5||"
                    // and a note count of 3.
                    stBetNumber = BetNumber(lnAstSelectedNumber);
                    iNoteAmount = CountNoteAmount(lnAstSelectedNumber);
                    switch (bt.Text)
                    {
                        case "添加":
                            // The list holds at most 30 rows, and an add at 30 rows is refused
                            // with an alert.
                            if (dgv.RowCount < 30)
                            {
                                AddBetNumber(stBetNumber, iNoteAmount);
                            }
                            else
                            {
                                m_oMainFormObject.Alert("投注号码不能超过30笔。");
                            }break;
                        case "修改":
                            EditBetNumber(stBetNumber, iNoteAmount);
                            break;
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请五列中至少其中一列至少选择一个号码。");

                }


            }

            //添加投注号码
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Column 0 gets the 1-based row number, column 1 the encoded bet and column 2 the
                // note count.
                dgv.Rows.Add(dgv.RowCount + 1, p_stBetnumber, p_iNoteCount);
                // The new row is selected and made current so that a following edit targets it.
                dgv.Rows[dgv.RowCount - 1].Selected = true;
                dgv.CurrentCell = dgv.Rows[dgv.RowCount - 1].Cells[1];
                ClearCheckBoxValue();

            }
            //修改投注号码
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgv = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (dgv.RowCount > 0)
                {
                    // Overwrites the current grid row, which is the last row added or the one last
                    // clicked.
                    dgv.Rows[dgv.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgv.Rows[dgv.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            //记录每一列选取的值(使用|分组)
            private List<string[]> SaveCheckedState()
            {
                List<string[]> lnAstSelectedNumber = new List<string[]>();
                List<string> stSelectedNumber = new List<string>();
                string stKeyencesName = "";
                // Builds one array per column, five in all, in the same order the cell click
                // handler decodes them.
                for (int i = 0; i < 5; i++)
                {
                    switch (i)
                    {
                        case 0: stKeyencesName = "chkMillon"; break;
                        case 1: stKeyencesName = "chkThousand"; break;
                        case 2: stKeyencesName = "chkHundred"; break;
                        case 3: stKeyencesName = "chkTen"; break;
                        case 4: stKeyencesName = "chkDigits"; break;
                    }
                    // Digits 0 to 9 are tested in order, so each column's array comes out
                    // ascending.
                    for (int f = 0; f < 10; f++)
                    {
                        CheckBox p = m_oMainFormObject.Controls.Find(stKeyencesName + f, true).FirstOrDefault() as CheckBox;
                        if (p.Checked)
                        {
                            stSelectedNumber.Add(f.ToString());
                        }
                    }
                    // The list is copied to an array and then cleared, so it can be reused for the
                    // next column.
                    lnAstSelectedNumber.Add(stSelectedNumber.ToArray());
                    stSelectedNumber.Clear();
                }
                return lnAstSelectedNumber;
            }
            //投注号码组合
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBetNumber = "";

                // Digits within a column are joined with '&' and columns with '|'. The result
                // always has exactly four '|', even when columns are empty: {1,3},{},{5},{},{}
                // gives "1&3||5||".
                for (int i = 0; i < 5; i++)
                {
                    for (int f = 0; f < p_nLnAstSelectedNumber[i].Length; f++)
                    {
                        stBetNumber += p_nLnAstSelectedNumber[i][f];

                        if (f < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            stBetNumber += "&";
                        }
                    }
                    if (i < 4)
                    {
                        stBetNumber += "|";
                    }
                }
                return stBetNumber;
            }
            /// <summary>
            /// 清除每一列的复选框
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // The five all-select boxes are unchecked first, then the fifty digit boxes.
                CheckBox chk = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                chk = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                chk = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                chk = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                chk = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }

            /// <summary>
            /// 计算号码注数
            /// </summary>
            /// <param name="p_nLnAstBetNumber">保存选取号码的数组</param>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                // The count is the total number of checked digits over all columns:
                // {1,3},{},{5},{},{} gives 2+0+1+0+0 = 3.
                int iNoteAmount = 0;
                for (int i = 0; i < 5; i++)
                {
                    iNoteAmount += p_nLnAstBetNumber[i].Length;
                }

                return iNoteAmount;
            }

        }
    }
}
