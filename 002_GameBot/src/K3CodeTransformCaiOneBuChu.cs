/*
 * Converts between the six number check boxes on the main form and text entries in the
 * dgvCodeRotationNumberList grid, for several play types, and adds small factory classes that
 * build a play object around the form. In each play class, Execute reads the checked boxes through
 * SaveCheckedState, joins the picks with '&' in BetNumber, and derives a count in CountNoteAmount.
 * It then either appends a row with AddBetNumber or rewrites the current row with EditBetNumber,
 * chosen by the clicked button's caption. Clicking a grid row runs the reverse path: the row's
 * number text is split and the matching boxes are checked again. Every method finds its controls
 * by name through the form held in m_oMainFormObject, so those names must match the form's layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    partial class K3CodeTransform
    {
        /// <summary>
        ///彩一不重号
        /// </summary>
        public partial class K3CodeTransformCaiOneBuChuPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            #region-----------修改投注号码-----------
            /// <summary>
            /// 修改投注号码
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Controls.Find with true also searches nested child controls. FirstOrDefault
                // yields null when no control has that name, so the grid name here must match the
                // form's control name exactly.
                DataGridView dgvBetNumberList = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                // The row check keeps an edit off an empty grid. The row rewritten is whichever
                // row is current, meaning the one the user last selected or the one AddBetNumber
                // just moved to, not a row chosen by its content.
                if (dgvBetNumberList.RowCount > 0)
                {
                    // Column 1 holds the '&'-joined numbers and column 2 the count. Column 0, the
                    // serial number set when the row was added, is left unchanged, so editing does
                    // not renumber rows.
                    dgvBetNumberList.Rows[dgvBetNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvBetNumberList.Rows[dgvBetNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    // The panel is reset only after a row was actually written. When the grid is
                    // empty, nothing changes and the boxes stay checked.
                    ClearCheckBoxValue();
                }
            }
            #endregion

            #region-------------保存点选状态--------------
            /// <summary>
            /// 保存点选状态
            /// </summary>
            /// <returns>List<string[]></returns>
            private List<string[]> SaveCheckedState()
            {
                // The result is a list holding exactly one array, so BetNumber, CountNoteAmount
                // and Execute all read the picks as element [0].
                List<string[]> lnAstSelectedNumber = new List<string[]>();
                List<string> stSelectedNumber = new List<string>();

                string stCheckItemName = "";
                CheckBox cbox;

                #region-----------------号码-----------------
                // The six number boxes are named chkNumber0 to chkNumber5; the loop index is
                // appended to this prefix to build each name.
                stCheckItemName = "chkNumber";

                for (int i = 0; i < 6; i++)
                {
                    // Each box is found by name on every call, so the bound 6 and this prefix must
                    // match the boxes that exist on the form.
                    cbox = (CheckBox)m_oMainFormObject.Controls.Find(stCheckItemName + i, true).FirstOrDefault();

                    if (cbox.Checked)
                    {
                        // Box index i is stored as the number i + 1, and boxes are read in index
                        // order, so picks come out ascending: boxes 0, 2 and 5 checked give {"1",
                        // "3", "6"}. Convert.ToInt32 on an int returns it unchanged.
                        stSelectedNumber.Add((Convert.ToInt32(i) + 1).ToString());
                    }
                }

                // ToArray copies the picks, so clearing the working list on the next line leaves
                // the returned array intact.
                lnAstSelectedNumber.Add(stSelectedNumber.ToArray());
                stSelectedNumber.Clear();
                #endregion

                // With no box checked, the single array is empty rather than missing, so callers
                // can still test its Length.
                return lnAstSelectedNumber;
            }

            /// <summary>
            /// 格式化投注号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">选取的号码List</param>
            /// <returns>格式化后的投注号码</returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Starting from an empty string means an empty pick array formats as "".
                string stBetNumber = "";

                #region-----------------球1-----------------
                // Only the first array is joined. Picks are separated by '&' with no trailing
                // separator: {"1", "3", "6"} becomes "1&3&6" and a single pick {"4"} becomes "4".
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][i];

                    // The separator is skipped after the last element, which is why the index is
                    // compared with Length - 1.
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "&";
                    }
                }
                #endregion

                return stBetNumber;
            }
            #endregion

            #region------------清除号码CheckBox----------
            /// <summary>
            /// 清除号码CheckBox
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // The all-select box is unchecked together with the six number boxes, so after an
                // add, an edit or a row click the panel shows no selection at all.
                CheckBox cboxAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault();
                cboxAllSelect.Checked = false;
                // Covers the same six names, chkNumber0 to chkNumber5, that SaveCheckedState
                // reads.
                for (int i = 0; i < 6; i++)
                {
                    cboxAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault();
                    cboxAllSelect.Checked = false;
                }
            }
            #endregion

            #region----------------计算注数------------------
            /// <summary>
            /// 计算注数
            /// </summary>
            /// <param name="p_nLnAstBetNumber">投注号码List</param>
            /// <returns>单一投注号码变注数</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iNoteCount = 0;

                #region--------------------球1-------------------
                // For this play each pick counts as one: three checked boxes give a count of 3,
                // and an empty pick gives 0.
                iNoteCount += p_nLnAstBetNumber[0].Length;
                #endregion

                return iNoteCount;
            }
            #endregion
        }

        /// <summary>
        /// 彩二不重号
        /// </summary>
        public class K3CodeTransformCaiTwoBuChuPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// This is the form through which every method looks up the grid and boxes by name;
            /// within this class it is set only by the constructor.
            /// </summary>
            private MainForm m_oMainFormObject = null;

            /// <summary>
            /// 建构子
            /// </summary>
            /// <param name="p_oMainFormObject">MainForm</param>
            public K3CodeTransformCaiTwoBuChuPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            #region-----------选中一笔字定义区的方法------------
            /// <summary>
            /// 选中一笔字定义区的方法
            /// </summary>
            /// <param name="sender">DataGridView</param>
            /// <param name="e">DataGridViewCellEventArgs</param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The sender is cast with as, so the handler expects to be attached to the grid's
                // CellClick event.
                DataGridView dgv = sender as DataGridView;

                // RowIndex -1 is the column header row, so a header click neither clears nor
                // reloads the panel.
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows, the panel is only cleared and no picks are loaded from the
                    // grid.
                    if (dgv.RowCount > 0)
                    {
                        #region-------------- 值宣告区---------------
                        CheckBox cboxNumber = null;
                        string stValue = "";
                        string stCboxName = "";
                        List<string[]> lsValue = new List<string[]>();
                        #endregion--------------值宣告区---------------

                        // The text comes from CurrentRow, not from e.RowIndex. Column 1 is the
                        // joined number text that AddBetNumber or EditBetNumber wrote.
                        stValue = dgv.CurrentRow.Cells[1].Value.ToString();

                        #region------------拆帐功能-----------
                        // Only segment 0 of the '|' split is used below. Text without a '|' yields
                        // a one-element array holding the whole string, so "1&3" stays "1&3".
                        lsValue.Add(stValue.Split('|'));
                        #endregion--------拆帐功能-------------

                        //清除选取号码面板的CheckBox
                        ClearCheckBoxValue();

                        #region------------球1---------------
                        stCboxName = "chkNumber";

                        // An empty segment leaves every box unchecked after the clear above, which
                        // matches what BetNumber produces for no picks.
                        if (!string.IsNullOrEmpty(lsValue[0][0]))
                        {
                            // The '&' split reverses BetNumber: "2&5" gives {"2", "5"}.
                            string[] stBetNumbe1 = lsValue[0][0].Split('&');

                            for (int i = 0; i < stBetNumbe1.Length; i++)
                            {
                                // Each number n checks box chkNumber(n - 1), undoing the + 1 in
                                // SaveCheckedState: "2&5" checks chkNumber1 and chkNumber4.
                                // Convert.ToInt32 throws FormatException on text that is not a
                                // whole number.
                                cboxNumber = (CheckBox)m_oMainFormObject.Controls.Find(stCboxName + (Convert.ToInt32(stBetNumbe1[i]) - 1).ToString(), true).FirstOrDefault();
                                cboxNumber.Checked = true;
                            }
                        }
                        #endregion---------球1---------------
                    }
                    else
                    {
                        //清除选取号码面板的CheckBox
                        ClearCheckBoxValue();
                    }
                }
            }
            #endregion------------选中一笔字定义区的方法------------

            #region-------------按钮的执行事件---------------
            /// <summary>
            /// 按钮的执行事件
            /// </summary>
            /// <param name="sender">Button</param>
            /// <param name="e">EventArgs</param>
            public void Execute(object sender, EventArgs e)
            {
                // The button is identified only by its Text, so the two captions tested below must
                // match the form's buttons exactly for add or edit to run.
                Button btn = sender as Button;

                List<string[]> nLnAstSelectedNumber;
                string stBetNumber = "";
                int g_TotalCount = 0;

                // The grid is fetched here only for the row-count checks; AddBetNumber and
                // EditBetNumber look it up again themselves.
                DataGridView dgvBetNumberList = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                //保存点选状态
                nLnAstSelectedNumber = SaveCheckedState();

                // This play needs at least two picks. One pick or none only raises the alert in
                // the else branch, so CountNoteAmount's default case is not reached from here.
                if (nLnAstSelectedNumber[0].Length > 1)
                {
                    //修改时先判断RowCount是否有资料
                    if (dgvBetNumberList.RowCount < 1 && btn.Text == "修改")
                    {
                        // An edit on an empty grid has no row to rewrite, so it is refused before
                        // any formatting. An add on an empty grid goes on to the switch.
                        m_oMainFormObject.Alert("请先添加二个号码。");
                    }
                    else
                    {
                        //格式化投注号码
                        stBetNumber = BetNumber(nLnAstSelectedNumber);
                        //依选取投注号码计算注数
                        g_TotalCount = CountNoteAmount(nLnAstSelectedNumber);
                        // A caption matching neither case leaves the switch with nothing done,
                        // even though the text and count were already computed.
                        switch (btn.Text)
                        {
                            case ("添加"):
                                //超过30笔则不可添加
                                if (dgvBetNumberList.RowCount < 30)
                                {
                                    // Adding is capped at 30 rows: with 29 rows one more is added,
                                    // and with 30 the alert is shown instead.
                                    AddBetNumber(stBetNumber, g_TotalCount);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;

                            case ("修改"):
                                // The edit path has no row cap because it replaces the current row
                                // rather than adding one.
                                EditBetNumber(stBetNumber, g_TotalCount);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择二个号码。");
                }
            }
            #endregion

            #region----------------添加投注号码---------------
            /// <summary>
            /// 添加投注号码
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // After the new row is added, it is selected and its column 1 becomes the current
                // cell. A following edit or row click therefore works on the row just added.
                DataGridView dgvBetNumberList = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                #region------------添加投注号码-------------
                // The serial number is RowCount + 1, evaluated before the row exists, so the first
                // row gets 1 and a grid already holding 4 rows gives the new row 5. The three
                // values fill columns 0, 1 and 2 in that order.
                dgvBetNumberList.Rows.Add(
                    dgvBetNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                //指向最后一列
                dgvBetNumberList.Rows[dgvBetNumberList.RowCount - 1].Selected = true;
                //游标指向号码已利于操作
                dgvBetNumberList.CurrentCell = dgvBetNumberList.Rows[dgvBetNumberList.RowCount - 1].Cells[1];
                #endregion

                //添加完后清除选取号码面板的CheckBox
                ClearCheckBoxValue();
            }
            #endregion

            #region-----------修改投注号码-----------
            /// <summary>
            /// 修改投注号码
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvBetNumberList = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                // Guards an empty grid, although Execute already refuses an edit when there are no
                // rows.
                if (dgvBetNumberList.RowCount > 0)
                {
                    // Only the numbers and count of the current row change; its serial number in
                    // column 0 stays as it was.
                    dgvBetNumberList.Rows[dgvBetNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvBetNumberList.Rows[dgvBetNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            #endregion

            #region-------------保存点选状态--------------
            /// <summary>
            /// 保存点选状态
            /// </summary>
            /// <returns>List<string[]></returns>
            private List<string[]> SaveCheckedState()
            {
                // The same one-array shape as in every play here, so the shared [0] indexing in
                // BetNumber and CountNoteAmount works unchanged.
                List<string[]> lnAstSelectedNumber = new List<string[]>();
                List<string> stSelectedNumber = new List<string>();

                string stCheckItemName = "";
                CheckBox cbox;

                #region-----------------号码-----------------
                stCheckItemName = "chkNumber";

                for (int i = 0; i < 6; i++)
                {
                    cbox = (CheckBox)m_oMainFormObject.Controls.Find(stCheckItemName + i, true).FirstOrDefault();

                    if (cbox.Checked)
                    {
                        // As in the other one-based plays, box i becomes number i + 1: boxes 1 and
                        // 4 give {"2", "5"}.
                        stSelectedNumber.Add((Convert.ToInt32(i) + 1).ToString());
                    }
                }

                // Copies the picks before the working list is cleared.
                lnAstSelectedNumber.Add(stSelectedNumber.ToArray());
                stSelectedNumber.Clear();
                #endregion

                return lnAstSelectedNumber;
            }

            /// <summary>
            /// 格式化投注号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">选取的号码List</param>
            /// <returns>格式化后的投注号码</returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBetNumber = "";

                #region-----------------球1-----------------
                // Joins the picks with '&', e.g. {"2", "5", "6"} becomes "2&5&6"; the cell-click
                // handler splits this text back into boxes.
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][i];

                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "&";
                    }
                }
                #endregion

                return stBetNumber;
            }
            #endregion

            #region------------清除号码CheckBox----------
            /// <summary>
            /// 清除号码CheckBox
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Unchecking all seven boxes, the all-select box and chkNumber0 to chkNumber5,
                // leaves the panel empty for the next pick.
                CheckBox cboxAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault();
                cboxAllSelect.Checked = false;
                for (int i = 0; i < 6; i++)
                {
                    cboxAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault();
                    cboxAllSelect.Checked = false;
                }
            }
            #endregion

            #region----------------计算注数------------------
            /// <summary>
            /// 计算注数
            /// </summary>
            /// <param name="p_nLnAstBetNumber">投注号码List</param>
            /// <returns>单一投注号码变注数</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                // The count returned is the number of two-number pairs that can be formed from the
                // picks, not the number of picks.
                int iNoteCount = 0;

                #region--------------------球1-------------------

                // Each case is n(n - 1) / 2 for n picks: 3 picks give 3 × 2 / 2 = 3, 4 give 6, 5
                // give 10, and all 6 give 15. Since there are only six boxes, every count Execute
                // accepts has its own case.
                switch (p_nLnAstBetNumber[0].Length)
                {
                    case 2:
                        iNoteCount = 1;
                        break;
                    case 3:
                        iNoteCount = 3;
                        break;
                    case 4:
                        iNoteCount = 6;
                        break;
                    case 5:
                        iNoteCount = 10;
                        break;
                    case 6:
                        iNoteCount = 15;
                        break;
                    // One pick or none lands here and yields 1, but Execute rejects fewer than two
                    // picks before calling this method.
                    default:
                        iNoteCount = 1;
                        break;
                }
                #endregion

                return iNoteCount;
            }
            #endregion
        }

        /// <summary>
        /// 彩三不重号
        /// </summary>
        public class K3CodeTransformCaiThreeBuChuPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// This is the form whose controls this play finds by name; within this class only the
            /// constructor assigns it.
            /// </summary>
            private MainForm m_oMainFormObject = null;

            /// <summary>
            /// 建构子
            /// </summary>
            /// <param name="p_oMainFormObject">MainForm</param>
            public K3CodeTransformCaiThreeBuChuPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            #region-----------选中一笔字定义区的方法------------
            /// <summary>
            /// 选中一笔字定义区的方法
            /// </summary>
            /// <param name="sender">DataGridView</param>
            /// <param name="e">DataGridViewCellEventArgs</param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgv = sender as DataGridView;

                // A click on the header row, index -1, leaves the panel as it is.
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows, the panel is only cleared.
                    if (dgv.RowCount > 0)
                    {
                        #region-------------- 值宣告区---------------
                        CheckBox cboxNumber = null;
                        string stValue = "";
                        string stCboxName = "";
                        List<string[]> lsValue = new List<string[]>();
                        #endregion--------------值宣告区---------------

                        // Column 1 of the current row holds the '&'-joined numbers; CurrentRow is
                        // used rather than the clicked index.
                        stValue = dgv.CurrentRow.Cells[1].Value.ToString();

                        #region------------拆帐功能-----------
                        // Only the first '|' segment is used below; without any '|' the whole text
                        // is segment 0.
                        lsValue.Add(stValue.Split('|'));
                        #endregion--------拆帐功能-------------

                        //清除选取号码面板的CheckBox
                        ClearCheckBoxValue();

                        #region------------球1---------------
                        stCboxName = "chkNumber";

                        // Empty text loads no picks, leaving the panel cleared.
                        if (!string.IsNullOrEmpty(lsValue[0][0]))
                        {
                            string[] stBetNumbe1 = lsValue[0][0].Split('&');

                            for (int i = 0; i < stBetNumbe1.Length; i++)
                            {
                                // Number n maps back to box chkNumber(n - 1): "1&4&6" checks boxes
                                // 0, 3 and 5. Non-numeric text makes Convert.ToInt32 throw.
                                cboxNumber = (CheckBox)m_oMainFormObject.Controls.Find(stCboxName + (Convert.ToInt32(stBetNumbe1[i]) - 1).ToString(), true).FirstOrDefault();
                                cboxNumber.Checked = true;
                            }
                        }
                        #endregion---------球1---------------
                    }
                    else
                    {
                        //清除选取号码面板的CheckBox
                        ClearCheckBoxValue();
                    }
                }
            }
            #endregion------------选中一笔字定义区的方法------------

            #region-------------按钮的执行事件---------------
            /// <summary>
            /// 按钮的执行事件
            /// </summary>
            /// <param name="sender">Button</param>
            /// <param name="e">EventArgs</param>
            public void Execute(object sender, EventArgs e)
            {
                // Dispatch below depends on this button's caption text, not on which control
                // raised the event.
                Button btn = sender as Button;

                List<string[]> nLnAstSelectedNumber;
                string stBetNumber = "";
                int g_TotalCount = 0;

                DataGridView dgvBetNumberList = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                //保存点选状态
                nLnAstSelectedNumber = SaveCheckedState();

                // Length > 2 means this play needs at least three picks; fewer only show the alert
                // at the end.
                if (nLnAstSelectedNumber[0].Length > 2)
                {
                    //修改时先判断RowCount是否有资料
                    if (dgvBetNumberList.RowCount < 1 && btn.Text == "修改")
                    {
                        // An edit is refused when the grid has no rows; an add is allowed on an
                        // empty grid.
                        m_oMainFormObject.Alert("请先添加三个号码。");
                    }
                    else
                    {
                        //格式化投注号码
                        stBetNumber = BetNumber(nLnAstSelectedNumber);
                        //依选取投注号码计算注数
                        g_TotalCount = CountNoteAmount(nLnAstSelectedNumber);
                        // The text and count are computed before the switch, so they are ready for
                        // either branch.
                        switch (btn.Text)
                        {
                            case ("添加"):
                                //超过30笔则不可添加
                                if (dgvBetNumberList.RowCount < 30)
                                {
                                    // Runs only while the grid has fewer than 30 rows; the 31st
                                    // add shows the alert instead.
                                    AddBetNumber(stBetNumber, g_TotalCount);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;

                            case ("修改"):
                                // Rewrites the current row with the new text and count.
                                EditBetNumber(stBetNumber, g_TotalCount);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择三个号码。");
                }
            }
            #endregion

            #region----------------添加投注号码---------------
            /// <summary>
            /// 添加投注号码
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvBetNumberList = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                #region------------添加投注号码-------------
                // The new row's serial is RowCount + 1, evaluated before the add: 0 existing rows
                // give 1, 12 give 13.
                dgvBetNumberList.Rows.Add(
                    dgvBetNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                //指向最后一列
                dgvBetNumberList.Rows[dgvBetNumberList.RowCount - 1].Selected = true;
                //游标指向号码已利于操作
                dgvBetNumberList.CurrentCell = dgvBetNumberList.Rows[dgvBetNumberList.RowCount - 1].Cells[1];
                #endregion

                //添加完后清除选取号码面板的CheckBox
                ClearCheckBoxValue();
            }
            #endregion

            #region-----------修改投注号码-----------
            /// <summary>
            /// 修改投注号码
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvBetNumberList = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                if (dgvBetNumberList.RowCount > 0)
                {
                    // Column 1 gets the joined numbers and column 2 the count; column 0 is not
                    // touched.
                    dgvBetNumberList.Rows[dgvBetNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvBetNumberList.Rows[dgvBetNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            #endregion

            #region-------------保存点选状态--------------
            /// <summary>
            /// 保存点选状态
            /// </summary>
            /// <returns>List<string[]></returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> lnAstSelectedNumber = new List<string[]>();
                List<string> stSelectedNumber = new List<string>();

                string stCheckItemName = "";
                CheckBox cbox;

                #region-----------------号码-----------------
                stCheckItemName = "chkNumber";

                for (int i = 0; i < 6; i++)
                {
                    // Looked up by name on each pass; the bound 6 assumes exactly the boxes
                    // chkNumber0 to chkNumber5.
                    cbox = (CheckBox)m_oMainFormObject.Controls.Find(stCheckItemName + i, true).FirstOrDefault();

                    if (cbox.Checked)
                    {
                        // Box index i is stored as number i + 1, so picks are one-based and
                        // ascending.
                        stSelectedNumber.Add((Convert.ToInt32(i) + 1).ToString());
                    }
                }

                lnAstSelectedNumber.Add(stSelectedNumber.ToArray());
                stSelectedNumber.Clear();
                #endregion

                return lnAstSelectedNumber;
            }

            /// <summary>
            /// 格式化投注号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">选取的号码List</param>
            /// <returns>格式化后的投注号码</returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBetNumber = "";

                #region-----------------球1-----------------
                // '&'-joins the first array with no trailing separator: {"1", "2", "3"} gives
                // "1&2&3".
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][i];

                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "&";
                    }
                }
                #endregion

                return stBetNumber;
            }
            #endregion

            #region------------清除号码CheckBox----------
            /// <summary>
            /// 清除号码CheckBox
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // The all-select box is unchecked first, then each of the six number boxes.
                CheckBox cboxAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault();
                cboxAllSelect.Checked = false;
                for (int i = 0; i < 6; i++)
                {
                    cboxAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault();
                    cboxAllSelect.Checked = false;
                }
            }
            #endregion

            #region----------------计算注数------------------
            /// <summary>
            /// 计算注数
            /// </summary>
            /// <param name="p_nLnAstBetNumber">投注号码List</param>
            /// <returns>单一投注号码变注数</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                // The count returned is the number of three-number groups that can be formed from
                // the picks.
                int iNoteCount = 0;

                #region--------------------球1-------------------

                // Each case is n(n - 1)(n - 2) / 6 for n picks: 4 picks give 4 × 3 × 2 / 6 = 4, 5
                // give 10, and all 6 give 20. Every count Execute accepts, 3 to 6, has its own
                // case.
                switch (p_nLnAstBetNumber[0].Length)
                {
                    case 3:
                        iNoteCount = 1;
                        break;
                    case 4:
                        iNoteCount = 4;
                        break;
                    case 5:
                        iNoteCount = 10;
                        break;
                    case 6:
                        iNoteCount = 20;
                        break;
                    // Fewer than three picks fall here and yield 1, but Execute rejects them
                    // before this is called.
                    default:
                        iNoteCount = 1;
                        break;
                }
                #endregion

                return iNoteCount;
            }
            #endregion
        }

        /// <summary>
        /// 彩一码不定位
        /// </summary>
        public class K3CodeTransformCaiYiMaPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form used to find the grid and boxes by name; only the constructor assigns it
            /// within this class.
            /// </summary>
            private MainForm m_oMainFormObject = null;

            /// <summary>
            /// 建构子
            /// </summary>
            /// <param name="p_oMainFormObject">MainForm</param>
            public K3CodeTransformCaiYiMaPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            #region-----------选中一笔字定义区的方法------------
            /// <summary>
            /// 选中一笔字定义区的方法
            /// </summary>
            /// <param name="sender">DataGridView</param>
            /// <param name="e">DataGridViewCellEventArgs</param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgv = sender as DataGridView;

                // Header-row clicks, index -1, are ignored.
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows, the panel is only cleared.
                    if (dgv.RowCount > 0)
                    {
                        #region-------------- 值宣告区---------------
                        CheckBox cboxNumber = null;
                        string stValue = "";
                        string stCboxName = "";
                        List<string[]> lsValue = new List<string[]>();
                        #endregion--------------值宣告区---------------

                        // Reads the current row's number text from column 1.
                        stValue = dgv.CurrentRow.Cells[1].Value.ToString();

                        #region------------拆帐功能-----------
                        lsValue.Add(stValue.Split('|'));
                        #endregion--------拆帐功能-------------

                        //清除选取号码面板的CheckBox
                        ClearCheckBoxValue();

                        #region------------球1---------------
                        stCboxName = "chkNumber";

                        // An empty cell leaves every box unchecked.
                        if (!string.IsNullOrEmpty(lsValue[0][0]))
                        {
                            string[] stBetNumbe1 = lsValue[0][0].Split('&');

                            for (int i = 0; i < stBetNumbe1.Length; i++)
                            {
                                // Number n checks box chkNumber(n - 1), mirroring the + 1 applied
                                // when the picks were read.
                                cboxNumber = (CheckBox)m_oMainFormObject.Controls.Find(stCboxName + (Convert.ToInt32(stBetNumbe1[i]) - 1).ToString(), true).FirstOrDefault();
                                cboxNumber.Checked = true;
                            }
                        }
                        #endregion---------球1---------------
                    }
                    else
                    {
                        //清除选取号码面板的CheckBox
                        ClearCheckBoxValue();
                    }
                }
            }
            #endregion------------选中一笔字定义区的方法------------

            #region-------------按钮的执行事件---------------
            /// <summary>
            /// 按钮的执行事件
            /// </summary>
            /// <param name="sender">Button</param>
            /// <param name="e">EventArgs</param>
            public void Execute(object sender, EventArgs e)
            {
                // The caption of this button selects add or edit in the switch below.
                Button btn = sender as Button;

                List<string[]> nLnAstSelectedNumber;
                string stBetNumber = "";
                int g_TotalCount = 0;

                DataGridView dgvBetNumberList = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                //保存点选状态
                nLnAstSelectedNumber = SaveCheckedState();

                // Any non-empty selection is accepted here: one pick is enough for this play.
                if (nLnAstSelectedNumber[0].Length != 0)
                {
                    //修改时先判断RowCount是否有资料
                    if (dgvBetNumberList.RowCount < 1 && btn.Text == "修改")
                    {
                        // Blocks an edit when the grid has no rows to rewrite.
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        //格式化投注号码
                        stBetNumber = BetNumber(nLnAstSelectedNumber);
                        //依选取投注号码计算注数
                        g_TotalCount = CountNoteAmount(nLnAstSelectedNumber);
                        switch (btn.Text)
                        {
                            case ("添加"):
                                //超过30笔则不可添加
                                if (dgvBetNumberList.RowCount < 30)
                                {
                                    // Adds a row while fewer than 30 exist.
                                    AddBetNumber(stBetNumber, g_TotalCount);
                                }
                                else
                                {
                                    // Shown once the grid holds 30 rows; the picks remain checked.
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;

                            case ("修改"):
                                // Overwrites the current row's numbers and count.
                                EditBetNumber(stBetNumber, g_TotalCount);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }
            #endregion

            #region----------------添加投注号码---------------
            /// <summary>
            /// 添加投注号码
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvBetNumberList = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                #region------------添加投注号码-------------
                // Serial = RowCount + 1 before the add, so rows are numbered 1, 2, 3 as they are
                // appended.
                dgvBetNumberList.Rows.Add(
                    dgvBetNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                //指向最后一列
                dgvBetNumberList.Rows[dgvBetNumberList.RowCount - 1].Selected = true;
                //游标指向号码已利于操作
                dgvBetNumberList.CurrentCell = dgvBetNumberList.Rows[dgvBetNumberList.RowCount - 1].Cells[1];
                #endregion

                //添加完后清除选取号码面板的CheckBox
                ClearCheckBoxValue();
            }
            #endregion

            #region-----------修改投注号码-----------
            /// <summary>
            /// 修改投注号码
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvBetNumberList = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                if (dgvBetNumberList.RowCount > 0)
                {
                    // Replaces column 1 and column 2 of the current row; the serial in column 0
                    // stays.
                    dgvBetNumberList.Rows[dgvBetNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvBetNumberList.Rows[dgvBetNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            #endregion

            #region-------------保存点选状态--------------
            /// <summary>
            /// 保存点选状态
            /// </summary>
            /// <returns>List<string[]></returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> lnAstSelectedNumber = new List<string[]>();
                List<string> stSelectedNumber = new List<string>();

                string stCheckItemName = "";
                CheckBox cbox;

                #region-----------------号码-----------------
                stCheckItemName = "chkNumber";

                for (int i = 0; i < 6; i++)
                {
                    cbox = (CheckBox)m_oMainFormObject.Controls.Find(stCheckItemName + i, true).FirstOrDefault();

                    if (cbox.Checked)
                    {
                        // Box i becomes number i + 1, giving one-based picks from 1 to 6.
                        stSelectedNumber.Add((Convert.ToInt32(i) + 1).ToString());
                    }
                }

                lnAstSelectedNumber.Add(stSelectedNumber.ToArray());
                stSelectedNumber.Clear();
                #endregion

                return lnAstSelectedNumber;
            }

            /// <summary>
            /// 格式化投注号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">选取的号码List</param>
            /// <returns>格式化后的投注号码</returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBetNumber = "";

                #region-----------------球1-----------------
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    // '&'-joins the picks: {"5"} gives "5", and {"1", "6"} gives "1&6".
                    stBetNumber += p_nLnAstSelectedNumber[0][i];

                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "&";
                    }
                }
                #endregion

                return stBetNumber;
            }
            #endregion

            #region------------清除号码CheckBox----------
            /// <summary>
            /// 清除号码CheckBox
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Resets the all-select box and the six number boxes so no pick carries over.
                CheckBox cboxAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault();
                cboxAllSelect.Checked = false;
                for (int i = 0; i < 6; i++)
                {
                    cboxAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault();
                    cboxAllSelect.Checked = false;
                }
            }
            #endregion

            #region----------------计算注数------------------
            /// <summary>
            /// 计算注数
            /// </summary>
            /// <param name="p_nLnAstBetNumber">投注号码List</param>
            /// <returns>单一投注号码变注数</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iNoteCount = 0;

                #region--------------------球1-------------------
                // Each pick counts as one for this play: four picks give 4.
                iNoteCount += p_nLnAstBetNumber[0].Length;
                #endregion

                return iNoteCount;
            }
            #endregion
        }

        /// <summary>
        /// 跨度
        /// </summary>
        public class K3CodeTransformKauDuPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form through which this play finds its controls; within this class only the
            /// constructor sets it.
            /// </summary>
            private MainForm m_oMainFormObject = null;

            /// <summary>
            /// 建构子
            /// </summary>
            /// <param name="p_oMainFormObject">MainForm</param>
            public K3CodeTransformKauDuPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            #region-----------选中一笔字定义区的方法------------
            /// <summary>
            /// 选中一笔字定义区的方法
            /// </summary>
            /// <param name="sender">DataGridView</param>
            /// <param name="e">DataGridViewCellEventArgs</param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgv = sender as DataGridView;

                // Clicks on the header row, index -1, are skipped.
                if (!e.RowIndex.Equals(-1))
                {
                    // With no rows, the panel is only cleared.
                    if (dgv.RowCount > 0)
                    {
                        #region-------------- 值宣告区---------------
                        CheckBox cboxNumber = null;
                        string stValue = "";
                        string stCboxName = "";
                        List<string[]> lsValue = new List<string[]>();
                        #endregion--------------值宣告区---------------

                        // Column 1 of the current row holds this play's zero-based numbers joined
                        // by '&'.
                        stValue = dgv.CurrentRow.Cells[1].Value.ToString();

                        #region------------拆帐功能-----------
                        lsValue.Add(stValue.Split('|'));
                        #endregion--------拆帐功能-------------

                        //清除选取号码面板的CheckBox
                        ClearCheckBoxValue();

                        #region------------球1---------------
                        stCboxName = "chkNumber";

                        // Empty text loads no picks after the clear.
                        if (!string.IsNullOrEmpty(lsValue[0][0]))
                        {
                            string[] stBetNumbe1 = lsValue[0][0].Split('&');

                            for (int i = 0; i < stBetNumbe1.Length; i++)
                            {
                                // Unlike the other plays, the stored number is used directly as
                                // the box suffix, with no - 1, because SaveCheckedState here
                                // stores the box index itself: "0&3" checks chkNumber0 and
                                // chkNumber3.
                                cboxNumber = (CheckBox)m_oMainFormObject.Controls.Find(stCboxName + stBetNumbe1[i].ToString(), true).FirstOrDefault();
                                cboxNumber.Checked = true;
                            }
                        }
                        #endregion---------球1---------------
                    }
                    else
                    {
                        //清除选取号码面板的CheckBox
                        ClearCheckBoxValue();
                    }
                }
            }
            #endregion------------选中一笔字定义区的方法------------

            #region-------------按钮的执行事件---------------
            /// <summary>
            /// 按钮的执行事件
            /// </summary>
            /// <param name="sender">Button</param>
            /// <param name="e">EventArgs</param>
            public void Execute(object sender, EventArgs e)
            {
                // The caption of this button decides between the add and edit branches.
                Button btn = sender as Button;

                List<string[]> nLnAstSelectedNumber;
                string stBetNumber = "";
                int g_TotalCount = 0;

                DataGridView dgvBetNumberList = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                //保存点选状态
                nLnAstSelectedNumber = SaveCheckedState();

                // At least one pick is required; an empty selection only shows the alert.
                if (nLnAstSelectedNumber[0].Length != 0)
                {
                    //修改时先判断RowCount是否有资料
                    if (dgvBetNumberList.RowCount < 1 && btn.Text == "修改")
                    {
                        // An edit with no rows in the grid is refused before any formatting.
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        //格式化投注号码
                        stBetNumber = BetNumber(nLnAstSelectedNumber);
                        //依选取投注号码计算注数
                        g_TotalCount = CountNoteAmount(nLnAstSelectedNumber);
                        switch (btn.Text)
                        {
                            case ("添加"):
                                //超过30笔则不可添加
                                if (dgvBetNumberList.RowCount < 30)
                                {
                                    // Appends a row while the grid holds fewer than 30 rows.
                                    AddBetNumber(stBetNumber, g_TotalCount);
                                }
                                else
                                {
                                    // With 30 rows no more can be added; the current selection is
                                    // kept.
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;

                            case ("修改"):
                                // Rewrites the current row's numbers and count.
                                EditBetNumber(stBetNumber, g_TotalCount);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }
            #endregion

            #region----------------添加投注号码---------------
            /// <summary>
            /// 添加投注号码
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvBetNumberList = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                #region------------添加投注号码-------------
                // The serial written to column 0 is RowCount + 1, counted before the new row
                // exists.
                dgvBetNumberList.Rows.Add(
                    dgvBetNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                //指向最后一列
                dgvBetNumberList.Rows[dgvBetNumberList.RowCount - 1].Selected = true;
                //游标指向号码已利于操作
                dgvBetNumberList.CurrentCell = dgvBetNumberList.Rows[dgvBetNumberList.RowCount - 1].Cells[1];
                #endregion

                //添加完后清除选取号码面板的CheckBox
                ClearCheckBoxValue();
            }
            #endregion

            #region-----------修改投注号码-----------
            /// <summary>
            /// 修改投注号码
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvBetNumberList = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                if (dgvBetNumberList.RowCount > 0)
                {
                    // Column 1 receives the zero-based number text and column 2 the count.
                    dgvBetNumberList.Rows[dgvBetNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvBetNumberList.Rows[dgvBetNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
            #endregion

            #region-------------保存点选状态--------------
            /// <summary>
            /// 保存点选状态
            /// </summary>
            /// <returns>List<string[]></returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> lnAstSelectedNumber = new List<string[]>();
                List<string> stSelectedNumber = new List<string>();

                string stCheckItemName = "";
                CheckBox cbox;

                #region-----------------号码-----------------
                stCheckItemName = "chkNumber";

                for (int i = 0; i < 6; i++)
                {
                    // Reads the same six boxes, chkNumber0 to chkNumber5, as the other plays.
                    cbox = (CheckBox)m_oMainFormObject.Controls.Find(stCheckItemName + i, true).FirstOrDefault();

                    if (cbox.Checked)
                    {
                        // This play stores the box index itself, so its numbers run from 0 to 5,
                        // not 1 to 6: boxes 0 and 3 give {"0", "3"}. The cell-click handler of
                        // this class relies on this when it maps text back to boxes.
                        stSelectedNumber.Add(i.ToString());
                    }
                }

                // Copies the picks before the working list is cleared.
                lnAstSelectedNumber.Add(stSelectedNumber.ToArray());
                stSelectedNumber.Clear();
                #endregion

                return lnAstSelectedNumber;
            }

            /// <summary>
            /// 格式化投注号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">选取的号码List</param>
            /// <returns>格式化后的投注号码</returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBetNumber = "";

                #region-----------------球1-----------------
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    // Joins the zero-based picks with '&': {"0", "3", "5"} gives "0&3&5".
                    stBetNumber += p_nLnAstSelectedNumber[0][i];

                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "&";
                    }
                }
                #endregion

                return stBetNumber;
            }
            #endregion

            #region------------清除号码CheckBox----------
            /// <summary>
            /// 清除号码CheckBox
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Unchecks the all-select box and then each number box.
                CheckBox cboxAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault();
                cboxAllSelect.Checked = false;
                for (int i = 0; i < 6; i++)
                {
                    cboxAllSelect = (CheckBox)m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault();
                    cboxAllSelect.Checked = false;
                }
            }
            #endregion

            #region----------------计算注数------------------
            /// <summary>
            /// 计算注数
            /// </summary>
            /// <param name="p_nLnAstBetNumber">投注号码List</param>
            /// <returns>单一投注号码变注数</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iNoteCount = 0;

                #region--------------------球1-------------------
                // Each pick counts as one: three checked boxes give a count of 3.
                iNoteCount += p_nLnAstBetNumber[0].Length;
                #endregion

                return iNoteCount;
            }
            #endregion
        }

        /// <summary>
        /// 彩不出
        /// </summary>
        public class K3CodeTransformCaiBuChuPlayClass : iProducePlayClass
        {
            #region-----------产生游戏玩法的班级-----------
            /// <summary>
            /// 产生游戏玩法的班级
            /// </summary>
            /// <param name="p_oMainFormobject">MainForm.cs</param>
            /// <returns>玩法的班级</returns>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Each call returns a new K3CodeTransformCaiBuChu built on the given form. The
                // factory has no fields, so it holds no instance between calls.
                return new K3CodeTransformCaiBuChu(p_oMainFormobject);
            }
            #endregion
        }

        /// <summary>
        /// 彩一码不定位
        /// </summary>
        public class K3CodeTransformCaiYiMaPlayClass : iProducePlayClass
        {
            #region-----------产生游戏玩法的班级-----------
            /// <summary>
            /// 产生游戏玩法的班级
            /// </summary>
            /// <param name="p_oMainFormobject">MainForm.cs</param>
            /// <returns>玩法的班级</returns>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns a fresh K3CodeTransformCaiYiMa built on the given form on every call.
                return new K3CodeTransformCaiYiMa(p_oMainFormobject);
            }
            #endregion
        }

        /// <summary>
        /// 跨度
        /// </summary>
        public class K3CodeTransformKauDuPlayClass : iProducePlayClass
        {
            #region-----------产生游戏玩法的班级-----------
            /// <summary>
            /// 产生游戏玩法的班级
            /// </summary>
            /// <param name="p_oMainFormobject">MainForm.cs</param>
            /// <returns>玩法的班级</returns>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns a fresh K3CodeTransformKauDu built on the given form each time.
                return new K3CodeTransformKauDu(p_oMainFormobject);
            }
            #endregion
        }

        /// <summary>
        /// 数字和值
        /// </summary>
        public class K3CodeTransformHeZhiPlayClass : iProducePlayClass
        {
            #region-----------产生游戏玩法的班级-----------
            /// <summary>
            /// 产生游戏玩法的班级
            /// </summary>
            /// <param name="p_oMainFormobject">MainForm.cs</param>
            /// <returns>玩法的班级</returns>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns a new K3CodeTransformHeZhi wrapping the given form; the factory itself
                // keeps no state.
                return new K3CodeTransformHeZhi(p_oMainFormobject);
            }
            #endregion
        }

        /// <summary>
        /// 三同号
        /// </summary>
        public class K3CodeTransformSanTongPlayClass : iProducePlayClass
        {
            #region-----------产生游戏玩法的班级-----------
            /// <summary>
            /// 产生游戏玩法的班级
            /// </summary>
            /// <param name="p_oMainFormobject">MainForm.cs</param>
            /// <returns>玩法的班级</returns>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Builds and returns a new K3CodeTransformSanTong around the given form.
                return new K3CodeTransformSanTong(p_oMainFormobject);
            }
            #endregion
        }

        /// <summary>
        /// 三不同号
        /// </summary>
        public class K3CodeTransformSanBuTongPlayClass : iProducePlayClass
        {
            #region-----------产生游戏玩法的班级-----------
            /// <summary>
            /// 产生游戏玩法的班级
            /// </summary>
            /// <param name="p_oMainFormobject">MainForm.cs</param>
            /// <returns>玩法的班级</returns>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Builds and returns a new K3CodeTransformSanBuTong around the given form on each
                // call.
                return new K3CodeTransformSanBuTong(p_oMainFormobject);
            }
            #endregion
        }
    }
}
