/*
 * Handles the three-number group play, which uses only the first row of eleven number boxes.
 * Execute reads the checked boxes through SaveCheckedState and requires at least three. It then
 * formats them with BetNumber, counts the bets with CountNoteAmount, and either adds a grid row or
 * overwrites the current one, depending on the clicked button's caption.
 * dgvCodeRotationNumberList_CellClick works the other way: it parses the stored bet string of the
 * current grid row and re-checks its boxes. A row can therefore be loaded, changed and saved back
 * with the edit button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    public partial class FiveOfElevenCodeTransform
    {
        public class FiveOfElevenCodeTransformTheFirstThreeGroupDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form whose controls are found by name; the constructor only stores it.
            /// </summary>
            private MainForm m_oMainFormObject;

            public FiveOfElevenCodeTransformTheFirstThreeGroupDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }
                        
            /// <summary>
            /// 紀錄所選號碼
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;
                //選擇Header會是-1
                if (!e.RowIndex.Equals(-1))
                {
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        string stBetNumber = "";
                        string stResult = "";
                        List<string[]> lnStSplitBetNumber = new List<string[]>();

                        // Reads column 1 of CurrentRow, not of e.RowIndex. It expects the form
                        // BetNumber writes: two-digit numbers joined by &.
                        stBetNumber = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        lnStSplitBetNumber.Add(stBetNumber.Split('&'));

                        // Clearing first makes the boxes show only this row's numbers.
                        ClearCheckBoxValue();

                        for (int i = 0; i < lnStSplitBetNumber[0].Length; i++)
                        {
                            // Numbers under 10 are stored with a leading zero, so Substring(1)
                            // turns 05 into 5 to match the box name chkFirstBarRandNumber5.
                            if (Convert.ToInt32(lnStSplitBetNumber[0][i]) < 10)
                            {
                                stResult = lnStSplitBetNumber[0][i].Substring(1);
                            }
                            else
                            {
                                stResult = lnStSplitBetNumber[0][i];
                            }
                            //取得投注號碼並勾選
                            CheckBox chk_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + stResult, true).FirstOrDefault() as CheckBox;
                            chk_.Checked = true;
                        }
                    }
                    else if (dgvCodeRotationNumberList.RowCount <= 0)
                    {
                        ClearCheckBoxValue();
                    }
                }

            }

            /// <summary>
            /// 按下Button後的事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                Button btnCodeRotationNumber_ = sender as Button;

                List<string[]> lnSelectedNumber = SaveCheckedState();

                // More than two means at least three numbers, the smallest pick this group play
                // accepts. The list holds a single array.
                if (lnSelectedNumber[0].Length > 2)
                {
                    string stBetNumber = "";
                    int iNoteCount = 0;
                    DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                    //storage choose number
                    if (dgvCodeRotationNumberList.RowCount < 1 && btnCodeRotationNumber_.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        stBetNumber = BetNumber(lnSelectedNumber);
                        iNoteCount = CountNoteAmount(lnSelectedNumber);
                        switch (btnCodeRotationNumber_.Text)
                        {
                            case "添加":
                                // Adding stops once the grid holds 30 rows.
                                if (dgvCodeRotationNumberList.RowCount < 30)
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
                    m_oMainFormObject.Alert("请至少勾选三个号码。");
                }
            }

            /// <summary>
            /// 新增投注號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Column 0 gets a 1-based serial, column 1 the bet string and column 2 the bet
                // count. The new row is then selected and made current, so a later edit or cell
                // click targets it.
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 修改投注號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    // Overwrites columns 1 and 2 of the current row; the serial in column 0 stays
                    // as it was.
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 第一排號碼是否勾選,並保存其狀態
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> lnChkValue = new List<string[]>();
                List<string> lnStBetNumber = new List<string>();
                CheckBox chk_;
                // Numbers are stored unpadded in ascending order from 1 to 11; BetNumber adds the
                // zero padding later.
                for (int i = 1; i <= 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    //将選中號碼進行保存
                    if (chk_.Checked)
                    {
                        lnStBetNumber.Add(i.ToString());
                    }
                }
                // Wrapped in a list with one entry, giving the same List<string[]> shape that the
                // three-position helpers take.
                lnChkValue.Add(lnStBetNumber.ToArray());

                return lnChkValue;
            }

            /// <summary>
            /// 投注號碼
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBetNumber = "";

                // Only the first array is read; for example, 1, 5, 11 gives 01&05&11.
                for (int j = 0; j < p_nLnAstSelectedNumber[0].Length; j++)
                {
                    if (Convert.ToInt32(p_nLnAstSelectedNumber[0][j]) < 10)
                    {
                        stBetNumber = stBetNumber + "0" + p_nLnAstSelectedNumber[0][j];
                    }
                    else
                    {
                        stBetNumber = stBetNumber + p_nLnAstSelectedNumber[0][j];
                    }
                    if (j < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber = stBetNumber + "&";
                    }
                }

                return stBetNumber;
            }

            /// <summary>
            /// 清除Checkbox的勾選
            /// </summary>
            private void ClearCheckBoxValue()
            {
                //取得checkbox
                CheckBox chk_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                for (int i = 1; i <= 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;
                }
            }

            /// <summary>
            /// 計算注數
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private int CountNoteAmount(List<string[]> p_nLnAstSelectedNumber)
            {
                int iNodeAmount = 1;
                // Computes n! / (n-3)! / 3!, the number of three-number groups from n picks. For n
                // = 5 the factorial is 120; dividing by 1 and 2 gives 60, and dividing by 6 gives
                // 10. Each intermediate value n!/k! is whole, so the integer divisions are exact.
                // 11! is 39916800, which fits in an int, and n = 11 gives 165.
                for (int i = 1; i <= p_nLnAstSelectedNumber[0].Length; i++)
                {
                    iNodeAmount *= i;
                }

                for (int i = 1; i <= (p_nLnAstSelectedNumber[0].Length - 3); i++)
                {
                    iNodeAmount /= i;
                }
                iNodeAmount /= 6;
                return iNodeAmount;
            }
        }
    }
}
