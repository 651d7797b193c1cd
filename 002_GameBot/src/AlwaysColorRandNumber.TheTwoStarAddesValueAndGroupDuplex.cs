/*
 * Randomly draws values from the checkboxes ticked on the main form, then shows a preview list and
 * a bet count in the form "N 注". There is one nested strategy class per play type. Each Execute
 * runs the same pipeline: SaveCheckedState reads the ticks into one string array per visible
 * nudRandNumber control, CheckCheckBoxCount and CheckSelectCount reject the input, and
 * RandSelectNumber draws values without repeats. The class's own count and display methods then
 * fill labNoteNumberCount and rtfPreviewNumber. Each constructor resets nudRandNumber1's range for
 * its play, and only the first row of a draw feeds the count and the preview.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberTheDirectElectionAddesValue : iPlayGameStrategy
        {
            /// <summary>
            /// Limits nudRandNumber1 to 1–19 and starts it at 1, which matches the 19 sum
            /// checkboxes this play reads (values 0 to 18). The Minimum set here is also the
            /// per-row tick threshold that CheckCheckBoxCount enforces.
            /// </summary>
            public AlwaysColorRandNumberTheDirectElectionAddesValue(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                // Find searches the whole control tree of the form (searchAllChildren is true), so
                // the up-down may sit inside any container.
                var lNudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                lNudRandNumber1.Maximum = 19;
                lNudRandNumber1.Minimum = 1;
                lNudRandNumber1.Value = 1;
            }

            /// <summary>
            /// Button handler: validates the ticks, draws, then shows the count and the drawn
            /// values. On either failed check the count and preview are cleared before the alert,
            /// so results from an earlier draw do not stay on screen beside the warning.
            /// </summary>
            public void Execute(Object sender, EventArgs e)
            {
                List<string[]> lLnAstCheckedState = new List<string[]>();
                List<string[]> lLnAstRandNumber = new List<string[]>();

                lLnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(lLnAstCheckedState))
                {
                    if (CheckSelectCount(lLnAstCheckedState))
                    {
                        // RandSelectNumber also trims the rows of lLnAstCheckedState as it draws;
                        // that list is not read again afterwards.
                        lLnAstRandNumber = RandSelectNumber(lLnAstCheckedState);
                        CountNoteAmount(lLnAstRandNumber);
                        DisplayPreviewNumber(lLnAstRandNumber);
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
            /// Builds one array per visible nudRandNumber1..5 control, each holding, as strings,
            /// the indices of the visible, ticked chkAddedValue boxes; the stored value equals the
            /// checkbox index, 0 to 18. Every row is filled from the same checkbox set, so two
            /// visible up-downs with ticks on 3 and 7 give [["3","7"],["3","7"]].
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> lNLnAstCheckedState = new List<string[]>();
                List<string> lNLstSelectState = new List<string>();

                NumericUpDown lNudRandNumber;
                CheckBox lChkNumber;
                int lNRandNumberCount = 0;
                string lStCheckBoxPrefix = "chkAddedValue";
                int lNDigitsCount = 9;
                
                // The number of visible up-downs among the five decides how many rows are
                // returned, and so how many rows every later step walks.
                for (int lNIndex = 1; lNIndex <= 5; lNIndex++)
                {
                    lNudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + lNIndex, true).FirstOrDefault() as NumericUpDown;
                    if (lNudRandNumber.Visible == true)
                    {
                        lNRandNumberCount++;
                    }
                }

                for (int lNIndex_1 = 0; lNIndex_1 < lNRandNumberCount; lNIndex_1++)
                {
                    // The bound is 9 * 2 + 1 = 19 boxes, one for each possible sum of two digits.
                    for (int lNIndex_2 = 0; lNIndex_2 < lNDigitsCount * 2 + 1; lNIndex_2++)
                    {
                        lChkNumber = m_oMainFormObject.Controls.Find(lStCheckBoxPrefix + lNIndex_2, true).FirstOrDefault() as CheckBox;
                        if (lChkNumber.Visible == true)
                        {
                            if (lChkNumber.Checked == true)
                            {
                                lNLstSelectState.Add(lNIndex_2.ToString());
                            }
                        }
                    }
                    // ToArray copies the list, so clearing it for the next row leaves the stored
                    // array intact.
                    lNLnAstCheckedState.Add(lNLstSelectState.ToArray());
                    lNLstSelectState.Clear();
                }

                return lNLnAstCheckedState;
            }

            /// <summary>
            /// Returns false as soon as any row has fewer ticks than nudRandNumber1.Minimum (1 in
            /// this class), so an empty row fails. With no visible up-downs there are no rows and
            /// the check passes.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown lNudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                for (int lNIndex = 0; lNIndex < p_nLnAstCheckedState.Count; lNIndex++)
                {
                    if (p_nLnAstCheckedState[lNIndex].Length < lNudRandNumber.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Pairs row i with nudRandNumber(i+1) and fails when that control asks for more values
            /// than the row has ticks, e.g. Value 3 against ["2","5"]. Passing this check means
            /// RandSelectNumber never runs out of values to draw.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown lNudRandNumber;
                for (int lNIndex = 0; lNIndex < p_nLnAstCheckedState.Count; lNIndex++)
                {
                    lNudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + (lNIndex + 1), true).FirstOrDefault() as NumericUpDown;
                    if (lNudRandNumber.Value > p_nLnAstCheckedState[lNIndex].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// For each row, draws as many values as its nudRandNumber asks for, without repeats.
            /// After each pick the row is filtered, so the next Next call ranges only over what is
            /// left. The filtered arrays are written back into the caller's list, which ends up
            /// holding the unpicked leftovers. Example: row ["1","4","9"] with Value 2 might pick
            /// index 1 ("4"), leaving ["1","9"], then index 0 ("1"), giving ["4","1"].
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> lNLnAstRandNumber = new List<string[]>();
                // Each call gets its own seed from a new Guid's hash rather than the default seed.
                Random lNRand = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> lNLstNudRandNumber = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int lNRandomNumber = 0;

                for (int lNIndex = 1; lNIndex <= p_nLnAstCheckedState.Count; lNIndex++)
                {
                    lNLstNudRandNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + lNIndex, true).FirstOrDefault() as NumericUpDown);
                }

                for (int lNOutterIndex = 0; lNOutterIndex < p_nLnAstCheckedState.Count; lNOutterIndex++)
                {
                    // Value is a decimal, and the loop runs that many times; the row is guaranteed
                    // long enough by CheckSelectCount.
                    for (int lNIndex = 0; lNIndex < lNLstNudRandNumber[lNOutterIndex].Value; lNIndex++)
                    {
                        //產生亂數
                        lNRandomNumber = lNRand.Next(0, p_nLnAstCheckedState[lNOutterIndex].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[lNOutterIndex][lNRandomNumber]);
                        // Filtering by value removes just the drawn entry, because a row's strings
                        // come from distinct checkbox indices and never repeat.
                        p_nLnAstCheckedState[lNOutterIndex] = p_nLnAstCheckedState[lNOutterIndex].Where(val => val != nLstTmpRandnubmer_[lNIndex]).ToArray();
                    }

                    // ToArray snapshots this row's picks before the shared temporary list is
                    // cleared for the next row.
                    lNLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return lNLnAstRandNumber;
            }

            /// <summary>
            /// Counts bets for the first row only. PlayCombinations returns one array of matching
            /// digit pairs per drawn sum, and their lengths are added. If the product yields every
            /// ordered pair of digits, drawing 3 and 18 gives 4 pairs for 3
            /// ((0,3),(1,2),(2,1),(3,0)) plus 1 for 18 ((9,9)), shown as "5 注".
            /// </summary>
            private void CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                int lNNoteAmount = 0;
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                List<string[]> lALstTmpCombinations = new List<string[]>();

                lALstTmpCombinations = PlayCombinations(p_nLnAstRandNumber[0]);
                for (int i = 0; i < lALstTmpCombinations.Count; i++)
                {
                    lNNoteAmount += lALstTmpCombinations[i].Length;
                }

                labNoteNumberCount.Text = lNNoteAmount + " 注";
            }

            /// <summary>
            /// For each drawn sum, keeps the combos built from two 0–9 ranges whose digits add up
            /// to it and formats them as "k  _  a  b", numbered from 0 within that sum. Returns a
            /// List&lt;string[]&gt; typed as dynamic, with one array per input value in input
            /// order. A value that is not an integer makes Convert.ToInt32 throw.
            /// </summary>
            private dynamic PlayCombinations(string[] p_stInputNo)
            {
                List<string[]> lLstCombinations = new List<string[]>();
                List<int[]> lLstArray = new List<int[]>();
                int[] lArrFirstDigits = new int[10] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] lArrSecondDigits = new int[10] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                lLstArray.Add(lArrFirstDigits);
                lLstArray.Add(lArrSecondDigits);

                for (int lNIndex = 0; lNIndex < p_stInputNo.Count(); lNIndex++)
                {
                    var lXTmpCartesian = new List<int[]>();

                    foreach (int[] item in lLstArray)
                    {
                        lXTmpCartesian.Add(item);
                    }

                    // The query is deferred; it only runs in the foreach below, which evaluates
                    // the sum filter for each combo.
                    var lXAllCombinations = (from combo in lXTmpCartesian.CartesianProduct()
                                             where combo.Sum() == Convert.ToInt32(p_stInputNo[lNIndex]) && combo.Sum() >= 0
                                             select combo);

                    int lNNoteCount = 0;
                    // The fixed 1000-slot buffer is well above the 100 pairs two ten-element
                    // ranges can form; Array.Resize trims it to the number of entries actually
                    // written.
                    string[] lStArrNoteNumber = new string[1000];

                    foreach (var item in lXAllCombinations)
                    {
                        // The leading counter restarts at 0 for each sum, so entry numbers are
                        // only unique within one array.
                        lStArrNoteNumber[lNNoteCount] = lNNoteCount.ToString() + "  _  " + string.Join("  ", item);
                        lNNoteCount++;
                    }
                    Array.Resize(ref lStArrNoteNumber, lNNoteCount);
                    lLstCombinations.Add(lStArrNoteNumber);
                }
                return lLstCombinations;
            }

            /// <summary>
            /// Writes the first row's entries one per line, with no newline after the last. Execute
            /// passes the drawn values here, so the preview lists the sums drawn, not the digit
            /// pairs behind the count.
            /// </summary>
            private void DisplayPreviewNumber(List<string[]> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumber.Text = "";

                for (int i = 0; i < p_nLstCombinations[0].Length; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[0][i];
                    if (i < p_nLstCombinations[0].Length - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// Resets the count label to "0 注" and empties the preview; both failure branches of
            /// Execute call this.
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
        /// Same pipeline as the strategy above, but for sums of two different digits (1–17). Values
        /// are shifted by one when read, and the count keeps each unordered pair of distinct digits
        /// once.
        /// </summary>
        public class AlwaysColorRandNumberTheSecondGroupAddesValue : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Limits nudRandNumber1 to 1–17 and starts it at 1; 17 matches the chkAddedValue0..16
            /// boxes read below.
            /// </summary>
            public AlwaysColorRandNumberTheSecondGroupAddesValue(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                var lNudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                lNudRandNumber1.Maximum = 17;
                lNudRandNumber1.Minimum = 1;
                lNudRandNumber1.Value = 1;
            }

            public void Execute(Object sender, EventArgs e)
            {
                List<string[]> lLnAstCheckedState = new List<string[]>();
                List<string[]> lLnAstRandNumber = new List<string[]>();

                lLnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(lLnAstCheckedState))
                {
                    if (CheckSelectCount(lLnAstCheckedState))
                    {
                        lLnAstRandNumber = RandSelectNumber(lLnAstCheckedState);
                        CountNoteAmount(lLnAstRandNumber);
                        DisplayPreviewNumber(lLnAstRandNumber);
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
            /// Scans 8 * 2 + 1 = 17 boxes and stores index + 1, so chkAddedValue0 records "1" and
            /// chkAddedValue16 records "17". Otherwise rows are built as in the first strategy,
            /// with one identical array per visible up-down.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> lNLnAstCheckedState = new List<string[]>();
                List<string> lNLstSelectState = new List<string>();

                NumericUpDown lNudRandNumber;
                CheckBox lChkNumber;
                int lNRandNumberCount = 0;
                string lStCheckBoxPrefix = "chkAddedValue";
                int lNDigitsCount = 8;

                for (int lNIndex = 1; lNIndex <= 5; lNIndex++)
                {
                    lNudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + lNIndex, true).FirstOrDefault() as NumericUpDown;
                    if (lNudRandNumber.Visible == true)
                    {
                        lNRandNumberCount++;
                    }
                }

                for (int lNIndex_1 = 0; lNIndex_1 < lNRandNumberCount; lNIndex_1++)
                {
                    for (int lNIndex_2 = 0; lNIndex_2 < lNDigitsCount * 2 + 1; lNIndex_2++)
                    {
                        lChkNumber = m_oMainFormObject.Controls.Find(lStCheckBoxPrefix + lNIndex_2, true).FirstOrDefault() as CheckBox;
                        if (lChkNumber.Visible == true)
                        {
                            if (lChkNumber.Checked == true)
                            {
                                lNLstSelectState.Add((lNIndex_2 + 1).ToString());
                            }
                        }
                    }
                    lNLnAstCheckedState.Add(lNLstSelectState.ToArray());
                    lNLstSelectState.Clear();
                }

                return lNLnAstCheckedState;
            }

            /// <summary>
            /// Fails when any row has fewer ticks than nudRandNumber1.Minimum, which this class
            /// sets to 1.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown lNudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                for (int lNIndex = 0; lNIndex < p_nLnAstCheckedState.Count; lNIndex++)
                {
                    if (p_nLnAstCheckedState[lNIndex].Length < lNudRandNumber.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Fails when nudRandNumber(i+1) asks for more values than row i has ticks.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown lNudRandNumber;
                for (int lNIndex = 0; lNIndex < p_nLnAstCheckedState.Count; lNIndex++)
                {
                    lNudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + (lNIndex + 1), true).FirstOrDefault() as NumericUpDown;
                    if (lNudRandNumber.Value > p_nLnAstCheckedState[lNIndex].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Draws without repeats as in the first strategy, overwriting the caller's rows with
            /// what is left after each pick.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> lNLnAstRandNumber = new List<string[]>();
                Random lNRand = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> lNLstNudRandNumber = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int lNRandomNumber = 0;

                for (int lNIndex = 1; lNIndex <= p_nLnAstCheckedState.Count; lNIndex++)
                {
                    lNLstNudRandNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + lNIndex, true).FirstOrDefault() as NumericUpDown);
                }

                for (int lNOutterIndex = 0; lNOutterIndex < p_nLnAstCheckedState.Count; lNOutterIndex++)
                {
                    for (int lNIndex = 0; lNIndex < lNLstNudRandNumber[lNOutterIndex].Value; lNIndex++)
                    {
                        //產生亂數
                        lNRandomNumber = lNRand.Next(0, p_nLnAstCheckedState[lNOutterIndex].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[lNOutterIndex][lNRandomNumber]);
                        p_nLnAstCheckedState[lNOutterIndex] = p_nLnAstCheckedState[lNOutterIndex].Where(val => val != nLstTmpRandnubmer_[lNIndex]).ToArray();
                    }

                    lNLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return lNLnAstRandNumber;
            }

            /// <summary>
            /// The bet count is the number of distinct pair strings PlayCombinations returns for
            /// the first row's drawn sums.
            /// </summary>
            private void CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                int lNNoteAmount = 0;
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                List<string> lALstTmpCombinations = new List<string>();

                lALstTmpCombinations = PlayCombinations(p_nLnAstRandNumber[0]);

                lNNoteAmount = lALstTmpCombinations.Count;

                labNoteNumberCount.Text = lNNoteAmount + " 注";
            }

            /// <summary>
            /// For each drawn sum, sorts each matching digit pair, drops pairs whose two digits are
            /// equal, and joins the rest as "a  b". Assuming every ordered pair is produced, sum 3
            /// gives (0,3),(1,2),(2,1),(3,0), i.e. "0  3" and "1  2" twice each, which Distinct
            /// reduces to 2 entries. Sum 2 gives only "0  2", since (1,1) is dropped.
            /// </summary>
            private dynamic PlayCombinations(string[] p_stInputNo)
            {
                List<string> lALstTmpCombinations = new List<string>();
                List<int[]> lLstArray = new List<int[]>();
                string lANoteNumber = "";
                int[] lAPair;
                int[] lArrFirstDigits = new int[10] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] lArrSecondDigits = new int[10] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                lLstArray.Add(lArrFirstDigits);
                lLstArray.Add(lArrSecondDigits);

                for (int lNIndex = 0; lNIndex < p_stInputNo.Count(); lNIndex++)
                {
                    var lXTmpCartesian = new List<int[]>();

                    foreach (int[] item in lLstArray)
                    {
                        lXTmpCartesian.Add(item);
                    }

                    var lXAllCombinations = (from combo in lXTmpCartesian.CartesianProduct()
                                             where combo.Sum() == Convert.ToInt32(p_stInputNo[lNIndex]) && combo.Sum() >= 0
                                             select combo);
                    foreach (var item in lXAllCombinations)
                    {
                        lAPair = item.ToArray();
                        // Sorting puts the smaller digit first, so (2,1) and (1,2) both become "1
                        // 2".
                        Array.Sort(lAPair);
                        // Pairs of equal digits, such as 4 and 4 for sum 8, are not counted in
                        // this play.
                        if (lAPair[0] != lAPair[1])
                        {
                            lANoteNumber = (string.Join("  ", lAPair));
                            lALstTmpCombinations.Add(lANoteNumber);
                        }
                    }
                    lANoteNumber = "";
                }

                // Distinct only has to merge reversed pairs; pairs from different sums cannot form
                // the same string, since their digits add up differently.
                lALstTmpCombinations = lALstTmpCombinations.Distinct().ToList();

                return lALstTmpCombinations;
            }

            /// <summary>
            /// Shows the first row's drawn sums one per line, without a trailing newline.
            /// </summary>
            private void DisplayPreviewNumber(List<string[]> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumber.Text = "";

                for (int i = 0; i < p_nLstCombinations[0].Length; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[0][i];
                    if (i < p_nLstCombinations[0].Length - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }

        public partial class AlwaysColorRandNumberTheSecondGroupDuplex : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Limits nudRandNumber1 to 2–10 and starts it at 2. The Minimum of 2 is both the
            /// fewest ticks each row needs and the size of every combination PlayCombinations
            /// builds.
            /// </summary>
            public AlwaysColorRandNumberTheSecondGroupDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                var lNudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                lNudRandNumber1.Maximum = 10;
                lNudRandNumber1.Minimum = 2;
                lNudRandNumber1.Value = 2;
            }

            /// <summary>
            /// Unlike the other strategies, the count and preview are filled inside
            /// PlayCombinations. The too-few-ticks alert quotes nudRandNumber1.Minimum, read from
            /// the control fetched here.
            /// </summary>
            public void Execute(Object sender, EventArgs e)
            {
                List<string[]> lNLnAstCheckedState = new List<string[]>();
                List<string[]> lNLnAstRandNumber = new List<string[]>();
                NumericUpDown lNudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
            
                lNLnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(lNLnAstCheckedState))
                {
                    if (CheckSelectCount(lNLnAstCheckedState))
                    {
                        lNLnAstRandNumber = RandSelectNumber(lNLnAstCheckedState);
                        // PlayCombinations also calls CountNoteAmount and DisplayPreviewNumber, so
                        // nothing further is shown from Execute.
                        PlayCombinations(lNLnAstRandNumber);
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
                    m_oMainFormObject.Alert("0注，请至少勾选"+ lNudRandNumber1.Minimum + "个号码。");
                    return;
                }
            }

            /// <summary>
            /// Row k of the result reads its own group of ten digit boxes and stores the ticked
            /// digits 0–9 as strings. Unlike the sum plays, these checkboxes are read whether or
            /// not they are visible.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> lNLnAstCheckedState = new List<string[]>();
                List<string> lNLstSelectState = new List<string>();

                NumericUpDown lNudRandNumber;
                CheckBox lChkNumber;
                int lNRandNumberCount = 0;
                string lStCheckBoxPrefix = "";
                
                for (int lNIndex = 1; lNIndex <= 5; lNIndex++)
                {
                    lNudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + lNIndex, true).FirstOrDefault() as NumericUpDown;
                    if (lNudRandNumber.Visible == true)
                    {
                        lNRandNumberCount++;
                    }
                }

                for (int lNIndex_1 = 0; lNIndex_1 < lNRandNumberCount; lNIndex_1++)
                {
                    // Only indices 0–4 occur because at most five up-downs are counted. Rows map
                    // in order to the chkMillon, chkThousand, chkHundred, chkTen and chkDigits
                    // groups.
                    switch (lNIndex_1)
                    {
                        case 0:
                            lStCheckBoxPrefix = "chkMillon";
                            break;
                        case 1:
                            lStCheckBoxPrefix = "chkThousand";
                            break;
                        case 2:
                            lStCheckBoxPrefix = "chkHundred";
                            break;
                        case 3:
                            lStCheckBoxPrefix = "chkTen";
                            break;
                        case 4:
                            lStCheckBoxPrefix = "chkDigits";
                            break;
                    }

                    // Ten boxes per group; each box's suffix, 0 to 9, is the digit recorded.
                    for (int lNIndex_2 = 0; lNIndex_2 < 10; lNIndex_2++)
                    {
                        lChkNumber = m_oMainFormObject.Controls.Find(lStCheckBoxPrefix + lNIndex_2, true).FirstOrDefault() as CheckBox;
                        if (lChkNumber.Checked == true)
                        {
                            lNLstSelectState.Add(lNIndex_2.ToString());
                        }
                    }
                    lNLnAstCheckedState.Add(lNLstSelectState.ToArray());
                    lNLstSelectState.Clear();
                }

                return lNLnAstCheckedState;
            }

            /// <summary>
            /// Fails when any row holds fewer than nudRandNumber1.Minimum (2) ticked digits, the
            /// case the alert in Execute reports.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown lNudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                for (int lNIndex = 0; lNIndex < p_nLnAstCheckedState.Count; lNIndex++)
                {
                    if (p_nLnAstCheckedState[lNIndex].Length < lNudRandNumber.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Fails when nudRandNumber(i+1) asks for more digits than row i has ticks.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown lNudRandNumber;
                for (int lNIndex = 0; lNIndex < p_nLnAstCheckedState.Count; lNIndex++)
                {
                    lNudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + (lNIndex + 1), true).FirstOrDefault() as NumericUpDown;
                    if (lNudRandNumber.Value > p_nLnAstCheckedState[lNIndex].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Draws nudRandNumber(i+1).Value distinct digits from row i, writing the shrinking row
            /// back into the caller's list after each pick.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> lNLnAstRandNumber = new List<string[]>();
                Random lNRand = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> lNLstNudRandNumber = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int lNRandomNumber = 0;

                for (int lNIndex = 1; lNIndex <= p_nLnAstCheckedState.Count; lNIndex++)
                {
                    lNLstNudRandNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + lNIndex, true).FirstOrDefault() as NumericUpDown);
                }

                for (int lNOutterIndex = 0; lNOutterIndex < p_nLnAstCheckedState.Count; lNOutterIndex++)
                {
                    for (int lNIndex = 0; lNIndex < lNLstNudRandNumber[lNOutterIndex].Value; lNIndex++)
                    {
                        //產生亂數
                        lNRandomNumber = lNRand.Next(0, p_nLnAstCheckedState[lNOutterIndex].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[lNOutterIndex][lNRandomNumber]);
                        // Digits in a row are distinct, so filtering by value removes only the one
                        // just drawn.
                        p_nLnAstCheckedState[lNOutterIndex] = p_nLnAstCheckedState[lNOutterIndex].Where(val => val != nLstTmpRandnubmer_[lNIndex]).ToArray();
                    }

                    lNLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return lNLnAstRandNumber;
            }

            /// <summary>
            /// Shows the number of generated combinations as "N 注".
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                labNoteNumberCount.Text = p_nLstCombinations.Count + " 注";
            }

            /// <summary>
            /// Lists every combination of size nudRandNumber1.Minimum (2) of the first row's drawn
            /// digits, in lexicographic index order, each joined by a single space, then updates
            /// the count and preview. The index array works like an odometer: the last index
            /// advances until it reaches the end of the row. Then the rightmost index that can
            /// still move is bumped, and the indices after it are reset to consecutive values.
            /// Drawing digits a, b, c, d gives "a b", "a c", "a d", "b c", "b d", "c d", so the
            /// count reads "6 注".
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> lLnlstPlayNumber = new List<string>();
                NumericUpDown lNudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                // The combination size comes from Minimum, not from the Value the user chose;
                // Value only decides how many digits were drawn.
                int lNMinuimRandNum = Convert.ToInt32(lNudRandNumber1.Minimum); // 最小選取數量
                int lNLenofInputno = p_nLnAstRandNumber[0].Length; // 選取個數
                // RandSelectNumber drew exactly Value digits, and Value is at least Minimum, so
                // the row is never shorter than the combination and the starting indices are in
                // range.
                int[] lNIndexes = new int[lNMinuimRandNum];
                int lNLastIndex = lNMinuimRandNum - 1;
                string lStTmpNumber = "";

                // Start from the first combination, indices 0, 1, …, k-1.
                for (int i = 0; i < lNMinuimRandNum; i++)
                {
                    lNIndexes[i] = i;
                }

                while (true)
                {
                    for (int i = 0; i < lNMinuimRandNum; i++)
                    {
                        lStTmpNumber += p_nLnAstRandNumber[0][lNIndexes[i]];
                        if (i != lNMinuimRandNum - 1)
                        {
                            lStTmpNumber += " ";
                        }
                    }

                    lLnlstPlayNumber.Add(lStTmpNumber);
                    lStTmpNumber = "";

                    // Advance the last index while it has room before the end of the row.
                    if (lNIndexes[lNLastIndex] < lNLenofInputno - 1)
                    {
                        lNIndexes[lNLastIndex]++;
                    }
                    else
                    {
                        int i = lNLastIndex;
                        // Step left over the run of indices that sit one apart at the end of the
                        // row; none of them can move without colliding with its right neighbour.
                        while (i > 0 && lNIndexes[i - 1] == lNIndexes[i] - 1)
                        {
                            i--;
                        }

                        // Reaching index 0 means every index is at its maximum, so the last
                        // combination has just been emitted. Trace with 3 digits: [0,1], then
                        // [0,2], then [1,2]; from [1,2] the walk reaches i = 0 and stops after 3
                        // combinations. With exactly 2 digits only [0,1] is emitted.
                        if (i == 0)
                        {
                            break;
                        }

                        // Bump the index just before the run; e.g. with 5 digits and size 3,
                        // [0,3,4] becomes [1,3,4] here.
                        lNIndexes[i - 1]++;

                        // Lay the indices after the bumped one out consecutively, turning [1,3,4]
                        // into [1,2,3], the next combination in order.
                        for (int j = i; j < lNMinuimRandNum; j++)
                        {
                            lNIndexes[j] = lNIndexes[j - 1] + 1;
                        }
                    }
                }
                // Both the count label and the preview are filled from this finished list.
                CountNoteAmount(lLnlstPlayNumber);
                DisplayPreviewNumber(lLnlstPlayNumber);
            }
        }
    }
}
