/*
 * Builds the random-pick preview for several K3 play modes, each a separate strategy class driven
 * by a button click. Execute reads six numbered checkboxes through SaveCheckedState, then checks
 * that enough boxes are checked (CheckCheckBoxCount) and that the spinner asks for no more than
 * that (CheckSelectCount). If both checks pass, RandSelectNumber draws values without replacement,
 * and PlayCombinations turns them into space-joined lines that CountNoteAmount and
 * DisplayPreviewNumber show. If either check fails, ClearPreviewNumber runs and an alert is
 * raised. No state is kept between clicks except the form reference: every method looks up
 * controls such as nudRandNumber0, chkNumber0–5, rtfPreviewNumber and labNoteNumberCount by name
 * on each call. The spinner Minimum set in a constructor is also the fewest checked boxes
 * accepted, and in two modes it is the line size too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3RandNumber
    {
        public partial class K3RandNumberCaiTwoBuChuPlay : iPlayGameStrategy
        {
            /// <summary>
            /// Expands the first group of drawn values into every subset of size k, where k is the
            /// spinner's current value, then passes the list to the count and display steps.
            /// Subsets come in ascending index order. k must not exceed the group's length, because
            /// the first pass already reads indexes 0..k-1.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLnAstCombinations = new List<string>();
                List<string[]> nAstCheckedState = new List<string[]>();
                // Controls.Find searches nested controls too; if no control has this name, or it
                // is not a NumericUpDown, the as-cast yields null and the next member access
                // throws.
                NumericUpDown numRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as
                    NumericUpDown;

                // Convert.ToInt32 turns the decimal spinner value into k, the subset size.
                int nSelectAmount = Convert.ToInt32(numRandNumber0.Value);
                // n is the number of values available; only the first group is ever read.
                int nMaxNumberSize = p_nLnAstRandNumber[0].Length;
                int[] nNumbers = new int[nSelectAmount];
                // nNumbers holds k strictly increasing indexes into the group, starting at the
                // first subset 0,1,…,k-1.
                for (int i = 0; i < nSelectAmount; i++) nNumbers[i] = i;

                // Only the last index is stepped directly; earlier indexes move only when the
                // indexes after them have run out.
                int nPosition = nSelectAmount - 1;
                string sNumberCombo = "";
                while (true)
                {
                    List<string> combination = new List<string>();
                    for (int i = 0; i < nSelectAmount; i++)
                    {
                        // Joins the values at the current indexes with single spaces and no
                        // trailing space, e.g. indexes [0,2] over ["1","3","5"] give "1 5".
                        sNumberCombo += p_nLnAstRandNumber[0][nNumbers[i]];
                        if (i < nSelectAmount - 1) sNumberCombo += " ";
                    }
                    nLnAstCombinations.Add(sNumberCombo);
                    // Reset is needed because the string lives outside the loop; without it each
                    // line would carry the previous ones.
                    sNumberCombo = "";
                    // While the last index can still grow, step it; otherwise carry into an
                    // earlier index.
                    if (nNumbers[nPosition] < nMaxNumberSize - 1) nNumbers[nPosition]++;
                    else
                    {
                        // Walks left across the run of consecutive indexes that ends at n-1, so i
                        // lands on the first index of that run.
                        int i = nPosition;
                        while (i > 0 && nNumbers[i - 1] == nNumbers[i] - 1) i--;
                        // A run starting at index 0 means the indexes sit at n-k…n-1, the last
                        // subset. Example n=4, k=2: after [2,3] the loop ends with six lines: 0-1,
                        // 0-2, 0-3, 1-2, 1-3, 2-3.
                        if (i == 0) break;
                        // Bumps the index just before the run and refills the positions after it
                        // with consecutive values, e.g. [0,3] with n=4 becomes [1,2].
                        nNumbers[i - 1]++;
                        for (int j = i; j < nSelectAmount; j++) nNumbers[j] = nNumbers[j - 1] + 1;
                    }
                }

                CountNoteAmount(nLnAstCombinations);
                DisplayPreviewNumber(nLnAstCombinations);
            }
            /// <summary>
            /// Writes one combination per line, with newlines between lines and none after the
            /// last; an empty list leaves the box blank.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as
                    RichTextBox;

                // Cleared first because the loop only appends, so lines from an earlier click
                // would otherwise remain.
                rtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1) rtfPreviewNumber.Text += "\n";
                }
            }
            /// <summary>
            /// Puts the count label back to its zero text and empties the preview box.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label NoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as
                    RichTextBox;

                NoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }

        /// <summary>
        /// Mode in which 3 to 6 values are drawn from the checked numbers, shown as one line, and
        /// counted as the number of three-number subsets among them.
        /// </summary>
        public class K3RandNumberCaiThreeBuChuPlay : iPlayGameStrategy
        {
            /// <summary>
            /// The form whose named controls supply every input and receive every output; set once
            /// in the constructor.
            /// </summary>
            private MainForm m_oMainFormObject = null;
            /// <summary>
            /// Sets the spinner range to 3..6 with value 3. Value is set last, once the range is in
            /// place, because NumericUpDown rejects a value outside its range. This Minimum is also
            /// the fewest checked boxes CheckCheckBoxCount accepts.
            /// </summary>
            public K3RandNumberCaiThreeBuChuPlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown numRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as
                    NumericUpDown;

                numRandNumber0.Maximum = 6;
                numRandNumber0.Minimum = 3;
                numRandNumber0.Value = 3;
            }

            /// <summary>
            /// Click handler that runs the two checks in order and draws and previews only when
            /// both pass; on either failure it clears the preview before alerting.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();

                nAstCheckedState = SaveCheckedState(); 
                // First check: at least as many boxes as the spinner Minimum (three here) must be
                // checked.
                if (this.CheckCheckBoxCount(nAstCheckedState))
                {
                    // Second check: the spinner value must not exceed the number of checked boxes,
                    // so the draw without replacement can fill its quota.
                    if (this.CheckSelectCount(nAstCheckedState))
                    {
                        // RandSelectNumber also shrinks the arrays inside nAstCheckedState while
                        // drawing, so afterwards that list no longer holds the full checked set.
                        nLnAstRandNumber = RandSelectNumber(nAstCheckedState);
                        PlayCombinations(nLnAstRandNumber);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        this.m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }

                }
                else
                {
                    ClearPreviewNumber();
                    this.m_oMainFormObject.Alert("0注，请至少勾选三个号码。");
                }
            }

            /// <summary>
            /// Returns one string array per number group, listing the checked boxes, where box j
            /// gives the string j+1. There is at most one group, and only while the spinner is
            /// visible; a hidden spinner yields an empty list.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string> nLstTmpCheckedState = new List<string>();
                NumericUpDown numRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as
                    NumericUpDown;
                CheckBox chkNumber = null;
                int nMax = 0;
                string sCheckBoxName = "";
                // nMax is the number of groups to read, 0 or 1 here.
                if (numRandNumber0.Visible) nMax++;

                for (int i = 0; i < nMax; i++)
                {
                    switch (i)
                    {
                        case 0:
                            sCheckBoxName = "chkNumber";
                            break;
                        default:
                            break;
                    }
                    // Boxes are found by name prefix plus 0..5; a box that is missing makes
                    // chkNumber null, and reading Checked then throws.
                    for (int j = 0; j < 6; j++)
                    {
                        chkNumber = this.m_oMainFormObject.Controls.Find(sCheckBoxName + j, true).FirstOrDefault() as
                            CheckBox;
                        if (chkNumber.Checked) nLstTmpCheckedState.Add((j + 1).ToString());
                    }
                    // ToArray copies the group before Clear lets the temporary list be reused for
                    // the next group.
                    nLnAstCheckedState.Add(nLstTmpCheckedState.ToArray());
                    nLstTmpCheckedState.Clear();
                }
                return nLnAstCheckedState;
            }

            /// <summary>
            /// True when every group has at least Minimum checked values; also true for an empty
            /// list, because the loop never runs.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown numRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as
                    NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < numRandNumber0.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Pairs group i with spinner nudRandNumber{i} and fails if any spinner asks for more
            /// values than its group has; for example, checked 1,3,5 with value 4 gives false.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown numRandNumber = null;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    numRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as
                        NumericUpDown;
                    if (numRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Draws, for each group, as many distinct values as its spinner asks for, keeping draw
            /// order; e.g. checked 1,2,4,5 with value 3 could give 4,1,5. Each array in the passed
            /// list is replaced by what remains after the draws, so the caller's list is changed.
            /// </summary>
            private List<string[]> RandSelectNumber(
                List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstRandNumber = new List<string[]>();
                // The seed comes from the hash of a newly generated Guid rather than from the
                // clock.
                Random rnd_ = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstNumericUpDown = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int index_ = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nLstNumericUpDown.Add(
                        this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as
                        NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // The loop bound relies on CheckSelectCount having run. Once a group is
                    // exhausted, Next(0,0) returns 0, and indexing the empty array throws.
                    for (int j = 0; j < nLstNumericUpDown[i].Value; j++)
                    {
                        // Next's upper bound is exclusive, so index_ is a valid position in the
                        // array as it stands now.
                        index_ = rnd_.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][index_]);
                        // Removes the drawn value so it cannot be drawn again.
                        // nLstTmpRandnubmer_[j] is the value just added, because the list is
                        // cleared for each group, and ToArray runs the filter at once while j
                        // still holds this value.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val =>
                            val != nLstTmpRandnubmer_[j]
                        ).ToArray();
                    }
                    // Copies this group's draws, then clears the shared temporary list for the
                    // next group.
                    nLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return nLnAstRandNumber;
            }

            /// <summary>
            /// Sets the count label from how many values the first line holds, as the number of
            /// three-value subsets C(n,3). For 5 values: 5·4·3/6 = 10. Any other length shows 1.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                int nAmount = 0;
                // Splitting on spaces counts the values in the line; an empty list would throw at
                // index 0.
                string[] nStr =p_nLstCombinations[0].Split(' ');

                switch (nStr.Length)
                {
                    case 3:
                        nAmount = 1;
                        break;
                    case 4:
                        nAmount = 4;
                        break;
                    case 5:
                        nAmount = 10;
                        break;
                    case 6:
                        nAmount = 20;
                        break;
                    default:
                        nAmount = 1;
                        break;
                }

                Label NoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                NoteNumberCount.Text = nAmount.ToString() + " 注";
            }

            /// <summary>
            /// Same subset walk as the K3RandNumberCaiTwoBuChuPlay version. Here, though, k is the
            /// spinner value and the group holds exactly that many draws, so k equals n and the
            /// walk yields one line with every drawn value. Trace for n=k=4: [0,1,2,3] makes the
            /// line, the last index is already 3, the leftward walk reaches 0, and the loop stops.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLnAstCombinations = new List<string>();
                List<string[]> nAstCheckedState = new List<string[]>();
                NumericUpDown numRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as
                    NumericUpDown;

                int nSelectAmount = Convert.ToInt32(numRandNumber0.Value);
                int nMaxNumberSize = p_nLnAstRandNumber[0].Length;
                int[] nNumbers = new int[nSelectAmount];
                for (int i = 0; i < nSelectAmount; i++) nNumbers[i] = i;

                int nPosition = nSelectAmount - 1;
                string sNumberCombo = "";
                while (true)
                {
                    List<string> combination = new List<string>();
                    for (int i = 0; i < nSelectAmount; i++)
                    {
                        sNumberCombo += p_nLnAstRandNumber[0][nNumbers[i]];
                        if (i < nSelectAmount - 1) sNumberCombo += " ";
                    }
                    nLnAstCombinations.Add(sNumberCombo);
                    sNumberCombo = "";
                    if (nNumbers[nPosition] < nMaxNumberSize - 1) nNumbers[nPosition]++;
                    else
                    {
                        int i = nPosition;
                        while (i > 0 && nNumbers[i - 1] == nNumbers[i] - 1) i--;
                        if (i == 0) break;
                        nNumbers[i - 1]++;
                        for (int j = i; j < nSelectAmount; j++) nNumbers[j] = nNumbers[j - 1] + 1;
                    }
                }
                // The count comes from the line's length, not from the size of this one-line list.
                CountNoteAmount(nLnAstCombinations);
                DisplayPreviewNumber(nLnAstCombinations);
            }

            /// <summary>
            /// Rewrites the preview box, with lines joined by newlines and none after the last.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {

                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as
                    RichTextBox;

                rtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1) rtfPreviewNumber.Text += "\n";
                }
            }

            /// <summary>
            /// Restores the zero count and the empty preview, so a failed check does not leave
            /// lines from an earlier draw beside the alert.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label NoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as
                    RichTextBox;

                NoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }

        /// <summary>
        /// Mode in which the spinner (1..6) sets how many single values to draw; each drawn value
        /// becomes its own preview line, and the count equals the number of lines.
        /// </summary>
        public class K3RandNumberCaiYiMaPlay : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject = null;
            /// <summary>
            /// Sets the range to 1..6 with value 1. This Minimum of 1 is both the fewest checked
            /// boxes accepted and the line size PlayCombinations uses.
            /// </summary>
            public K3RandNumberCaiYiMaPlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown numRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as
                    NumericUpDown;
                numRandNumber0.Maximum = 6;
                numRandNumber0.Minimum = 1;
                numRandNumber0.Value = 1;
            }

            /// <summary>
            /// Same check-then-draw order as the three-number mode, but here one checked box is
            /// enough.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();

                nAstCheckedState = SaveCheckedState();
                if (this.CheckCheckBoxCount(nAstCheckedState))
                {
                    if (this.CheckSelectCount(nAstCheckedState))
                    {
                        nLnAstRandNumber = RandSelectNumber(nAstCheckedState);
                        PlayCombinations(nLnAstRandNumber);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        this.m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }

                }
                else
                {
                    ClearPreviewNumber();
                    this.m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }

            /// <summary>
            /// Reads the boxes the same way as the three-number mode, with box j giving the string
            /// j+1.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string> nLstTmpCheckedState = new List<string>();
                NumericUpDown numRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as
                    NumericUpDown;
                CheckBox chkNumber = null;
                int nMax = 0;
                string sCheckBoxName = "";
                if (numRandNumber0.Visible) nMax++;

                for (int i = 0; i < nMax; i++)
                {
                    switch (i)
                    {
                        case 0:
                            sCheckBoxName = "chkNumber";
                            break;
                        default:
                            break;
                    }
                    for (int j = 0; j < 6; j++)
                    {
                        chkNumber = this.m_oMainFormObject.Controls.Find(sCheckBoxName + j, true).FirstOrDefault() as
                            CheckBox;
                        if (chkNumber.Checked) nLstTmpCheckedState.Add((j + 1).ToString());
                    }
                    nLnAstCheckedState.Add(nLstTmpCheckedState.ToArray());
                    nLstTmpCheckedState.Clear();
                }
                return nLnAstCheckedState;
            }

            /// <summary>
            /// Passes when the single group has at least one checked value, the spinner Minimum.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown numRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as
                    NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < numRandNumber0.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Fails when the spinner value exceeds the number of checked values, e.g. value 3 with
            /// two boxes checked.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown numRandNumber = null;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    numRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as
                        NumericUpDown;
                    if (numRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Same draw without replacement as the three-number mode, also shrinking the caller's
            /// arrays as it goes.
            /// </summary>
            private List<string[]> RandSelectNumber(
                List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstRandNumber = new List<string[]>();
                Random rnd_ = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstNumericUpDown = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int index_ = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nLstNumericUpDown.Add(
                        this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as
                        NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < nLstNumericUpDown[i].Value; j++)
                    {
                        index_ = rnd_.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][index_]);
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val =>
                            val != nLstTmpRandnubmer_[j]
                        ).ToArray();
                    }
                    nLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return nLnAstRandNumber;
            }

            /// <summary>
            /// The count is the number of preview lines, one per drawn value.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label NoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                NoteNumberCount.Text = p_nLstCombinations.Count + " 注";
            }

            /// <summary>
            /// Runs the subset walk with k set to the spinner Minimum (1) rather than its value, so
            /// each drawn value forms a line alone. Trace with draws 6,2,4: indexes 0, 1 and 2 in
            /// turn give "6", "2" and "4"; at index 2, which is n-1, the walk breaks with three
            /// lines.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLnAstCombinations = new List<string>();
                List<string[]> nAstCheckedState = new List<string[]>();
                NumericUpDown numRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as
                    NumericUpDown;

                // Changing Minimum changes the line size as well as the check in
                // CheckCheckBoxCount.
                int nSelectAmount = Convert.ToInt32(numRandNumber0.Minimum);
                int nMaxNumberSize = p_nLnAstRandNumber[0].Length;
                int[] nNumbers = new int[nSelectAmount];
                for (int i = 0; i < nSelectAmount; i++) nNumbers[i] = i;

                int nPosition = nSelectAmount - 1;
                string sNumberCombo = "";
                while (true)
                {
                    List<string> combination = new List<string>();
                    for (int i = 0; i < nSelectAmount; i++)
                    {
                        sNumberCombo += p_nLnAstRandNumber[0][nNumbers[i]];
                        if (i < nSelectAmount - 1) sNumberCombo += " ";
                    }
                    nLnAstCombinations.Add(sNumberCombo);
                    sNumberCombo = "";
                    if (nNumbers[nPosition] < nMaxNumberSize - 1) nNumbers[nPosition]++;
                    else
                    {
                        int i = nPosition;
                        while (i > 0 && nNumbers[i - 1] == nNumbers[i] - 1) i--;
                        if (i == 0) break;
                        nNumbers[i - 1]++;
                        for (int j = i; j < nSelectAmount; j++) nNumbers[j] = nNumbers[j - 1] + 1;
                    }
                }
                CountNoteAmount(nLnAstCombinations);
                DisplayPreviewNumber(nLnAstCombinations);
            }

            /// <summary>
            /// Rewrites the preview box with one drawn value per line.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {

                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as
                    RichTextBox;

                rtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1) rtfPreviewNumber.Text += "\n";
                }
            }

            /// <summary>
            /// Restores the zero count and the empty preview before an alert is shown.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label NoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as
                    RichTextBox;

                NoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }

        public partial class K3RandNumberKuaDuPlay : iPlayGameStrategy
        {
            /// <summary>
            /// The form whose named controls this mode reads and writes; set once in the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject = null;

            /// <summary>
            /// Same 1..6 range with value 1 as the single-number mode, and the same two roles for
            /// Minimum.
            /// </summary>
            public K3RandNumberKuaDuPlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown numRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as
                    NumericUpDown;
                numRandNumber0.Maximum = 6;
                numRandNumber0.Minimum = 1;
                numRandNumber0.Value = 1;
            }

            /// <summary>
            /// Same check-then-draw order; at least one checked box is required.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();

                nAstCheckedState = SaveCheckedState();
                if (this.CheckCheckBoxCount(nAstCheckedState))
                {
                    if (this.CheckSelectCount(nAstCheckedState))
                    {
                        nLnAstRandNumber = RandSelectNumber(nAstCheckedState);
                        PlayCombinations(nLnAstRandNumber);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        this.m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }

                }
                else
                {
                    ClearPreviewNumber();
                    this.m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }

            /// <summary>
            /// Collects the checked boxes of the single group, or returns an empty list while the
            /// spinner is hidden.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string> nLstTmpCheckedState = new List<string>();
                NumericUpDown numRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as
                    NumericUpDown;
                CheckBox chkNumber = null;
                int nMax = 0;
                string sCheckBoxName = "";
                if (numRandNumber0.Visible) nMax++;

                for (int i = 0; i < nMax; i++)
                {
                    switch (i)
                    {
                        case 0:
                            sCheckBoxName = "chkNumber";
                            break;
                        default:
                            break;
                    }
                    for (int j = 0; j < 6; j++)
                    {
                        chkNumber = this.m_oMainFormObject.Controls.Find(sCheckBoxName + j, true).FirstOrDefault() as
                            CheckBox;
                        // Unlike the other modes, box j yields the string j itself, so the values
                        // range from "0" to "5".
                        if (chkNumber.Checked) nLstTmpCheckedState.Add(j.ToString());
                    }
                    nLnAstCheckedState.Add(nLstTmpCheckedState.ToArray());
                    nLstTmpCheckedState.Clear();
                }
                return nLnAstCheckedState;
            }

            /// <summary>
            /// Passes when the group has at least Minimum (one) checked value.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown numRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as
                    NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < numRandNumber0.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Fails when the spinner asks for more values than are checked.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown numRandNumber = null;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    numRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as
                        NumericUpDown;
                    if (numRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Draws the requested number of distinct values from the group and replaces the
            /// caller's arrays with the values left over.
            /// </summary>
            private List<string[]> RandSelectNumber(
                List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstRandNumber = new List<string[]>();
                Random rnd_ = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstNumericUpDown = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int index_ = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nLstNumericUpDown.Add(
                        this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as
                        NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < nLstNumericUpDown[i].Value; j++)
                    {
                        index_ = rnd_.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][index_]);
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val =>
                            val != nLstTmpRandnubmer_[j]
                        ).ToArray();
                    }
                    nLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return nLnAstRandNumber;
            }

            /// <summary>
            /// Shows the number of lines as the count, which equals the spinner value.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label NoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                NoteNumberCount.Text = p_nLstCombinations.Count + " 注";
            }

            /// <summary>
            /// With k taken from Minimum, each drawn value becomes its own line, as in the
            /// single-number mode.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLnAstCombinations = new List<string>();
                List<string[]> nAstCheckedState = new List<string[]>();
                NumericUpDown numRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as
                    NumericUpDown;

                // The line size follows Minimum, not the spinner's value.
                int nSelectAmount = Convert.ToInt32(numRandNumber0.Minimum);
                int nMaxNumberSize = p_nLnAstRandNumber[0].Length;
                int[] nNumbers = new int[nSelectAmount];
                for (int i = 0; i < nSelectAmount; i++) nNumbers[i] = i;

                int nPosition = nSelectAmount - 1;
                string sNumberCombo = "";
                while (true)
                {
                    List<string> combination = new List<string>();
                    for (int i = 0; i < nSelectAmount; i++)
                    {
                        sNumberCombo += p_nLnAstRandNumber[0][nNumbers[i]];
                        if (i < nSelectAmount - 1) sNumberCombo += " ";
                    }
                    nLnAstCombinations.Add(sNumberCombo);
                    sNumberCombo = "";
                    if (nNumbers[nPosition] < nMaxNumberSize - 1) nNumbers[nPosition]++;
                    else
                    {
                        int i = nPosition;
                        while (i > 0 && nNumbers[i - 1] == nNumbers[i] - 1) i--;
                        if (i == 0) break;
                        nNumbers[i - 1]++;
                        for (int j = i; j < nSelectAmount; j++) nNumbers[j] = nNumbers[j - 1] + 1;
                    }
                }
                CountNoteAmount(nLnAstCombinations);
                DisplayPreviewNumber(nLnAstCombinations);
            }

            /// <summary>
            /// Writes the lines to the preview box, separated by newlines with none at the end.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {

                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as
                    RichTextBox;

                rtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1) rtfPreviewNumber.Text += "\n";
                }
            }
        }
    }
}
