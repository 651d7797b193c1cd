/*
 * Play handlers that build a list of bet codes in the form's dgvCodeRotationNumberList grid from
 * groups of numbered check boxes, and that load a grid row back into those boxes. Execute reads
 * the ticked boxes through SaveCheckedState, joins their captions with "&" in BetNumber and counts
 * notes in CountNoteAmount. Depending on the clicked button's caption, it then appends a row
 * through AddBetNumber or overwrites the current row through EditBetNumber. The cell-click handler
 * does the reverse: it splits the current row's code on "&" and ticks the box whose index each
 * token maps to. Each add or edit ends by unchecking the boxes, so the next selection starts
 * empty. The handlers differ in box prefix, in how many boxes they scan, in the token-to-index
 * table and, for the sum play, in a weighted note count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    internal partial class K3CodeTransform
    {
        public partial class K3CodeTransformZaLiuSinglePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// 右邊轉換碼單元欄位事件
            /// </summary>
            /// <param name="sender">轉換碼元件</param>
            /// <param name="e">相關事件</param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The grid arrives as sender. The handler reads its RowCount and CurrentRow rather
                // than e.RowIndex, so the restored boxes follow whichever row is current when the
                // click is processed.
                DataGridView dgvDisplayRow = sender as DataGridView;
                // RowIndex is -1 for a column-header click, which carries no bet code. Such clicks
                // return at once and the boxes keep their state.
                if (e.RowIndex.Equals(-1))
                {
                    return;
                }
                // With no rows, the click only clears the boxes and restores nothing.
                if (dgvDisplayRow.RowCount > 0)
                {
                    CheckBox code = null;
                    string stCode = "";
                    string stControlName = "";
                    // The list gets exactly one array, the split code, so index 0 below always
                    // exists.
                    List<string[]> nLnAstBetNumber = new List<string[]>();

                    // Column 1 holds the joined code written by AddBetNumber or EditBetNumber, for
                    // example "135&246". Column 0 holds the sequence number and column 2 the note
                    // count.
                    stCode = dgvDisplayRow.CurrentRow.Cells[1].Value.ToString();
                    // Only the part before the first "|" is used. Codes built by BetNumber contain
                    // no "|", so for them element 0 is the whole string. Split always returns at
                    // least one element, so element 0 exists even without a "|".
                    nLnAstBetNumber.Add(stCode.Split(Convert.ToChar("|")));
                    // Clearing first keeps boxes ticked for a previously viewed row from staying
                    // ticked alongside this row's tokens.
                    ClearCheckBoxValue();
                    stControlName = "chkRadioButton";
                    // An empty code would split into one empty token, which falls through the
                    // table to position 0 and would tick box 0. It is skipped instead, so the
                    // boxes stay cleared.
                    if (!string.IsNullOrEmpty(nLnAstBetNumber[0][0]))
                    {
                        string[] Code = nLnAstBetNumber[0][0].Split(Convert.ToChar("&"));
                        for (int i = 0; i < Code.Length; i++)
                        {
                            // Each token picks one of the four boxes chkRadioButton0 to
                            // chkRadioButton3. The table must match the captions SaveCheckedState
                            // stores, so a saved "146" returns to box 2. A token not listed keeps
                            // the initial 0 and ticks box 0.
                            int intPosition = 0;
                            switch (Code[i].ToString())
                            {
                                case "135":
                                    intPosition = 0;
                                    break;
                                case "136":
                                    intPosition = 1;
                                    break;
                                case "146":
                                    intPosition = 2;
                                    break;
                                case "246":
                                    intPosition = 3;
                                    break;
                            }
                            // Controls.Find with true also searches nested containers of the form.
                            // The named box must exist: a missing one leaves code null, and the
                            // next line throws NullReferenceException.
                            code = m_oMainFormObject.Controls.Find(stControlName + intPosition, true).FirstOrDefault() as CheckBox;
                            code.Checked = true;
                        }
                    }
                }
                else
                {
                    ClearCheckBoxValue();
                }
            }
            /// <summary>
            /// Handles the add and modify buttons. The button's Text selects the action, so sender
            /// must be a Button captioned "添加" (add) or "修改" (modify); any other caption passes
            /// validation and then writes nothing.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button buttom = sender as Button;
                List<string[]> nLnAstBetNumber;
                string stBetnumber = "";
                int iNoteCount = 0;
                // Found by name, so the form must hold a DataGridView named
                // dgvCodeRotationNumberList with at least three columns: sequence, code and note
                // count.
                DataGridView dgvDisplayRow = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // SaveCheckedState always returns a list holding exactly one array, possibly
                // empty, so the [0] reads below are always valid.
                nLnAstBetNumber = SaveCheckedState();

                // A zero-length array means no box is ticked. Both actions are then refused with
                // the prompt in the else branch.
                if (nLnAstBetNumber[0].Length != 0)
                {
                    // Modify needs a current row to overwrite. With an empty grid the user is told
                    // to add a group first and nothing else changes; add skips this check.
                    if (dgvDisplayRow.RowCount < 1 && buttom.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }

                    // Code and count come from the same snapshot of ticked boxes. With captions
                    // matching the cell-click table, ticking boxes 0 and 3 gives the code
                    // "135&246" and a note count of 2.
                    stBetnumber = BetNumber(nLnAstBetNumber);
                    iNoteCount = CountNoteAmount(nLnAstBetNumber);
                    switch (buttom.Text)
                    {
                        case "添加":
                            // RowCount < 30 caps the list at 30 rows. With 29 rows one more is
                            // added; with 30 the alert is shown and the boxes stay ticked.
                            if (dgvDisplayRow.RowCount < 30)
                                AddBetNumber(stBetnumber, iNoteCount);
                            else
                                m_oMainFormObject.Alert("投注号码不能超过30笔。");
                            break;
                        case "修改":
                            // No row limit applies here because modify replaces the current row
                            // instead of adding one.
                            EditBetNumber(stBetnumber, iNoteCount);
                            break;
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }

            /// <summary>
            /// 加入轉換碼資訊
            /// </summary>
            /// <param name="p_stBetnumber">轉換碼</param>
            /// <param name="p_iNoteCount">投注筆數</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Looked up again by name. The grid is not kept between calls, so each call sees
                // the form's current control.
                DataGridView dgvDisplayRow = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // Column 0 gets RowCount + 1 as a 1-based sequence number: with 2 rows present,
                // the new row is numbered 3.
                dgvDisplayRow.Rows.Add(dgvDisplayRow.RowCount + 1, p_stBetnumber, p_iNoteCount);
                // Selecting the new row and making its code cell current means a following modify
                // overwrites this row, because EditBetNumber writes to CurrentRow.
                dgvDisplayRow.Rows[dgvDisplayRow.RowCount - 1].Selected = true;
                dgvDisplayRow.CurrentCell = dgvDisplayRow.Rows[dgvDisplayRow.RowCount - 1].Cells[1];
                // The boxes are cleared only after the row is written, since Execute has already
                // read their values into the arguments.
                ClearCheckBoxValue();
            }

            /// <summary>
            /// Overwrites the code and note count of the current row in place. The sequence number
            /// in column 0 is left unchanged.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvDisplayRow = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // With no rows there is nothing to overwrite. The method then returns without
                // clearing, so the boxes stay ticked.
                if (dgvDisplayRow.RowCount > 0)
                {
                    dgvDisplayRow.Rows[dgvDisplayRow.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvDisplayRow.Rows[dgvDisplayRow.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 儲存勾選號碼
            /// </summary>
            /// <returns>勾選號碼</returns>
            private List<string[]> SaveCheckedState()
            {
                // The outer list always receives exactly one array, and Execute, BetNumber and
                // CountNoteAmount all read it as element 0.
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> stSelectedNumber = new List<string>();

                string stCtrlName;
                CheckBox code;
                stCtrlName = "chkRadioButton";
                // Boxes are scanned by index from 0 to 3, so the stored selection follows index
                // order, not the order in which boxes were ticked.
                for (int i = 0; i < 4; i++)
                {
                    code = m_oMainFormObject.Controls.Find(stCtrlName + i, true).FirstOrDefault() as CheckBox;
                    if (code.Checked)
                    {
                        // The box's caption, not its index, is stored. The cell-click table later
                        // turns the caption back into the index.
                        stSelectedNumber.Add(code.Text.ToString());
                    }
                }
                 nLnAstSelectedNumber.Add(stSelectedNumber.ToArray());
                 // ToArray has already copied the items into a new array, so clearing the local
                 // list leaves the returned array intact.
                 stSelectedNumber.Clear();
                 return nLnAstSelectedNumber;
            }

            /// <summary>
            /// 轉換碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">原始號碼</param>
            /// <returns>轉換後號碼</returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBetNumber = "";

                // Joins the selected captions with "&" and adds no trailing separator:
                // ["135","146","246"] gives "135&146&246", one item gives that item alone, and
                // none gives an empty string.
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "&";
                    }
                }
                return stBetNumber;
            }

            /// <summary>
            /// Unchecks the select-all box and the four numbered boxes. It runs before a row is
            /// restored and after each add or edit, and every named box must exist on the form.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox code;
                string stCtrlName;
                stCtrlName = "chkRadioButton";
                // The select-all box is reset as well, so it is not left ticked while the numbered
                // boxes are all cleared.
                code = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                code.Checked = false;
                for (int i = 0; i < 4; i++)
                {
                    code = m_oMainFormObject.Controls.Find(stCtrlName + i, true).FirstOrDefault() as CheckBox;
                    code.Checked = false;
                }
            }

            /// <summary>
            /// 計算號碼筆數
            /// </summary>
            /// <param name="p_nLnAstBetNumber">號碼</param>
            /// <returns>筆數</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                // Each ticked box counts as one note, so the count equals the number of tokens in
                // the code: "135&246" gives 2.
                int iNoteCount = 0;
                iNoteCount += p_nLnAstBetNumber[0].Length;
                return iNoteCount;
            }
        }

        /// <summary>
        /// Handler for a play with a single selectable box, chkRadioButton0. Its add, modify, clear
        /// and restore steps follow the same order as the four-box handler above.
        /// </summary>
        public class K3CodeTransformBanShunGeneralPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form through which every control lookup and alert goes. The constructor sets it
            /// once.
            /// </summary>
            private MainForm m_oMainFormObject;
            public K3CodeTransformBanShunGeneralPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 右邊轉換碼單元欄位事件
            /// </summary>
            /// <param name="sender">轉換碼元件</param>
            /// <param name="e">相關事件</param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvDisplayRow = sender as DataGridView;
                // A header click has RowIndex -1 and carries no code, so it is ignored.
                if (e.RowIndex.Equals(-1)) 
                {
                    return;
                }
                // Boxes are restored whenever the grid has a row; otherwise they are
                // cleared.
                if (dgvDisplayRow.RowCount > 0)
                {
                    CheckBox code = null;
                    string stCode = "";
                    string stControlName = "";
                    List<string[]> nLnAstBetNumber = new List<string[]>();

                    // The stored code is either this play's one caption or, for a row not written
                    // by this handler, some other text.
                    stCode = dgvDisplayRow.CurrentRow.Cells[1].Value.ToString();
                    nLnAstBetNumber.Add(stCode.Split(Convert.ToChar("|")));
                    ClearCheckBoxValue();
                    stControlName = "chkRadioButton";
                    if (!string.IsNullOrEmpty(nLnAstBetNumber[0][0]))
                    {
                        // BetNumber never joins more than one caption for this play, so a code it
                        // built splits into a single token.
                        string[] Code = nLnAstBetNumber[0][0].Split(Convert.ToChar("&"));
                        for (int i = 0; i < Code.Length; i++)
                        {
                            int intPosition = 0;
                            // Only one literal maps to position 0, and intPosition already starts
                            // at 0. Any token therefore ticks chkRadioButton0, whether or not it
                            // matches the literal.
                            switch (Code[i].ToString())
                            {
                                case "124,125,126,134,145,156,\n235,236,245,256,346,356":
                                    intPosition = 0;
                                    break;
                            }
                            code = m_oMainFormObject.Controls.Find(stControlName + intPosition, true).FirstOrDefault() as CheckBox;
                            code.Checked = true;
                        }
                    }
                }
                else
                {
                    ClearCheckBoxValue();
                }
            }

            public void Execute(object sender, EventArgs e)
            {
                Button buttom = sender as Button;
                List<string[]> nLnAstBetNumber;
                string stBetnumber = "";
                int iNoteCount = 0;
                DataGridView dgvDisplayRow = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // With one box, the selection array has length 0 or 1.
                nLnAstBetNumber = SaveCheckedState();

                if (nLnAstBetNumber[0].Length != 0)
                {
                    // Modify with an empty grid is refused before any code is built.
                    if (dgvDisplayRow.RowCount < 1 && buttom.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }

                    stBetnumber = BetNumber(nLnAstBetNumber);
                    // Here the note count is 1 whenever a row is written, because the check above
                    // rules out an empty selection.
                    iNoteCount = CountNoteAmount(nLnAstBetNumber);
                    switch (buttom.Text)
                    {
                        case "添加":
                            // The same 30-row cap as the other handlers: the alert appears once 30
                            // rows exist.
                            if (dgvDisplayRow.RowCount < 30)
                                AddBetNumber(stBetnumber, iNoteCount);
                            else
                                m_oMainFormObject.Alert("投注号码不能超过30笔。");
                            break;
                        case "修改":
                            EditBetNumber(stBetnumber, iNoteCount);
                            break;
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }

            /// <summary>
            /// 加入轉換碼資訊
            /// </summary>
            /// <param name="p_stBetnumber">轉換碼</param>
            /// <param name="p_iNoteCount">投注筆數</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvDisplayRow = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // New rows are numbered RowCount + 1, so the first row gets 1.
                dgvDisplayRow.Rows.Add(dgvDisplayRow.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvDisplayRow.Rows[dgvDisplayRow.RowCount - 1].Selected = true;
                // The new row's code cell becomes current, so a later modify targets it.
                dgvDisplayRow.CurrentCell = dgvDisplayRow.Rows[dgvDisplayRow.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvDisplayRow = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (dgvDisplayRow.RowCount > 0)
                {
                    // Only the code and count cells change; the sequence number stays.
                    dgvDisplayRow.Rows[dgvDisplayRow.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvDisplayRow.Rows[dgvDisplayRow.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 儲存勾選號碼
            /// </summary>
            /// <returns>勾選號碼</returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> stSelectedNumber = new List<string>();

                string stCtrlName;
                stCtrlName = "chkRadioButton";
                // The loop covers index 0 only, matching the single box that ClearCheckBoxValue
                // and the cell-click handler use.
                for (int i = 0; i < 1; i++)
                {
                    CheckBox code = m_oMainFormObject.Controls.Find(stCtrlName + i, true).FirstOrDefault() as CheckBox;
                    if (code.Checked)
                    {
                        stSelectedNumber.Add(code.Text.ToString());
                    }
                }

                nLnAstSelectedNumber.Add(stSelectedNumber.ToArray());
                stSelectedNumber.Clear();
                return nLnAstSelectedNumber;
            }

            /// <summary>
            /// 轉換碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">原始號碼</param>
            /// <returns>轉換後號碼</returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBetNumber = "";

                // With at most one item, no "&" is ever added, and the code is that box's caption
                // or an empty string.
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "&";
                    }
                }
                return stBetNumber;
            }

            private void ClearCheckBoxValue()
            {
                CheckBox code;
                string stCtrlName;
                stCtrlName = "chkRadioButton";
                // The select-all box is unchecked along with the single numbered box.
                code = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                code.Checked = false;
                for (int i = 0; i < 1; i++)
                {
                    code = m_oMainFormObject.Controls.Find(stCtrlName + i, true).FirstOrDefault() as CheckBox;
                    code.Checked = false;
                }
            }

            /// <summary>
            /// 計算號碼筆數
            /// </summary>
            /// <param name="p_nLnAstBetNumber">號碼</param>
            /// <returns>筆數</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iNoteCount = 0;
                // Returns 0 or 1, the number of ticked boxes.
                iNoteCount += p_nLnAstBetNumber[0].Length;
                return iNoteCount;
            }
        }

        /// <summary>
        /// Handler for a play with twelve boxes, chkRadioButton0 to chkRadioButton11, each tied to
        /// one three-digit token.
        /// </summary>
        public class K3CodeTransformBanShunSinglePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form holding the boxes, the grid and the Alert method, set by the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;
            public K3CodeTransformBanShunSinglePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 右邊轉換碼單元欄位事件
            /// </summary>
            /// <param name="sender">轉換碼元件</param>
            /// <param name="e">相關事件</param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvDisplayRow = sender as DataGridView;
                if (e.RowIndex.Equals(-1))
                {
                    return;
                }
                // With no rows the boxes are cleared instead of restored.
                if (dgvDisplayRow.RowCount > 0)
                {
                    CheckBox code = null;
                    string stCode = "";
                    string stControlName = "";
                    List<string[]> nLnAstBetNumber = new List<string[]>();

                    stCode = dgvDisplayRow.CurrentRow.Cells[1].Value.ToString();
                    nLnAstBetNumber.Add(stCode.Split(Convert.ToChar("|")));
                    // Previous ticks are removed before this row's tokens are applied.
                    ClearCheckBoxValue();
                    stControlName = "chkRadioButton";
                    // An empty code is skipped so it does not tick box 0 through the table's
                    // default.
                    if (!string.IsNullOrEmpty(nLnAstBetNumber[0][0]))
                    {
                        string[] Code = nLnAstBetNumber[0][0].Split(Convert.ToChar("&"));
                        for (int i = 0; i < Code.Length; i++)
                        {
                            int intPosition = 0;
                            // Tokens map to boxes in ascending order, "124" to 0 through "356" to
                            // 11. Box captions must follow this order for a saved code to return
                            // to the same boxes; a token outside the table ticks box 0.
                            switch (Code[i].ToString())
                            {
                            case "124":
                                intPosition = 0;
                                break;
                            case "125":
                                intPosition = 1;
                                break;
                            case "126":
                                intPosition = 2;
                                break;
                            case "134":
                                intPosition = 3;
                                break;
                            case "145":
                                intPosition = 4;
                                break;
                            case "156":
                                intPosition = 5;
                                break;
                            case "235":
                                intPosition = 6;
                                break;
                            case "236":
                                intPosition = 7;
                                break;
                            case "245":
                                intPosition = 8;
                                break;
                            case "256":
                                intPosition = 9;
                                break;
                            case "346":
                                intPosition = 10;
                                break;
                            case "356":
                                intPosition = 11;
                                break;
                            }
                            // Each token ticks exactly one box. Repeating a token ticks the same
                            // box again and has no further effect.
                            code = m_oMainFormObject.Controls.Find(stControlName + intPosition, true).FirstOrDefault() as CheckBox;
                            code.Checked = true;
                        }
                    }
                }
                else
                {
                    ClearCheckBoxValue();
                }
            }

            public void Execute(object sender, EventArgs e)
            {
                Button buttom = sender as Button;
                List<string[]> nLnAstBetNumber;
                string stBetnumber = "";
                int iNoteCount = 0;
                DataGridView dgvDisplayRow = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                nLnAstBetNumber = SaveCheckedState();

                // An empty selection is refused before any grid change.
                if (nLnAstBetNumber[0].Length != 0)
                {
                    if (dgvDisplayRow.RowCount < 1 && buttom.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }

                    stBetnumber = BetNumber(nLnAstBetNumber);
                    // The count equals the number of ticked boxes, from 1 to 12.
                    iNoteCount = CountNoteAmount(nLnAstBetNumber);
                    switch (buttom.Text)
                    {
                        case "添加":
                            // The grid holds at most 30 rows; a further add shows the alert and
                            // keeps the boxes ticked.
                            if (dgvDisplayRow.RowCount < 30)
                                AddBetNumber(stBetnumber, iNoteCount);
                            else
                                m_oMainFormObject.Alert("投注号码不能超过30笔。");
                            break;
                        case "修改":
                            EditBetNumber(stBetnumber, iNoteCount);
                            break;
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }

            /// <summary>
            /// 加入轉換碼資訊
            /// </summary>
            /// <param name="p_stBetnumber">轉換碼</param>
            /// <param name="p_iNoteCount">投注筆數</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvDisplayRow = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // The sequence number is RowCount + 1 at the time of adding.
                dgvDisplayRow.Rows.Add(dgvDisplayRow.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvDisplayRow.Rows[dgvDisplayRow.RowCount - 1].Selected = true;
                dgvDisplayRow.CurrentCell = dgvDisplayRow.Rows[dgvDisplayRow.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvDisplayRow = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (dgvDisplayRow.RowCount > 0)
                {
                    // Modify rewrites the code and count of whichever row is current.
                    dgvDisplayRow.Rows[dgvDisplayRow.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvDisplayRow.Rows[dgvDisplayRow.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 儲存勾選號碼
            /// </summary>
            /// <returns>勾選號碼</returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> stSelectedNumber = new List<string>();

                string stCtrlName;
                stCtrlName = "chkRadioButton";
                // Scans all twelve boxes in index order. With captions laid out as the cell-click
                // table expects, ticking "356" and then "124" still stores "124&356".
                for (int i = 0; i < 12; i++)
                {
                    CheckBox code = m_oMainFormObject.Controls.Find(stCtrlName + i, true).FirstOrDefault() as CheckBox;
                    if (code.Checked)
                    {
                        stSelectedNumber.Add(code.Text.ToString());
                    }
                }

                nLnAstSelectedNumber.Add(stSelectedNumber.ToArray());
                stSelectedNumber.Clear();
                return nLnAstSelectedNumber;
            }

            /// <summary>
            /// 轉換碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">原始號碼</param>
            /// <returns>轉換後號碼</returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBetNumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    // Captions are joined with "&": three ticked boxes give a code with two
                    // separators.
                    stBetNumber += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "&";
                    }
                }
                return stBetNumber;
            }

            private void ClearCheckBoxValue()
            {
                CheckBox code;
                string stCtrlName;
                stCtrlName = "chkRadioButton";
                code = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                code.Checked = false;
                // All twelve numbered boxes are unchecked after the select-all box.
                for (int i = 0; i < 12; i++)
                {
                    code = m_oMainFormObject.Controls.Find(stCtrlName + i, true).FirstOrDefault() as CheckBox;
                    code.Checked = false;
                }
            }

            /// <summary>
            /// 計算號碼筆數
            /// </summary>
            /// <param name="p_nLnAstBetNumber">號碼</param>
            /// <returns>筆數</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int iNoteCount = 0;
                // One note per ticked box: three ticked boxes give 3.
                iNoteCount += p_nLnAstBetNumber[0].Length;
                return iNoteCount;
            }
        }

        /// <summary>
        /// 和值
        /// </summary>
        public class K3CodeTransformHeZhiPlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form whose chkAddedValue boxes and grid this handler reads and writes.
            /// </summary>
            private MainForm m_oMainFormObject;
            public K3CodeTransformHeZhiPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 右邊轉換碼單元欄位事件
            /// </summary>
            /// <param name="sender">轉換碼元件</param>
            /// <param name="e">相關事件</param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvDisplayRow = sender as DataGridView;
                // Header clicks carry no row and are ignored.
                if (e.RowIndex.Equals(-1))
                {
                    return;
                }
                // With no rows the boxes are cleared instead of restored.
                if (dgvDisplayRow.RowCount > 0)
                {
                    CheckBox code = null;
                    string stCode = "";
                    string stControlName = "";
                    List<string[]> nLnAstBetNumber = new List<string[]>();

                    stCode = dgvDisplayRow.CurrentRow.Cells[1].Value.ToString();
                    nLnAstBetNumber.Add(stCode.Split(Convert.ToChar("|")));
                    ClearCheckBoxValue();
                    // The sum play uses the chkAddedValue prefix for its boxes, not
                    // chkRadioButton.
                    stControlName = "chkAddedValue";
                    if (!string.IsNullOrEmpty(nLnAstBetNumber[0][0]))
                    {
                        string[] Code = nLnAstBetNumber[0][0].Split(Convert.ToChar("&"));
                        for (int i = 0; i < Code.Length; i++)
                        {
                            int intPosition = 0;
                            switch (Code[i].ToString())
                            {
                                // The four word tokens take positions 0 to 3.
                                case "大":
                                    intPosition = 0;
                                    break;
                                case "小":
                                    intPosition = 1;
                                    break;
                                case "单":
                                    intPosition = 2;
                                    break;
                                case "双":
                                    intPosition = 3;
                                    break;
                                default:
                                    // Any other token is read as an integer and placed one past
                                    // its value: "3" goes to chkAddedValue4, and "18" to
                                    // chkAddedValue19, the last of the twenty boxes. A token that
                                    // is neither one of the four words nor an integer makes
                                    // Convert.ToInt32 throw FormatException.
                                    intPosition = Convert.ToInt32(Code[i]) + 1;
                                    break;
                            }
                            // The box must exist: a value whose position is 20 or more finds no
                            // control, and the next line throws NullReferenceException.
                            code = m_oMainFormObject.Controls.Find(stControlName + intPosition, true).FirstOrDefault() as CheckBox;
                            code.Checked = true;
                        }
                    }
                }
                else
                {
                    ClearCheckBoxValue();
                }
            }

            public void Execute(object sender, EventArgs e)
            {
                Button buttom = sender as Button;
                List<string[]> nLnAstBetNumber;
                string stBetnumber = "";
                int iNoteCount = 0;
                DataGridView dgvDisplayRow = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // The selection comes from the twenty chkAddedValue boxes, not the chkRadioButton
                // group.
                nLnAstBetNumber = SaveCheckedState();

                if (nLnAstBetNumber[0].Length != 0)
                {
                    if (dgvDisplayRow.RowCount < 1 && buttom.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                        return;
                    }

                    stBetnumber = BetNumber(nLnAstBetNumber);
                    // CountNoteAmount weights each token here, so the note count can exceed the
                    // number of ticked boxes.
                    iNoteCount = CountNoteAmount(nLnAstBetNumber);
                    switch (buttom.Text)
                    {
                        case "添加":
                            // The same 30-row cap applies to this play.
                            if (dgvDisplayRow.RowCount < 30)
                                AddBetNumber(stBetnumber, iNoteCount);
                            else
                                m_oMainFormObject.Alert("投注号码不能超过30笔。");
                            break;
                        case "修改":
                            EditBetNumber(stBetnumber, iNoteCount);
                            break;
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请至少选择一个号码。");
                }
            }

            /// <summary>
            /// 加入轉換碼資訊
            /// </summary>
            /// <param name="p_stBetnumber">轉換碼</param>
            /// <param name="p_iNoteCount">投注筆數</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvDisplayRow = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                // The new row takes sequence number RowCount + 1 and the weighted count in column
                // 2.
                dgvDisplayRow.Rows.Add(dgvDisplayRow.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvDisplayRow.Rows[dgvDisplayRow.RowCount - 1].Selected = true;
                dgvDisplayRow.CurrentCell = dgvDisplayRow.Rows[dgvDisplayRow.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvDisplayRow = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                if (dgvDisplayRow.RowCount > 0)
                {
                    // Modify stores the recomputed weighted count with the new code.
                    dgvDisplayRow.Rows[dgvDisplayRow.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvDisplayRow.Rows[dgvDisplayRow.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 儲存勾選號碼
            /// </summary>
            /// <returns>勾選號碼</returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> stSelectedNumber = new List<string>();

                string stCtrlName;
                stCtrlName = "chkAddedValue";
                // Twenty boxes, chkAddedValue0 to chkAddedValue19, are scanned in index order.
                // With captions laid out as the cell-click table expects, word tokens always come
                // before number tokens in the code.
                for (int i = 0; i < 20; i++)
                {
                    CheckBox code = m_oMainFormObject.Controls.Find(stCtrlName + i, true).FirstOrDefault() as CheckBox;
                    if (code.Checked)
                    {
                        stSelectedNumber.Add(code.Text.ToString());
                    }
                }

                nLnAstSelectedNumber.Add(stSelectedNumber.ToArray());
                stSelectedNumber.Clear();
                return nLnAstSelectedNumber;
            }

            /// <summary>
            /// 轉換碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber">原始號碼</param>
            /// <returns>轉換後號碼</returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBetNumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "&";
                    }
                }
                return stBetNumber;
            }

            private void ClearCheckBoxValue()
            {
                CheckBox code;
                string stCtrlName;
                stCtrlName = "chkAddedValue";
                // This play's select-all box is chkAddedValueAllSelect, and it is reset along with
                // the twenty value boxes.
                code = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                code.Checked = false;
                for (int i = 0; i < 20; i++)
                {
                    code = m_oMainFormObject.Controls.Find(stCtrlName + i, true).FirstOrDefault() as CheckBox;
                    code.Checked = false;
                }
            }

            /// <summary>
            /// 計算號碼筆數
            /// </summary>
            /// <param name="p_nLnAstBetNumber">號碼</param>
            /// <returns>筆數</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                // Adds a weight for each selected token instead of counting one per box.
                int iNoteCount = 0;
                foreach (string value in p_nLnAstBetNumber[0])
                {
                    // The two values in each case add up to 21 and share a weight: "4" and "17"
                    // add 3 each, rising to 27 each for "10" and "11". For example, "大&5&10" gives
                    // 1 + 6 + 27 = 34.
                    switch (value)
                    {
                        case "4":
                        case "17":
                            iNoteCount += 3;
                            break;
                        case "5":
                        case "16":
                            iNoteCount += 6;
                            break;
                        case "6":
                        case "15":
                            iNoteCount += 10;
                            break;
                        case "7":
                        case "14":
                            iNoteCount += 15;
                            break;
                        case "8":
                        case "13":
                            iNoteCount += 21;
                            break;
                        case "9":
                        case "12":
                            iNoteCount += 25;
                            break;
                        case "10":
                        case "11":
                            iNoteCount += 27;
                            break;
                        default:
                            // Any token not listed adds 1, such as the four words or a value
                            // outside 4 to 17.
                            iNoteCount += 1;
                            break;
                    }
                }
                return iNoteCount;
            }
        }

        /// <summary>
        /// 三不同(特殊)
        /// </summary>
        public partial class K3CodeTransformSanBuTongSinglePlay : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The form whose chkRadioButton boxes and grid the cell-click handler reads.
            /// </summary>
            private MainForm m_oMainFormObject;
            public K3CodeTransformSanBuTongSinglePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// 右邊轉換碼單元欄位事件
            /// </summary>
            /// <param name="sender">轉換碼元件</param>
            /// <param name="e">相關事件</param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvDisplayRow = sender as DataGridView;
                // Header clicks carry no bet code and leave the boxes as they are.
                if (e.RowIndex.Equals(-1))
                {
                    return;
                }
                // Boxes are restored whenever the grid has a row; otherwise they are
                // cleared.
                if (dgvDisplayRow.RowCount > 0)
                {
                    CheckBox code = null;
                    string stCode = "";
                    string stControlName = "";
                    List<string[]> nLnAstBetNumber = new List<string[]>();

                    // Column 1 holds this play's joined code.
                    stCode = dgvDisplayRow.CurrentRow.Cells[1].Value.ToString();
                    nLnAstBetNumber.Add(stCode.Split(Convert.ToChar("|")));
                    // Earlier ticks are cleared before this row's tokens are applied.
                    ClearCheckBoxValue();
                    stControlName = "chkRadioButton";
                    // An empty code would tick box 0 through the table's default, so it is
                    // skipped.
                    if (!string.IsNullOrEmpty(nLnAstBetNumber[0][0]))
                    {
                        string[] Code = nLnAstBetNumber[0][0].Split(Convert.ToChar("&"));
                        for (int i = 0; i < Code.Length; i++)
                        {
                            int intPosition = 0;
                            // Twenty tokens map to positions 0 to 19 in ascending numeric order,
                            // "123" first and "456" last. A token not in the table keeps position
                            // 0.
                            switch (Code[i].ToString())
                            {
                                case "123":
                                    intPosition = 0;
                                    break;
                                case "124":
                                    intPosition = 1;
                                    break;
                                case "125":
                                    intPosition = 2;
                                    break;
                                case "126":
                                    intPosition = 3;
                                    break;
                                case "134":
                                    intPosition = 4;
                                    break;
                                case "135":
                                    intPosition = 5;
                                    break;
                                case "136":
                                    intPosition = 6;
                                    break;
                                case "145":
                                    intPosition = 7;
                                    break;
                                case "146":
                                    intPosition = 8;
                                    break;
                                case "156":
                                    intPosition = 9;
                                    break;
                                case "234":
                                    intPosition = 10;
                                    break;
                                case "235":
                                    intPosition = 11;
                                    break;
                                case "236":
                                    intPosition = 12;
                                    break;
                                case "245":
                                    intPosition = 13;
                                    break;
                                case "246":
                                    intPosition = 14;
                                    break;
                                case "256":
                                    intPosition = 15;
                                    break;
                                case "345":
                                    intPosition = 16;
                                    break;
                                case "346":
                                    intPosition = 17;
                                    break;
                                case "356":
                                    intPosition = 18;
                                    break;
                                case "456":
                                    intPosition = 19;
                                    break;
                            }
                            // Each listed token ticks its own box among chkRadioButton0 to
                            // chkRadioButton19, so a code of n distinct tokens ticks n boxes.
                            code = m_oMainFormObject.Controls.Find(stControlName + intPosition, true).FirstOrDefault() as CheckBox;
                            code.Checked = true;
                        }
                    }
                }
                else
                {
                    ClearCheckBoxValue();
                }
            }
        }
    }
}
