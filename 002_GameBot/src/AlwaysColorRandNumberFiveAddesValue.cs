/*
 * Draws random numbers from a pool of up to 46 check boxes and shows them with a bet count.
 * Execute reads the checked boxes into one array per visible nudRandNumber counter. It checks that
 * each array is non-empty and holds at least as many entries as the counter asks for, then draws
 * that many distinct entries. It sums table values for the first drawn array into
 * labNoteNumberCount and lists that array in rtfPreviewNumber. If either check fails it blanks the
 * label and preview and shows an alert instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace GameBot
{
    internal partial class AlwaysColorRandNumber
    {
        public class AlwaysColorRandNumberFiveAddesValue : iPlayGameStrategy
        {
            /// <summary>
            /// Form whose controls every method looks up by name; it is set once in the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberFiveAddesValue(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                // Only nudRandNumber1 is given the 1..46 range and reset to 1; other counters keep
                // whatever range they already had.
                for (int i = 1; i <= 1; i++)
                {
                    // Controls.Find searches child controls too; if no control has this name, the
                    // cast result is null and the next line throws.
                    NumericUpDown numericUpDown = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    numericUpDown.Maximum = 46;
                    numericUpDown.Minimum = 1;
                    numericUpDown.Value = 1;
                }
            }

            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();
                nLnAstCheckedState = SaveCheckedState();

                // CheckCheckBoxCount runs first so that no pool is empty. RandSelectNumber also
                // needs CheckSelectCount's guarantee that a pick count never exceeds the pool
                // size: with an empty pool Random.Next(0, 0) returns 0, and indexing the array
                // then throws.
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);
                        CountNoteAmount(nLnAstRandNumber);
                        DisplayPreviewNumber(nLnAstRandNumber);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }
            /// <summary>
            /// Returns one string array per visible counter, each holding the indexes ("0".."45")
            /// of the checked chkAddedValue boxes. The box names do not depend on i, so every array
            /// has the same contents. For example, three visible counters with boxes 3 and 10
            /// checked give three copies of {"3","10"}.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string> nLstCheckBoxState = new List<string>();
                NumericUpDown nudRandNumberRandNumberCount = null;
                CheckBox chkRandNumber = null;
                int iRandNumberCount = 0;
                string strRandNumberCheckBoxHeadName = "chkAddedValue";

                // Only visibility is counted, so the list length equals the number of visible
                // counters, even if a hidden one sits between visible ones.
                for (int i = 1; i <= 5; i++)
                {
                    nudRandNumberRandNumberCount = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumberRandNumberCount.Visible)
                        iRandNumberCount++;
                }

                for (int i = 0; i < iRandNumberCount; i++)
                {
                    for (int j = 0; j < 46; j++)
                    {
                        chkRandNumber = m_oMainFormObject.Controls.Find(strRandNumberCheckBoxHeadName + j, true).FirstOrDefault() as CheckBox;
                        if (chkRandNumber.Checked)
                            nLstCheckBoxState.Add(j.ToString());
                    }
                    // ToArray copies the current entries before Clear empties the shared buffer
                    // for the next pass.
                    nLnAstCheckedState.Add(nLstCheckBoxState.ToArray());
                    nLstCheckBoxState.Clear();
                }

                return nLnAstCheckedState;
            }
            /// <summary>
            /// Fails if any pool holds fewer entries than nudRandNumber1's Minimum, which the
            /// constructor sets to 1, so in practice it rejects an empty pool. An empty list, with
            /// no visible counters, passes.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumberRandNumberCount = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudRandNumberRandNumberCount.Minimum)
                        return false;
                }
                return true;
            }
            /// <summary>
            /// Pairs pool i with counter i+1 and stops at the first request larger than its pool.
            /// For example, a counter value of 4 against {"3","10"} returns false.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumberRandNumberCount = null;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudRandNumberRandNumberCount = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumberRandNumberCount.Value > p_nLnAstCheckedState[i].Length)
                        return false;
                }
                return true;
            }
            /// <summary>
            /// Draws without replacement: each pick removes the chosen value from the pool, so the
            /// next Random.Next works on a smaller range. It replaces the arrays inside the list
            /// passed in, so afterwards the caller's list holds only the values that were not
            /// drawn.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstRandNumber = new List<string[]>();
                // Seeding from the hash of a new GUID gives each call its own seed, even when
                // calls come close together.
                Random nrndRandNumber = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nListNumericUpDown = new List<NumericUpDown>();

                List<string> nLstTmpRandnubmer_ = new List<string>();
                int iRandNumberIndex = 0;

                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    nListNumericUpDown.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < nListNumericUpDown[i].Value; j++)
                    {
                        // Trace with pool {"3","10","20"} and counter value 2: Next(0,3) might
                        // return 2 and pick "20". The pool becomes {"3","10"}, and Next(0,2) then
                        // picks from those two.
                        iRandNumberIndex = nrndRandNumber.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][iRandNumberIndex]);
                        // The buffer is cleared after each pool, so index j is the value added in
                        // this same pass; Where drops every copy of it.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    nLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }


                return nLnAstRandNumber;
            }
            /// <summary>
            /// Adds one table entry per number in the first drawn array, using the number itself as
            /// the index, and writes the total followed by 注 to labNoteNumberCount. Arrays after
            /// the first are ignored. For example, drawn {"0","3"} gives 1 + 35 = 36.
            /// </summary>
            private void CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                int iNoteAmount = 0;
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                int[] piCombinationRecord = new int[46] {1, 5, 15, 35, 70, 126, 210, 330, 495, 715, 996, 1340, 1745
                                                        , 2205, 2710, 3246, 3795, 4335, 4840, 5280, 5631, 5875, 6000,6000
                                                        , 5875, 5631, 5280, 4840, 4335, 3795, 3246, 2710, 2205, 1745
                                                        , 1340, 996, 715, 495, 330, 210, 126, 70, 35, 15, 5, 1};
                int iRecordIndex = 0;

                for (int i = 0; i < p_nLnAstRandNumber[0].Length; i++)
                {
                    // The values come from box indexes 0..45, which match the table's 46 entries;
                    // a value that fails to parse leaves the index at 0.
                    int.TryParse(p_nLnAstRandNumber[0][i], out iRecordIndex);
                    iNoteAmount += piCombinationRecord[iRecordIndex];
                }

                labNoteNumberCount.Text = iNoteAmount + " 注";
            }
            /// <summary>
            /// Writes the first drawn array one value per line, with no trailing newline; each +=
            /// reassigns the whole control text.
            /// </summary>
            private void DisplayPreviewNumber(List<string[]> p_nLstCombinations)
            {
                RichTextBox m_rtbNumberPreview = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                m_rtbNumberPreview.Text = "";

                for (int i = 0; i < p_nLstCombinations[0].Length; i++)
                {
                    m_rtbNumberPreview.Text += p_nLstCombinations[0][i];
                    if (i < p_nLstCombinations[0].Length - 1)
                        m_rtbNumberPreview.Text += "\n";
                }
            }
            /// <summary>
            /// Resets the count label to 0 注 and empties the preview; both validation failures in
            /// Execute call it.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label m_labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox m_rtbNumberPreview = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                m_labNoteNumberCount.Text = "0 注";
                m_rtbNumberPreview.Text = "";
            }
        }
    }
}
