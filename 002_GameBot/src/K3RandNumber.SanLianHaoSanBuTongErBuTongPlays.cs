/*
 * Turns the number checkboxes and quantity spinners on the main form into random picks and shows
 * them in the preview box with a count label. Each strategy implements iPlayGameStrategy. Execute
 * runs SaveCheckedState, CheckCheckBoxCount, CheckSelectCount, RandSelectNumber and
 * PlayCombinations in that order, and stops with ClearPreviewNumber and an alert when a check
 * fails. The list of checked numbers is passed along that chain and shrunk in place by
 * RandSelectNumber as numbers are drawn. The strategies differ in the spinner range their
 * constructors set, in whether picks become one line each or one space-separated line, and in how
 * the count label is computed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3RandNumber
    {
        #region "三连号"
        public partial class K3RandNumberSanLianHaoSinglePlay : iPlayGameStrategy
        {
            /// <summary>
            /// For each group in p_nLnAstCheckedState, draws as many numbers as spinner
            /// nudRandNumber{i} holds and returns each draw as its own one-element array. Example:
            /// group {1,2,3,4} with the spinner at 2 may give [[3],[1]], and the caller's entry is
            /// replaced by the shrunk array {2,4}.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLstRandReturnArray_ = new List<string[]>();
                // The seed comes from the hash of a new Guid, not the default clock-based seed, so
                // Random objects created moments apart still give different sequences.
                Random random = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLnAstRandQuantity_ = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int nRandNumberIndex_ = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Spinner i is paired with group i by name; Controls.Find with true also
                    // searches nested containers. All spinners are fetched before any number is
                    // drawn.
                    nLnAstRandQuantity_.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // One pass per number the spinner asks for. The decimal Value is compared
                    // directly with the int counter.
                    for (int j = 0; j < nLnAstRandQuantity_[i].Value; j++)
                    {
                        // The upper bound of Next is exclusive, so the index stays inside the
                        // current array, which has already shrunk by the earlier draws.
                        nRandNumberIndex_ = random.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][nRandNumberIndex_]);
                        // Dropping every entry equal to the drawn value makes the draw without
                        // replacement. Index 0 is the number just drawn because the temp list is
                        // cleared after each pick.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i]
                            .Where(val => val != nLstTmpRandnubmer_[0])
                            .ToArray();
                        // Each pick becomes a separate array, so PlayCombinations sees one entry
                        // per number rather than one per group.
                        nLstRandReturnArray_.Add(nLstTmpRandnubmer_.ToArray());
                        nLstTmpRandnubmer_.Clear();
                    }
                }

                return nLstRandReturnArray_;
            }
            /// <summary>
            /// Shows the number of result lines followed by the 注 suffix; an empty list shows 0.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                labNoteNumberCount.Text = p_nLstCombinations.Count + " 注";
            }
            /// <summary>
            /// Takes the first element of each of the first nQuantity_ arrays, where nQuantity_ is
            /// nudRandNumber0's value, and lists one per line. With the spinner at 3 and picks
            /// [[5],[2],[6]], the preview reads 5, 2 and 6 on separate lines and the label shows 3
            /// 注.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLstResultCombinations_ = new List<string>();
                List<string[]> nLnAstRandResult_ = new List<string[]>();
                NumericUpDown nudRandNumberQuantity = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                int nQuantity_ = Convert.ToInt32(nudRandNumberQuantity.Value);
                string nTmpCombinations_ = "";
                List<string> nLstTemporariness = new List<string>();

                // nQuantity_ matches the number of arrays RandSelectNumber returned when group 0
                // is the only group, because both read nudRandNumber0.
                for (int i = 0; i < nQuantity_; i++)
                {
                    nTmpCombinations_ = "";
                    nTmpCombinations_ += p_nLnAstRandNumber[i][0];
                    nLstResultCombinations_.Add(nTmpCombinations_);
                }

                // The label and the preview are both filled from the same list, so they agree.
                CountNoteAmount(nLstResultCombinations_);
                DisplayPreviewNumber(nLstResultCombinations_);
            }
            /// <summary>
            /// Rebuilds the preview from an empty text, with a newline between entries and none
            /// after the last. For example, [a,b] becomes a, newline, b.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                rtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }
            }
            /// <summary>
            /// Resets the label to 0 注 and empties the preview, so no result from an earlier run
            /// stays on screen next to an alert.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }
        /// <summary>
        /// Draws the spinner's count of distinct numbers from the checked boxes and prints the
        /// index combinations of those draws as space-separated lines. The spinner runs from 1 to
        /// 6, and the count label is the number of lines.
        /// </summary>
        public class K3RandNumberSanLianHaoGeneralPlay : iPlayGameStrategy
        {
            /// <summary>
            /// The main form whose control tree every method searches by name. It is set once in
            /// the constructor.
            /// </summary>
            private MainForm m_oMainFormObject = null;
            /// <summary>
            /// Puts nudRandNumber0 in the range 1..6 with value 1. The range is set before Value
            /// because NumericUpDown rejects a Value outside Minimum..Maximum. Minimum is also the
            /// threshold of checked boxes that CheckCheckBoxCount requires.
            /// </summary>
            public K3RandNumberSanLianHaoGeneralPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                var labNoteNumberCount = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                labNoteNumberCount.Maximum = 6;
                labNoteNumberCount.Minimum = 1;
                labNoteNumberCount.Value = 1;
            }
            /// <summary>
            /// Has the sender/EventArgs shape of an event handler. The numbers are drawn only after
            /// both checks pass; otherwise the preview is cleared and an alert is shown.
            /// </summary>
            public void Execute(System.Object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState_ = new List<string[]>();
                List<string[]> nLnAstRandNumber_ = new List<string[]>();

                // RandSelectNumber later replaces the arrays in this list with shrunk copies.
                nLnAstCheckedState_ = SaveCheckedState();    

                if (CheckCheckBoxCount(nLnAstCheckedState_)) 
                {
                    if (CheckSelectCount(nLnAstCheckedState_))
                    {
                        // The result holds one array per group, and only the first is used by
                        // PlayCombinations.
                        nLnAstRandNumber_ = RandSelectNumber(nLnAstCheckedState_);
                        PlayCombinations(nLnAstRandNumber_);
                    }
                    else
                    {
                        // Clearing comes before the alert so a result from an earlier selection is
                        // not left visible.
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                        return;
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                    return;
                }
            }
            /// <summary>
            /// Returns one array of checked box texts per visible quantity spinner. Only
            /// nudRandNumber0 is checked, so the list has one entry when it is visible and none
            /// otherwise. Example: boxes 0, 2 and 5 checked with texts 1, 3 and 6 give [[1,3,6]].
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState_ = new List<string[]>();
                List<string> nLstTemporariness = new List<string>();
                NumericUpDown nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                CheckBox chkNumber = null;
                int nControlCount_ = 0;
                string strChkName_ = "";

                if (nudRandNumber.Visible)
                {
                    nControlCount_ += 1;
                }

                for (int i = 0; i < nControlCount_; i++)
                {
                    // Maps a group index to a checkbox name prefix. Only index 0 has a case,
                    // chkRadioButton.
                    switch (i)
                    {
                        case 0:
                            strChkName_ = "chkRadioButton";
                            break;
                    }

                    // Six boxes per group, named as the prefix plus 0 through 5. The texts of
                    // checked boxes are collected in box order.
                    for (int j = 0; j < 6; j++)
                    {
                        chkNumber = m_oMainFormObject.Controls.Find(strChkName_ + j, true).FirstOrDefault() as CheckBox;

                        if (chkNumber.Checked)
                        {
                            nLstTemporariness.Add(chkNumber.Text.ToString());
                        }
                    }                   

                    // ToArray copies the temp list, so clearing it afterwards leaves the stored
                    // array unchanged.
                    nLnAstCheckedState_.Add(nLstTemporariness.ToArray());
                    nLstTemporariness.Clear();
                }

                return nLnAstCheckedState_;
            }
            /// <summary>
            /// Fails when any group has fewer checked numbers than nudRandNumber0's Minimum. Here
            /// Minimum is 1, so an empty selection fails and one checked box passes.
            /// </summary>
            private Boolean CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumberMin = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                int nMin_ = Convert.ToInt32(nudRandNumberMin.Minimum);

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nMin_)
                        return false;
                }

                return true;
            }
            /// <summary>
            /// Fails when spinner i asks for more numbers than group i has checked. For example, a
            /// value of 4 with three boxes checked returns false.
            /// </summary>
            private Boolean CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber = null;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }

                return true;
            }
            /// <summary>
            /// Unlike the single-pick version, gathers all draws of a group into one array, so the
            /// result has one array per group. Example: group {1,2,4,5} with the spinner at 3 may
            /// give [[4,1,5]] and leave {2} in the caller's list.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLstRandReturnArray_ = new List<string[]>();
                Random random = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLnAstRandQuantity_ = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int nRandNumberIndex_ = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nLnAstRandQuantity_.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < nLnAstRandQuantity_[i].Value; j++)
                    {
                        nRandNumberIndex_ = random.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][nRandNumberIndex_]);
                        // Index j is the number just added, because the temp list is cleared only
                        // when the whole group is done.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i]
                            .Where(val => val != nLstTmpRandnubmer_[j])
                            .ToArray();
                    }
                    // Once a group is finished, its draws become one array and the temp list is
                    // emptied for the next group.
                    nLstRandReturnArray_.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return nLstRandReturnArray_;
            }
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                labNoteNumberCount.Text = p_nLstCombinations.Count + " 注";
            }
            /// <summary>
            /// Lists every choice of nQuantity_ entries from the first drawn array, in increasing
            /// index order, each as a space-separated string. RandSelectNumber draws exactly as
            /// many numbers as nudRandNumber0 asks for, so the array length equals nQuantity_ and
            /// one string results.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLstResultCombinations_ = new List<string>();
                List<string[]> nLnAstRandResult_ = new List<string[]>();
                NumericUpDown nudRandNumberQuantity = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                int nQuantity_ = Convert.ToInt32(nudRandNumberQuantity.Value);
                // The number of candidates to choose from; indices run from 0 to this value minus
                // 1.
                int nCombinationsLength_ = p_nLnAstRandNumber[0].Length;
                // The index set starts as 0, 1, …, nQuantity_-1 and stays strictly increasing
                // through every step below.
                int[] nLnAstBaseIndex_ = new int[nQuantity_];
                // The position of the last index, which is advanced first, like the lowest digit
                // of a counter.
                int fromTheEndPointer = nQuantity_ - 1;
                string nTmpCombinations_ = "";
                List<string> nLstTemporariness = new List<string>();

                for (int i = 0; i < nQuantity_; i++)
                {
                    nLnAstBaseIndex_[i] = i;
                }

                while (true)
                {
                    nLstTemporariness = new List<string>();
                    for (int i = 0; i < nQuantity_; i++)
                    {
                        // Builds one string from the current indices, with single spaces between
                        // numbers and no trailing space.
                        nTmpCombinations_ += p_nLnAstRandNumber[0][nLnAstBaseIndex_[i]];

                        if (i < nQuantity_ - 1)
                        {
                            nTmpCombinations_ += " ";
                        }
                    }

                    nLstResultCombinations_.Add(nTmpCombinations_);
                    // Reset so the next combination starts from an empty string.
                    nTmpCombinations_ = "";

                    // If the last index can still grow, step it by one. Tracing 4 candidates
                    // choosing 2 gives 0 1, then 0 2, then 0 3.
                    if (nLnAstBaseIndex_[fromTheEndPointer] < nCombinationsLength_ - 1)
                    {
                        nLnAstBaseIndex_[fromTheEndPointer]++;
                    }
                    else
                    {
                        // Otherwise walk left past the tail of consecutive indices that sit at
                        // their top values, to find the rightmost index that can still grow.
                        int middleOfMovement = fromTheEndPointer;
                        while (middleOfMovement > 0 && nLnAstBaseIndex_[middleOfMovement - 1] == nLnAstBaseIndex_[middleOfMovement] - 1)
                            middleOfMovement--;

                        // Reaching position 0 means the whole set is packed at the top (2 3 when
                        // choosing 2 of 4), so every combination has been listed. When length
                        // equals nQuantity_, this happens right after the first string.
                        if (middleOfMovement == 0)
                            break;
                        else
                        {
                            // Advance the index in front of the packed tail and rebuild the tail
                            // right after it. From 0 3, middleOfMovement stays 1, index 0 becomes
                            // 1 and index 1 becomes 2, giving 1 2. The 2-of-4 trace ends after 6
                            // strings.
                            nLnAstBaseIndex_[middleOfMovement - 1]++;
                            for (int i = middleOfMovement; i < nQuantity_; i++)
                                nLnAstBaseIndex_[i] = nLnAstBaseIndex_[i - 1] + 1;
                        }
                    }
                }

                // The label shows the number of strings, so a single line reads 1 注.
                CountNoteAmount(nLstResultCombinations_);
                DisplayPreviewNumber(nLstResultCombinations_);
            }
            /// <summary>
            /// Same layout as the preview writer of the single-pick strategy: a newline between
            /// entries and none at the end.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                rtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }
            }
            /// <summary>
            /// Used before each alert to drop the previous result and reset the count to 0 注.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }
        #endregion
        #region "三不同(复式投注)"
        /// <summary>
        /// Same pipeline as the previous strategy with the spinner at 3..6, so at least three boxes
        /// must be checked and at least three numbers are drawn. The count label comes from a fixed
        /// six-entry table indexed by how many numbers the result line holds.
        /// </summary>
        public class K3RandNumberSanBuTongComplexPlay : iPlayGameStrategy
        {
            /// <summary>
            /// The main form searched for every control below; set once in the constructor.
            /// </summary>
            private MainForm m_oMainFormObject = null;
            /// <summary>
            /// Range 3..6 and value 3, with the range set first so the Value assignment falls
            /// inside it. Minimum 3 makes CheckCheckBoxCount reject fewer than three checked boxes.
            /// </summary>
            public K3RandNumberSanBuTongComplexPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                var labNoteNumberCount = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                labNoteNumberCount.Maximum = 6;
                labNoteNumberCount.Minimum = 3;
                labNoteNumberCount.Value = 3;
            }
            /// <summary>
            /// Same check order as the other strategies. A failed check clears the preview and
            /// alerts without drawing anything.
            /// </summary>
            public void Execute(System.Object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState_ = new List<string[]>();
                List<string[]> nLnAstRandNumber_ = new List<string[]>();

                nLnAstCheckedState_ = SaveCheckedState();

                if (CheckCheckBoxCount(nLnAstCheckedState_))
                {
                    if (CheckSelectCount(nLnAstCheckedState_))
                    {
                        nLnAstRandNumber_ = RandSelectNumber(nLnAstCheckedState_);
                        PlayCombinations(nLnAstRandNumber_);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                        return;
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                    return;
                }
            }
            /// <summary>
            /// Gathers the texts of checked chkRadioButton0..5 into a single group, provided
            /// nudRandNumber0 is visible.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState_ = new List<string[]>();
                List<string> nLstTemporariness = new List<string>();
                NumericUpDown nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                CheckBox chkNumber = null;
                int nControlCount_ = 0;
                string strChkName_ = "";

                if (nudRandNumber.Visible)
                {
                    nControlCount_ += 1;
                }

                for (int i = 0; i < nControlCount_; i++)
                {
                    switch (i)
                    {
                        case 0:
                            strChkName_ = "chkRadioButton";
                            break;
                    }

                    for (int j = 0; j < 6; j++)
                    {
                        chkNumber = m_oMainFormObject.Controls.Find(strChkName_ + j, true).FirstOrDefault() as CheckBox;

                        if (chkNumber.Checked)
                        {
                            nLstTemporariness.Add(chkNumber.Text.ToString());
                        }
                    }

                    nLnAstCheckedState_.Add(nLstTemporariness.ToArray());
                    nLstTemporariness.Clear();
                }

                return nLnAstCheckedState_;
            }
            /// <summary>
            /// With Minimum 3, two checked boxes fail this check, and Execute shows the first
            /// alert.
            /// </summary>
            private Boolean CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumberMin = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                int nMin_ = Convert.ToInt32(nudRandNumberMin.Minimum);

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nMin_)
                        return false;
                }

                return true;
            }
            /// <summary>
            /// Example: the spinner at 5 with four boxes checked returns false, and Execute shows
            /// the second alert.
            /// </summary>
            private Boolean CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber = null;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }

                return true;
            }
            /// <summary>
            /// Draws without replacement into one array per group and shrinks the caller's arrays
            /// as it goes; see the matching method above.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLstRandReturnArray_ = new List<string[]>();
                Random random = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLnAstRandQuantity_ = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int nRandNumberIndex_ = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nLnAstRandQuantity_.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < nLnAstRandQuantity_[i].Value; j++)
                    {
                        nRandNumberIndex_ = random.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][nRandNumberIndex_]);
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i]
                            .Where(val => val != nLstTmpRandnubmer_[j])
                            .ToArray();
                    }
                    nLstRandReturnArray_.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return nLstRandReturnArray_;
            }
            /// <summary>
            /// Splits the first result line on spaces and reads the table at piece count minus 1.
            /// Trace: four drawn numbers give four pieces, index 3 and 4 注; six give index 5 and 20
            /// 注. The six entries cover lines of 1 to 6 numbers, matching the spinner range.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                string[] nArrayCombinations = p_nLstCombinations[0].Split(' ');
                // Fixed lookup table indexed by piece count minus 1.
                int[] nLnAstCountarray_ = new int[] { 0, 0, 1, 4, 10, 20 };
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                labNoteNumberCount.Text = nLnAstCountarray_[nArrayCombinations.Length - 1] + " 注";
            }
            /// <summary>
            /// Same index-combination walk as in the previous strategy. Because the drawn length
            /// equals nQuantity_, it yields one line holding every drawn number in draw order.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLstResultCombinations_ = new List<string>();
                List<string[]> nLnAstRandResult_ = new List<string[]>();
                NumericUpDown nudRandNumberQuantity = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                int nQuantity_ = Convert.ToInt32(nudRandNumberQuantity.Value);
                int nCombinationsLength_ = p_nLnAstRandNumber[0].Length;
                int[] nLnAstBaseIndex_ = new int[nQuantity_];
                int fromTheEndPointer = nQuantity_ - 1;
                string nTmpCombinations_ = "";
                List<string> nLstTemporariness = new List<string>();

                for (int i = 0; i < nQuantity_; i++)
                {
                    nLnAstBaseIndex_[i] = i;
                }

                while (true)
                {
                    nLstTemporariness = new List<string>();
                    for (int i = 0; i < nQuantity_; i++)
                    {
                        nTmpCombinations_ += p_nLnAstRandNumber[0][nLnAstBaseIndex_[i]];

                        if (i < nQuantity_ - 1)
                        {
                            nTmpCombinations_ += " ";
                        }
                    }

                    nLstResultCombinations_.Add(nTmpCombinations_);
                    nTmpCombinations_ = "";

                    // Advance the last index when it is below its top value; otherwise carry into
                    // earlier positions as traced above.
                    if (nLnAstBaseIndex_[fromTheEndPointer] < nCombinationsLength_ - 1)
                    {
                        nLnAstBaseIndex_[fromTheEndPointer]++;
                    }
                    else
                    {
                        int middleOfMovement = fromTheEndPointer;
                        while (middleOfMovement > 0 && nLnAstBaseIndex_[middleOfMovement - 1] == nLnAstBaseIndex_[middleOfMovement] - 1)
                            middleOfMovement--;

                        if (middleOfMovement == 0)
                            break;
                        else
                        {
                            nLnAstBaseIndex_[middleOfMovement - 1]++;
                            for (int i = middleOfMovement; i < nQuantity_; i++)
                                nLnAstBaseIndex_[i] = nLnAstBaseIndex_[i - 1] + 1;
                        }
                    }
                }

                // The label is taken from the table, not from the number of lines.
                CountNoteAmount(nLstResultCombinations_);
                DisplayPreviewNumber(nLstResultCombinations_);
            }
            /// <summary>
            /// A newline goes between entries, with none after the last.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                rtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }
            }
            /// <summary>
            /// Resets the count to 0 注 and empties the preview box.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }
        #endregion
        #region "二不同(复式投注)"
        public partial class K3RandNumberErBuTongComplexPlay : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject = null;
            /// <summary>
            /// Range 2..6 and value 2, with Minimum set before Value so 2 is accepted.
            /// </summary>
            public K3RandNumberErBuTongComplexPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                var nudRandNumber0 = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                nudRandNumber0.Maximum = 6;
                nudRandNumber0.Minimum = 2;
                nudRandNumber0.Value = 2;
            }
            /// <summary>
            /// Same pipeline: read the checked boxes, require at least Minimum checked, require the
            /// spinner not above that count, then draw and format.
            /// </summary>
            public void Execute(System.Object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState_ = new List<string[]>();
                List<string[]> nLnAstRandNumber_ = new List<string[]>();

                nLnAstCheckedState_ = SaveCheckedState();

                if (CheckCheckBoxCount(nLnAstCheckedState_))
                {
                    if (CheckSelectCount(nLnAstCheckedState_))
                    {
                        nLnAstRandNumber_ = RandSelectNumber(nLnAstCheckedState_);
                        PlayCombinations(nLnAstRandNumber_);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                        return;
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                    return;
                }
            }
            /// <summary>
            /// One group of checked box texts when nudRandNumber0 is visible, none when it is
            /// hidden.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState_ = new List<string[]>();
                List<string> nLstTemporariness = new List<string>();
                NumericUpDown nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                CheckBox chkNumber = null;
                int nControlCount_ = 0;
                string strChkName_ = "";

                if (nudRandNumber.Visible)
                {
                    nControlCount_ += 1;
                }

                for (int i = 0; i < nControlCount_; i++)
                {
                    switch (i)
                    {
                        case 0:
                            strChkName_ = "chkRadioButton";
                            break;
                    }

                    for (int j = 0; j < 6; j++)
                    {
                        chkNumber = m_oMainFormObject.Controls.Find(strChkName_ + j, true).FirstOrDefault() as CheckBox;

                        if (chkNumber.Checked)
                        {
                            nLstTemporariness.Add(chkNumber.Text.ToString());
                        }
                    }

                    nLnAstCheckedState_.Add(nLstTemporariness.ToArray());
                    nLstTemporariness.Clear();
                }

                return nLnAstCheckedState_;
            }
            /// <summary>
            /// With Minimum 2, a single checked box fails this check.
            /// </summary>
            private Boolean CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumberMin = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                int nMin_ = Convert.ToInt32(nudRandNumberMin.Minimum);

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nMin_)
                        return false;
                }

                return true;
            }
            /// <summary>
            /// Rejects a spinner value larger than the number of checked boxes in the matching
            /// group.
            /// </summary>
            private Boolean CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber = null;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }

                return true;
            }
            /// <summary>
            /// Fills one array per group with the spinner's count of distinct draws, replacing each
            /// caller entry with what is left.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLstRandReturnArray_ = new List<string[]>();
                Random random = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLnAstRandQuantity_ = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int nRandNumberIndex_ = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nLnAstRandQuantity_.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < nLnAstRandQuantity_[i].Value; j++)
                    {
                        nRandNumberIndex_ = random.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][nRandNumberIndex_]);
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i]
                            .Where(val => val != nLstTmpRandnubmer_[j])
                            .ToArray();
                    }
                    nLstRandReturnArray_.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return nLstRandReturnArray_;
            }
            /// <summary>
            /// Same lookup as the three-number strategy with a different table: a line of n numbers
            /// shows entry n-1. Trace: three numbers give index 2 and 3 注; two give index 1 and 1
            /// 注.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                string[] nArrayCombinations = p_nLstCombinations[0].Split(' ');
                int[] nLnAstCountarray_ = new int[] { 0, 1, 3, 6, 10, 15 };
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                labNoteNumberCount.Text = nLnAstCountarray_[nArrayCombinations.Length - 1] + " 注";
            }
        }
        #endregion
    }
}
