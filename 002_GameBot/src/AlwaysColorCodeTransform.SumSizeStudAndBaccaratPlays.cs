/*
 * Nested strategy classes that let the user build bet selections from groups of checkboxes on the
 * main form and keep them as rows in the form's dgvCodeRotationNumberList grid. Execute reads the
 * ticked boxes, joins their values with '&', counts them through GetAllArrange, and then adds a
 * row or rewrites the current row depending on the clicked button's caption.
 * dgvCodeRotationNumberList_CellClick runs the other way: it splits the clicked row's stored
 * string and ticks the matching boxes again. No state is kept in the classes beyond the MainForm
 * reference; every control is looked up by name on each call, and the grid's column 1 holds the
 * '&'-joined string while column 2 holds the entry count.
 */
using CefSharp;
using CefSharp.WinForms;
using HtmlAgilityPack;
using LitJson;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Security.Principal;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        #region 北京赛车系列组选号码
        /// <summary>
        /// 组选6 选号转换策略
        /// </summary>
        public partial class AlwaysColorCodeTransformGuessUnshownPlay : GameBot.iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Lists every combination of selectCount items from p_nLnAstSelectedNumber[0], each as
            /// its own array, in increasing index order; only the first array of the list is read.
            /// For length 4 and selectCount 2 the index sets come out as [0,1], [0,2], [0,3],
            /// [1,2], [1,3], [2,3], which is six arrays, C(4,2).
            /// </summary>
            private List<string[]> GetAllArrange(List<string[]> p_nLnAstSelectedNumber, int selectCount)
            {
                // Collects each combination as a new array, so later changes to st do not affect
                // entries already added.
                List<string[]> MT = new List<string[]>();
                //数组的长度
                int length = p_nLnAstSelectedNumber[0].Length;
                // st holds the indices of the current combination and stays strictly increasing.
                // Starting it at 0..selectCount-1 gives the first combination. selectCount must be
                // at least 1 and no more than length, or st[m] or the element lookup goes out of
                // range.
                int[] st = new int[selectCount];
                int m = selectCount - 1;
                //初始化st
                for (int i = 0; i < selectCount; i++)
                {
                    st[i] = i;
                }
                // Each pass stores the current combination before advancing, so the first
                // combination is always included; the loop ends only through the return below.
                while (true)
                {
                    List<string> mt = new List<string>();
                    for (int i = 0; i < selectCount; i++)
                    {
                        mt.Add(p_nLnAstSelectedNumber[0][st[i]]);
                    }
                    MT.Add(mt.ToArray());

                    // While the last index can still move right, advancing it alone yields the
                    // next combination, e.g. [0,1] to [0,2] with length 4.
                    if (st[m] < length - 1)
                    {
                        st[m]++;
                    }
                    else
                    {
                        // The last index is at length-1, so walk left over the run of consecutive
                        // indices ending there; every index in that run is already at its highest
                        // possible value.
                        int k = m;
                        //查找随后不用进阶的位值
                        while (k > 0 && st[k - 1] == st[k] - 1)
                        {
                            k--;
                        }
                        //处理结束条件
                        if (k == 0)
                            return MT;

                        // Advance the first index left of the run and restart the run just after
                        // it. From [0,3] with length 4, k stays 1, st[0] becomes 1 and st[1]
                        // becomes 2, giving [1,2]. When the run reaches index 0, as with [2,3],
                        // every combination has been produced and the method returns.
                        st[k - 1]++;
                        for (int n = k; n < selectCount; n++)
                        {
                            st[n] = st[n - 1] + 1;
                        }
                    }
                }
            }
        }
        #endregion
        #region 北京赛车系列和值大小单双转换
        /// <summary>
        /// 北京赛车系列和值大小单双转换 选号转换策略
        /// </summary>
        public class AlwaysColorCodeTransformSumSizePlay : GameBot.iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Main form that owns every control these methods look up by name, and that shows the
            /// Alert messages.
            /// </summary>
            MainForm m_oMainFormObject;
            /// <summary>
            /// Keeps the form reference only; nothing is read from the form until a click or
            /// Execute call.
            /// </summary>
            public AlwaysColorCodeTransformSumSizePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// Ticks again the options stored in the clicked row. Row index -1 is the header and is
            /// ignored. With no rows in the grid the click clears the boxes instead of
            /// restoring them.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The rows are stored by Execute in the form the SumSize boxes produce, so this
                // handler assumes column 1 holds '&'-joined option texts.
                DataGridView Temp_DataGridView = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    if (Temp_DataGridView.RowCount > 0)
                    {
                        CheckBox cb;
                        string Temp_DataGridViewCellValue = "";
                        List<string[]> p_nLnAstSelectedNumber = new List<string[]>();
                        // Reads CurrentRow rather than e.RowIndex, which relies on the grid having
                        // already moved the current row to the clicked one.
                        Temp_DataGridViewCellValue = Temp_DataGridView.CurrentRow.Cells[1].Value.ToString();
                        p_nLnAstSelectedNumber.Add(Temp_DataGridViewCellValue.Split('&'));

                        // Clearing first means options from the row shown earlier do not stay
                        // ticked alongside the clicked row's options.
                        ClearCheckBoxValue();

                        int checkbox_id = 0;
                        // Each stored text is mapped back to its box number, so box N's Text must
                        // equal the label that maps to N; SaveCheckedState stores Text, and the
                        // two have to agree for a round trip. For "大&单" boxes 1 and 3 get ticked.
                        for (int j = 0; j < p_nLnAstSelectedNumber[0].Length; j++)
                        {
                            switch (p_nLnAstSelectedNumber[0][j])
                            {
                                case "大":
                                    checkbox_id = 1;
                                    break;
                                case "小":
                                    checkbox_id = 2;
                                    break;
                                case "单":
                                    checkbox_id = 3;
                                    break;
                                case "双":
                                    checkbox_id = 4;
                                    break;
                                case "大单":
                                    checkbox_id = 5;
                                    break;
                                case "大双":
                                    checkbox_id = 6;
                                    break;
                                case "小单":
                                    checkbox_id = 7;
                                    break;
                                case "小双":
                                    checkbox_id = 8;
                                    break;
                                default:
                                    break;
                            }
                            // Controls.Find with true searches nested containers as well; the box
                            // with the built name must exist on the form, since the result is used
                            // without a null check.
                            cb = m_oMainFormObject.Controls.Find("chkSumSizeOrSingleOrDouble" + checkbox_id, true).FirstOrDefault() as CheckBox;
                            cb.Checked = true;
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Handler shared by the add and edit buttons. It checks that something is ticked, then
            /// that an edit has a row to edit, then builds the string and count and dispatches on
            /// the button caption.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btn = sender as Button;
                List<string[]> p_nLnAstSelectedNumber;
                List<string[]> m_nLnAstAllArrange;
                string p_stBetnumber = "";
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                // SaveCheckedState always returns a list with exactly one array, so index 0 is
                // always present; an empty array means no box is ticked.
                p_nLnAstSelectedNumber = SaveCheckedState();
                if (p_nLnAstSelectedNumber[0].Length != 0)
                {
                    //如果表格中的记录小于一条无法修改任何记录，提示用户
                    if (dgvCodeRotationNumberList.RowCount < 1 && btn.Text == "修改")
                    {
                        // An edit needs a current row, so with an empty grid nothing is built and
                        // only the message is shown.
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        // For example, boxes 1 and 4 ticked with texts 大 and 双 give "大&双".
                        p_stBetnumber = BetNumber(p_nLnAstSelectedNumber);
                        // With selectCount 1 each ticked option becomes its own one-item array, so
                        // the count equals the number of ticked boxes, e.g. 2 for "大&双". This call
                        // only runs after the non-empty check, which GetAllArrange needs because
                        // it reads index 0 before any bounds check.
                        m_nLnAstAllArrange = GetAllArrange(p_nLnAstSelectedNumber, 1);
                        // Dispatch goes by the caption text, so the buttons' Text must stay
                        // exactly "添加" or "修改"; any other caption does nothing.
                        switch (btn.Text)
                        {
                            case "添加":
                                // The limit is checked against the row count before the add, so
                                // this path stops at 30 rows; an edit is not limited because it
                                // adds no row.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                    AddBetNumber(p_stBetnumber, m_nLnAstAllArrange.Count);
                                else
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                break;
                            case "修改":
                                // Rewrites whichever row is current, which AddBetNumber and the
                                // cell click keep pointing at the last touched row.
                                EditBetNumber(p_stBetnumber, m_nLnAstAllArrange.Count);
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

            /// <summary>
            /// Appends a row and leaves it selected. Column 0 gets the sequence number, column 1
            /// the '&amp;' string and column 2 the count.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // RowCount is read before the row exists, so with 2 rows the new row is numbered
                // 3.
                dgvCodeRotationNumberList.Rows.Add
                    (
                        dgvCodeRotationNumberList.RowCount + 1,
                        p_stBetnumber,
                        p_iNoteCount
                    );
                // Selecting the new row and making its column 1 current makes CurrentRow point at
                // it, so a following edit changes this row.
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];

                // Unticks the boxes so the next selection starts empty.
                ClearCheckBoxValue();
            }

            /// <summary>
            /// Replaces the bet string and count of the current row and keeps its sequence number
            /// in column 0.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Guards the CurrentRow access here as well, because Execute only blocks edits on
                // an empty grid when the caption is "修改".
                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// Walks boxes 1 to 8 in order, so the stored order follows the box numbers and not the
            /// order of clicking; box 1's text always comes before box 3's.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> p_nLnAstSelectedNumber = new List<string[]>();
                List<string> list = new List<string>();
                //页面上和值大小单双有8组
                for (int i = 1; i <= 8; i++)
                {
                    // Text is stored rather than the index, which is why the cell click maps each
                    // text back to a number.
                    CheckBox ckb = m_oMainFormObject.Controls.Find("chkSumSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    if (ckb.Checked)
                    {
                        list.Add(ckb.Text);
                    }
                }
                p_nLnAstSelectedNumber.Add(list.ToArray());
                return p_nLnAstSelectedNumber;
            }

            /// <summary>
            /// 返回选的号码，&分隔
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Joins with '&' and no trailing separator: ["大","单"] gives "大&单", one item gives
                // it alone, and an empty array gives "". The cell click splits on the same
                // character, so option texts must not contain '&'.
                string stResult = "";
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stResult += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1) { stResult += "&"; }
                }
                return stResult;
            }
            private void ClearCheckBoxValue()
            {
                // Resets the select-all box together with the eight option boxes, so the form
                // shows no selection after an add or edit and before a row is restored.
                CheckBox cb = m_oMainFormObject.Controls.Find("chkSumSizeAllSelect", true).FirstOrDefault() as CheckBox;
                cb.Checked = false;
                //页面上和值大小单双有8组
                for (int i = 1; i <= 8; i++)
                {
                    cb = m_oMainFormObject.Controls.Find("chkSumSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    cb.Checked = false;
                }
            }

            #region 组合
            /// <summary>
            /// Same combination enumeration as in AlwaysColorCodeTransformGuessUnshownPlay; Execute
            /// here only passes selectCount 1.
            /// </summary>
            private List<string[]> GetAllArrange(List<string[]> p_nLnAstSelectedNumber, int selectCount)
            {
                List<string[]> MT = new List<string[]>();
                //数组的长度
                int length = p_nLnAstSelectedNumber[0].Length;
                // With selectCount 1, st has a single slot and m is 0; for three ticked options
                // st[0] runs 0, 1, 2.
                int[] st = new int[selectCount];
                int m = selectCount - 1;
                //初始化st
                for (int i = 0; i < selectCount; i++)
                {
                    st[i] = i;
                }
                while (true)
                {
                    List<string> mt = new List<string>();
                    for (int i = 0; i < selectCount; i++)
                    {
                        mt.Add(p_nLnAstSelectedNumber[0][st[i]]);
                    }
                    MT.Add(mt.ToArray());

                    // For selectCount 1 this branch handles every step except the last, adding one
                    // single-item array per option.
                    if (st[m] < length - 1)
                    {
                        st[m]++;
                    }
                    else
                    {
                        // With selectCount 1, k starts at 0, the walk-left loop is skipped and the
                        // method returns at once, after three arrays for length 3.
                        int k = m;
                        //查找随后不用进阶的位值
                        while (k > 0 && st[k - 1] == st[k] - 1)
                        {
                            k--;
                        }
                        //处理结束条件
                        if (k == 0)
                            return MT;

                        // Reached only when selectCount is above 1, where a run of consecutive
                        // indices ends before index 0.
                        st[k - 1]++;
                        for (int n = k; n < selectCount; n++)
                        {
                            st[n] = st[n - 1] + 1;
                        }
                    }
                }
            }
            #endregion

        }
        #endregion

        #region 北京赛车系列和牛牛类转换
        /// <summary>
        /// 北京赛车系列和牛牛类转换 选号转换策略
        /// </summary>
        public class AlwaysColorCodeTransformStudPlay : GameBot.iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Main form holding the chkStud boxes and the shared grid.
            /// </summary>
            MainForm m_oMainFormObject;
            /// <summary>
            /// Stores the form; every later step goes through its Controls collection.
            /// </summary>
            public AlwaysColorCodeTransformStudPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// Restores the chkStud ticks from the clicked row's column 1. Header clicks are
            /// ignored, and with an empty grid the boxes are cleared.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView Temp_DataGridView = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    if (Temp_DataGridView.RowCount > 0)
                    {
                        CheckBox cb;
                        string Temp_DataGridViewCellValue = "";
                        List<string[]> p_nLnAstSelectedNumber = new List<string[]>();
                        // The stored value is the '&' string that Execute wrote, so splitting it
                        // yields the ticked labels in box order.
                        Temp_DataGridViewCellValue = Temp_DataGridView.CurrentRow.Cells[1].Value.ToString();
                        p_nLnAstSelectedNumber.Add(Temp_DataGridViewCellValue.Split('&'));

                        // Clears first so only the clicked row's options end up ticked.
                        ClearCheckBoxValue();

                        int checkbox_id = 0;
                        for (int j = 0; j < p_nLnAstSelectedNumber[0].Length; j++)
                        {
                            // Five labels map to boxes 1 to 5, which must match each box's Text
                            // because SaveCheckedState stores Text. "三条&一对" ticks chkStud2 and
                            // chkStud4.
                            switch (p_nLnAstSelectedNumber[0][j])
                            {
                                case "顺子":
                                    checkbox_id = 1;
                                    break;
                                case "三条":
                                    checkbox_id = 2;
                                    break;
                                case "两对":
                                    checkbox_id = 3;
                                    break;
                                case "一对":
                                    checkbox_id = 4;
                                    break;
                                case "单牌":
                                    checkbox_id = 5;
                                    break;
                            }
                            // The box name is built from the mapped number; the box must exist,
                            // since the lookup result is used directly.
                            cb = m_oMainFormObject.Controls.Find("chkStud" + checkbox_id, true).FirstOrDefault() as CheckBox;
                            cb.Checked = true;
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Same add and edit flow as the sum and size strategy, over the five chkStud boxes.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btn = sender as Button;
                List<string[]> p_nLnAstSelectedNumber;
                List<string[]> m_nLnAstAllArrange;
                string p_stBetnumber = "";
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                // One array with the texts of the ticked chkStud boxes; its length decides whether
                // anything was chosen.
                p_nLnAstSelectedNumber = SaveCheckedState();
                if (p_nLnAstSelectedNumber[0].Length != 0)
                {
                    //如果表格中的记录小于一条无法修改任何记录，提示用户
                    if (dgvCodeRotationNumberList.RowCount < 1 && btn.Text == "修改")
                    {
                        // Shown when the edit button is pressed while the grid has no rows.
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        // Ticking 顺子 and 单牌 builds "顺子&单牌".
                        p_stBetnumber = BetNumber(p_nLnAstSelectedNumber);
                        // With selectCount 1 the count is the number of ticked boxes, 2 for
                        // "顺子&单牌".
                        m_nLnAstAllArrange = GetAllArrange(p_nLnAstSelectedNumber, 1);
                        // Dispatch depends on the exact captions "添加" and "修改".
                        switch (btn.Text)
                        {
                            case "添加":
                                // At 30 rows an add shows the message instead of appending.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                    AddBetNumber(p_stBetnumber, m_nLnAstAllArrange.Count);
                                else
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                break;
                            case "修改":
                                // Overwrites the current row in place.
                                EditBetNumber(p_stBetnumber, m_nLnAstAllArrange.Count);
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

            /// <summary>
            /// Appends the row, numbered one past the current row count, then moves the selection
            /// to it.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Values go in column order: sequence number, bet string, count; the cell click
                // and EditBetNumber rely on columns 1 and 2.
                dgvCodeRotationNumberList.Rows.Add
                    (
                        dgvCodeRotationNumberList.RowCount + 1,
                        p_stBetnumber,
                        p_iNoteCount
                    );
                // The new row becomes current so a later edit targets it.
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];

                // Leaves the boxes empty for the next selection.
                ClearCheckBoxValue();
            }

            /// <summary>
            /// Changes only columns 1 and 2 of the current row and leaves its sequence number.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    // Uses CurrentRow.Index, so the row edited is whichever one the user last
                    // clicked or added.
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// Checks chkStud1 to chkStud5 in order and keeps the Text of each ticked box.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> p_nLnAstSelectedNumber = new List<string[]>();
                List<string> list = new List<string>();
                //Verson20140401:页面上牛牛类有5组
                for (int i = 1; i <= 5; i++)
                {
                    // The box must exist under this name, since Checked is read straight from the
                    // lookup result.
                    CheckBox ckb = m_oMainFormObject.Controls.Find("chkStud" + i, true).FirstOrDefault() as CheckBox;
                    if (ckb.Checked)
                    {
                        list.Add(ckb.Text);
                    }
                }
                // Wrapped as the single element of the list so callers can index [0].
                p_nLnAstSelectedNumber.Add(list.ToArray());
                return p_nLnAstSelectedNumber;
            }

            /// <summary>
            /// 返回选的号码，&分隔
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Three labels join as "a&b&c"; separators go only between items.
                string stResult = "";
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stResult += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1) { stResult += "&"; }
                }
                return stResult;
            }
            /// <summary>
            /// Unticks chkStudAllSelect and the five option boxes, used after add or edit and
            /// before a row is restored.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // The select-all box is reset as well as the option boxes, so the form shows no
                // selection.
                CheckBox cb = m_oMainFormObject.Controls.Find("chkStudAllSelect", true).FirstOrDefault() as CheckBox;
                cb.Checked = false;
                //VerSon20140401:页面上牛牛类有5组
                for (int i = 1; i <= 5; i++)
                {
                    cb = m_oMainFormObject.Controls.Find("chkStud" + i, true).FirstOrDefault() as CheckBox;
                    cb.Checked = false;
                }
            }

            #region 组合
            /// <summary>
            /// Combination enumeration shared in form with the other strategies; only selectCount 1
            /// is used here.
            /// </summary>
            private List<string[]> GetAllArrange(List<string[]> p_nLnAstSelectedNumber, int selectCount)
            {
                List<string[]> MT = new List<string[]>();
                //数组的长度
                int length = p_nLnAstSelectedNumber[0].Length;
                int[] st = new int[selectCount];
                int m = selectCount - 1;
                //初始化st
                for (int i = 0; i < selectCount; i++)
                {
                    st[i] = i;
                }
                while (true)
                {
                    List<string> mt = new List<string>();
                    for (int i = 0; i < selectCount; i++)
                    {
                        mt.Add(p_nLnAstSelectedNumber[0][st[i]]);
                    }
                    MT.Add(mt.ToArray());

                    // Advances the single index until it reaches the last option.
                    if (st[m] < length - 1)
                    {
                        st[m]++;
                    }
                    else
                    {
                        // With one slot k is 0, so the return below ends the enumeration after one
                        // array per option.
                        int k = m;
                        //查找随后不用进阶的位值
                        while (k > 0 && st[k - 1] == st[k] - 1)
                        {
                            k--;
                        }
                        //处理结束条件
                        if (k == 0)
                            return MT;

                        // Used only when selectCount is above 1, to restart the trailing run after
                        // the advanced index.
                        st[k - 1]++;
                        for (int n = k; n < selectCount; n++)
                        {
                            st[n] = st[n - 1] + 1;
                        }
                    }
                }
            }
            #endregion

        }

        #endregion

        #region 北京赛车系列百家乐类转换
        /// <summary>
        /// 北京赛车系列百家乐类转换 选号转换策略
        /// </summary>
        public class AlwaysColorCodeTransformBaccaratPlay : GameBot.iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Main form that holds the chkBaccarat boxes and the grid.
            /// </summary>
            MainForm m_oMainFormObject;
            /// <summary>
            /// Only stores the form; lookups happen later by control name.
            /// </summary>
            public AlwaysColorCodeTransformBaccaratPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// Restores the chkBaccarat ticks from the clicked row; header clicks are ignored, and
            /// an empty grid just clears the boxes.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView Temp_DataGridView = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    if (Temp_DataGridView.RowCount > 0)
                    {
                        CheckBox cb;
                        string Temp_DataGridViewCellValue = "";
                        List<string[]> p_nLnAstSelectedNumber = new List<string[]>();
                        // Column 1 holds the '&' string written by AddBetNumber or EditBetNumber.
                        Temp_DataGridViewCellValue = Temp_DataGridView.CurrentRow.Cells[1].Value.ToString();
                        p_nLnAstSelectedNumber.Add(Temp_DataGridViewCellValue.Split('&'));

                        // Clears so a previously shown row's ticks do not mix with this row's.
                        ClearCheckBoxValue();

                        int checkbox_id = 0;
                        for (int j = 0; j < p_nLnAstSelectedNumber[0].Length; j++)
                        {
                            // Maps each label to box 1 to 5; these must match the box texts stored
                            // by SaveCheckedState. "庄&闲对" ticks chkBaccarat1 and chkBaccarat5.
                            switch (p_nLnAstSelectedNumber[0][j])
                            {
                                case "庄":
                                    checkbox_id = 1;
                                    break;
                                case "和":
                                    checkbox_id = 2;
                                    break;
                                case "闲":
                                    checkbox_id = 3;
                                    break;
                                case "庄对":
                                    checkbox_id = 4;
                                    break;
                                case "闲对":
                                    checkbox_id = 5;
                                    break;
                            }
                            // The box name is the prefix plus the mapped number, and that box must
                            // exist.
                            cb = m_oMainFormObject.Controls.Find("chkBaccarat" + checkbox_id, true).FirstOrDefault() as CheckBox;
                            cb.Checked = true;
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Same add and edit flow as the other strategies, over the five chkBaccarat boxes.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btn = sender as Button;
                List<string[]> p_nLnAstSelectedNumber;
                List<string[]> m_nLnAstAllArrange;
                string p_stBetnumber = "";
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                // An empty array here means no chkBaccarat box is ticked.
                p_nLnAstSelectedNumber = SaveCheckedState();
                if (p_nLnAstSelectedNumber[0].Length != 0)
                {
                    //如果表格中的记录小于一条无法修改任何记录，提示用户
                    if (dgvCodeRotationNumberList.RowCount < 1 && btn.Text == "修改")
                    {
                        // An edit with no rows has nothing to change, so only the message is
                        // shown.
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        // Ticking 庄 and 和 builds "庄&和".
                        p_stBetnumber = BetNumber(p_nLnAstSelectedNumber);
                        // The count equals the number of ticked options, 2 for "庄&和".
                        m_nLnAstAllArrange = GetAllArrange(p_nLnAstSelectedNumber, 1);
                        // Dispatch goes by the button caption, which must stay exactly as written.
                        switch (btn.Text)
                        {
                            case "添加":
                                // The 30-row limit applies only to adds.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                    AddBetNumber(p_stBetnumber, m_nLnAstAllArrange.Count);
                                else
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                break;
                            case "修改":
                                // Rewrites the current row.
                                EditBetNumber(p_stBetnumber, m_nLnAstAllArrange.Count);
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

            /// <summary>
            /// Appends a row numbered RowCount + 1, selects it and clears the boxes.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Columns are sequence number, bet string and count, in that order.
                dgvCodeRotationNumberList.Rows.Add
                    (
                        dgvCodeRotationNumberList.RowCount + 1,
                        p_stBetnumber,
                        p_iNoteCount
                    );
                // Making the new row current lets a following edit change it.
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }

            /// <summary>
            /// Replaces the string and count of the current row when the grid has any rows.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    // Column 0 keeps its sequence number, so numbering is unchanged by edits.
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// Reads chkBaccarat1 to chkBaccarat5 in order and keeps the Text of each ticked box,
            /// so the stored order follows the box numbers.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> p_nLnAstSelectedNumber = new List<string[]>();
                List<string> list = new List<string>();
                //VerSon20140401：页面上百家乐类有5组
                for (int i = 1; i <= 5; i++)
                {
                    // Each box must exist under this name.
                    CheckBox ckb = m_oMainFormObject.Controls.Find("chkBaccarat" + i, true).FirstOrDefault() as CheckBox;
                    if (ckb.Checked)
                    {
                        list.Add(ckb.Text);
                    }
                }
                // Single-element list, matching the [0] indexing used by every caller.
                p_nLnAstSelectedNumber.Add(list.ToArray());
                return p_nLnAstSelectedNumber;
            }

            /// <summary>
            /// 返回选的号码，&分隔
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Builds "庄&和&闲" from three labels, with no separator after the last.
                string stResult = "";
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stResult += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1) { stResult += "&"; }
                }
                return stResult;
            }
            private void ClearCheckBoxValue()
            {
                // Resets the select-all box and all five option boxes.
                CheckBox cb = m_oMainFormObject.Controls.Find("chkBaccaratAllSelect", true).FirstOrDefault() as CheckBox;
                cb.Checked = false;
                //VerSon20140401：页面上百家乐类有5组
                for (int i = 1; i <= 5; i++)
                {
                    cb = m_oMainFormObject.Controls.Find("chkBaccarat" + i, true).FirstOrDefault() as CheckBox;
                    cb.Checked = false;
                }
            }

            #region 组合
            /// <summary>
            /// Combination enumeration; with selectCount 1 it returns one single-item array per
            /// selected label.
            /// </summary>
            private List<string[]> GetAllArrange(List<string[]> p_nLnAstSelectedNumber, int selectCount)
            {
                List<string[]> MT = new List<string[]>();
                //数组的长度
                int length = p_nLnAstSelectedNumber[0].Length;
                int[] st = new int[selectCount];
                int m = selectCount - 1;
                //初始化st
                for (int i = 0; i < selectCount; i++)
                {
                    st[i] = i;
                }
                while (true)
                {
                    List<string> mt = new List<string>();
                    for (int i = 0; i < selectCount; i++)
                    {
                        mt.Add(p_nLnAstSelectedNumber[0][st[i]]);
                    }
                    MT.Add(mt.ToArray());

                    // The single index moves right until it reaches length-1.
                    if (st[m] < length - 1)
                    {
                        st[m]++;
                    }
                    else
                    {
                        // With one slot the walk left stops at once with k at 0, which ends the
                        // enumeration.
                        int k = m;
                        //查找随后不用进阶的位值
                        while (k > 0 && st[k - 1] == st[k] - 1)
                        {
                            k--;
                        }
                        //处理结束条件
                        if (k == 0)
                            return MT;

                        // Only used for selectCount above 1.
                        st[k - 1]++;
                        for (int n = k; n < selectCount; n++)
                        {
                            st[n] = st[n - 1] + 1;
                        }
                    }
                }
            }
            #endregion

        }

        #endregion

        #region 香港六合彩漏选类转换
        /// <summary>
        /// 香港六合彩漏选类转换 选号转换策略
        /// </summary>
        public partial class AlwaysColorCodeTransformTastePlay : GameBot.iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Main form holding the chkMillon digit boxes and the grid.
            /// </summary>
            MainForm m_oMainFormObject;
            /// <summary>
            /// Stores the form for later control lookups.
            /// </summary>
            public AlwaysColorCodeTransformTastePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// Restores ticks on the chkMillon digit boxes from the clicked row. Header clicks are
            /// ignored, and an empty grid clears the boxes.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView Temp_DataGridView = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))
                {
                    if (Temp_DataGridView.RowCount > 0)
                    {
                        CheckBox cb;
                        string Temp_DataGridViewCellValue = "";
                        List<string[]> p_nLnAstSelectedNumber = new List<string[]>();
                        // Column 1 holds digits joined by '&', as written by Execute.
                        Temp_DataGridViewCellValue = Temp_DataGridView.CurrentRow.Cells[1].Value.ToString();
                        p_nLnAstSelectedNumber.Add(Temp_DataGridViewCellValue.Split('&'));

                        // Clears so only the clicked row's digits end up ticked.
                        ClearCheckBoxValue();

                        for (int j = 0; j < p_nLnAstSelectedNumber[0].Length; j++)
                        {
                            // Each stored token is used directly as the name suffix, so "3&7"
                            // ticks chkMillon3 and chkMillon7. This works because SaveCheckedState
                            // stores the loop index rather than the box Text.
                            cb = m_oMainFormObject.Controls.Find("chkMillon" + p_nLnAstSelectedNumber[0][j], true).FirstOrDefault() as CheckBox;
                            cb.Checked = true;
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Same add and edit flow as the other strategies, over digits 0 to 9.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btn = sender as Button;
                List<string[]> p_nLnAstSelectedNumber;
                List<string[]> m_nLnAstAllArrange;
                string p_stBetnumber = "";
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // An empty array means no digit box is ticked.
                p_nLnAstSelectedNumber = SaveCheckedState();
                if (p_nLnAstSelectedNumber[0].Length != 0)
                {
                    //如果表格中的记录小于一条无法修改任何记录，提示用户
                    if (dgvCodeRotationNumberList.RowCount < 1 && btn.Text == "修改")
                    {
                        // An edit with no rows only shows this message.
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        // Ticking digits 2, 5 and 9 builds "2&5&9".
                        p_stBetnumber = BetNumber(p_nLnAstSelectedNumber);
                        // The count taken from this result fills column 2 of the row.
                        m_nLnAstAllArrange = GetAllArrange(p_nLnAstSelectedNumber, 1);
                        switch (btn.Text)
                        {
                            case "添加":
                                // Adds are refused once the grid holds 30 rows.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                    AddBetNumber(p_stBetnumber, m_nLnAstAllArrange.Count);
                                else
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                break;
                            case "修改":
                                // Rewrites the current row in place.
                                EditBetNumber(p_stBetnumber, m_nLnAstAllArrange.Count);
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

            /// <summary>
            /// Appends a row with sequence number, digit string and count, then makes it current.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                dgvCodeRotationNumberList.Rows.Add
                    (
                        dgvCodeRotationNumberList.RowCount + 1,
                        p_stBetnumber,
                        p_iNoteCount
                    );
                // Selecting the new row makes it the target of a following edit.
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }

            /// <summary>
            /// Replaces columns 1 and 2 of the current row when rows exist.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// Collects the ticked digits in ascending order, 0 to 9.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> p_nLnAstSelectedNumber = new List<string[]>();
                List<string> list = new List<string>();
                //页面上有0到9共十个号码
                for (int i = 0; i <= 9; i++)
                {
                    // Each of chkMillon0 to chkMillon9 must exist, since Checked is read straight
                    // from the lookup result.
                    CheckBox ckb = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    if (ckb.Checked)
                    {
                        // The digit itself is stored, not the box Text, so the cell click can
                        // rebuild the box name from it.
                        list.Add(i.ToString());
                    }
                }
                // Single-element list so callers can index [0].
                p_nLnAstSelectedNumber.Add(list.ToArray());
                return p_nLnAstSelectedNumber;
            }

            /// <summary>
            /// 返回选的号码，&分隔
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Digits 1 and 8 give "1&8".
                string stResult = "";
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stResult += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1) { stResult += "&"; }
                }
                return stResult;
            }
            private void ClearCheckBoxValue()
            {
                // Resets the select-all box and the ten digit boxes.
                CheckBox cb = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                cb.Checked = false;
                //页面上有0到9共十个号码
                for (int i = 0; i <= 9; i++)
                {
                    cb = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    cb.Checked = false;
                }
            }
        }
        #endregion
    }
}
