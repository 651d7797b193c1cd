/*
 * Two bet-entry strategies and one coordinator turn ticked number checkboxes into rows of the
 * form's code-rotation grid, and turn a clicked row back into ticked boxes. On the Add or Edit
 * button, a strategy's Execute reads the visible ticked boxes and joins their values with "&". It
 * then works out a note count, adds or rewrites a grid row (column 0 row number, 1 bet string, 2
 * count) and clears the boxes; its CellClick handler splits column 1 and re-ticks them.
 * AlwaysColorCodeTransformTheFirstThree fills the method combo from BetData when the play type
 * changes. Its StartLayout then swaps the active strategy in m_I_PlayStrategy and the static
 * MainForm.m_I_CodeTransformCellClick, detaching the old handlers before attaching new ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;




namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// Strategy for sum bets: each ticked box stands for a target sum of three digits, and the
        /// note count is the number of distinct unordered digit triples (excluding all-equal ones)
        /// that reach any ticked sum.
        /// </summary>
        public class AlwaysColorCodeTransformTheThreeGroupAddesValue : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form that every control lookup runs against; all checkboxes and the grid are found
            /// by name through Controls.Find with recursive search.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformTheThreeGroupAddesValue(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// Reverses BetNumber for the clicked row: a stored value such as "1&amp;5&amp;12"
            /// becomes ticks on chkAddedValue0, chkAddedValue4 and chkAddedValue11, because
            /// SaveCheckedState records box i as i + 1. Clicks on the header row (index -1) are
            /// ignored.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView m_dgvCodeRotationNumberList = sender as DataGridView;
                CheckBox m_oCheckBox;
                string m_stNumber = "";
                List<string[]> m_nLnLtSelectNumber = new List<string[]>();

                if (!(e.RowIndex.Equals(-1)))
                {
                    // With at least one row the row's values are ticked again; with no rows the
                    // boxes are just cleared.
                    if (m_dgvCodeRotationNumberList.RowCount > 0)
                    {
                        // Reads the current row rather than e.RowIndex; column 1 holds the
                        // "&"-joined bet string written by AddBetNumber or EditBetNumber.
                        m_stNumber = m_dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        m_nLnLtSelectNumber.Add(m_stNumber.Split('&'));

                        // Clearing first means only the clicked row's values end up ticked, not a
                        // mix with whatever was ticked before.
                        ClearCheckBoxValue();

                        for (int i = 0; i < m_nLnLtSelectNumber[0].Length; i++)
                        {
                            // The minus one undoes the i + 1 offset applied in SaveCheckedState,
                            // so stored value 1 maps back to box chkAddedValue0.
                            m_oCheckBox = m_oMainFormObject.Controls.Find("chkAddedValue" + (Convert.ToInt32(m_nLnLtSelectNumber[0][i]) - 1), true).FirstOrDefault() as CheckBox;
                            m_oCheckBox.Checked = true;
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Handler shared by the Add and Edit buttons; the branch is chosen by the button's
            /// caption, "添加" for add and "修改" for edit, so a button with any other caption does
            /// nothing after validation.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button m_btnButton = sender as Button;
                DataGridView m_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                List<string[]> m_nLnLtSelectNumber;
                List<string> m_nLnLtSelectConbination;
                string m_stNumber = "";

                // The result always holds exactly one array, possibly empty; element [0] is the
                // list of ticked values as strings.
                m_nLnLtSelectNumber = SaveCheckedState();

                if (m_nLnLtSelectNumber[0].Length > 0)
                {
                    // Editing needs a current row, so with an empty grid only the edit caption is
                    // refused; adding to an empty grid goes ahead.
                    if (m_dgvCodeRotationNumberList.RowCount < 1 && m_btnButton.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        m_stNumber = BetNumber(m_nLnLtSelectNumber);
                        // Only the count of combinations is stored in the grid; the combination
                        // strings themselves are not kept.
                        m_nLnLtSelectConbination = PlayCombinations(m_nLnLtSelectNumber);
                        switch (m_btnButton.Text)
                        {
                            case "添加":
                                // Adding is capped at 30 rows; editing an existing row is not
                                // limited.
                                if (m_dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    AddBetNumber(m_stNumber, m_nLnLtSelectConbination.Count);
                                }
                                else
                                {
                                    m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }
                                break;
                            case "修改":
                                EditBetNumber(m_stNumber, m_nLnLtSelectConbination.Count);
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
            /// Appends a row numbered RowCount + 1 and makes it both selected and current, so a
            /// following edit targets the row just added.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView m_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                m_dgvCodeRotationNumberList.Rows.Add(m_dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                // CurrentCell is what moves CurrentRow; setting Selected alone would leave
                // EditBetNumber and the cell-click handler working on the previous current row.
                m_dgvCodeRotationNumberList.CurrentCell = m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// Overwrites the bet string and note count of the current row in place, keeping its
            /// row number; with no rows it does nothing and leaves the boxes ticked.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView m_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (m_dgvCodeRotationNumberList.RowCount > 0)
                {
                    m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// Scans boxes chkAddedValue0 to chkAddedValue25 and records each box that is both
            /// visible and ticked as its index plus one, so values run from 1 to 26 in ascending
            /// order.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> m_nLnLtSelectedNumber = new List<string[]>();
                List<string> m_nLnLtSelectedNumberList = new List<string>();
                CheckBox m_Checkbox;

                for (int i = 0; i <= 25; i++)
                {
                    m_Checkbox = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;

                    // Hidden boxes are skipped even if still ticked, so only the numbers the
                    // current layout shows can become part of a bet.
                    if (m_Checkbox.Visible == true)
                        if (m_Checkbox.Checked == true)
                        {
                            m_nLnLtSelectedNumberList.Add((i + 1).ToString());
                        }
                }

                m_nLnLtSelectedNumber.Add(m_nLnLtSelectedNumberList.ToArray());

                return m_nLnLtSelectedNumber;
            }

            /// <summary>
            /// Joins the values of element [0] with "&amp;" and no trailing separator, e.g.
            /// ["1","3"] gives "1&amp;3"; an empty array gives an empty string.
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string m_stBetNumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    m_stBetNumber += p_nLnAstSelectedNumber[0][i];

                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        m_stBetNumber += @"&";
                    }
                }

                return m_stBetNumber;
            }

            /// <summary>
            /// Unticks the select-all box and boxes chkAddedValue0 to chkAddedValue45, a wider
            /// range than SaveCheckedState reads.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox m_oCheckBox = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;

                m_oCheckBox.Checked = false;
                for (int i = 0; i <= 45; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Checked = false;
                }
            }
            /// <summary>
            /// Builds every three-digit tuple from 0 to 9 per position and keeps those whose sum
            /// equals a ticked value. Each kept tuple is then sorted and stored as a string, so
            /// order does not matter. For a ticked 3: the tuples give 0 0 3, 0 1 2 and 1 1 1, and
            /// the last is dropped as all-equal, leaving 2.
            /// </summary>
            private List<string> PlayCombinations(List<string[]> p_nLnAstSelectedNumber)
            {
                List<string> m_nLnFtCombination = new List<string>();
                List<int[]> m_nLnFtIntNumberList = new List<int[]>();
                string m_stCombination = "";
                int[] m_iA = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] m_iB = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] m_iC = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] m_iValue;

                m_nLnFtIntNumberList.Add(m_iA);
                m_nLnFtIntNumberList.Add(m_iB);
                m_nLnFtIntNumberList.Add(m_iC);

                List<int[]> m_Numbers;
                IEnumerable<IEnumerable<int>> m_Combinations;
                // One pass per ticked sum; results for all sums go into the same list, and
                // different sums can never produce the same sorted triple.
                for (int j = 0; j < p_nLnAstSelectedNumber[0].Length; j++)
                {
                    m_Numbers = new List<int[]>();
                    foreach (int[] a in m_nLnFtIntNumberList)
                        m_Numbers.Add(a);

                    // Each sequence from Matrix.CartesianProduct holds one value from each of the
                    // three digit arrays; the Where keeps only those adding up to the ticked
                    // number for this pass.
                    m_Combinations = Matrix.CartesianProduct(m_Numbers).Where(combo => combo.Sum() == Convert.ToInt32(p_nLnAstSelectedNumber[0][j]) && combo.Sum() >= 0);

                    foreach (IEnumerable<int> combo in m_Combinations)
                    {
                        m_iValue = combo.ToArray();
                        // Sorting makes permutations such as 0 1 2 and 2 1 0 identical so that
                        // Distinct below can merge them.
                        Array.Sort(m_iValue);
                        // With the triple sorted, the test is false only when all three digits are
                        // equal, so triples like 1 1 1 never count; a ticked sum of 0 therefore
                        // yields no combinations.
                        if (!((m_iValue[0] == m_iValue[1]) && (m_iValue[0] == m_iValue[2])) || !(m_iValue[1] == m_iValue[2]))
                        {
                            m_stCombination = string.Join("  ", m_iValue);
                            m_nLnFtCombination.Add(m_stCombination);
                        }
                    }
                    m_stCombination = "";
                }

                // Removes the duplicate strings left by permutations; for a ticked 1 the three
                // tuples 0 0 1, 0 1 0 and 1 0 0 collapse to a single entry.
                m_nLnFtCombination = m_nLnFtCombination.Distinct().ToList();

                return m_nLnFtCombination;
            }
        }

        /// <summary>
        /// Strategy for a single-digit bet: exactly one of the boxes chkMillon0 to chkMillon9 must
        /// be ticked, and every row it writes carries the same fixed note count.
        /// </summary>
        public class AlwaysColorCodeTransformTheThreePackBile : iPlayGameStrategy, iCodeTransformCellClick
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorCodeTransformTheThreePackBile(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            /// <summary>
            /// Same round trip as the sum strategy, but box names use the stored digit directly
            /// with no offset, since SaveCheckedState here records index i itself.
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView m_dgvCodeRotationNumberList = sender as DataGridView;
                CheckBox m_oCheckBox;
                string m_stNumber = "";
                List<string[]> m_nLnLtSelectNumber = new List<string[]>();

                if (!(e.RowIndex.Equals(-1)))
                {
                    if (m_dgvCodeRotationNumberList.RowCount > 0)
                    {
                        m_stNumber = m_dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        m_nLnLtSelectNumber.Add(m_stNumber.Split('&'));

                        ClearCheckBoxValue();

                        for (int i = 0; i < m_nLnLtSelectNumber[0].Length; i++)
                        {
                            m_oCheckBox = m_oMainFormObject.Controls.Find("chkMillon" + m_nLnLtSelectNumber[0][i], true).FirstOrDefault() as CheckBox;
                            m_oCheckBox.Checked = true;
                        }
                    }
                    else
                    {
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Validates that exactly one digit is ticked before adding or editing; unlike the sum
            /// strategy there is no 30-row cap on adding.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button m_btnButton = sender as Button;
                DataGridView m_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                List<string[]> m_nLnLtSelectNumber;
                string m_stNumber = "";
                // Fixed note count written for every row, whichever digit is chosen.
                int m_iNote = 54;

                m_nLnLtSelectNumber = SaveCheckedState();

                if (m_nLnLtSelectNumber[0].Length == 1)
                {
                    if (m_dgvCodeRotationNumberList.RowCount < 1 && m_btnButton.Text == "修改")
                    {
                        m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        m_stNumber = BetNumber(m_nLnLtSelectNumber);
                        switch (m_btnButton.Text)
                        {
                            case "添加":
                                AddBetNumber(m_stNumber, m_iNote);
                                break;
                            case "修改":
                                EditBetNumber(m_stNumber, m_iNote);
                                break;
                        }
                    }
                }
                else
                {
                    // Zero ticks only shows a message and leaves the boxes alone; two or more
                    // ticks also clear every box before the message.
                    if(m_nLnLtSelectNumber[0].Length < 1)
                    {
                        m_oMainFormObject.Alert("请只勾选一个号码。");
                    }
                    else
                    {
                        ClearCheckBoxValue();
                        m_oMainFormObject.Alert("每一组号码只能勾选一个号码。");
                    }
                }
            }

            /// <summary>
            /// Appends a numbered row and makes it the current cell so later edits and cell clicks
            /// refer to it.
            /// </summary>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView m_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                m_dgvCodeRotationNumberList.Rows.Add(m_dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                m_dgvCodeRotationNumberList.CurrentCell = m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// Rewrites the current row's bet and count; nothing happens when the grid is empty.
            /// </summary>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView m_dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (m_dgvCodeRotationNumberList.RowCount > 0)
                {
                    m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    m_dgvCodeRotationNumberList.Rows[m_dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// Records the index of each ticked box from 0 to 9; visibility is not checked here,
            /// unlike the sum strategy.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> m_nLnLtSelectedNumber = new List<string[]>();
                List<string> m_nLnLtSelectedNumberList = new List<string>();
                CheckBox m_Checkbox;

                for (int i = 0; i <= 9; i++)
                {
                    m_Checkbox = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;

                    if (m_Checkbox.Checked == true)
                    {
                        m_nLnLtSelectedNumberList.Add(i.ToString());
                    }
                }

                m_nLnLtSelectedNumber.Add(m_nLnLtSelectedNumberList.ToArray());

                return m_nLnLtSelectedNumber;
            }

            /// <summary>
            /// Joins the ticked digits with "&amp;"; since Execute only proceeds with one digit,
            /// the result is a single digit such as "7".
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string m_stBetNumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    m_stBetNumber += p_nLnAstSelectedNumber[0][i];

                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        m_stBetNumber += @"&";
                    }
                }

                return m_stBetNumber;
            }

            /// <summary>
            /// Unticks the select-all box and all ten digit boxes.
            /// </summary>
            private void ClearCheckBoxValue()
            {
                CheckBox m_oCheckBox = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;

                m_oCheckBox.Checked = false;
                for (int i = 0; i <= 9; i++)
                {
                    m_oCheckBox = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    m_oCheckBox.Checked = false;
                }
            }
        }

        public partial class AlwaysColorCodeTransformTheFirstThree : iPlayClass
        {
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Hooks the play-type combo before setting its index, so that setting index 0 already
            /// runs cboPlayTypes_SelectedIndexChanged, which fills the method combo and through
            /// StartLayout installs the first strategy.
            /// </summary>
            public AlwaysColorCodeTransformTheFirstThree(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                ComboBox m_oPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                m_oPlayTypes.SelectedIndexChanged += new EventHandler(cboPlayTypes_SelectedIndexChanged);
                m_oPlayTypes.SelectedIndex = 0;

                // Layout adjustments run after the first strategy has been chosen by the cascade
                // above.
                ShowAndModifyLabel();
                ShowAndHideBar();
                MoveNumericUpDown();
                MoveTextBox();
            }

            /// <summary>
            /// Attaches the current strategy's Execute to both the Add and Edit buttons; the same
            /// handler serves both and branches on the button caption.
            /// </summary>
            public void PlayDenomination()
            {
                //需要更换不同玩法的class
                Button m_btnAddButton = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button m_btnEditButton = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                // Falls back to the duplex strategy only when nothing has been chosen yet.
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new AlwaysColorCodeTransformTheThreeDuplex(m_oMainFormObject);
                }

                // StartLayout removes these handlers before the strategy is replaced, so each
                // button keeps one Execute subscription at a time.
                m_btnAddButton.Click += new EventHandler(m_I_PlayStrategy.Execute);
                m_btnEditButton.Click += new EventHandler(m_I_PlayStrategy.Execute);
            }
            /// <summary>
            /// Only swaps the reference; the button handlers are rewired by StartLayout and
            /// PlayDenomination.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }
            /// <summary>
            /// Refills the method combo with the method names of the BetData menu entry matching
            /// the selected play type, then selects the first one so StartLayout runs.
            /// </summary>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox m_oPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> m_stPlayDenominationString = new List<string>();

                // For "前三直选" the entry is found by its title containing the play header's text;
                // List.Find returns the first match.
                if (cboPlayTypes_.SelectedItem.ToString() == "前三直选")
                {
                    for (int j = 0; j < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; j++)
                    {
                        m_stPlayDenominationString.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[j].app_methodname);
                    }
                }
                else
                {
                    // Other play types pick the first menu entry whose gtitle contains the play
                    // type's text, ignoring case; if none matches, index stays 0 and the first
                    // entry's methods are used.
                    int index = 0;
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                    {
                        if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            index = i;
                            break;
                        }
                    }

                    for (int j = 0; j < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[index].data.realdata.Count; j++)
                    {
                        m_stPlayDenominationString.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[index].data.realdata[j].app_methodname);
                    }
                }
                string[] PlayTitle = m_stPlayDenominationString.ToArray();

                // Replaces rather than appends, so method names from the previous play type are
                // not carried over.
                m_oPlayDenomination.Items.Clear();
                m_oPlayDenomination.Items.AddRange(PlayTitle);

                // Removing before adding keeps StartLayout subscribed exactly once however often
                // the play type changes.
                m_oPlayDenomination.SelectedIndexChanged -= new EventHandler(StartLayout);
                m_oPlayDenomination.SelectedIndexChanged += new EventHandler(StartLayout);
                // Selecting the first method name raises SelectedIndexChanged and so runs
                // StartLayout for it.
                m_oPlayDenomination.SelectedIndex = 0;
            }

            /// <summary>
            /// Switches the screen to the chosen method. It detaches the old strategy's button and
            /// grid handlers, resets the layout and builds a new strategy pair. It then reattaches
            /// the handlers and clears the entered content.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox m_oPlayDenomination = sender as ComboBox;
                Button m_btnAddButton = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button m_btnEditButton = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                Label m_labNeedsCloseObject = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                DataGridView m_dgvList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                m_labNeedsCloseObject.Visible = false;

                // Detaching must come before ChoiceStrategy: delegate removal matches on the
                // target instance, and once the field points at a new object the old instance's
                // Execute could no longer be removed.
                if (m_I_PlayStrategy != null)
                {
                    m_btnAddButton.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                    m_btnEditButton.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                }

                // The grid's cell-click handler lives in a static field on MainForm, so it is
                // detached through that field before being replaced.
                if (MainForm.m_I_CodeTransformCellClick!=null)
                {
                    m_dgvList.CellClick -= new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }

                NeedsCloseObject(m_oMainFormObject);

                // Each method name picks a layout and two separate instances of the same strategy
                // type: one for grid clicks, one for the buttons; they share only the form. A name
                // matching no case keeps both previous handlers, which are then reattached.
                switch (m_oPlayDenomination.SelectedItem.ToString())// 決定那個Class為主
                {
                    case "复式":
                        TheLastThreeDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeDuplex(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeDuplex(m_oMainFormObject));
                        break;
                    case "直选和值":
                        TheLastThreeAddesValueLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeDirectElectionAddesValue(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeDirectElectionAddesValue(m_oMainFormObject));
                        break;
                    case "组三":
                        TheLastThreeGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeGroupThree(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeGroupThree(m_oMainFormObject));
                        break;
                    case "组六":
                        TheLastThreeGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeGroupSix(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeGroupSix(m_oMainFormObject));
                        break;
                    case "组选和值":
                        TheLastThreeAddesValueLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeGroupAddesValue(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeGroupAddesValue(m_oMainFormObject));
                        break;
                    case "包胆":
                        TheLastThreeGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreePackBile(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreePackBile(m_oMainFormObject));
                        break;
                    case "前三组合":
                        TheLastThreeDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeMaTzuHe(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeMaTzuHe(m_oMainFormObject));
                        break;
                    case "和值尾数":
                        TheLastThreeGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeHeZhiWeiShu(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeHeZhiWeiShu(m_oMainFormObject));
                        break;
                    case "直选跨度":
                    // Both span names share the same layout and strategy.
                    case "跨度":
                        TheLastThreeGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeKuaDu(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeKuaDu(m_oMainFormObject));
                        break;
                    case "特殊号":
                        TheFirstThreeSpecialNumberLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeSpecialNumber(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeSpecialNumber(m_oMainFormObject));
                        break;
                    case "和值大小单双":
                        TheFirstThreeHeZhiSizeOrSingleOrDoubleLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeHeZhiSizeOrSingleOrDouble(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeHeZhiSizeOrSingleOrDouble(m_oMainFormObject));
                        break;
                }

                // Subscribes the freshly chosen cell-click handler, balancing the removal done
                // above.
                m_dgvList.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                ClearContent();
                // Reattaches Execute of the strategy chosen in the switch to both buttons.
                PlayDenomination();
            }
        }
    }
}
