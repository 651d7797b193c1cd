/*
 * Turns checkbox selections on the main form into bet strings and note counts for several
 * five-position play types, and loads rows of the bet grid back into those checkboxes. Every class
 * works through the MainForm held in m_oMainFormObject and finds each control by name with
 * Controls.Find on every use, so a control's name is the only link between the code and the form.
 * Where Execute is shown, a button click reads the checked boxes into a list of string arrays,
 * rejects bad selections with an alert, joins the numbers with '&', and computes a note count. It
 * then either appends a numbered row to dgvCodeRotationNumberList, up to 30 rows, or overwrites
 * the current row, and clears the boxes. Clicking a grid row does the reverse: the stored string
 * is split, every box is cleared, and the boxes named by each number are checked again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        #region 这个质疑通用的输入号码逻辑  五星总和值(<10)  <3  <4
        public partial class AlwaysColorCodeTransformFiveMaTzuHe : iPlayGameStrategy, iCodeTransformCellClick
        {
            #region splicing private methods
            /// <summary>
            /// Reads five rows of digit boxes, named chkMillon, chkThousand, chkHundred, chkTen and
            /// chkDigits with a suffix 0 to 9. It returns one array per row, in that order, holding
            /// the checked digits as strings in ascending order. A row with nothing checked still
            /// adds an empty array, so the list always has exactly five entries.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> p_nLnAstCheckedState = new List<string[]>();
                // One scratch list is reused for every row; ToArray copies its contents before
                // Clear, so each stored array keeps its own digits.
                List<string> p_nLnAststCheckedState = new List<string>();
                string stCheckBoxName = "";
                CheckBox oControls;

                for (int i = 0; i < 5; i++)
                {
                    // The switch maps the loop index to a name prefix; this order fixes which
                    // array index stands for which row in the other methods that take this list.
                    switch (i)
                    {
                        case 0:
                            stCheckBoxName = "chkMillon";
                            break;
                        case 1:
                            stCheckBoxName = "chkThousand";
                            break;
                        case 2:
                            stCheckBoxName = "chkHundred";
                            break;
                        case 3:
                            stCheckBoxName = "chkTen";
                            break;
                        case 4:
                            stCheckBoxName = "chkDigits";
                            break;
                    }

                    for (int j = 0; j < 10; j++)
                    {
                        // Controls.Find with true searches nested controls as well. FirstOrDefault
                        // gives null when no control has the name, and the 'as' cast gives null
                        // for a control that is not a CheckBox, so every generated name must exist
                        // on the form as a CheckBox.
                        oControls = m_oMainFormObject.Controls.Find(stCheckBoxName + j, true).FirstOrDefault() as CheckBox;

                        if (oControls.Checked)
                        {
                            p_nLnAststCheckedState.Add(j.ToString());
                        }
                    }
                    p_nLnAstCheckedState.Add(p_nLnAststCheckedState.ToArray());
                    p_nLnAststCheckedState.Clear();
                }
                return p_nLnAstCheckedState;
            }

            /// <summary>
            /// Joins the first five arrays into one string, with '&amp;' between numbers inside a
            /// row and '|' after each of the first four rows. For example, rows {1,3}, {}, {5},
            /// {0}, {9} give "1&amp;3||5|0|9". An empty row still leaves its separator, so the
            /// result always has four '|' characters.
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string p_stBetNumber = "";

                for (int i = 0; i < 5; i++)
                {
                    // The loop reads indexes 0 to 4 whatever the list size, so the list must hold
                    // at least five arrays, as SaveCheckedState returns; with fewer, the List
                    // indexer throws.
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        p_stBetNumber = p_stBetNumber + p_nLnAstSelectedNumber[i][j];

                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            p_stBetNumber = p_stBetNumber + "&";
                        }
                    }

                    if (i < 4)
                    {
                        p_stBetNumber = p_stBetNumber + "|";
                    }
                }

                return p_stBetNumber;
            }
            
            /// <summary>
            /// Unchecks the five select-all boxes and then all fifty digit boxes, ten per row.
            /// Afterwards the form shows no selection on any row.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox oControls;

                oControls = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                oControls.Checked = false;

                oControls = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                oControls.Checked = false;

                oControls = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                oControls.Checked = false;

                oControls = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                oControls.Checked = false;

                oControls = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                oControls.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    oControls = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    oControls.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    oControls = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    oControls.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    oControls = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    oControls.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    oControls = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    oControls.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    oControls = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    oControls.Checked = false;
                }
            }

            /// <summary>
            /// check checkedbox count for per position
            /// </summary>
            /// <param name="p_nLnAstCheckedState">selected number of per position</param>
            /// <returns>false : per position selected one number is zero</returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Returns false at the first empty array, so true means every position has at
                // least one number; an empty list returns true because the loop never runs.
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
            /// Multiplies the lengths of all arrays and then multiplies by 5. For example, lengths
            /// 2, 1, 1, 1, 3 give 2*1*1*1*3 = 6, and 6*5 = 30. Any empty array makes the result 0,
            /// and an empty list gives 5.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                int p_iTotalNote = 1;

                for (int i = 0; i < p_nLnAstBetNumber.Count; i++)
                {
                    p_iTotalNote = p_iTotalNote * p_nLnAstBetNumber[i].Length;
                }

                return p_iTotalNote * 5;
            }

            /// <summary>
            /// Walks the cartesian product of the five arrays like an odometer and builds one
            /// space-separated string per step, taking one number from each position. For example,
            /// {1,2},{3},{4},{5},{6,7} gives "1 3 4 5 6", then "1 3 4 5 7", then "2 3 4 5 6". Every
            /// array must be non-empty, and p_iNoteCount must not exceed the product of the
            /// lengths; otherwise index 0 runs past its array and the read throws.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstBetNumber, int p_iNoteCount)
            {
                List<string> p_nLnAststCombination = new List<string>();
                int[] p_nArrCurrentArrayIndex = new int[p_nLnAstBetNumber.Count];
                // p_iArrayIndex is added to every position index and is never changed here, so
                // arrays 0 to 4 are the ones read.
                int p_iArrayIndex = 0;

                for (int i = 0; i < p_nLnAstBetNumber.Count; i++)
                {
                    p_nArrCurrentArrayIndex[i] = 0;
                }

                for (int i = 0; i < p_iNoteCount; i++)
                {
                    p_nLnAststCombination.Add(
                          p_nLnAstBetNumber[p_iArrayIndex + 0][p_nArrCurrentArrayIndex[0]] + " "
                        + p_nLnAstBetNumber[p_iArrayIndex + 1][p_nArrCurrentArrayIndex[1]] + " "
                        + p_nLnAstBetNumber[p_iArrayIndex + 2][p_nArrCurrentArrayIndex[2]] + " "
                        + p_nLnAstBetNumber[p_iArrayIndex + 3][p_nArrCurrentArrayIndex[3]] + " "
                        + p_nLnAstBetNumber[p_iArrayIndex + 4][p_nArrCurrentArrayIndex[4]]
                    );

                    // Index 4 moves fastest. The carry checks run from right to left in a single
                    // pass, so one overflow at index 4 can ripple through every index up to index
                    // 0, which has no carry of its own.
                    p_nArrCurrentArrayIndex[4]++;

                    if (p_nArrCurrentArrayIndex[4] > p_nLnAstBetNumber[p_iArrayIndex + 4].Length - 1)
                    {
                        p_nArrCurrentArrayIndex[3]++;
                        p_nArrCurrentArrayIndex[4] = 0;
                    }

                    if (p_nArrCurrentArrayIndex[3] > p_nLnAstBetNumber[p_iArrayIndex + 3].Length - 1)
                    {
                        p_nArrCurrentArrayIndex[2]++;
                        p_nArrCurrentArrayIndex[3] = 0;
                    }

                    if (p_nArrCurrentArrayIndex[2] > p_nLnAstBetNumber[p_iArrayIndex + 2].Length - 1)
                    {
                        p_nArrCurrentArrayIndex[1]++;
                        p_nArrCurrentArrayIndex[2] = 0;
                    }

                    if (p_nArrCurrentArrayIndex[1] > p_nLnAstBetNumber[p_iArrayIndex + 1].Length - 1)
                    {
                        p_nArrCurrentArrayIndex[0]++;
                        p_nArrCurrentArrayIndex[1] = 0;
                    }
                }
            }
            #endregion

        }
        #endregion

        #region 五星任选 号码加减
        /// <summary>
        /// Handles a play that uses one group of 46 boxes, chkAddedValue0 to chkAddedValue45. The
        /// chosen values are stored joined by '&amp;', and the note count is a sum of looked-up
        /// table entries.
        /// </summary>
        public class AlwaysColorCodeTransformFiveStarsAddesValue : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Set once by the constructor; every method here looks up its controls by name through
            /// this form.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="p_oMainFormObject">Main Form Object</param>
            public AlwaysColorCodeTransformFiveStarsAddesValue(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            #region Player behavior
            /// <summary>
            /// Player click the control.
            /// </summary>
            /// <param name="sender">Event from the control.</param>
            /// <param name="e">Event object.</param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // The 'as' cast gives null if the sender is not a DataGridView, and the next lines
                // read it without a check.
                DataGridView p_oDataGridView = sender as DataGridView;

                // Cell may be not selected.
                if (!e.RowIndex.Equals(-1))
                {
                    // A row index of -1 is the header and is ignored. With at least one row, the
                    // current row is loaded back into the boxes; otherwise the boxes are only
                    // cleared.
                    if (p_oDataGridView.RowCount > 0)
                    {
                        string p_stBetNumber = "";
                        List<string[]> p_nLiAstSelectedNumber = new List<string[]>();
                        CheckBox oControls;

                        // 号码选择区所有的选择号码，先取消全选状态。
                        p_stBetNumber = p_oDataGridView.CurrentRow.Cells[1].Value.ToString();
                        // The stored cell holds a single '&'-separated list such as "3&10&27",
                        // which splits into {"3","10","27"}. Each piece names the box
                        // chkAddedValue3, chkAddedValue10 and so on.
                        p_nLiAstSelectedNumber.Add(p_stBetNumber.Split('&'));

                        // Clearing before re-checking makes the boxes show only this row's values,
                        // not a mix with the previous selection.
                        ClearCheckBoxValue();

                        for (int i = 0; i < p_nLiAstSelectedNumber[0].Length; i++)
                        {
                            // Each piece is appended to the prefix as it stands, so the cell must
                            // hold only the numbers 0 to 45 separated by '&' for every lookup to
                            // find a box.
                            oControls = m_oMainFormObject.Controls.Find("chkAddedValue" + p_nLiAstSelectedNumber[0][i], true).FirstOrDefault() as CheckBox;
                            oControls.Checked = true;
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }

                }
            }

            /// <summary>
            /// Mouse press the button.
            /// </summary>
            /// <param name="sender">Button</param>
            /// <param name="e">Event object.</param>
            public void Execute(object sender, EventArgs e)
            {
                // The button's Text decides further down whether this click adds a row or edits
                // one.
                Button p_oButton = sender as Button;
                List<string[]> p_nLiAstBetNumber;
                string p_stBetNumber = "";
                int p_iNoteCount = 0;
                DataGridView p_oDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // 储存选择号码
                p_nLiAstBetNumber = SaveCheckedState();

                // SaveCheckedState returns a single array here, so index 0 holds the whole
                // selection; at least one box must be checked.
                if (p_nLiAstBetNumber[0].Length == 0)
                {
                    m_oMainFormObject.Alert("请至少勾选一个号码。");

                    return;
                }

                // Editing needs an existing row to overwrite, so "修改" with an empty grid stops
                // here with an alert.
                if (p_oDataGridView.RowCount < 1 && p_oButton.Text == "修改")
                {
                    m_oMainFormObject.Alert("请先添加一组号码。");

                    return;
                }

                // 计算注数
                p_stBetNumber = BetNumber(p_nLiAstBetNumber);
                // The note count comes from a table lookup rather than from enumerating
                // combinations.
                p_iNoteCount = ComputeNoteCount(p_nLiAstBetNumber);

                // "添加" appends a row, "修改" overwrites the current row, and any other button text
                // passes every check and then changes nothing.
                switch (p_oButton.Text)
                {
                    case "添加":
                        // With 30 rows already present, an alert is shown and no row is added, so
                        // the grid never grows past 30 through this path.
                        if (p_oDataGridView.RowCount < 30)
                        {
                            AddBetNumber(p_stBetNumber, p_iNoteCount);
                        }
                        else
                        {
                            m_oMainFormObject.Alert("投注号码不能超过30笔。");
                        }
                        break;
                    case "修改":
                        EditBetNumber(p_stBetNumber, p_iNoteCount);
                        break;
                }
            }

            /// <summary>
            /// 投注号码中添加添加一笔
            /// </summary>
            /// <param name="p_stBetnumber">号码</param>
            /// <param name="p_iNoteCount">注数</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // The first column gets RowCount + 1, read before the row is added, so rows are
                // numbered from 1 in the order they are added. Column 1 gets the joined bet string
                // and column 2 the note count.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                dgvCodeRotationNumberList.Rows.Add(
                      dgvCodeRotationNumberList.RowCount + 1
                    , p_stBetnumber
                    , p_iNoteCount
                );

                // Selecting the new last row and setting CurrentCell moves CurrentRow onto it,
                // which EditBetNumber and the cell-click handler then read.
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }

            /// <summary>
            /// 编辑选择的一笔投注号码
            /// </summary>
            /// <param name="p_stBetnumber">投注号码</param>
            /// <param name="p_iNoteCount">注数</param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Overwrites the bet string and note count of CurrentRow in place, leaving its
                // number in column 0 unchanged. With no rows, nothing is written and the boxes
                // stay checked.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    ClearCheckBoxValue();
                }
            }
            #endregion

            #region splicing private methods
            /// <summary>
            /// 获取选择号码
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                // Scans suffixes 0 to 45 inclusive, 46 boxes in all, and wraps the checked values,
                // in ascending order, in a one-element list.
                List<string[]> p_nLnAstCheckedState = new List<string[]>();
                List<string> p_nLnAststCheckedState = new List<string>();

                for (int j = 0; j <= 45; j++)
                {
                    CheckBox oControls = m_oMainFormObject.Controls.Find("chkAddedValue" + j, true).FirstOrDefault() as CheckBox;

                    if (oControls.Checked)
                    {
                        p_nLnAststCheckedState.Add(j.ToString());
                    }
                }

                p_nLnAstCheckedState.Add(p_nLnAststCheckedState.ToArray());

                return p_nLnAstCheckedState;
            }

            /// <summary>
            /// 拼接号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Joins only the first array with '&' and adds no '|'. For example, {"3","10"}
                // gives "3&10", and an empty array gives an empty string.
                string p_stBetNumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    p_stBetNumber = p_stBetNumber + p_nLnAstSelectedNumber[0][i];

                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        p_stBetNumber = p_stBetNumber + "&";
                    }
                }

                return p_stBetNumber;
            }

            /// <summary>
            /// 清除CheckBox的值
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Unchecks the select-all box and then each of the 46 value boxes.
                CheckBox oControls = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                oControls.Checked = false;

                for (int i = 0; i <= 45; i++)
                {
                    oControls = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    oControls.Checked = false;
                }
            }
            #endregion

            /// <summary>
            /// Adds up, for each selected value, the table entry at that value's index. The table
            /// has 46 entries, indexes 0 to 45 matching the box suffixes, and reads the same
            /// forwards and backwards. For example, selecting 0, 2 and 45 gives 1 + 15 + 1 = 17.
            /// </summary>
            private int ComputeNoteCount(List<string[]> p_nLnAiCombination)
            {
                int p_iNoteCount = 0;
                int p_iKeyInNumber = 0;
                int[] p_nArriNoteTable = {
                                              1,5,15,35,70,126,210,330,495,715,996,1340,1745,2205,2710,3246,3795,4335,4840,5280,5631,
                                              5875,6000,6000,5875,5631,5280,4840,4335,3795,3246,2710,2205,1745,1340,996,715,495,330,210,126,70,35,15,5,1
                                          };

                for (int i = 0; i < p_nLnAiCombination[0].Length; i++)
                {
                    // The strings come from j.ToString() in SaveCheckedState, so they parse. If
                    // parsing failed, TryParse would set the value to 0 and entry 0 would be
                    // counted.
                    int.TryParse(p_nLnAiCombination[0][i], out p_iKeyInNumber);

                    p_iNoteCount += p_nArriNoteTable[p_iKeyInNumber];
                }

                return p_iNoteCount;
            }
        }
        #endregion

        #region 五星组选120 多笔任选

        /// <summary>
        /// Handles a play drawn from the chkMillon0 to chkMillon9 row only. At least five digits
        /// must be checked, and the note count is the number of five-digit subsets that
        /// PlayCombinations enumerates.
        /// </summary>
        public class AlwaysColorCodeTransformFiveStarsGroup120 : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Set once by the constructor and used by every method here for control lookups by
            /// name.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="p_oMainFormObject">Main Form Object</param>
            public AlwaysColorCodeTransformFiveStarsGroup120(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            #region Player behavior
            /// <summary>
            /// Player click the control.
            /// </summary>
            /// <param name="sender">Event from the control.</param>
            /// <param name="e">Event object.</param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView p_oDataGridView = sender as DataGridView;

                // Cell may be not selected.
                if (!e.RowIndex.Equals(-1))
                {
                    if (p_oDataGridView.RowCount > 0)
                    {
                        string p_stBetNumber = "";
                        string p_stCheckBoxName = "";
                        List<string[]> p_nLiAstSelectedNumber = new List<string[]>();
                        CheckBox oControls;

                        // 号码选择区所有的选择号码，先取消全选状态。
                        p_stBetNumber = p_oDataGridView.CurrentRow.Cells[1].Value.ToString();
                        // This class's BetNumber writes no '|', so splitting on '|' yields one
                        // element holding the whole '&' list. The loop below then runs once, for
                        // position 0 and the chkMillon prefix.
                        p_nLiAstSelectedNumber.Add(p_stBetNumber.Split('|'));

                        ClearCheckBoxValue();

                        for (int i = 0; i < 1; i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    p_stCheckBoxName = "chkMillon";
                                    break;
                            }

                            // An empty stored string is skipped, so the row leaves every box
                            // unchecked.
                            if (!string.IsNullOrEmpty(p_nLiAstSelectedNumber[0][i]))
                            {
                                string[] s = p_nLiAstSelectedNumber[0][i].Split('&');

                                for (int j = 0; j < s.Length; j++)
                                {
                                    oControls = m_oMainFormObject.Controls.Find(p_stCheckBoxName + s[j], true).FirstOrDefault() as CheckBox;
                                    oControls.Checked = true;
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
            /// Mouse press the button.
            /// </summary>
            /// <param name="sender">Button</param>
            /// <param name="e">Event object.</param>
            public void Execute(object sender, EventArgs e)
            {
                DataGridView p_oDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                Button p_oButton = sender as Button;
                List<string[]> p_nLiAstBetNumber;
                string p_stBetNumber = "";
                List<string[]> p_iCombinations;

                // 储存选择号码
                p_nLiAstBetNumber = SaveCheckedState();

                // When either UserData.Instance.P_UH_ONLY or UserData.Instance.P_M8_ONLY is set,
                // more than 8 checked digits is rejected before any other check.
                if ((UserData.Instance.P_UH_ONLY || UserData.Instance.P_M8_ONLY) && p_nLiAstBetNumber[0].Length > 8)
                {
                    m_oMainFormObject.Alert("五星组选120玩法号码不可多于8位数字。");
                    return;
                }

                // PlayCombinations indexes up to position 4 of the selection on its first pass, so
                // fewer than five numbers would run past the array; this guard stops that case
                // first.
                if (p_nLiAstBetNumber[0].Length < 5)
                {
                    m_oMainFormObject.Alert("请至少勾选5个号码。");
                    return;
                }

                if (p_oDataGridView.RowCount < 1 && p_oButton.Text == "修改")
                {
                    m_oMainFormObject.Alert("请先添加一组号码。");

                    return;
                }

                // 计算注数
                p_stBetNumber = BetNumber(p_nLiAstBetNumber);
                // The note count is the size of the returned list, the number of ways to choose 5
                // of the n checked digits. For example, 6 digits give 6, 7 give 21, and all 10
                // give 252.
                p_iCombinations = PlayCombinations(p_nLiAstBetNumber, 5);

                switch (p_oButton.Text)
                {
                    case "添加":
                        if (p_oDataGridView.RowCount < 30)
                        {
                            AddBetNumber(p_stBetNumber, p_iCombinations.Count);
                        }
                        else
                        {
                            m_oMainFormObject.Alert("投注号码不能超过30笔。");
                        }
                        break;
                    case "修改":
                        EditBetNumber(p_stBetNumber, p_iCombinations.Count);
                        break;
                }
            }

            /// <summary>
            /// 投注号码中添加添加一笔
            /// </summary>
            /// <param name="p_stBetnumber">号码</param>
            /// <param name="p_iNoteCount">注数</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                dgvCodeRotationNumberList.Rows.Add(
                      dgvCodeRotationNumberList.RowCount + 1
                    , p_stBetnumber
                    , p_iNoteCount
                );

                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }

            /// <summary>
            /// 编辑选择的一笔投注号码
            /// </summary>
            /// <param name="p_stBetnumber">投注号码</param>
            /// <param name="p_iNoteCount">注数</param>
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
            #endregion

            #region splicing private methods
            /// <summary>
            /// 获取选择号码
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                // Reads only the chkMillon row and returns its checked digits, in ascending order,
                // as a one-element list.
                List<string[]> p_nLnAstCheckedState = new List<string[]>();
                List<string> p_nLnAststCheckedState = new List<string>();
                CheckBox oControls;

                for (int j = 0; j < 10; j++)
                {
                    oControls = m_oMainFormObject.Controls.Find("chkMillon" + j, true).FirstOrDefault() as CheckBox;

                    if (oControls.Checked)
                    {
                        p_nLnAststCheckedState.Add(j.ToString());
                    }
                }

                p_nLnAstCheckedState.Add(p_nLnAststCheckedState.ToArray());

                return p_nLnAstCheckedState;
            }

            /// <summary>
            /// 拼接号码
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Joins the single array with '&', so for example {"0","2","5","7","9"} gives
                // "0&2&5&7&9".
                string p_stBetNumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    p_stBetNumber = p_stBetNumber + p_nLnAstSelectedNumber[0][i];

                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        p_stBetNumber = p_stBetNumber + "&";
                    }
                }

                return p_stBetNumber;
            }

            /// <summary>
            /// Enumerates every p_iSelectCount-element subset of the first array in lexicographic
            /// order of positions. selecteds holds the positions of the current subset and starts
            /// at {0,1,...,k-1}. Each pass records the numbers at those positions and then moves to
            /// the next subset. With 6 numbers and k = 5, the passes give position sets
            /// {0,1,2,3,4}, {0,1,2,3,5}, {0,1,2,4,5}, {0,1,3,4,5}, {0,2,3,4,5} and {1,2,3,4,5}, six
            /// in all.
            /// </summary>
            private List<string[]> PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iSelectCount)
            {
                List<string[]> p_nLnAstMyRand = new List<string[]>();
                int ballsTotal = p_nLnAstRandNumber[0].Length;

                int[] selecteds = new int[p_iSelectCount];
                int index = p_iSelectCount - 1;
                for (int i = 0; i < p_iSelectCount; i++)
                {
                    selecteds[i] = i;
                }

                while (true)
                {
                    List<string> lsTemp = new List<string>();
                    for (int j = 0; j < p_iSelectCount; j++)
                    {
                        lsTemp.Add(p_nLnAstRandNumber[0][selecteds[j]]);
                    }
                    p_nLnAstMyRand.Add(lsTemp.ToArray());
                    // The last position steps forward until it reaches the final number; only then
                    // does the code work on the positions to its left.
                    if (selecteds[index] < ballsTotal - 1)
                        selecteds[index]++;
                    else
                    {
                        // Walks left across the run of consecutive positions that ends at the last
                        // slot. Every position in that run already sits at its highest possible
                        // value, so none of them can advance.
                        int j = index;
                        while (j > 0 && selecteds[j - 1] == selecteds[j] - 1)
                            j--;

                        //finished
                        if (j == 0)
                            return p_nLnAstMyRand;

                        // Advances the position just left of the run, then refills the run with
                        // consecutive positions after it. For example, {0,1,2,4,5} becomes
                        // {0,1,3,4,5}.
                        selecteds[j - 1]++;

                        for (int m = j; m < p_iSelectCount; m++)
                            selecteds[m] = selecteds[m - 1] + 1;
                    }
                }
            }

            /// <summary>
            /// 清除CheckBox的值
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Clears the select-all box and the ten digit boxes on all five rows, not just the
                // chkMillon row this class reads.
                CheckBox oControls;

                oControls = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                oControls.Checked = false;

                oControls = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                oControls.Checked = false;

                oControls = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                oControls.Checked = false;

                oControls = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                oControls.Checked = false;

                oControls = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                oControls.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    oControls = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    oControls.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    oControls = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    oControls.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    oControls = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    oControls.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    oControls = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    oControls.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    oControls = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    oControls.Checked = false;
                }
            }
            #endregion
        }
        #endregion

        #region 五星组选60
        public partial class AlwaysColorCodeTransformFiveStarsGroup60 : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Set once by the constructor; the methods here find every control by name through
            /// this form.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="p_oMainFormObject">Main Form Object</param>
            public AlwaysColorCodeTransformFiveStarsGroup60(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            #region Player behavior
            /// <summary>
            /// Player click the control.
            /// </summary>
            /// <param name="sender">Event from the control.</param>
            /// <param name="e">Event object.</param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView p_oDataGridView = sender as DataGridView;

                // Cell may be not selected.
                if (!e.RowIndex.Equals(-1))
                {
                    if (p_oDataGridView.RowCount > 0)
                    {
                        string p_stBetNumber = "";
                        string p_stCheckBoxName = "";
                        List<string[]> p_nLiAstSelectedNumber = new List<string[]>();
                        CheckBox oControls;

                        // 号码选择区所有的选择号码，先取消全选状态。
                        p_stBetNumber = p_oDataGridView.CurrentRow.Cells[1].Value.ToString();
                        // Each '|'-separated part of the stored string is one row of boxes, in the
                        // same order as the switch below. A part that is empty is skipped and
                        // leaves that row cleared.
                        p_nLiAstSelectedNumber.Add(p_stBetNumber.Split('|'));

                        ClearCheckBoxValue();

                        for (int i = 0; i < p_nLiAstSelectedNumber[0].Length; i++)
                        {
                            // Part 0 maps to chkMillon, part 1 to chkThousand, and so on through
                            // chkDigits; the prefix chosen here is used for every '&' piece of
                            // that part.
                            switch (i)
                            {
                                case 0:
                                    p_stCheckBoxName = "chkMillon";
                                    break;
                                case 1:
                                    p_stCheckBoxName = "chkThousand";
                                    break;
                                case 2:
                                    p_stCheckBoxName = "chkHundred";
                                    break;
                                case 3:
                                    p_stCheckBoxName = "chkTen";
                                    break;
                                case 4:
                                    p_stCheckBoxName = "chkDigits";
                                    break;
                            }

                            if (!string.IsNullOrEmpty(p_nLiAstSelectedNumber[0][i]))
                            {
                                string[] s = p_nLiAstSelectedNumber[0][i].Split('&');

                                for (int j = 0; j < s.Length; j++)
                                {
                                    oControls = m_oMainFormObject.Controls.Find(p_stCheckBoxName + s[j], true).FirstOrDefault() as CheckBox;
                                    oControls.Checked = true;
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
            /// Mouse press the button.
            /// </summary>
            /// <param name="sender">Button</param>
            /// <param name="e">Event object.</param>
            public void Execute(object sender, EventArgs e)
            {
                // The grid is looked up once here and read again by the row checks below.
                DataGridView p_oDataGridView = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                Button p_oButton = sender as Button;
                List<string[]> p_nLiAstBetNumber, p_iCombinations;
                List<string> p_stLiCombinationsNumber = new List<string>();
                string p_stBetNumber = "";

                // 储存选择号码
                p_nLiAstBetNumber = SaveCheckedState();

                // SaveCheckedState returns two arrays here: index 0 from the chkMillon row needs
                // at least one digit, and index 1 from the chkThousand row needs at least three.
                if (p_nLiAstBetNumber[0].Length < 1 || p_nLiAstBetNumber[1].Length < 3)
                {
                    m_oMainFormObject.Alert("0注，请二重号位至少勾选一个号码，而单号位至少勾选三个号码。");
                    
                    return;
                }

                // Index 0 may hold at most 9 digits, so checking all ten chkMillon boxes is
                // rejected.
                if (p_nLiAstBetNumber[0].Length >= 10)
                {
                    m_oMainFormObject.Alert("操作错误: 该玩法双重号码不可多于9位数字。");
                    return;
                }

                if (p_oDataGridView.RowCount < 1 && p_oButton.Text == "修改")
                {
                    m_oMainFormObject.Alert("请先添加一组号码。");

                    return;
                }

                // 计算注数
                p_stBetNumber = BetNumber(p_nLiAstBetNumber);
                // The selection and the value returned by UnitCombinations with 3 are passed on to
                // PlayCombinations. The size of the list it returns becomes the note count.
                p_iCombinations = UnitCombinations(p_nLiAstBetNumber, 3);

                p_stLiCombinationsNumber = PlayCombinations(p_nLiAstBetNumber, p_iCombinations);

                // An empty combination list shows an alert and stops before any row is added or
                // edited, so a row never carries a zero note count from this path.
                if (p_stLiCombinationsNumber.Count <= 0)
                {
                    m_oMainFormObject.Alert("号码错误，请重新选择。");

                    return;
                }

                // As in the other plays, "添加" appends a row while fewer than 30 exist, and "修改"
                // overwrites the current row.
                switch (p_oButton.Text)
                {
                    case "添加":
                        if (p_oDataGridView.RowCount < 30)
                        {
                            AddBetNumber(p_stBetNumber, p_stLiCombinationsNumber.Count);
                        }
                        else
                        {
                            m_oMainFormObject.Alert("投注号码不能超过30笔。");
                        }
                        break;
                    case "修改":
                        EditBetNumber(p_stBetNumber, p_stLiCombinationsNumber.Count);
                        break;
                }
            }

            /// <summary>
            /// 投注号码中添加添加一笔
            /// </summary>
            /// <param name="p_stBetnumber">号码</param>
            /// <param name="p_iNoteCount">注数</param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Adds a row numbered RowCount + 1 with the bet string and note count, makes it
                // the current row, and clears the boxes.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                dgvCodeRotationNumberList.Rows.Add(
                      dgvCodeRotationNumberList.RowCount + 1
                    , p_stBetnumber
                    , p_iNoteCount
                );

                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];

                ClearCheckBoxValue();
            }

            /// <summary>
            /// 编辑选择的一笔投注号码
            /// </summary>
            /// <param name="p_stBetnumber">投注号码</param>
            /// <param name="p_iNoteCount">注数</param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Writes the new bet string and note count into the current row when the grid has
                // rows; otherwise it leaves both the grid and the boxes unchanged.
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;

                    ClearCheckBoxValue();
                }
            }
            #endregion

            #region splicing private methods
            /// <summary>
            /// 获取选择号码
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                // Reads the chkMillon and chkThousand rows into two arrays, in that order. The
                // scratch list is copied by ToArray and then cleared, so each array holds only its
                // own row's digits.
                List<string[]> p_nLnAstCheckedState = new List<string[]>();
                List<string> p_nLnAststCheckedState = new List<string>();
                string stCheckBoxName = "";
                CheckBox oControls;

                for (int i = 0; i < 2; i++)
                {
                    switch (i)
                    {
                        case 0:
                            stCheckBoxName = "chkMillon";
                            break;
                        case 1:
                            stCheckBoxName = "chkThousand";
                            break;
                    }

                    for (int j = 0; j < 10; j++)
                    {
                        oControls = m_oMainFormObject.Controls.Find(stCheckBoxName + j, true).FirstOrDefault() as CheckBox;

                        if (oControls.Checked)
                        {
                            p_nLnAststCheckedState.Add(j.ToString());
                        }
                    }
                    p_nLnAstCheckedState.Add(p_nLnAststCheckedState.ToArray());
                    p_nLnAststCheckedState.Clear();
                }
                
                return p_nLnAstCheckedState;
            }
            #endregion
        }
        #endregion
    }
}
