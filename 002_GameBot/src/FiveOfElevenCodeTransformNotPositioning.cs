/*
 * Handles bet entry for a play type that picks numbers from a single row of eleven checkboxes and
 * keeps the entries in the form's code-rotation grid. Execute, attached to the add and edit
 * buttons, collects the checked numbers through SaveCheckedState. BetNumber formats them into a
 * zero-padded, '&'-joined string, and then AddBetNumber appends a row or EditBetNumber rewrites
 * the current row. The grid cell-click handler runs the reverse path: it splits a row's string and
 * re-checks the matching boxes. The class holds only the form reference; the checkboxes and grid
 * rows are the shared state, and ClearCheckBoxValue resets the boxes after each add or edit and
 * before each load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;


namespace GameBot
{
    public partial class FiveOfElevenCodeTransform
    {
        #region 五星定不動膽----FiveOfElevenCodeTransformNotPositioning
        /// <summary>
        /// Serves both as the submit strategy for the add/edit buttons and as the grid's cell-click
        /// handler. Everything it reads and writes lives in the form's controls.
        /// </summary>
        public class FiveOfElevenCodeTransformNotPositioning : iPlayGameStrategy, iCodeTransformCellClick
        {
            #region [Variable]
            private MainForm m_oMainFormObject = null;
            #endregion

            #region [Constructor]
            public FiveOfElevenCodeTransformNotPositioning(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }
            #endregion

            #region [Method]

            #region dgvCodeRotationNumberList_CellClick(接受瀏覽號碼表格判斷checkBox的值並載入表格事件)
            /// <summary>
            /// 接受瀏覽號碼表格判斷checkBox的值並載入表格事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = (sender as DataGridView);
                // RowIndex -1 is the column header row, so a click there neither loads nor clears
                // the boxes.
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows, the boxes are only cleared and nothing is loaded.
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox chk = null;
                        string stBetNumber = "";
                        string stBetNumberCheck = "";
                        List<string[]> cDLnAstSelectedNumber = new List<string[]>();
                        // Column 1 holds the string written by BetNumber, e.g. "03&07&11". It is
                        // read from CurrentRow rather than from e.RowIndex.
                        stBetNumber = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        cDLnAstSelectedNumber.Add(stBetNumber.Split('&'));
                        // The boxes are cleared before loading, so numbers from a previously shown
                        // row do not stay checked.
                        ClearCheckBoxValue();
                        for (int cDI = 0; cDI < cDLnAstSelectedNumber[0].Length; cDI++)
                        {
                            // Stored numbers are padded to two digits, but checkbox names are not,
                            // so values below 10 lose their first character. For example, "07"
                            // becomes "7" and checks chkFirstBarRandNumber7, while "11" is used as
                            // is.
                            if (Convert.ToInt32(cDLnAstSelectedNumber[0][cDI]) < 10)
                            {
                                stBetNumberCheck = (cDLnAstSelectedNumber[0][cDI]).Substring(1);
                            }
                            else
                            {
                                stBetNumberCheck = cDLnAstSelectedNumber[0][cDI];
                            }
                            chk = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + stBetNumberCheck, true).FirstOrDefault() as CheckBox;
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

            #region Execute(按下添加修改按鈕判斷是要新增或修改)
            /// <summary>
            /// 按下添加修改按鈕判斷是要新增或修改
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                Button thisCaller = (sender as Button);
                List<string[]> p_nLnAstSelectedNumber;
                string stRandomNumberArray = "";
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // The returned list always holds exactly one array, and its length is the count of
                // checked numbers; zero means nothing was picked.
                p_nLnAstSelectedNumber = SaveCheckedState();
                if (p_nLnAstSelectedNumber[0].Length != 0)
                {                    
                    // The button's Text decides the action. "修改" (edit) needs an existing row and
                    // "添加" (add) does not; any other text falls to the default case and does
                    // nothing.
                    if (dgvCodeRotationNumberList.RowCount < 1 && thisCaller.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        stRandomNumberArray = BetNumber(p_nLnAstSelectedNumber);
                        switch (thisCaller.Text)
                        {
                            case "添加":
                                // Adding is capped at 30 rows. A 31st attempt only shows an alert
                                // and leaves the grid and the checked boxes as they were.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    AddBetNumber(stRandomNumberArray,p_nLnAstSelectedNumber[0].Length);
                                }
                                else
                                {                                    
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;
                            case "修改":
                                // The second argument is the note count stored in column 2, e.g. 3
                                // for "03&07&11".
                                EditBetNumber(stRandomNumberArray, p_nLnAstSelectedNumber[0].Length);
                                break;
                            default:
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

            #region AddBetNumber(添加投注號碼)
            /// <summary>
            /// 添加投注號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Column 0 gets a 1-based serial taken from RowCount before the add, so with 2
                // rows the new row gets 3. Column 1 gets the bet string and column 2 the note
                // count.
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount+1, p_stBetnumber, p_iNoteCount);
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                // Making the new row current means a following edit, which writes into CurrentRow,
                // targets the row just added.
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }
            #endregion

            #region EditBetNumber(修改號碼表格內容)
            /// <summary>
            /// 修改號碼表格內容
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    // Only columns 1 and 2 are overwritten, so the serial in column 0 stays.
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            #endregion

            #region SaveCheckedState(保存勾選過條件)
            /// <summary>
            /// 保存勾選過條件
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> cDLnAstSelectedNumber = new List<string[]>();
                List<string> cDLsSelected = new List<string>();
                CheckBox chk = null;

                // Numbers are collected as unpadded strings "1" to "11" in ascending order, which
                // keeps the string built by BetNumber sorted.
                for (int cDI = 1; cDI <= 11; cDI++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + cDI, true).FirstOrDefault() as CheckBox;
                    if (chk.Checked)
                    {
                        cDLsSelected.Add(cDI.ToString());
                    }
                }
                cDLnAstSelectedNumber.Add(cDLsSelected.ToArray());
                return cDLnAstSelectedNumber;
            }
            #endregion

            #region BetNumber(投注號碼字串型態)
            /// <summary>
            /// 投注號碼字串型態
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stRandomNumberArray = "";
                for (int cDI = 0; cDI < p_nLnAstSelectedNumber[0].Length; cDI++)
                {
                    // Pads each number to two digits and puts '&' only between items, never at the
                    // end. For example, ["3","7","11"] becomes "03&07&11", and an empty selection
                    // gives "".
                    if (Convert.ToInt32(p_nLnAstSelectedNumber[0][cDI]) < 10)
                    {
                        stRandomNumberArray +="0" + p_nLnAstSelectedNumber[0][cDI];
                    }
                    else
                    {
                        stRandomNumberArray += p_nLnAstSelectedNumber[0][cDI];
                    }
                    if(cDI<p_nLnAstSelectedNumber[0].Length-1)
                    {
                        stRandomNumberArray += "&";
                    }
                }
                return stRandomNumberArray;
            }
            #endregion

            #region ClearCheckBoxValue(清除checkBox)
            /// <summary>
            /// 清除checkBox
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox chk = null;
                // The all-select box is unchecked first. Number boxes are then changed only when
                // they are checked.
                chk = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                for (int cDI = 1; cDI <= 11; cDI++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + cDI, true).FirstOrDefault() as CheckBox;
                    if (chk.Checked)
                    {
                        chk.Checked = false;
                    }
                }
            }
            #endregion

            #endregion
        }
        #endregion
    }
}
