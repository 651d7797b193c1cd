/*
 * Random-pick strategies for several plays, each implementing iPlayGameStrategy against the main
 * form. A constructor narrows the shared nudRandNumber0 spinner to the play's range. Execute then
 * reads the Text of the checked chkRadioButton boxes and checks that at least one is checked and
 * that the spinner asks for no more than are checked. It draws that many distinct labels at
 * random, joins them into space-separated lines for rtfPreviewNumber and writes a count to
 * labNoteNumberCount. Only the form reference is stored, and every control is fetched by name on
 * each call; a failed check clears both outputs and alerts through the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    internal partial class K3RandNumber
    {
        /// <summary>
        /// [三不同单挑] 玩法
        /// </summary>
        public class K3RandNumberSanBuTongSinglePlay : iPlayGameStrategy
        {
            /// <summary>
            /// Form passed in at construction; each method looks its controls up through
            /// Controls.Find with child search on, so no control reference outlives a call.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Resets the shared nudRandNumber0 spinner for this play to the range 1 to 20 with
            /// value 1. The maximum equals the 20 boxes SaveCheckedState scans. Every strategy
            /// writes this same control, so constructing one replaces the range another left
            /// behind.
            /// </summary>
            public K3RandNumberSanBuTongSinglePlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                // Lowering Maximum below a larger leftover Value pulls Value down, and the value
                // is then set to 1 anyway, so any earlier value is discarded.
                nudRandNumber0.Maximum = 20;
                nudRandNumber0.Minimum = 1;
                nudRandNumber0.Value = 1;
            }

            /// <summary>
            /// Pipeline order matters: the checks run on the arrays SaveCheckedState just returned,
            /// and RandSelectNumber relies on both having passed so each draw has a label to take.
            /// Either failure clears the count and preview before the alert, so no stale result
            /// stays on screen.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> oLnAstCheckedState = new List<string[]>();
                //先把勾选的放进去
                List<string[]> oLnAstRandNumber = new List<string[]>();

                oLnAstCheckedState = SaveCheckedState();
                // First check: every group must have at least nudRandNumber0.Minimum checked
                // boxes, which is 1 here; nothing checked gives the 0-note alert.
                if (CheckCheckBoxCount(oLnAstCheckedState) == true)
                {
                    // Second check: for example, a spinner value of 4 with only 3 boxes checked
                    // fails here.
                    if (CheckSelectCount(oLnAstCheckedState) == true)
                    {
                        oLnAstRandNumber = RandSelectNumber(oLnAstCheckedState);
                        PlayCombinations(oLnAstRandNumber);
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
            /// Returns one array per active group holding the Text of each checked box in index
            /// order. For example, with boxes 2 and 7 checked the result is a single array with
            /// those two texts.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> oLnAstCheckedState = new List<string[]>();
                List<string> oLstCheckedValue = new List<string>();
                NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                CheckBox lCheckBox;
                int iGameNumber = 0;
                string sControlsName = "";

                // The group count depends only on visibility: a hidden spinner leaves the count at
                // 0, so the method returns an empty list.
                if (nudRandNumber0.Visible == true)
                {
                    iGameNumber += 1; //計算玩法有幾種
                }

                for (int i = 0; i < iGameNumber; i++)
                {
                    // Only case 0 is defined, giving the prefix chkRadioButton; group 0 is the
                    // only group this method can produce.
                    switch (i)
                    {
                        case 0:
                            sControlsName = "chkRadioButton";//sp
                            break;
                    }
                    // Scans chkRadioButton0 to chkRadioButton19, the same 20 that bound the
                    // spinner in the constructor.
                    for (int j = 0; j < 20; j++)
                    {
                        lCheckBox = this.m_oMainFormObject.Controls.Find(sControlsName + j, true).FirstOrDefault() as CheckBox;
                        if (lCheckBox.Checked == true)
                        {
                            oLstCheckedValue.Add(lCheckBox.Text.ToString());
                        }
                    }
                    // ToArray snapshots the group before Clear, so the buffer can be reused
                    // without altering the stored array.
                    oLnAstCheckedState.Add(oLstCheckedValue.ToArray());
                    oLstCheckedValue.Clear();
                }

                return oLnAstCheckedState;
            }
            /// <summary>
            /// Stops at the first group whose checked count is below the spinner's Minimum. An
            /// empty list has no groups to fail and returns true.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudRandNumber0.Minimum)
                        return false;
                }
                return true;
            }
            /// <summary>
            /// Pairs group i with spinner nudRandNumber{i} and fails when that spinner's decimal
            /// Value exceeds the group's checked count; the int length is promoted for the
            /// comparison.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown lNumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    lNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (lNumericUpDown.Value > p_nLnAstCheckedState[i].Length)
                        return false;
                }
                return true;
            }
            /// <summary>
            /// Draws without replacement: for each group it picks a random index into the labels
            /// still left, records that label, then rebuilds the array without it, Value times.
            /// Results keep draw order. For example, checked {1,3,5,6} with value 2: Next(0,4)=2
            /// takes "5" and leaves {1,3,6}; Next(0,3)=0 takes "1"; result {"5","1"}. The shrunken
            /// arrays are written back into the caller's list.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> oLnAstRandNumber = new List<string[]>();
                // A seed from a new Guid's hash gives each call its own seed instead of the
                // clock-based default, so quick repeated clicks do not repeat the same draw.
                Random oRandNumberObject = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> oLstRandNumberAmount = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int nTmpSelectValue_ = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Spinners are gathered first so the draw loop can read group i's count by
                    // index.
                    oLstRandNumberAmount.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < oLstRandNumberAmount[i].Value; j++)
                    {
                        // Next's upper bound is exclusive, so the index always lands inside the
                        // remaining array.
                        nTmpSelectValue_ = oRandNumberObject.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][nTmpSelectValue_]);
                        // Removal is by value, so every entry with the picked text is dropped
                        // together. ToArray runs the filter at once, so the lambda reads j and the
                        // buffer only at this moment.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    // Snapshot then clear, as in SaveCheckedState, so each group's picks stay
                    // separate.
                    oLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return oLnAstRandNumber;
            }
            /// <summary>
            /// Splits the first combination on spaces and shows the token count with " 注". For
            /// example, "2 4 5" gives "3 注", which counts the numbers in the first line rather than
            /// the lines. PlayCombinations always adds one line before calling, so index 0 exists.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                string[] nTmpListIndex = p_nLstCombinations[0].Split(new Char[] { ' ' });
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                labNoteNumberCount.Text = nTmpListIndex.Length.ToString() + " 注";
            }
            /// <summary>
            /// Enumerates every k-sized set of indices over the first group's picked labels in
            /// lexicographic order, with k from nudRandNumber0, then updates the count and preview.
            /// iLstIndex always holds strictly increasing indices. Since RandSelectNumber drew
            /// exactly k labels, n equals k here and the output is one line of all picks in draw
            /// order, e.g. {"5","1","3"} gives "5 1 3".
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> oLstCombinations = new List<string>();
                List<string[]> oLnAstPlayNumber = new List<string[]>();
                NumericUpDown pLnudPlayNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                int iLnudPlaynumberValue = Convert.ToInt32(pLnudPlayNumber.Value);
                // n is the number of labels the combinations draw from, and only group 0 is read,
                // so at least one group must exist.
                int iLstRandNumberCount = p_nLnAstRandNumber[0].Length;
                int[] iLstIndex = new int[iLnudPlaynumberValue];
                // The last position is the one stepped first on each pass.
                int iIndex = iLnudPlaynumberValue - 1;
                string sStoreComb = "";

                // Starts from the smallest set 0, 1, ..., k-1.
                for (int i = 0; i < iLnudPlaynumberValue; i++)
                {
                    iLstIndex[i] = i;
                }
                while (true)
                {
                    List<string> oLstTmpRandNumber = new List<string>();

                    // Labels are joined by single spaces with no trailing space; CountNoteAmount
                    // splits on this exact separator.
                    for (int i = 0; i < iLnudPlaynumberValue; i++)
                    {
                        sStoreComb += p_nLnAstRandNumber[0][iLstIndex[i]];
                        if (i < iLnudPlaynumberValue - 1)
                        {
                            sStoreComb += " ";
                        }
                    }
                    oLstCombinations.Add(sStoreComb);
                    sStoreComb = "";

                    // If the last index can still move, step it: with n=4 and k=2 this gives
                    // {0,1}, then {0,2}, then {0,3}.
                    if (iLstIndex[iIndex] < iLstRandNumberCount - 1)
                    {
                        iLstIndex[iIndex]++;
                    }
                    else
                    {
                        // Otherwise walk left past the run of consecutive indices ending at n-1,
                        // all of which are at their maximum. For {0,3} with n=4, t stays 1 because
                        // 0 is not 3-1.
                        int t = iIndex;
                        while (t > 0 && iLstIndex[t - 1] == iLstIndex[t] - 1)
                        {
                            t--;
                        }
                        // t at 0 means the whole array is that run, i.e. the final set {n-k..n-1}.
                        // When n equals k the first set is already final, so the loop ends after
                        // one line; k=1 with n=1 ends the same way.
                        if (t == 0)
                        {
                            break;
                        }
                        // Advance the first index left of the run and reset everything right of it
                        // to consecutive values, e.g. {0,3} becomes {1,2}. For n=4 and k=2 the
                        // full output is 01, 02, 03, 12, 13, 23: six lines.
                        iLstIndex[t - 1]++;
                        for (int j = t; j < iLnudPlaynumberValue; j++)
                        {
                            iLstIndex[j] = iLstIndex[j - 1] + 1;
                        }
                    }
                }
                // The count and the preview both read the same finished list.
                CountNoteAmount(oLstCombinations);
                DisplayPreviewNumber(oLstCombinations);
            }
            /// <summary>
            /// Rebuilds the preview with one combination per line and "\n" only between lines, so
            /// none follows the last. Emptying Text first drops the previous preview.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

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
            /// Puts both outputs in their empty state, count "0 注" and a blank preview, for
            /// Execute's failure branches.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }
        /// <summary>
        /// [二不同單挑] 玩法
        /// </summary>
        public partial class K3RandNumberErBuTongSinglePlay : iPlayGameStrategy
        {
            /// <summary>
            /// Form reference; as in the [三不同单挑] class, all controls are fetched by name through it
            /// on each call.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Same setup as [三不同单挑] but with range 1 to 15, which matches the 15 boxes scanned
            /// below. It overwrites whatever range the shared spinner had.
            /// </summary>
            public K3RandNumberErBuTongSinglePlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                nudRandNumber0.Maximum = 15;
                nudRandNumber0.Minimum = 1;
                nudRandNumber0.Value = 1;
            }

            /// <summary>
            /// Same order as the other plays: read, check the checked count, check the requested
            /// count, then draw and display; each failure clears the outputs before alerting.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> oLnAstCheckedState = new List<string[]>();
                //先把勾选的放进去
                List<string[]> oLnAstRandNumber = new List<string[]>();

                oLnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(oLnAstCheckedState) == true)
                {
                    if (CheckSelectCount(oLnAstCheckedState) == true)
                    {
                        oLnAstRandNumber = RandSelectNumber(oLnAstCheckedState);
                        PlayCombinations(oLnAstRandNumber);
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
            /// One array of checked box texts per active group. Only group 0 exists, and only while
            /// nudRandNumber0 is visible; otherwise the list is empty.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> oLnAstCheckedState = new List<string[]>();
                List<string> oLstCheckedValue = new List<string>();
                NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                CheckBox lCheckBox;
                int iGameNumber = 0;
                string sControlsName = "";

                if (nudRandNumber0.Visible == true)
                {
                    iGameNumber += 1; //計算玩法有幾種
                }

                for (int i = 0; i < iGameNumber; i++)
                {
                    switch (i)
                    {
                        case 0:
                            sControlsName = "chkRadioButton";//sp
                            break;
                    }
                    // Scans chkRadioButton0 to chkRadioButton14, in step with the spinner maximum
                    // of 15.
                    for (int j = 0; j < 15; j++)
                    {
                        lCheckBox = this.m_oMainFormObject.Controls.Find(sControlsName + j, true).FirstOrDefault() as CheckBox;
                        if (lCheckBox.Checked == true)
                        {
                            oLstCheckedValue.Add(lCheckBox.Text.ToString());
                        }
                    }
                    oLnAstCheckedState.Add(oLstCheckedValue.ToArray());
                    oLstCheckedValue.Clear();
                }

                return oLnAstCheckedState;
            }
            /// <summary>
            /// True unless some group has fewer checked labels than the spinner's Minimum of 1; an
            /// empty list passes.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudRandNumber0.Minimum)
                        return false;
                }
                return true;
            }
            /// <summary>
            /// Group i is checked against spinner nudRandNumber{i}; any Value above the checked
            /// count fails.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown lNumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    lNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (lNumericUpDown.Value > p_nLnAstCheckedState[i].Length)
                        return false;
                }
                return true;
            }
            /// <summary>
            /// Draws each group's Value labels without replacement in draw order, removing each
            /// pick by value. This rewrites the caller's arrays to the leftovers. Example: {2,4,6}
            /// with value 2 may pick "4" and then "2" from {2,6}, giving {"4","2"}.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> oLnAstRandNumber = new List<string[]>();
                Random oRandNumberObject = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> oLstRandNumberAmount = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int nTmpSelectValue_ = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    oLstRandNumberAmount.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < oLstRandNumberAmount[i].Value; j++)
                    {
                        // The exclusive upper bound keeps the index inside the shrinking array.
                        nTmpSelectValue_ = oRandNumberObject.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][nTmpSelectValue_]);
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    oLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return oLnAstRandNumber;
            }
            /// <summary>
            /// Counts the space-separated tokens in the first line only; "1 6" shows "2 注".
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {

                string[] nTmpListIndex = p_nLstCombinations[0].Split(new Char[] { ' ' });
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                labNoteNumberCount.Text = nTmpListIndex.Length.ToString() + " 注";
            }
            /// <summary>
            /// Same lexicographic enumeration as the [三不同单挑] class over group 0's picks with k from
            /// nudRandNumber0. Because n equals k after the draw, it yields a single line of the
            /// picks in draw order.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> oLstCombinations = new List<string>();
                List<string[]> oLnAstPlayNumber = new List<string[]>();
                NumericUpDown pLnudPlayNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                int iLnudPlaynumberValue = Convert.ToInt32(pLnudPlayNumber.Value);
                int iLstRandNumberCount = p_nLnAstRandNumber[0].Length;
                int[] iLstIndex = new int[iLnudPlaynumberValue];
                int iIndex = iLnudPlaynumberValue - 1;
                string sStoreComb = "";

                for (int i = 0; i < iLnudPlaynumberValue; i++)
                {
                    iLstIndex[i] = i;
                }
                while (true)
                {
                    List<string> oLstTmpRandNumber = new List<string>();

                    for (int i = 0; i < iLnudPlaynumberValue; i++)
                    {
                        sStoreComb += p_nLnAstRandNumber[0][iLstIndex[i]];
                        if (i < iLnudPlaynumberValue - 1)
                        {
                            sStoreComb += " ";
                        }
                    }
                    oLstCombinations.Add(sStoreComb);
                    sStoreComb = "";

                    // Step the last index while it is below n-1.
                    if (iLstIndex[iIndex] < iLstRandNumberCount - 1)
                    {
                        iLstIndex[iIndex]++;
                    }
                    else
                    {
                        // Walk left over the consecutive run that ends at n-1.
                        int t = iIndex;
                        while (t > 0 && iLstIndex[t - 1] == iLstIndex[t] - 1)
                        {
                            t--;
                        }
                        // The run covers the whole array only at the final set; for n equal to k
                        // that is the starting set, so exactly one line is produced.
                        if (t == 0)
                        {
                            break;
                        }
                        // Bump the index left of the run and lay the rest out consecutively after
                        // it.
                        iLstIndex[t - 1]++;
                        for (int j = t; j < iLnudPlaynumberValue; j++)
                        {
                            iLstIndex[j] = iLstIndex[j - 1] + 1;
                        }
                    }
                }
                CountNoteAmount(oLstCombinations);
                DisplayPreviewNumber(oLstCombinations);
            }
            /// <summary>
            /// Replaces the preview text with the lines joined by "\n", leaving no trailing
            /// newline.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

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
        }
        /// <summary>
        /// [二不同复选] 玩法
        /// </summary>
        public partial class K3RandNumberErBuTongComplexPlay : iPlayGameStrategy
        {
            /// <summary>
            /// 執行指定的玩法後更新相關介面顯示
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                // k comes from nudRandNumber0 and n from the first group's length. Indices start
                // at 0..k-1 and advance lexicographically until the set {n-k..n-1} is reached. For
                // example, n=3 and k=2 gives the index pairs 01, 02, 12.
                List<string> oLstCombinations = new List<string>();
                List<string[]> oLnAstPlayNumber = new List<string[]>();
                NumericUpDown pLnudPlayNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                int iLnudPlaynumberValue = Convert.ToInt32(pLnudPlayNumber.Value);
                // Only group 0 is read, so the argument must hold at least one array.
                int iLstRandNumberCount = p_nLnAstRandNumber[0].Length;
                int[] iLstIndex = new int[iLnudPlaynumberValue];
                int iIndex = iLnudPlaynumberValue - 1;
                string sStoreComb = "";

                for (int i = 0; i < iLnudPlaynumberValue; i++)
                {
                    iLstIndex[i] = i;
                }
                while (true)
                {
                    List<string> oLstTmpRandNumber = new List<string>();

                    for (int i = 0; i < iLnudPlaynumberValue; i++)
                    {
                        sStoreComb += p_nLnAstRandNumber[0][iLstIndex[i]];
                        if (i < iLnudPlaynumberValue - 1)
                        {
                            sStoreComb += " ";
                        }
                    }
                    oLstCombinations.Add(sStoreComb);
                    sStoreComb = "";

                    // The fast path moves just the last index while it has room.
                    if (iLstIndex[iIndex] < iLstRandNumberCount - 1)
                    {
                        iLstIndex[iIndex]++;
                    }
                    else
                    {
                        int t = iIndex;
                        while (t > 0 && iLstIndex[t - 1] == iLstIndex[t] - 1)
                        {
                            t--;
                        }
                        // Reaching t = 0 means every index sits in the consecutive run ending at
                        // n-1, so no larger set remains.
                        if (t == 0)
                        {
                            break;
                        }
                        // Advance the index before the run and reset the indices to its right
                        // consecutively, e.g. {0,2} with n=3 becomes {1,2}.
                        iLstIndex[t - 1]++;
                        for (int j = t; j < iLnudPlaynumberValue; j++)
                        {
                            iLstIndex[j] = iLstIndex[j - 1] + 1;
                        }
                    }
                }
                // The count label is updated before the preview, both from the same list.
                CountNoteAmount(oLstCombinations);
                DisplayPreviewNumber(oLstCombinations);
            }
            /// <summary>
            /// 顯示預覽號碼
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Emptying the box first keeps old lines from mixing with the new ones.
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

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
            /// [清除] 預覽號碼
            /// </summary>
            private void ClearPreviewNumber()
            {
                // Both controls are located by name on each call, in the same way as the other
                // plays.
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }
        /// <summary>
        /// [二同复选] 玩法
        /// </summary>
        public class K3RandNumberErTongComplexPlay : iPlayGameStrategy
        {
            /// <summary>
            /// Form reference; every control is fetched through it by name on each call.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Sets the shared spinner to range 1 to 6 with value 1, matching the 6 boxes this play
            /// scans; this replaces any range set by another strategy.
            /// </summary>
            public K3RandNumberErTongComplexPlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                nudRandNumber0.Maximum = 6;
                nudRandNumber0.Minimum = 1;
                nudRandNumber0.Value = 1;
            }

            /// <summary>
            /// Read, check that a box is checked, check the pick count against the boxes checked,
            /// then draw and display; each failure clears the outputs and alerts.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> oLnAstCheckedState = new List<string[]>();
                //先把勾选的放进去
                List<string[]> oLnAstRandNumber = new List<string[]>();

                oLnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(oLnAstCheckedState) == true)
                {
                    if (CheckSelectCount(oLnAstCheckedState) == true)
                    {
                        oLnAstRandNumber = RandSelectNumber(oLnAstCheckedState);
                        PlayCombinations(oLnAstRandNumber);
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
            /// Collects checked box texts for group 0 while nudRandNumber0 is visible, otherwise
            /// returns an empty list.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> oLnAstCheckedState = new List<string[]>();
                List<string> oLstCheckedValue = new List<string>();
                NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                CheckBox lCheckBox;
                int iGameNumber = 0;
                string sControlsName = "";

                if (nudRandNumber0.Visible == true)
                {
                    iGameNumber += 1; //計算玩法有幾種
                }

                for (int i = 0; i < iGameNumber; i++)
                {
                    switch (i)
                    {
                        case 0:
                            sControlsName = "chkRadioButton";//sp
                            break;
                    }
                    // Only chkRadioButton0 to chkRadioButton5 are read, the same count as the
                    // spinner maximum.
                    for (int j = 0; j < 6; j++)
                    {
                        lCheckBox = this.m_oMainFormObject.Controls.Find(sControlsName + j, true).FirstOrDefault() as CheckBox;
                        if (lCheckBox.Checked == true)
                        {
                            oLstCheckedValue.Add(lCheckBox.Text.ToString());
                        }
                    }
                    oLnAstCheckedState.Add(oLstCheckedValue.ToArray());
                    oLstCheckedValue.Clear();
                }

                return oLnAstCheckedState;
            }
            /// <summary>
            /// Fails on the first group with fewer checked labels than the spinner Minimum of 1.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudRandNumber0.Minimum)
                        return false;
                }
                return true;
            }
            /// <summary>
            /// Fails when spinner nudRandNumber{i} asks for more than group i has checked; a value
            /// equal to the checked count passes.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown lNumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    lNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (lNumericUpDown.Value > p_nLnAstCheckedState[i].Length)
                        return false;
                }
                return true;
            }
            /// <summary>
            /// Random draw without replacement per group, removing each pick by value from the
            /// caller's array so it cannot repeat. Example: {1,2,3} with value 3 yields all three
            /// labels in some random order.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> oLnAstRandNumber = new List<string[]>();
                Random oRandNumberObject = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> oLstRandNumberAmount = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int nTmpSelectValue_ = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    oLstRandNumberAmount.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < oLstRandNumberAmount[i].Value; j++)
                    {
                        // Index is drawn from the current length, which falls by one after each
                        // pick.
                        nTmpSelectValue_ = oRandNumberObject.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][nTmpSelectValue_]);
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    oLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return oLnAstRandNumber;
            }
            /// <summary>
            /// The token count of the first line is shown with " 注"; "3 4" gives "2 注".
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                labNoteNumberCount.Text = p_nLstCombinations[0].Split(new char[] { ' ' }).Length + " 注";
            }
            /// <summary>
            /// Enumerates k-sized index sets over group 0's picks, with k from nudRandNumber0, in
            /// lexicographic order. Since the draw produced exactly k labels, the result is one
            /// line of the picks in draw order.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> oLstCombinations = new List<string>();
                List<string[]> oLnAstPlayNumber = new List<string[]>();
                NumericUpDown pLnudPlayNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                int iLnudPlaynumberValue = Convert.ToInt32(pLnudPlayNumber.Value);
                int iLstRandNumberCount = p_nLnAstRandNumber[0].Length;
                int[] iLstIndex = new int[iLnudPlaynumberValue];
                int iIndex = iLnudPlaynumberValue - 1;
                string sStoreComb = "";

                for (int i = 0; i < iLnudPlaynumberValue; i++)
                {
                    iLstIndex[i] = i;
                }
                while (true)
                {
                    List<string> oLstTmpRandNumber = new List<string>();

                    for (int i = 0; i < iLnudPlaynumberValue; i++)
                    {
                        sStoreComb += p_nLnAstRandNumber[0][iLstIndex[i]];
                        if (i < iLnudPlaynumberValue - 1)
                        {
                            sStoreComb += " ";
                        }
                    }
                    oLstCombinations.Add(sStoreComb);
                    sStoreComb = "";

                    // If the last index is below n-1, it alone moves forward.
                    if (iLstIndex[iIndex] < iLstRandNumberCount - 1)
                    {
                        iLstIndex[iIndex]++;
                    }
                    else
                    {
                        // Otherwise find where the consecutive run ending at n-1 begins.
                        int t = iIndex;
                        while (t > 0 && iLstIndex[t - 1] == iLstIndex[t] - 1)
                        {
                            t--;
                        }
                        // No index is left of the run, so the last set has been emitted and the
                        // loop ends.
                        if (t == 0)
                        {
                            break;
                        }
                        // Advance the index left of the run and make every later index follow it
                        // by one.
                        iLstIndex[t - 1]++;
                        for (int j = t; j < iLnudPlaynumberValue; j++)
                        {
                            iLstIndex[j] = iLstIndex[j - 1] + 1;
                        }
                    }
                }
                CountNoteAmount(oLstCombinations);
                DisplayPreviewNumber(oLstCombinations);
            }
            /// <summary>
            /// Writes the lines into rtfPreviewNumber separated by "\n", with none after the last.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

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
            /// Puts the outputs back to "0 注" and an empty preview, used when either check fails.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }
    }
}
