/*
 * Turns digit picks made with tick boxes on the main form into bet strings for four-row number
 * plays, and keeps them in the grid named dgvCodeRotationNumberList. Each strategy class reads the
 * boxes named chkMillon, chkThousand, chkHundred and chkTen followed by a digit 0 to 9, checks the
 * picks, and encodes them as digits joined by "&" within a row and rows joined by "|". It then
 * adds or overwrites a grid row holding a sequence number, that string and a note count. Clicking
 * a grid row runs the reverse path: the stored string is split and the matching boxes are ticked
 * again. All state lives in the form's controls, looked up by name through a held MainForm
 * reference, and a successful add or edit clears the ticks.
 */
using System;
using System.Management;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// 四星玩法。
        /// </summary>
        ///
        public partial class AlwaysColorCodeTransformFourStars : iPlayClass
        {
            /// <summary>
            /// Resets the whole picking area: both combo boxes go back to their first entry, every
            /// grid row is removed, and the four ...AllSelect boxes and all forty digit boxes are
            /// unticked. Controls.Find searches nested containers because its second argument is
            /// true. FirstOrDefault yields null when no control has the name, and setting a
            /// property on that null throws, so every name used here must exist on the form.
            /// </summary>
            private void ClearContent()
            {
                CheckBox l_oCheckBoxObject;
                ComboBox l_oAddCBObject = (ComboBox)m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault();
                ComboBox l_oMulCBObject = (ComboBox)m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault();
                DataGridView l_oDataGridView = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                // Index 0 needs each combo box to hold at least one item, because SelectedIndex
                // only accepts -1 up to Count - 1.
                l_oAddCBObject.SelectedIndex = 0;
                l_oMulCBObject.SelectedIndex = 0;
                // Removing the rows also drops every stored bet string, so the cell-click handlers
                // have nothing left to restore.
                l_oDataGridView.Rows.Clear();

                l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault();
                l_oCheckBoxObject.Checked = false;
                l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault();
                l_oCheckBoxObject.Checked = false;
                l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault();
                l_oCheckBoxObject.Checked = false;
                l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault();
                l_oCheckBoxObject.Checked = false;

                // Each loop builds the names chkMillon0 to chkMillon9 and the like, so the form
                // needs all ten names for each of the four prefixes.
                for (int i = 0; i < 10; i++)
                {
                    l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault();
                    l_oCheckBoxObject.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault();
                    l_oCheckBoxObject.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault();
                    l_oCheckBoxObject.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault();
                    l_oCheckBoxObject.Checked = false;
                }
            }
        }

        /// <summary>
        /// 四星复式玩法。
        /// </summary>
        ///
        public class AlwaysColorCodeTransformFourStarsDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form whose controls hold all the state this strategy reads and writes; the
            /// constructor sets it and nothing here reassigns it.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformFourStarsDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 號碼顯示區 Cell 被 Click 時觸發的事件。
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(Object sender, DataGridViewCellEventArgs e)
            {
                // The sender is cast with as, so the handler must be attached to a DataGridView;
                // any other sender gives null, and the RowCount read below then throws.
                DataGridView l_oDataGridView = sender as DataGridView;
                // DataGridView reports RowIndex -1 for a click on the column header, so header
                // clicks leave the ticks as they are.
                if (!e.RowIndex.Equals(-1))  //有點選到資料
                {
                    // When the grid holds no rows, a click only clears the ticks.
                    if (l_oDataGridView.RowCount > 0)  //有資料列
                    {
                        CheckBox l_oCheckBoxObject;
                        String l_stStrNumberList = "", l_stRows = "";
                        List<String[]> l_nLnAstStrNumberList = new List<String[]>();
                        // The string comes from column 1 of CurrentRow, not from e.RowIndex, so
                        // the two must point at the same row. A null cell value would throw on
                        // ToString.
                        l_stStrNumberList = l_oDataGridView.CurrentRow.Cells[1].Value.ToString();
                        // The string is split once on "|" into one segment per digit row and kept
                        // as the only list entry, so [0][i] is segment i. Example: "1&3|0|5&7&9|2"
                        // gives "1&3", "0", "5&7&9" and "2".
                        l_nLnAstStrNumberList.Add(l_stStrNumberList.Split('|'));

                        // Old ticks are cleared first, so boxes the stored string does not name
                        // end up unticked instead of keeping the previous selection.
                        ClearCheckBoxValue();
                        for (int i = 0; i < l_nLnAstStrNumberList[0].Length; i++)  //清點投號碼
                        {
                            // Segment position picks the prefix: 0 gives chkMillon, 1 chkThousand,
                            // 2 chkHundred, 3 chkTen. A fifth segment matches no case and keeps
                            // the chkTen prefix.
                            switch (i)
                            {
                                case 0: l_stRows = "chkMillon"; break;
                                case 1: l_stRows = "chkThousand"; break;
                                case 2: l_stRows = "chkHundred"; break;
                                case 3: l_stRows = "chkTen"; break;
                            }
                            // An empty segment, written as "||" by BetNumber for a row with no
                            // picks, ticks nothing in that row.
                            if (!String.IsNullOrEmpty(l_nLnAstStrNumberList[0][i]))
                            {
                                // Example: segment "5&7&9" in position 2 ticks chkHundred5,
                                // chkHundred7 and chkHundred9.
                                String[] l_stSplitAbbNumber = l_nLnAstStrNumberList[0][i].Split('&');
                                for (int j = 0; j < l_stSplitAbbNumber.Length; j++)
                                {
                                    l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find(l_stRows + l_stSplitAbbNumber[j], true).FirstOrDefault();
                                    l_oCheckBoxObject.Checked = true;
                                }
                            }
                        }
                    }
                    else ClearCheckBoxValue(); //只有一組號碼則清空
                }
            }

            /// <summary>
            /// 投注點擊。
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(Object sender, EventArgs e)
            {
                // Execute serves both the add and edit buttons and tells them apart only by the
                // button's Text: "添加" adds and "修改" edits. Any other text passes every check and
                // then changes nothing.
                Button l_oButton = sender as Button;
                List<String[]> l_nLnAstCheckedState;
                String l_stBetnumber = "";
                int l_iNoteCount = 0;

                DataGridView l_oDataGridView = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                // The ticks are read once, before any check, so every later step works on the same
                // four arrays of digit strings.
                l_nLnAstCheckedState = SaveCheckedState();

                // Every row needs at least one digit. Otherwise the user gets an alert and the
                // grid is left unchanged.
                if (CheckCheckBoxCount(l_nLnAstCheckedState))
                {
                    // Editing needs a row to overwrite, so with an empty grid the edit button only
                    // shows an alert; adding goes on.
                    if (l_oDataGridView.RowCount < 1 && l_oButton.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }
                    else
                    {
                        // The note count is the product of the number of digits ticked per row.
                        // Example: 2, 1, 3 and 1 ticks give 2 × 1 × 3 × 1 = 6.
                        l_iNoteCount = CountNoteAmount(l_nLnAstCheckedState);

                        // Above 10000 the ticks are cleared before the alert, so the user has to
                        // pick again from scratch.
                        if (l_iNoteCount > 10000)  //一萬以上箭頭號碼顯示空白 並顯示萬注以上警告視窗
                        {
                            ClearCheckBoxValue();
                            m_oMainFormObject.Alert("超过一万注，请重新选择。");
                            return;
                        }

                        // The string is encoded once and serves both the add and the edit branch.
                        l_stBetnumber = BetNumber(l_nLnAstCheckedState);
                        switch (l_oButton.Text)
                        {
                            case "添加":
                                // The grid holds at most 30 bets. The add after that only alerts
                                // and leaves the ticks in place.
                                if (l_oDataGridView.RowCount < 30)
                                    AddBetNumber(l_stBetnumber, l_iNoteCount);
                                else
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                break;
                            case "修改":
                                // Edit overwrites whichever row is current, which is the row last
                                // clicked or last added.
                                EditBetNumber(l_stBetnumber, l_iNoteCount);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请每一列至少选择一个号码。");
                    return;
                }
            }

            /// <summary>
            /// 添加一組投注號碼。
            /// </summary>
            /// <param name="p_stBetnumber">待新增的投注號碼。</param>
            /// <param name="p_iNoteCount">投注號碼組數。</param>
            private void AddBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                // Rows.Add fills columns by position: sequence number, bet string, note count. The
                // grid's first three columns must be in that order.
                DataGridView l_oDataGridView = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                // The sequence number is RowCount + 1, read before the row is added. Example: with
                // 3 rows present, the new row gets number 4.
                l_oDataGridView.Rows.Add(l_oDataGridView.RowCount + 1, p_stBetnumber, p_iNoteCount);
                // Selecting the new row and making its bet-string cell current lets a following
                // edit target it without a click.
                l_oDataGridView.Rows[l_oDataGridView.RowCount - 1].Selected = true;
                l_oDataGridView.CurrentCell = l_oDataGridView.Rows[l_oDataGridView.RowCount - 1].Cells[1];
                // Clearing after the add leaves an empty picker for the next bet.
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 編輯某組投注號碼。
            /// </summary>
            /// <param name="p_stBetnumber">投注號碼。</param>
            /// <param name="p_iNoteCount">投注號碼組數。</param>
            private void EditBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                DataGridView l_oDataGridView = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                // With no rows there is no CurrentRow to overwrite, so the call does nothing and
                // the ticks also stay.
                if (l_oDataGridView.RowCount > 0)
                {
                    // Only columns 1 and 2 change. The sequence number in column 0 keeps its
                    // value.
                    l_oDataGridView.Rows[l_oDataGridView.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    l_oDataGridView.Rows[l_oDataGridView.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 保存勾選狀態。
            /// </summary>
            private List<String[]> SaveCheckedState()
            {
                // The result has exactly four entries in row order chkMillon, chkThousand,
                // chkHundred, chkTen. Each entry lists the ticked digits as strings in ascending
                // order, and a row with nothing ticked gives an empty array.
                List<String[]> l_nLnAstCheckedState = new List<String[]>();
                List<String> l_nLnAstCheckedList = new List<String>();
                String l_stCheckBoxName = "";
                CheckBox l_oCheckBoxObject;

                for (int j = 0; j < 4; j++)  //萬~拾
                {
                    switch (j)
                    {
                        case 0:
                            l_stCheckBoxName = "chkMillon";
                            break;
                        case 1:
                            l_stCheckBoxName = "chkThousand";
                            break;
                        case 2:
                            l_stCheckBoxName = "chkHundred";
                            break;
                        case 3:
                            l_stCheckBoxName = "chkTen";
                            break;
                    }
                    // Example: ticking chkThousand3 and chkThousand8 gives {"3", "8"} as entry 1.
                    for (int i = 0; i < 10; i++)
                    {
                        l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find(l_stCheckBoxName + i, true).FirstOrDefault();
                        if (l_oCheckBoxObject.Checked)
                        {
                            l_nLnAstCheckedList.Add(i.ToString());
                        }
                    }
                    // ToArray copies the current picks, so clearing the shared list next starts
                    // the following row empty without touching the stored array.
                    l_nLnAstCheckedState.Add(l_nLnAstCheckedList.ToArray());
                    l_nLnAstCheckedList.Clear(); //清除List
                }
                return l_nLnAstCheckedState;
            }

            /// <summary>
            /// 投注號碼。
            /// </summary>
            /// <returns>回傳投注號碼。</returns>
            private String BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                // Digits within a row are joined by "&" and rows by "|". Example: {"1","3"},
                // {"0"}, {"5","7","9"}, {"2"} give "1&3|0|5&7&9|2". The input must have at least
                // four entries, because only indexes 0 to 3 are read.
                String l_stBetnumber = "";

                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)  //加入投注號碼
                    {
                        l_stBetnumber += p_nLnAstSelectedNumber[i][j];
                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            l_stBetnumber += "&";  //除了最後一個號碼 其餘號碼皆補上 & 符號
                        }
                    }
                    // Four rows get three separators, with none after the last row. This matches
                    // the four segments the cell-click handler expects.
                    if (i < 3)
                    {
                        l_stBetnumber += "|";  //加入分隔符號
                    }
                }

                return l_stBetnumber;
            }

            /// <summary>
            /// 清空 CheckBox 被勾選的值。
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Unticks the four ...AllSelect boxes and all forty digit boxes, the same boxes
                // ClearContent resets, but leaves the grid rows and the combo boxes alone.
                CheckBox l_oCheckBoxObject;
                l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault();
                l_oCheckBoxObject.Checked = false;
                l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault();
                l_oCheckBoxObject.Checked = false;
                l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault();
                l_oCheckBoxObject.Checked = false;
                l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault();
                l_oCheckBoxObject.Checked = false;
                for (int i = 0; i < 10; i++)
                {
                    l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault();
                    l_oCheckBoxObject.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault();
                    l_oCheckBoxObject.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault();
                    l_oCheckBoxObject.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault();
                    l_oCheckBoxObject.Checked = false;
                }
            }

            /// <summary>
            /// 檢查每一排的CheckBox有沒有至少被勾選一個數字。
            /// </summary>
            private Boolean CheckCheckBoxCount(List<String[]> p_nLnAstCheckedState)
            {
                // An empty row anywhere fails the check. An empty list passes, so callers depend
                // on SaveCheckedState returning four entries.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < 1)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 算注數。
            /// </summary>
            /// <param name="p_nLnAstBetNumber">每一排的投注數。</param>
            /// <returns>回傳投注數。</returns>
            private int CountNoteAmount(List<String[]> p_nLnAstBetNumber)
            {
                // Starting at 1 makes the loop a plain product. Ten digits in each of four rows
                // give at most 10 × 10 × 10 × 10 = 10000, well inside int.
                int l_iNoteCount = 1; //初始注數設為1，用來做相乘的動作
                for (int i = 0; i < p_nLnAstBetNumber.Count; i++)
                {
                    l_iNoteCount *= p_nLnAstBetNumber[i].Length;
                }
                return l_iNoteCount;
            }

            /// <summary>
            /// Lists every choice of one digit per row, like an odometer: index 3 advances fastest
            /// and carries into 2, then 1, then 0. Example: rows {"1","3"}, {"0"}, {"5","7"}, {"2"}
            /// with count 4 give "1 0 5 2", "1 0 7 2", "3 0 5 2" and "3 0 7 2". Four non-empty rows
            /// are needed, and the count must not exceed the product of the row sizes, since index
            /// 0 has no wrap check.
            /// </summary>
            private void PlayCombinations(List<String[]> p_nLnAstBetNumber, int p_iNoteCount)
            {
                List<String> l_nLnAstPlaywayList = new List<String>();
                // One position counter per row. new int[] already starts at zero, and the loop
                // below sets zero again.
                int[] l_nLnAstBit = new int[p_nLnAstBetNumber.Count];
                // j never changes, so the rows are always read from list positions 0 to 3.
                int j = 0;

                for (int i = 0; i < p_nLnAstBetNumber.Count; i++)
                {
                    l_nLnAstBit[i] = 0;
                }

                for (int i = 0; i < p_iNoteCount; i++)
                {
                    // Each entry joins the four current digits with spaces, in row order.
                    l_nLnAstPlaywayList.Add(p_nLnAstBetNumber[j][l_nLnAstBit[0]] + " " + p_nLnAstBetNumber[j + 1][l_nLnAstBit[1]] + " " + p_nLnAstBetNumber[j + 2][l_nLnAstBit[2]] + " " + p_nLnAstBetNumber[j + 3][l_nLnAstBit[3]]);
                    l_nLnAstBit[3]++;
                    // The carries are tested in order 3, 2, 1, so one step can ripple through
                    // several rows in the same pass. Example: with row 3 of size 1 and row 2 of
                    // size 2, the second pass resets both and moves row 1.
                    if (l_nLnAstBit[3] > p_nLnAstBetNumber[j + 3].Length - 1)
                    {
                        l_nLnAstBit[2]++;
                        l_nLnAstBit[3] = 0;
                    }
                    if (l_nLnAstBit[2] > p_nLnAstBetNumber[j + 2].Length - 1)
                    {
                        l_nLnAstBit[1]++;
                        l_nLnAstBit[2] = 0;
                    }
                    if (l_nLnAstBit[1] > p_nLnAstBetNumber[j + 1].Length - 1)
                    {
                        // After the last combination index 0 moves past its row, but the loop
                        // stops before it is read again.
                        l_nLnAstBit[0]++;
                        l_nLnAstBit[1] = 0;
                    }
                }
            }
        }

        /// <summary>
        /// 四星玩法-任四複式。
        /// </summary>
        ///
        public class AlwaysColorCodeTransformFourMaTzuHe : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form whose controls hold this play's state, set once by the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformFourMaTzuHe(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 號碼顯示區 Cell 被 Click 時觸發的事件。
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(Object sender, DataGridViewCellEventArgs e)
            {
                // The sender must be the grid itself; a header click, with RowIndex -1, does
                // nothing.
                DataGridView l_oDataGridView = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))  //有點選到資料
                {
                    // The decoding matches the duplex handler: "|" segments map to the four
                    // prefixes in order, and each "&" digit is ticked.
                    if (l_oDataGridView.RowCount > 0)  //有資料列
                    {
                        CheckBox l_oCheckBoxObject;
                        String l_stStrNumberList = "", l_stRows = "";
                        List<String[]> l_nLnAstStrNumberList = new List<String[]>();
                        // Reads column 1 of CurrentRow, which must be the clicked row and must
                        // hold a value.
                        l_stStrNumberList = l_oDataGridView.CurrentRow.Cells[1].Value.ToString();
                        l_nLnAstStrNumberList.Add(l_stStrNumberList.Split('|'));

                        // The ticks are cleared first so only the stored digits remain ticked.
                        ClearCheckBoxValue();
                        for (int i = 0; i < l_nLnAstStrNumberList[0].Length; i++)  //清點投號碼
                        {
                            switch (i)
                            {
                                case 0: l_stRows = "chkMillon"; break;
                                case 1: l_stRows = "chkThousand"; break;
                                case 2: l_stRows = "chkHundred"; break;
                                case 3: l_stRows = "chkTen"; break;
                            }
                            // An empty segment leaves that row unticked.
                            if (!String.IsNullOrEmpty(l_nLnAstStrNumberList[0][i]))
                            {
                                String[] l_stSplitAbbNumber = l_nLnAstStrNumberList[0][i].Split('&');
                                for (int j = 0; j < l_stSplitAbbNumber.Length; j++)
                                {
                                    l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find(l_stRows + l_stSplitAbbNumber[j], true).FirstOrDefault();
                                    l_oCheckBoxObject.Checked = true;
                                }
                            }
                        }
                    }
                    else ClearCheckBoxValue(); //只有一組號碼則清空
                }
            }

            /// <summary>
            /// 投注點擊。
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(Object sender, EventArgs e)
            {
                // The flow matches the duplex Execute. Only the note count and its cap differ: the
                // count is multiplied by 4 and the cap is 40000.
                Button l_oButton = sender as Button;
                List<String[]> l_nLnAstCheckedState;
                String l_stBetnumber = "";
                int l_iNoteCount = 0;

                DataGridView l_oDataGridView = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                // Snapshot of the four rows of ticks, taken before any check.
                l_nLnAstCheckedState = SaveCheckedState();

                // Every one of the four rows needs at least one pick.
                if (CheckCheckBoxCount(l_nLnAstCheckedState))
                {
                    // An edit needs an existing row to overwrite.
                    if (l_oDataGridView.RowCount < 1 && l_oButton.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }
                    else
                    {
                        // Example: 2, 1, 3 and 1 ticks give 6, returned as 6 × 4 = 24.
                        l_iNoteCount = CountNoteAmount(l_nLnAstCheckedState);

                        // Above 40000 the ticks are cleared before the alert.
                        if (l_iNoteCount > 40000)  //4萬以上箭頭號碼顯示空白 並顯示萬注以上警告視窗
                        {
                            ClearCheckBoxValue();
                            m_oMainFormObject.Alert("超过四万注，请重新选择。");
                            return;
                        }

                        l_stBetnumber = BetNumber(l_nLnAstCheckedState);
                        switch (l_oButton.Text)
                        {
                            case "添加":
                                // Same 30-row limit as the duplex play; edits are not limited.
                                if (l_oDataGridView.RowCount < 30)
                                    AddBetNumber(l_stBetnumber, l_iNoteCount);
                                else
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                break;
                            case "修改":
                                EditBetNumber(l_stBetnumber, l_iNoteCount);
                                break;
                        }
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请每一列至少选择一个号码。");
                    return;
                }
            }

            /// <summary>
            /// 添加一組投注號碼。
            /// </summary>
            /// <param name="p_stBetnumber">待新增的投注號碼。</param>
            /// <param name="p_iNoteCount">投注號碼組數。</param>
            private void AddBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                DataGridView l_oDataGridView = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                // Sequence number, bet string and note count go into columns 0 to 2. The number is
                // the row count before the add, plus one.
                l_oDataGridView.Rows.Add(l_oDataGridView.RowCount + 1, p_stBetnumber, p_iNoteCount);
                l_oDataGridView.Rows[l_oDataGridView.RowCount - 1].Selected = true;
                // Making the new bet-string cell current sets the target for a following edit.
                l_oDataGridView.CurrentCell = l_oDataGridView.Rows[l_oDataGridView.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 編輯某組投注號碼。
            /// </summary>
            /// <param name="p_stBetnumber">投注號碼。</param>
            /// <param name="p_iNoteCount">投注號碼組數。</param>
            private void EditBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                DataGridView l_oDataGridView = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                // Without rows there is no current row, so nothing changes.
                if (l_oDataGridView.RowCount > 0)
                {
                    // Columns 1 and 2 of the current row are overwritten; column 0 keeps its
                    // number.
                    l_oDataGridView.Rows[l_oDataGridView.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    l_oDataGridView.Rows[l_oDataGridView.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 保存勾選狀態。
            /// </summary>
            private List<String[]> SaveCheckedState()
            {
                // Four entries in chkMillon, chkThousand, chkHundred, chkTen order, each with the
                // ticked digits ascending.
                List<String[]> l_nLnAstCheckedState = new List<String[]>();
                List<String> l_nLnAstCheckedList = new List<String>();
                String l_stCheckBoxName = "";
                CheckBox l_oCheckBoxObject;

                for (int j = 0; j < 4; j++)  //萬~拾
                {
                    switch (j)
                    {
                        case 0:
                            l_stCheckBoxName = "chkMillon";
                            break;
                        case 1:
                            l_stCheckBoxName = "chkThousand";
                            break;
                        case 2:
                            l_stCheckBoxName = "chkHundred";
                            break;
                        case 3:
                            l_stCheckBoxName = "chkTen";
                            break;
                    }
                    for (int i = 0; i < 10; i++)
                    {
                        l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find(l_stCheckBoxName + i, true).FirstOrDefault();
                        if (l_oCheckBoxObject.Checked)
                        {
                            l_nLnAstCheckedList.Add(i.ToString());
                        }
                    }
                    // ToArray copies before Clear, so each entry keeps its own digits.
                    l_nLnAstCheckedState.Add(l_nLnAstCheckedList.ToArray());
                    l_nLnAstCheckedList.Clear(); //清除List
                }
                return l_nLnAstCheckedState;
            }

            /// <summary>
            /// 投注號碼。
            /// </summary>
            /// <returns>回傳投注號碼。</returns>
            private String BetNumber(List<String[]> p_nLnAstSelectedNumber)
            {
                // Example: {"0"}, {"9"}, {"4","5"}, {"1"} give "0|9|4&5|1".
                String l_stBetnumber = "";

                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)  //加入投注號碼
                    {
                        l_stBetnumber += p_nLnAstSelectedNumber[i][j];
                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            l_stBetnumber += "&";  //除了最後一個號碼 其餘號碼皆補上 & 符號
                        }
                    }
                    if (i < 3)
                    {
                        l_stBetnumber += "|";  //加入分隔符號
                    }
                }

                return l_stBetnumber;
            }

            /// <summary>
            /// 清空 CheckBox 被勾選的值。
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Unticks every ...AllSelect box and all forty digit boxes. The grid is left as
                // is.
                CheckBox l_oCheckBoxObject;
                l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault();
                l_oCheckBoxObject.Checked = false;
                l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault();
                l_oCheckBoxObject.Checked = false;
                l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault();
                l_oCheckBoxObject.Checked = false;
                l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault();
                l_oCheckBoxObject.Checked = false;
                for (int i = 0; i < 10; i++)
                {
                    l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault();
                    l_oCheckBoxObject.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault();
                    l_oCheckBoxObject.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault();
                    l_oCheckBoxObject.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault();
                    l_oCheckBoxObject.Checked = false;
                }
            }

            /// <summary>
            /// 檢查每一排的CheckBox有沒有至少被勾選一個數字。
            /// </summary>
            private Boolean CheckCheckBoxCount(List<String[]> p_nLnAstCheckedState)
            {
                // False as soon as any of the four rows is empty.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < 1)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 算注數。
            /// </summary>
            /// <param name="p_nLnAstBetNumber">每一排的投注數。</param>
            /// <returns>回傳投注數。</returns>
            private int CountNoteAmount(List<String[]> p_nLnAstBetNumber)
            {
                // Product of the row sizes, then times 4 on return.
                int l_iNoteCount = 1; //初始注數設為1，用來做相乘的動作
                for (int i = 0; i < p_nLnAstBetNumber.Count; i++)
                {
                    l_iNoteCount *= p_nLnAstBetNumber[i].Length;
                }
                // Example: one tick in each row gives 1 × 4 = 4.
                return l_iNoteCount * 4;
            }

            /// <summary>
            /// Same odometer walk as the duplex class. It needs four non-empty rows and a count no
            /// larger than the product of their sizes.
            /// </summary>
            private void PlayCombinations(List<String[]> p_nLnAstBetNumber, int p_iNoteCount)
            {
                List<String> l_nLnAstPlaywayList = new List<String>();
                int[] l_nLnAstBit = new int[p_nLnAstBetNumber.Count];
                int j = 0;

                for (int i = 0; i < p_nLnAstBetNumber.Count; i++)
                {
                    l_nLnAstBit[i] = 0;
                }

                for (int i = 0; i < p_iNoteCount; i++)
                {
                    // The four current digits are joined with spaces in row order.
                    l_nLnAstPlaywayList.Add(p_nLnAstBetNumber[j][l_nLnAstBit[0]] + " " + p_nLnAstBetNumber[j + 1][l_nLnAstBit[1]] + " " + p_nLnAstBetNumber[j + 2][l_nLnAstBit[2]] + " " + p_nLnAstBetNumber[j + 3][l_nLnAstBit[3]]);
                    l_nLnAstBit[3]++;
                    // Carries go from index 3 toward index 0 in a single pass.
                    if (l_nLnAstBit[3] > p_nLnAstBetNumber[j + 3].Length - 1)
                    {
                        l_nLnAstBit[2]++;
                        l_nLnAstBit[3] = 0;
                    }
                    if (l_nLnAstBit[2] > p_nLnAstBetNumber[j + 2].Length - 1)
                    {
                        l_nLnAstBit[1]++;
                        l_nLnAstBit[2] = 0;
                    }
                    if (l_nLnAstBit[1] > p_nLnAstBetNumber[j + 1].Length - 1)
                    {
                        l_nLnAstBit[0]++;
                        l_nLnAstBit[1] = 0;
                    }
                }
            }
        }

        /// <summary>
        /// 四星組選24。
        /// </summary>
        ///
        public partial class AlwaysColorCodeTransformFourStarsGroup24 : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form reference set by the constructor; all picks and bets live in its controls.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformFourStarsGroup24(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 號碼顯示區 Cell 被 Click 時觸發的事件。
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(Object sender, DataGridViewCellEventArgs e)
            {
                // Header clicks, with RowIndex -1, are ignored; the sender must be the grid.
                DataGridView l_oDataGridView = sender as DataGridView;
                if (!e.RowIndex.Equals(-1))  //有點選到資料
                {
                    if (l_oDataGridView.RowCount > 0)  //有資料列
                    {
                        CheckBox l_oCheckBoxObject;
                        String l_stStrNumberList = "", l_stRows = "";
                        List<String[]> l_nLnAstStrNumberList = new List<String[]>();
                        // The bet string is read from column 1 of CurrentRow.
                        l_stStrNumberList = l_oDataGridView.CurrentRow.Cells[1].Value.ToString();
                        l_nLnAstStrNumberList.Add(l_stStrNumberList.Split('|'));

                        ClearCheckBoxValue();
                        // Only segment 0 is restored, into the chkMillon boxes; any later segments
                        // of the stored string are ignored.
                        for (int i = 0; i < 1; i++)  //清點投號碼
                        {
                            switch (i)
                            {
                                case 0: l_stRows = "chkMillon"; break;
                            }
                            if (!String.IsNullOrEmpty(l_nLnAstStrNumberList[0][i]))
                            {
                                // Example: "0&2&5&8" ticks chkMillon0, chkMillon2, chkMillon5 and
                                // chkMillon8.
                                String[] l_stSplitAbbNumber = l_nLnAstStrNumberList[0][i].Split('&');
                                for (int j = 0; j < l_stSplitAbbNumber.Length; j++)
                                {
                                    l_oCheckBoxObject = (CheckBox)m_oMainFormObject.Controls.Find(l_stRows + l_stSplitAbbNumber[j], true).FirstOrDefault();
                                    l_oCheckBoxObject.Checked = true;
                                }
                            }
                        }
                    }
                    else ClearCheckBoxValue(); //只有一組號碼則清空
                }
            }

            /// <summary>
            /// 投注點擊。
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(Object sender, EventArgs e)
            {
                // The grid is looked up first; the checks below only use it for the edit case.
                DataGridView l_oDataGridView = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();
                Button l_oButton = sender as Button;
                List<String[]> l_nLnAstCheckedState, l_nLnAstPlaywayList;
                String l_stBetnumber = "";

                // This play uses only entry 0, the chkMillon digits.
                l_nLnAstCheckedState = SaveCheckedState();
                // When the UserData.Instance flag P_UH_ONLY or P_M8_ONLY is set, more than seven
                // picks are refused before any other check.
                if (UserData.Instance.P_UH_ONLY || UserData.Instance.P_M8_ONLY)
                {
                    if (l_nLnAstCheckedState[0].Length > 7)
                    {
                        m_oMainFormObject.Alert("四星组选24玩法号码不可多于7位数字。");
                        return;
                    }
                }

                // Fewer than four picks are refused. Example: three ticks give an alert, four or
                // more go on.
                if (l_nLnAstCheckedState[0].Length < 4)
                {
                    m_oMainFormObject.Alert("请至少勾选4个号码。");
                    return;
                }
                // Here the edit check runs after the digit-count checks, so those alerts take
                // precedence.
                if (l_oDataGridView.RowCount < 1 && l_oButton.Text == "修改")
                {
                    m_oMainFormObject.Alert("请先添加一组号码。");
                    return;
                }

                l_stBetnumber = BetNumber(l_nLnAstCheckedState);
                // The note count is the Count of the list that PlayCombinations returns for these
                // picks with 4 as its second argument. No upper cap is applied here, only the
                // 30-row limit on adding.
                l_nLnAstPlaywayList = PlayCombinations(l_nLnAstCheckedState, 4);

                switch (l_oButton.Text)
                {
                    case "添加":
                        // At most 30 rows; a further add only alerts and keeps the ticks.
                        if (l_oDataGridView.RowCount < 30)
                            AddBetNumber(l_stBetnumber, l_nLnAstPlaywayList.Count);
                        else
                            m_oMainFormObject.Alert("投注号码不能超过30笔。");
                        break;
                    case "修改":
                        EditBetNumber(l_stBetnumber, l_nLnAstPlaywayList.Count);
                        break;
                }
            }
            
            /// <summary>
            /// 添加一組投注號碼。
            /// </summary>
            /// <param name="p_stBetnumber">待新增的投注號碼。</param>
            /// <param name="p_iNoteCount">投注號碼組數。</param>
            private void AddBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                DataGridView l_oDataGridView = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                // Sequence number is the row count before the add, plus one.
                l_oDataGridView.Rows.Add(l_oDataGridView.RowCount + 1, p_stBetnumber, p_iNoteCount);
                l_oDataGridView.Rows[l_oDataGridView.RowCount - 1].Selected = true;
                // The new row's bet-string cell becomes current, so an edit right after targets
                // it.
                l_oDataGridView.CurrentCell = l_oDataGridView.Rows[l_oDataGridView.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 編輯某組投注號碼。
            /// </summary>
            /// <param name="p_stBetnumber">投注號碼。</param>
            /// <param name="p_iNoteCount">投注號碼組數。</param>
            private void EditBetNumber(String p_stBetnumber, int p_iNoteCount)
            {
                DataGridView l_oDataGridView = (DataGridView)m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault();

                // With an empty grid there is no current row, and nothing changes.
                if (l_oDataGridView.RowCount > 0)
                {
                    // Overwrites the bet string and note count of the current row, then clears the
                    // picks.
                    l_oDataGridView.Rows[l_oDataGridView.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    l_oDataGridView.Rows[l_oDataGridView.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }
        }
    }
}
