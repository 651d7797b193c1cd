/*
 * Provides four checkbox-driven selection strategies for three-position plays, and each one moves
 * bets between the MainForm's checkboxes and a DataGridView of bet rows. Execute reads the ticked
 * boxes into a list of string arrays and checks that a selection exists. It then encodes the
 * selection as one bet string plus a note count and either appends a row (add button, at most 30
 * rows) or overwrites the current row (change button). dgvCodeRotationNumberList_CellClick runs
 * the reverse path: it splits the clicked row's stored string back into groups and ticks the
 * matching boxes. Each class keeps only a MainForm reference and looks up controls by name through
 * Controls.Find on every call, so the state the methods share lives in the form's controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GameBot.Utility;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
           /// <summary>
        /// 三星玩法
        /// </summary>
        public class AlwaysColorCodeTransformTheThreeSpecialNumber : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form whose control tree every method searches by name. It is set once by the
            /// constructor and never reassigned.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 建構子
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public AlwaysColorCodeTransformTheThreeSpecialNumber(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// dgvCodeRotationNumberList事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The grid comes from the event sender rather than a name lookup, so this handler
                // acts on whichever grid raised the click.
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;
                // RowIndex is -1 when the column header row is clicked; such clicks change no
                // checkbox.
                if (!e.RowIndex.Equals(-1))
                {
                    //編輯
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox Cb;
                        string stTemp = "";
                        // Holds a single array, the stored bet split into its labels, matching the
                        // one-group shape that SaveCheckedState returns.
                        List<string[]> nLnAstTempNumber = new List<string[]>();
                        //當前列號碼
                        stTemp = dgvCodeRotationNumberList.CurrentRow.Cells[Constant.NUMBER].Value.ToString();
                        //分三個區間
                        nLnAstTempNumber.Add(stTemp.Split(Constant.AMPERSANDCHARACTER));
                        // Clearing before ticking leaves only the clicked row's labels checked;
                        // boxes ticked from an earlier row or selection are dropped.
                        ClearCheckBoxValue();
                        int iTemp = 0;
                        // One pass per stored label. A row holding two labels joined by AMPERSAND
                        // gives two passes and ticks two boxes.
                        for (int i = 0; i < nLnAstTempNumber[Constant.ZERO].Length; i++)
                        {
                            // Maps stored label text back to checkbox index 0, 1 or 2.
                            // SaveCheckedState stores each box's Text, so the round trip only
                            // ticks the right box when the Text of box n is the string mapped to n
                            // here.
                            switch (nLnAstTempNumber[Constant.ZERO][i])
                            {
                                case "豹子":
                                    iTemp = Constant.ZERO;
                                    break;
                                case "顺子":
                                    iTemp = Constant.ONE;
                                    break;
                                case "对子":
                                    iTemp = Constant.TWO;
                                    break;
                                // Any unmatched text, including the empty string that splitting an
                                // empty cell yields, falls back to index 0 and ticks the first
                                // box.
                                default:
                                    iTemp = Constant.ZERO;
                                    break;
                            }

                            // Box name is CHKSPECIALNUMBER followed by the index, the same naming
                            // that SaveCheckedState and ClearCheckBoxValue use; the search is
                            // recursive through nested containers.
                            Cb = m_oMainFormObject.Controls.Find(Constant.CHKSPECIALNUMBER +
                                                            iTemp, true).FirstOrDefault() as CheckBox;
                            Cb.Checked = true;
                        }
                    }
                    else
                    {
                        //清空checkbox選項
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 投注個數
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // The button's Text selects the action in the switch below, so one handler serves
                // both the add button and the change button.
                Button Btn = sender as Button;
                List<string[]> nLnAstSelectedNumber;
                string stBetNumber = "";
                // The grid is found by name, searching nested containers, because this method
                // receives the button and not the grid as sender.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(Constant.DGVCODEROTATIONNUMBERLIST, true).FirstOrDefault() as DataGridView;
                //取得選取號碼
                nLnAstSelectedNumber = SaveCheckedState();
                // This play has one group, and it must hold at least one label; with nothing
                // ticked the only effect is alert _013.
                if (nLnAstSelectedNumber[Constant.ZERO].Length > Constant.ZERO)
                {
                    // Changing needs an existing row to overwrite, so with an empty grid the
                    // change button shows alert _012 and returns before building anything.
                    if (dgvCodeRotationNumberList.RowCount < Constant.ONE && Btn.Text == Constant.CHANGECODE)
                    {
                        m_oMainFormObject.Alert(GameBot.Utility.Message._012);
                        return;
                    }
                    // Built before the switch so both branches use the same string. The note count
                    // passed below is simply how many boxes were ticked, e.g. two ticked labels
                    // give 2.
                    stBetNumber = BetNumber(nLnAstSelectedNumber);
                    // A button Text that matches neither constant falls through the switch and
                    // does nothing.
                    switch (Btn.Text)
                    {
                        //新增
                        case Constant.BUTTONADD:

                            // Adding is capped at 30 rows: with 29 rows the bet is added, with 30
                            // or more alert _011 is shown and the grid is unchanged.
                            if (dgvCodeRotationNumberList.RowCount < 30)
                            {
                                AddBetNumber(stBetNumber, nLnAstSelectedNumber[Constant.ZERO].Length);
                                break;
                            }
                            else
                            {
                                m_oMainFormObject.Alert(GameBot.Utility.Message._011);
                            }
                            break;
                        //修改
                        case Constant.CHANGECODE:
                            // Overwrites the current row; no row cap applies because editing does
                            // not change the row count.
                            EditBetNumber(stBetNumber, nLnAstSelectedNumber[Constant.ZERO].Length);
                            break;
                    }
                }
                else
                {
                    m_oMainFormObject.Alert(GameBot.Utility.Message._013);
                }
            }

            /// <summary>
            /// 投注號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(Constant.DGVCODEROTATIONNUMBERLIST, true).FirstOrDefault() as DataGridView;
                // The first cell gets a 1-based sequence number taken before the add, so with 2
                // rows the new row shows 3. The values fill the columns in order: sequence, bet
                // string, note count.
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + Constant.ONE, p_stBetnumber, p_iNoteCount);
                // After the add, RowCount - 1 is the new row's index.
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                // Making the new row's NUMBER cell current moves CurrentRow to it, so a following
                // change edits the row just added.
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[Constant.NUMBER];
                // Resets the checkboxes so the next selection starts empty.
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 投注號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(Constant.DGVCODEROTATIONNUMBERLIST, true).FirstOrDefault() as DataGridView;
                // With no rows there is no CurrentRow to edit; Execute already stops the change
                // button on an empty grid, so this is a second guard.
                if (dgvCodeRotationNumberList.RowCount > Constant.ZERO)
                {
                    // Only the NUMBER and NOTECOUNT cells are rewritten; the sequence number cell
                    // keeps its value.
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[Constant.NUMBER].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[Constant.NOTECOUNT].Value = p_iNoteCount;
                    // Checkboxes are cleared only when a row was actually written.
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 保存所有checkbox數據
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                // Always returns a list with exactly one array, so callers index it with ZERO just
                // like the multi-group plays.
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> nLnAstGroup = new List<string>();
                // Boxes 0 to 2 inclusive are read in index order, so stored labels follow checkbox
                // order rather than the order they were ticked.
                for (int i = Constant.ZERO; i <= Constant.TWO; i++)
                {
                    CheckBox Cb = m_oMainFormObject.Controls.Find(Constant.CHKSPECIALNUMBER +
                                                                  i, true).FirstOrDefault() as CheckBox;
                    // Stores the box's Text, not its index; CellClick later maps that text back to
                    // an index.
                    if (Cb.Checked) nLnAstGroup.Add(Cb.Text);
                }
                nLnAstSelectedNumber.Add(nLnAstGroup.ToArray());
                return nLnAstSelectedNumber;
            }

            /// <summary>
            /// 生成投注號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stTemp = "";
                // The separator goes only between items: labels X, Y, Z give X AMPERSAND Y
                // AMPERSAND Z, one label gives just that label, and an empty group gives an empty
                // string.
                for (int i = 0; i < p_nLnAstSelectedNumber[Constant.ZERO].Length; i++)
                {
                    stTemp += p_nLnAstSelectedNumber[Constant.ZERO][i];
                    if (i < p_nLnAstSelectedNumber[Constant.ZERO].Length - Constant.ONE) stTemp += GameBot.Utility.Constant.AMPERSAND;
                }
                return stTemp;
            }

            /// <summary>
            /// 清空所有checkbox
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // The all-select box is unticked along with the three individual boxes.
                CheckBox Cb = m_oMainFormObject.Controls.Find(Constant.CHKSPECIALNUMBERALLSELECT, true).FirstOrDefault() as CheckBox;
                Cb.Checked = false;
                for (int iBall = Constant.ZERO; iBall <= Constant.TWO; iBall++)
                {
                    Cb = m_oMainFormObject.Controls.Find(Constant.CHKSPECIALNUMBER +
                                                                iBall, true).FirstOrDefault() as CheckBox;
                    Cb.Checked = false;
                }
            }
        }

        /// <summary>
        /// 三星复式玩法
        /// </summary>
        public class AlwaysColorCodeTransformTheThreeDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form whose controls every method looks up by name; set once in the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 建構子
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public AlwaysColorCodeTransformTheThreeDuplex(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// dgvCodeRotationNumberList事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // Uses the sender as the grid, so the clicked grid is the one read.
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;
                // Header-row clicks (RowIndex -1) are ignored.
                if (!e.RowIndex.Equals(-1))
                {
                    //編輯
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox Cb;
                        string stTemp = "";
                        string stSetCbName = "";
                        List<string[]> nLnAstTempNumber = new List<string[]>();
                        //當前列號碼
                        stTemp = dgvCodeRotationNumberList.CurrentRow.Cells[Constant.NUMBER].Value.ToString();
                        //分三個區間
                        nLnAstTempNumber.Add(stTemp.Split(Constant.BARCHARACTER));
                        // Clears every digit box first so only the clicked row's digits end up
                        // ticked.
                        ClearCheckBoxValue();

                        // Segments come from splitting on BARCHARACTER. Segment 0, 1 and 2 map to
                        // the MILLON, THOUSAND and HUNDRE prefixes, the same order in which
                        // SaveCheckedState reads the groups and BetNumber writes them.
                        for (int i = 0; i < nLnAstTempNumber[Constant.ZERO].Length; i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    stSetCbName = Constant.MILLON;
                                    break;
                                case 1:
                                    stSetCbName = Constant.THOUSAND;
                                    break;
                                case 2:
                                    stSetCbName = Constant.HUNDRE;
                                    break;
                            }
                            // An empty segment, for instance between two adjacent bars, is skipped
                            // so no lookup is made with a bare prefix.
                            if (!string.IsNullOrEmpty(nLnAstTempNumber[Constant.ZERO][i]))
                            {
                                // Digits within a segment are split on AMPERSANDCHARACTER, which
                                // must match the AMPERSAND string that BetNumber writes between
                                // digits.
                                string[] nLnAstThreeNumber = nLnAstTempNumber[Constant.ZERO][i].Split(Constant.AMPERSANDCHARACTER);
                                //將號碼勾選
                                for (int j = Constant.ZERO; j < nLnAstThreeNumber.Length; j++)
                                {
                                    // Box name is the prefix plus the digit text, e.g. segment 1
                                    // containing 4 ticks the box named THOUSAND + "4".
                                    Cb = m_oMainFormObject.Controls.Find(stSetCbName + nLnAstThreeNumber[j],
                                                                true).FirstOrDefault() as CheckBox;
                                    Cb.Checked = true;
                                }
                            }
                        }

                    }
                    else
                    {
                        //清空checkbox選項
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 投注個數
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // The button's Text picks add or change below.
                Button Btn = sender as Button;
                List<string[]> nLnAstSelectedNumber;
                string stBetNumber = "";
                int iNoteCount = Constant.ZERO;
                // Grid looked up by name, searching nested containers.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(Constant.DGVCODEROTATIONNUMBERLIST, true).FirstOrDefault() as DataGridView;
                //取得選取號碼
                nLnAstSelectedNumber = SaveCheckedState();
                //Checkbox要至少要有一個被勾選
                if (CheckCheckBoxCount(nLnAstSelectedNumber))
                {
                    // The change button with an empty grid shows alert _012 and returns, since
                    // there is no row to overwrite.
                    if (dgvCodeRotationNumberList.RowCount < Constant.ONE && Btn.Text == Constant.CHANGECODE)
                    {
                        m_oMainFormObject.Alert(GameBot.Utility.Message._012);
                        return;
                    }
                    // Encodes the three groups into one string; see BetNumber for the layout.
                    stBetNumber = BetNumber(nLnAstSelectedNumber);
                    // Note count is the product of the group sizes; see CountNoteAmount.
                    iNoteCount = CountNoteAmount(nLnAstSelectedNumber);
                    switch (Btn.Text)
                    {
                        //新增
                        case Constant.BUTTONADD:

                            // At most 30 rows: the add succeeds below 30 and otherwise shows alert
                            // _011.
                            if (dgvCodeRotationNumberList.RowCount < 30)
                            {
                                AddBetNumber(stBetNumber, iNoteCount);
                                break;
                            }
                            else
                            {
                                m_oMainFormObject.Alert(GameBot.Utility.Message._011);
                            }
                            break;
                        //修改
                        case Constant.CHANGECODE:
                            // Rewrites the current row's bet string and note count.
                            EditBetNumber(stBetNumber, iNoteCount);
                            break;
                    }
                }
                else
                {
                    // Reached when CheckCheckBoxCount finds any of the three groups empty.
                    m_oMainFormObject.Alert(GameBot.Utility.Message._014);
                }
            }

            /// <summary>
            /// 投注號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(Constant.DGVCODEROTATIONNUMBERLIST, true).FirstOrDefault() as DataGridView;
                // Sequence number is RowCount + 1 taken before the add, giving 1-based numbering.
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + Constant.ONE, p_stBetnumber, p_iNoteCount);
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                // Moving the current cell to the new row makes it the row a later change
                // overwrites.
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[Constant.NUMBER];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 投注號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(Constant.DGVCODEROTATIONNUMBERLIST, true).FirstOrDefault() as DataGridView;
                // Skips the edit on an empty grid, where there is no current row.
                if (dgvCodeRotationNumberList.RowCount > Constant.ZERO)
                {
                    // Writes to CurrentRow's index; only the bet and note count cells change.
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[Constant.NUMBER].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[Constant.NOTECOUNT].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 保存所有checkbox數據
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                // Returns exactly three arrays in the order MILLON, THOUSAND, HUNDRE, each holding
                // the ticked digits as strings in ascending order.
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> nLnAstGroup = new List<string>();
                string stCheckBoxName = "";
                // i selects the checkbox name prefix for one of the three groups.
                for (int i = 0; i < Constant.THREE; i++)
                {
                    switch (i)
                    {
                        case 0:
                            stCheckBoxName = Constant.MILLON;
                            break;
                        case 1:
                            stCheckBoxName = Constant.THOUSAND;
                            break;
                        case 2:
                            stCheckBoxName = Constant.HUNDRE;
                            break;
                    }
                    // Ten boxes per prefix, digits 0 through 9 inclusive.
                    for (int j = Constant.ZERO; j <= Constant.NINE; j++)
                    {
                        CheckBox cb = m_oMainFormObject.Controls.Find(stCheckBoxName + j, true).FirstOrDefault() as CheckBox;
                        // Stores the loop digit j rather than the box text, so every stored value
                        // is one of "0" to "9".
                        if (cb.Checked) nLnAstGroup.Add(j.ToString());
                    }
                    // ToArray makes a separate array, so the Clear that follows can reuse the list
                    // for the next group without emptying this one.
                    nLnAstSelectedNumber.Add(nLnAstGroup.ToArray());
                    nLnAstGroup.Clear();
                }

                return nLnAstSelectedNumber;
            }

            /// <summary>
            /// 生成投注號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stTemp = "";
                // Digits joined by AMPERSAND inside a group and BAR after the first two groups.
                // Groups {1,3}, {5}, {0,9} give 1 AMPERSAND 3 BAR 5 BAR 0 AMPERSAND 9,
                // concatenated; the output always contains exactly two BARs.
                for (int i = Constant.ZERO; i < Constant.THREE; i++)
                {
                    for (int j = Constant.ZERO; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        stTemp += p_nLnAstSelectedNumber[i][j];
                        if (j < p_nLnAstSelectedNumber[i].Length - Constant.ONE) stTemp += GameBot.Utility.Constant.AMPERSAND;
                    }
                    //前兩組要加上bar號
                    if (i < Constant.TWO) stTemp += Constant.BAR;
                }
                // CellClick splits this string back into the three groups.
                return stTemp;
            }

            /// <summary>
            /// 清空所有checkbox
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Clears the three all-select boxes, then all 30 digit boxes across the three
                // prefixes.
                CheckBox Cb = m_oMainFormObject.Controls.Find(Constant.MILLONALLSELECT, true).FirstOrDefault() as CheckBox;
                Cb.Checked = false;
                Cb = m_oMainFormObject.Controls.Find(Constant.THOUSANDALLSELECT, true).FirstOrDefault() as CheckBox;
                Cb.Checked = false;
                Cb = m_oMainFormObject.Controls.Find(Constant.HUNDREALLSELECT, true).FirstOrDefault() as CheckBox;
                Cb.Checked = false;
                for (int iBall = Constant.ZERO; iBall <= Constant.NINE; iBall++)
                {
                    Cb = m_oMainFormObject.Controls.Find(Constant.MILLON +
                                                                iBall, true).FirstOrDefault() as CheckBox;
                    Cb.Checked = false;
                }
                for (int iBall = Constant.ZERO; iBall <= Constant.NINE; iBall++)
                {
                    Cb = m_oMainFormObject.Controls.Find(Constant.THOUSAND +
                                                                iBall, true).FirstOrDefault() as CheckBox;
                    Cb.Checked = false;
                }
                for (int iBall = Constant.ZERO; iBall <= Constant.NINE; iBall++)
                {
                    Cb = m_oMainFormObject.Controls.Find(Constant.HUNDRE +
                                                                iBall, true).FirstOrDefault() as CheckBox;
                    Cb.Checked = false;
                }
            }

            /// <summary>
            /// 驗證Checkbox至少要有一個被選取
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Returns false on the first empty group and true only when every group has a
                // digit; an empty list would return true.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < Constant.ONE) return false;
                }
                return true;
            }

            /// <summary>
            /// 計算總注數
            /// </summary>
            /// <param name="p_nLnAstBetNumber"></param>
            /// <returns></returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                // Starts at 1 and multiplies by each group size: {1,3}, {5}, {0,9} give 2 × 1 × 2
                // = 4. Any empty group makes the result 0, and the largest result is 10 × 10 × 10
                // = 1000.
                int iTotalNote = 1;
                for (int i = 0; i < p_nLnAstBetNumber.Count; i++)
                {
                    iTotalNote *= p_nLnAstBetNumber[i].Length;
                }
                return iTotalNote;
            }

            /// <summary>
            /// 生成所有可能的組合
            /// </summary>
            /// <param name="p_nLnAstBetNumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void PlayCombinations(List<string[]> p_nLnAstBetNumber, int p_iNoteCount)
            {
                // Collects one entry per combination, built from one digit of each group joined by
                // SPACECHARACTER.
                List<string> nLnAstNumber = new List<string>();
                // One cursor per group, advanced like an odometer with the last group changing
                // fastest.
                int[] iTempIndexArray = new int[p_nLnAstBetNumber.Count];
                int iTempIndex = 0;
                //初始化index都指向0
                for (int i = 0; i < p_nLnAstBetNumber.Count; i++)
                {
                    // All cursors start at each group's first element.
                    iTempIndexArray[i] = Constant.ZERO;
                }
                // Runs exactly p_iNoteCount times, which is expected to equal the CountNoteAmount
                // product; a larger count would push the group-0 cursor past its last element.
                for (int i = 0; i < p_iNoteCount; i++)
                {
                    // With {1,3}, {5}, {0,9} and a count of 4 the entries come out as 1 5 0, 1 5
                    // 9, 3 5 0, 3 5 9. iTempIndex stays 0, so groups 0, 1 and 2 are read directly.
                    nLnAstNumber.Add(p_nLnAstBetNumber[iTempIndex][iTempIndexArray[Constant.ZERO]] +
                                     Constant.SPACECHARACTER + p_nLnAstBetNumber[iTempIndex + Constant.ONE][iTempIndexArray[Constant.ONE]] + Constant.SPACECHARACTER +
                              p_nLnAstBetNumber[iTempIndex + Constant.TWO][iTempIndexArray[Constant.TWO]]);
                    //第三個號碼組index做++
                    iTempIndexArray[Constant.TWO]++;
                    //達到第三碼組最大值
                    if (iTempIndexArray[Constant.TWO] > p_nLnAstBetNumber[iTempIndex + Constant.TWO].Length - Constant.ONE)
                    {
                        // Carry: the third cursor passed its end, so it returns to 0 and the
                        // second advances. In the example, the step after 1 5 9 moves the cursors
                        // from [0,0,2] to [0,1,0].
                        iTempIndexArray[Constant.ONE]++;
                        iTempIndexArray[Constant.TWO] = Constant.ZERO;
                    }
                    //達到第二碼組最大值
                    if (iTempIndexArray[Constant.ONE] > p_nLnAstBetNumber[iTempIndex + Constant.ONE].Length - Constant.ONE)
                    {
                        // Second carry, checked after the first, so a single step can ripple
                        // through both. In the example [0,1,0] becomes [1,0,0], which yields 3 5 0
                        // next.
                        iTempIndexArray[Constant.ZERO]++;
                        iTempIndexArray[Constant.ONE] = Constant.ZERO;
                    }
                }
            }
        }

        /// <summary>
        /// 三星跨度玩法
        /// </summary>
        public class AlwaysColorCodeTransformTheThreeKuaDu : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form reference used for every control lookup; set once by the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 建構子
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public AlwaysColorCodeTransformTheThreeKuaDu(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// dgvCodeRotationNumberList事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The grid comes from the sender.
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;
                // Header-row clicks are ignored.
                if (!e.RowIndex.Equals(-1))
                {
                    //編輯
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox Cb;
                        string stTemp = "";
                        string stSetCbName = "";
                        List<string[]> nLnAstTempNumber = new List<string[]>();
                        //當前列號碼
                        stTemp = dgvCodeRotationNumberList.CurrentRow.Cells[Constant.NUMBER].Value.ToString();
                        //分三個區間
                        nLnAstTempNumber.Add(stTemp.Split(Constant.BARCHARACTER));
                        // Clears before ticking so only the clicked row's digits remain.
                        ClearCheckBoxValue();

                        // BetNumber in this class writes no BAR, so the split yields one segment
                        // and only MILLON boxes are ticked.
                        for (int i = 0; i < nLnAstTempNumber[Constant.ZERO].Length; i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    stSetCbName = Constant.MILLON;
                                    break;
                                case 1:
                                    stSetCbName = Constant.THOUSAND;
                                    break;
                                case 2:
                                    stSetCbName = Constant.HUNDRE;
                                    break;
                            }
                            // Skips an empty stored string so no lookup is made with a bare
                            // prefix.
                            if (!string.IsNullOrEmpty(nLnAstTempNumber[Constant.ZERO][i]))
                            {
                                // Digits are split on AMPERSANDCHARACTER, matching the AMPERSAND
                                // joins that BetNumber writes.
                                string[] nLnAstThreeNumber = nLnAstTempNumber[Constant.ZERO][i].Split(Constant.AMPERSANDCHARACTER);
                                //將號碼勾選
                                for (int j = Constant.ZERO; j < nLnAstThreeNumber.Length; j++)
                                {
                                    // Ticks the box named MILLON plus the digit, e.g. MILLON +
                                    // "7".
                                    Cb = m_oMainFormObject.Controls.Find(stSetCbName + nLnAstThreeNumber[j],
                                                                true).FirstOrDefault() as CheckBox;
                                    Cb.Checked = true;
                                }
                            }
                        }

                    }
                    else
                    {
                        //清空checkbox選項
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 投注個數
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // Button Text decides add or change.
                Button Btn = sender as Button;
                List<string[]> nLnAstSelectedNumber;
                string stBetNumber = "";
                int iNoteCount = Constant.ZERO;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(Constant.DGVCODEROTATIONNUMBERLIST, true).FirstOrDefault() as DataGridView;
                //取得選取號碼
                nLnAstSelectedNumber = SaveCheckedState();
                //Checkbox要至少要有一個被勾選
                if (CheckCheckBoxCount(nLnAstSelectedNumber))
                {
                    // Change on an empty grid: alert _012 and return.
                    if (dgvCodeRotationNumberList.RowCount < Constant.ONE && Btn.Text == Constant.CHANGECODE)
                    {
                        m_oMainFormObject.Alert(GameBot.Utility.Message._012);
                        return;
                    }
                    // A single group of digits joined by AMPERSAND.
                    stBetNumber = BetNumber(nLnAstSelectedNumber);
                    // Note count is a table lookup sum per chosen digit, not a product; see
                    // CountNoteAmount.
                    iNoteCount = CountNoteAmount(nLnAstSelectedNumber);
                    switch (Btn.Text)
                    {
                        //新增
                        case Constant.BUTTONADD:

                            // Adds only while the grid holds fewer than 30 rows, otherwise shows
                            // alert _011.
                            if (dgvCodeRotationNumberList.RowCount < 30)
                            {
                                AddBetNumber(stBetNumber, iNoteCount);
                                break;
                            }
                            else
                            {
                                m_oMainFormObject.Alert(GameBot.Utility.Message._011);
                            }
                            break;
                        //修改
                        case Constant.CHANGECODE:
                            // Overwrites the current row.
                            EditBetNumber(stBetNumber, iNoteCount);
                            break;
                    }
                }
                else
                {
                    // Shown when no digit is ticked.
                    m_oMainFormObject.Alert(GameBot.Utility.Message._014);
                }
            }

            /// <summary>
            /// 投注號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(Constant.DGVCODEROTATIONNUMBERLIST, true).FirstOrDefault() as DataGridView;
                // Sequence cell is the 1-based position, computed before the row is added.
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + Constant.ONE, p_stBetnumber, p_iNoteCount);
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                // Makes the new row current for later edits.
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[Constant.NUMBER];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 投注號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(Constant.DGVCODEROTATIONNUMBERLIST, true).FirstOrDefault() as DataGridView;
                // Edits only when a row exists.
                if (dgvCodeRotationNumberList.RowCount > Constant.ZERO)
                {
                    // Updates only the bet string and note count of the current row.
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[Constant.NUMBER].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[Constant.NOTECOUNT].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 保存所有checkbox數據
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> nLnAstGroup = new List<string>();
                string stCheckBoxName = "";
                // Runs once, so the result holds a single group read from the MILLON boxes.
                for (int i = 0; i < Constant.ONE; i++)
                {
                    switch (i)
                    {
                        case 0:
                            stCheckBoxName = Constant.MILLON;
                            break;
                    }
                    for (int j = Constant.ZERO; j <= Constant.NINE; j++)
                    {
                        // Digit boxes 0 to 9 under the MILLON prefix.
                        CheckBox cb = m_oMainFormObject.Controls.Find(stCheckBoxName + j, true).FirstOrDefault() as CheckBox;
                        if (cb.Checked) nLnAstGroup.Add(j.ToString());
                    }
                    // Copies the ticked digits before the list is cleared.
                    nLnAstSelectedNumber.Add(nLnAstGroup.ToArray());
                    nLnAstGroup.Clear();
                }
                return nLnAstSelectedNumber;
            }

            /// <summary>
            /// 生成投注號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stTemp = "";
                // One group, so no BAR is written: digits 2 and 8 give 2 AMPERSAND 8.
                for (int i = Constant.ZERO; i < Constant.ONE; i++)
                {
                    for (int j = Constant.ZERO; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        stTemp += p_nLnAstSelectedNumber[i][j];
                        if (j < p_nLnAstSelectedNumber[i].Length - Constant.ONE) stTemp += GameBot.Utility.Constant.AMPERSAND;
                    }
                }
                return stTemp;
            }

            /// <summary>
            /// 清空所有checkbox
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Clears all three all-select boxes but only the MILLON digit boxes, the only
                // digit boxes this play reads or ticks.
                CheckBox Cb = m_oMainFormObject.Controls.Find(Constant.MILLONALLSELECT, true).FirstOrDefault() as CheckBox;
                Cb.Checked = false;
                Cb = m_oMainFormObject.Controls.Find(Constant.THOUSANDALLSELECT, true).FirstOrDefault() as CheckBox;
                Cb.Checked = false;
                Cb = m_oMainFormObject.Controls.Find(Constant.HUNDREALLSELECT, true).FirstOrDefault() as CheckBox;
                Cb.Checked = false;
                for (int iBall = Constant.ZERO; iBall <= Constant.NINE; iBall++)
                {
                    Cb = m_oMainFormObject.Controls.Find(Constant.MILLON +
                                                                iBall, true).FirstOrDefault() as CheckBox;
                    Cb.Checked = false;
                }
            }

            /// <summary>
            /// 驗證Checkbox至少要有一個被選取
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // With one group, this returns true only when at least one digit is ticked.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < Constant.ONE) return false;
                }
                return true;
            }

            /// <summary>
            /// 計算總注數
            /// </summary>
            /// <param name="p_nLnAstBetNumber"></param>
            /// <returns></returns>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                // Sums one table entry per chosen digit, starting from 0.
                int iTotalNote = Constant.ZERO;
                // Ten entries, indexed by digit 0 to 9; together they sum to 1000.
                int[] iAstNote = new int[] { 10, 54, 96, 126, 144, 150, 144, 126, 96, 54 };
                for (int i = Constant.ZERO; i < p_nLnAstBetNumber[Constant.ZERO].Length; i++)
                {
                    // Convert.ToInt32 parses the stored digit strings "0" to "9" into table
                    // indexes. Digits 1 and 5 give 54 + 150 = 204.
                    iTotalNote += iAstNote[Convert.ToInt32(p_nLnAstBetNumber[Constant.ZERO][i])];
                }
                return iTotalNote;
            }

            /// <summary>
            /// 生成所有可能的組合
            /// </summary>
            /// <param name="p_nLnAstBetNumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void PlayCombinations(List<string[]> p_nLnAstBetNumber, int p_iNoteCount)
            {
                // Builds one entry per combination from one element of each group, separated by
                // SPACECHARACTER.
                List<string> nLnAstNumber = new List<string>();
                // One cursor per group; the loop below reads groups 0, 1 and 2, so it needs at
                // least three groups in the list.
                int[] iTempIndexArray = new int[p_nLnAstBetNumber.Count];
                int iTempIndex = 0;
                //初始化index都指向0
                for (int i = 0; i < p_nLnAstBetNumber.Count; i++)
                {
                    // Every cursor starts at 0.
                    iTempIndexArray[i] = Constant.ZERO;
                }
                // Produces p_iNoteCount entries; the cursors carry from the last group toward the
                // first.
                for (int i = 0; i < p_iNoteCount; i++)
                {
                    // Joins the element under each cursor; iTempIndex stays 0.
                    nLnAstNumber.Add(p_nLnAstBetNumber[iTempIndex][iTempIndexArray[Constant.ZERO]] +
                                     Constant.SPACECHARACTER + p_nLnAstBetNumber[iTempIndex + Constant.ONE][iTempIndexArray[Constant.ONE]] + Constant.SPACECHARACTER +
                              p_nLnAstBetNumber[iTempIndex + Constant.TWO][iTempIndexArray[Constant.TWO]]);
                    //第三個號碼組index做++
                    iTempIndexArray[Constant.TWO]++;
                    //達到第三碼組最大值
                    if (iTempIndexArray[Constant.TWO] > p_nLnAstBetNumber[iTempIndex + Constant.TWO].Length - Constant.ONE)
                    {
                        // The third cursor wrapped, so the second advances.
                        iTempIndexArray[Constant.ONE]++;
                        iTempIndexArray[Constant.TWO] = Constant.ZERO;
                    }
                    //達到第二碼組最大值
                    if (iTempIndexArray[Constant.ONE] > p_nLnAstBetNumber[iTempIndex + Constant.ONE].Length - Constant.ONE)
                    {
                        // The second cursor wrapped, so the first advances.
                        iTempIndexArray[Constant.ZERO]++;
                        iTempIndexArray[Constant.ONE] = Constant.ZERO;
                    }
                }
            }
        }

        /// <summary>
        /// 三星玛祖合玩法
        /// </summary>
        public partial class AlwaysColorCodeTransformTheThreeMaTzuHe : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form whose controls are looked up by name; set once in the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 建構子
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public AlwaysColorCodeTransformTheThreeMaTzuHe(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// dgvCodeRotationNumberList事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The grid comes from the sender.
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;
                // Header clicks (RowIndex -1) are ignored.
                if (!e.RowIndex.Equals(-1))
                {
                    //編輯
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox Cb;
                        string stTemp = "";
                        string stSetCbName = "";
                        List<string[]> nLnAstTempNumber = new List<string[]>();
                        //當前列號碼
                        stTemp = dgvCodeRotationNumberList.CurrentRow.Cells[Constant.NUMBER].Value.ToString();
                        //分三個區間
                        nLnAstTempNumber.Add(stTemp.Split(Constant.BARCHARACTER));
                        // Clears existing ticks before loading the clicked row.
                        ClearCheckBoxValue();

                        // Segments 0 to 2, split on BARCHARACTER, map to the MILLON, THOUSAND and
                        // HUNDRE prefixes in order.
                        for (int i = 0; i < nLnAstTempNumber[Constant.ZERO].Length; i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    stSetCbName = Constant.MILLON;
                                    break;
                                case 1:
                                    stSetCbName = Constant.THOUSAND;
                                    break;
                                case 2:
                                    stSetCbName = Constant.HUNDRE;
                                    break;
                            }
                            // Empty segments are skipped.
                            if (!string.IsNullOrEmpty(nLnAstTempNumber[Constant.ZERO][i]))
                            {
                                // Splits a segment into digits on AMPERSANDCHARACTER.
                                string[] nLnAstThreeNumber = nLnAstTempNumber[Constant.ZERO][i].Split(Constant.AMPERSANDCHARACTER);
                                //將號碼勾選
                                for (int j = Constant.ZERO; j < nLnAstThreeNumber.Length; j++)
                                {
                                    // Ticks the box named prefix plus digit.
                                    Cb = m_oMainFormObject.Controls.Find(stSetCbName + nLnAstThreeNumber[j],
                                                                true).FirstOrDefault() as CheckBox;
                                    Cb.Checked = true;
                                }
                            }
                        }

                    }
                    else
                    {
                        //清空checkbox選項
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 投注個數
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(object sender, EventArgs e)
            {
                // Button Text chooses add or change.
                Button Btn = sender as Button;
                List<string[]> nLnAstSelectedNumber;
                string stBetNumber = "";
                int iNoteCount = Constant.ZERO;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(Constant.DGVCODEROTATIONNUMBERLIST, true).FirstOrDefault() as DataGridView;
                //取得選取號碼
                nLnAstSelectedNumber = SaveCheckedState();
                //Checkbox要至少要有一個被勾選
                if (CheckCheckBoxCount(nLnAstSelectedNumber))
                {
                    // Change with no rows: alert _012 and return.
                    if (dgvCodeRotationNumberList.RowCount < Constant.ONE && Btn.Text == Constant.CHANGECODE)
                    {
                        m_oMainFormObject.Alert(GameBot.Utility.Message._012);
                        return;
                    }
                    // Encodes the selected groups into the stored bet string.
                    stBetNumber = BetNumber(nLnAstSelectedNumber);
                    // Computes the note count stored in the row.
                    iNoteCount = CountNoteAmount(nLnAstSelectedNumber);
                    switch (Btn.Text)
                    {
                        //新增
                        case Constant.BUTTONADD:

                            // Adding is allowed only below 30 rows; at 30 or more, alert _011 is
                            // shown.
                            if (dgvCodeRotationNumberList.RowCount < 30)
                            {
                                AddBetNumber(stBetNumber, iNoteCount);
                                break;
                            }
                            else
                            {
                                m_oMainFormObject.Alert(GameBot.Utility.Message._011);
                            }
                            break;
                        //修改
                        case Constant.CHANGECODE:
                            // Rewrites the current row.
                            EditBetNumber(stBetNumber, iNoteCount);
                            break;
                    }
                }
                else
                {
                    // Alert _014 when the check above fails.
                    m_oMainFormObject.Alert(GameBot.Utility.Message._014);
                }
            }

            /// <summary>
            /// 投注號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(Constant.DGVCODEROTATIONNUMBERLIST, true).FirstOrDefault() as DataGridView;
                // The new row gets sequence RowCount + 1, the bet string and the note count, in
                // that column order.
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + Constant.ONE, p_stBetnumber, p_iNoteCount);
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[Constant.NUMBER];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 投注號碼
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find(Constant.DGVCODEROTATIONNUMBERLIST, true).FirstOrDefault() as DataGridView;
                // Guards against editing when the grid has no rows.
                if (dgvCodeRotationNumberList.RowCount > Constant.ZERO)
                {
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[Constant.NUMBER].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[Constant.NOTECOUNT].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 保存所有checkbox數據
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                // Reads three groups in order MILLON, THOUSAND, HUNDRE, each holding ticked digits
                // 0 to 9 as strings; the ToArray copy is taken before Clear reuses the list.
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> nLnAstGroup = new List<string>();
                string stCheckBoxName = "";
                for (int i = 0; i < Constant.THREE; i++)
                {
                    switch (i)
                    {
                        case 0:
                            stCheckBoxName = Constant.MILLON;
                            break;
                        case 1:
                            stCheckBoxName = Constant.THOUSAND;
                            break;
                        case 2:
                            stCheckBoxName = Constant.HUNDRE;
                            break;
                    }
                    for (int j = Constant.ZERO; j <= Constant.NINE; j++)
                    {
                        CheckBox cb = m_oMainFormObject.Controls.Find(stCheckBoxName + j, true).FirstOrDefault() as CheckBox;
                        if (cb.Checked) nLnAstGroup.Add(j.ToString());
                    }
                    nLnAstSelectedNumber.Add(nLnAstGroup.ToArray());
                    nLnAstGroup.Clear();
                }

                return nLnAstSelectedNumber;
            }
        }
    }
}
