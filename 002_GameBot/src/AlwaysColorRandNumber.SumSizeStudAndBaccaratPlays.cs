/*
 * Builds random pick previews for several play types on the main form, reading and writing form
 * controls that it finds by name. The SumSize, Stud and Baccarat constructors set the range of
 * nudRandNumber1. Execute, used as an event handler, reads the texts of the checked CheckBoxes
 * into a single group and checks that group's size. It then draws nudRandNumber1.Value distinct
 * entries at random. PlayCombinations expands the drawn entries into every combination whose size
 * is nudRandNumber1.Minimum, writes the count as "N 注" to labNoteNumberCount and lists one
 * combination per line in rtfPreviewNumber. A failed check clears both outputs and calls Alert.
 */
namespace GameBot
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using LitJson;

    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberGuessUnshownPlay : iPlayGameStrategy
        {
            /// <summary>
            /// 選取亂數後回傳號碼陣列
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> returnList = new List<string[]>();
                // Seeding from the hash of a fresh Guid gives each call its own seed, so two draws
                // made in quick succession do not start from the same sequence.
                System.Random r = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> numericUpDownList = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int nTemRandomNumber = 0;
                for (int nGroup = 1; nGroup <= p_nLnAstCheckedState.Count; nGroup++)
                {
                    // Group N (counting from 1) takes its pick count from the control named
                    // nudRandNumberN. Find with true also searches nested containers.
                    // FirstOrDefault gives null when no control of that name and type exists.
                    numericUpDownList.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + nGroup, true).FirstOrDefault() as NumericUpDown);
                }
                for (int nGroup = 0; nGroup < p_nLnAstCheckedState.Count; nGroup++)
                {
                    // Draws Value entries without replacement. Each pick is removed from the
                    // group's array, so the range for the next r.Next shrinks by one. Example:
                    // with {A,B,C} and Value 2, index 1 picks B, the array becomes {A,C}, and the
                    // next index comes from 0..1.
                    for (int i = 0; i < numericUpDownList[nGroup].Value; i++)
                    {
                        nTemRandomNumber = r.Next(0, p_nLnAstCheckedState[nGroup].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[nGroup][nTemRandomNumber]);
                        // The temporary list is cleared for each group, so index i is the entry
                        // just added. Removal is by value, so every element equal to the pick is
                        // dropped. The reassignment writes the shorter array back into the
                        // caller's list.
                        p_nLnAstCheckedState[nGroup] = p_nLnAstCheckedState[nGroup].Where(val => val != nLstTmpRandnubmer_[i]).ToArray();
                    }
                    // Each group's picks become one array in returnList, in the same order as the
                    // input groups and in draw order within a group.
                    returnList.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return returnList;
            }

            /// <summary>
            /// Shows the combination count followed by 注. An empty list shows "0 注", the same text
            /// that ClearPreviewNumber sets.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label labCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                labCount.Text = p_nLstCombinations.Count + " 注";
            }

            /// <summary>
            /// Enumerates every size-r combination of the first group's picks in lexicographic
            /// order of their indices. r is nudRandNumber1.Minimum, not its Value. Only
            /// p_nLnAstRandNumber[0] is read. For n picks the list holds C(n, r) strings; n=4 and
            /// r=2 give 6.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> Combinations = new List<string>();
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                // The SumSize, Stud and Baccarat constructors set this Minimum to 1. For those
                // plays each drawn entry therefore becomes a combination on its own.
                int 验r = Convert.ToInt32(nudRandNumber1.Minimum);
                int n长度 = p_nLnAstRandNumber[0].Length;
                // Holds r strictly increasing indices into the picks. Starting from 0..r-1 gives
                // the first combination.
                int[] n验头数组 = new int[验r];
                // Position of the last index, which is the one advanced on most steps.
                int i1 = 验r - 1;
                string 验考S = "";
                
                //初始化数组 
                for (int i2 = 0; i2 < 验r; i2++)
                {
                    n验头数组[i2] = i2;
                }
                
                while (true)
                {
                    // Turns the current indices into one string, for example "A C" for indices
                    // [0,2] over {A,B,C}. A space goes only between entries, not after the last
                    // one.
                    for (int i = 0; i < 验r; i++)
                    {
                        验考S = 验考S + p_nLnAstRandNumber[0][n验头数组[i]];
                        if (i < 验r - 1)
                        {
                            验考S = 验考S + " ";
                        }
                    }
                    Combinations.Add(验考S);
                    验考S = "";
                    //处理最后一位 
                    if (n验头数组[i1] < n长度 - 1)
                    {
                        // While the last index is still below n-1 it can move right, and that
                        // alone gives the next combination, for example [0,1] to [0,2].
                        n验头数组[i1]++;
                    }
                    else
                    {
                        //处理需要进位的位数 
                        int p = i1;
                        // Moves left past indices that sit directly after their left neighbour,
                        // since those cannot be raised without a collision. Example with r=2 and
                        // n=4 at [0,3]: idx[0]=0 is not 3-1, so p stays 1, idx[0] becomes 1 and
                        // idx[1] is reset to 2, giving [1,2].
                        while (p > 0 && n验头数组[p - 1] == n验头数组[p] - 1)
                        {
                            p--;
                        }
                        // p reaching 0 means the indices form the last block n-r..n-1, such as
                        // [2,3], so every combination has been emitted. With r=1, p starts at 0,
                        // so the loop ends as soon as the single index reaches n-1, after n
                        // strings.
                        if (p == 0)
                        {
                            break; //结束 
                        }
                        n验头数组[p - 1]++;
                        //调整接下来的数 
                        for (int i2 = p; i2 < 验r; i2++)
                        {
                            // Resets each index right of the raised one to consecutive values.
                            // This is the smallest continuation and keeps the indices strictly
                            // increasing.
                            n验头数组[i2] = n验头数组[i2 - 1] + 1;
                        }
                    }
                }

                // The count and the preview are both written after the whole list is built, so
                // they always describe the same list.
                CountNoteAmount(Combinations);
                DisplayPreviewNumber(Combinations);
            }
            /// <summary>
            /// 預覽號碼
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Replaces the preview with one combination per line. A newline goes only between
                // items, so there is no trailing newline, and an empty list leaves the box empty.
                RichTextBox rtfCount = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                rtfCount.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfCount.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtfCount.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清空預覽
            /// </summary>
            private void ClearPreviewNumber()
            {
                // Puts both outputs back into the empty state that Execute uses after a failed
                // check: the label shows "0 注" and the preview box is blank.
                Label labCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfCount = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labCount.Text = "0 注";
                rtfCount.Text = "";
            }
        }

        /// <summary>
        /// Strategy for the eight checkboxes chkSumSizeOrSingleOrDouble1..8, which form one group.
        /// The SumSize, Stud and Baccarat classes differ in the checkbox prefix, the number of
        /// boxes and nudRandNumber1.Maximum.
        /// </summary>
        public class AlwaysColorRandNumberSumSizePlay : iPlayGameStrategy
        {
            /// <summary>
            /// Form that owns every control this strategy reads and writes. It is assigned once in
            /// the constructor and read by each method.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberSumSizePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                // The constructor changes the shared nudRandNumber1, so creating this strategy
                // resets the pick count left by any earlier play.
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                // Maximum 8 matches the eight boxes read by SaveCheckedState. Minimum 1 is also
                // the required checked count in CheckCheckBoxCount and the combination size in
                // PlayCombinations.
                nudRandNumber1.Maximum = 8;
                nudRandNumber1.Minimum = 1;
                nudRandNumber1.Value = 1;
            }

            /// <summary>
            /// Runs the whole flow in order: read the boxes, check their counts, draw, expand,
            /// display. The at-least-Minimum check runs first, so having no box checked gives the 0
            /// 注 alert rather than the pick-count alert. Example: 3 boxes checked with the pick
            /// count at 2 passes both checks and gives 2 preview lines.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();
                // Fetched only for its Minimum, which the alert text quotes.
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                nLnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        // Both checks must pass before this call. RandSelectNumber indexes into
                        // each group's array and needs at least Value entries there.
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);
                        PlayCombinations(nLnAstRandNumber);
                    }
                    else
                    {
                        // Clearing before the alert keeps an earlier preview from staying on
                        // screen beside the error. The alert says the pick count may not exceed
                        // the number of checked boxes.
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    // The alert reports 0 注 and asks for at least Minimum checked boxes.
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请至少勾选" + nudRandNumber1.Minimum + "个号码。");
                }

            }

            /// <summary>
            /// 儲存打勾號碼
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> returnList = new List<string[]>();
                List<string> LstTmpCheckedState = new List<string>();
                CheckBox chkBingoNumber;
                string sControlName = "";

                sControlName = "chkSumSizeOrSingleOrDouble";
                // Boxes 1 through 8 are read in order. Each checked box adds its Text, so the
                // entries follow the box numbers and hold display text, not indices.
                for (int nBox = 1; nBox < 9; nBox++)
                {
                    chkBingoNumber = m_oMainFormObject.Controls.Find(sControlName + nBox, true).FirstOrDefault() as CheckBox;
                    if (chkBingoNumber.Checked)
                    {
                        LstTmpCheckedState.Add(chkBingoNumber.Text);
                    }
                }

                // All boxes go into a single group, so the caller always gets a list with exactly
                // one array, which may be empty.
                returnList.Add(LstTmpCheckedState.ToArray());
                LstTmpCheckedState.Clear();
                return returnList;
            }

            /// <summary>
            /// 檢查打勾數量
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                // Fails when any group has fewer checked entries than nudRandNumber1.Minimum; with
                // Minimum 1 that means no box is checked. The first control's Minimum applies to
                // every group.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudRandNumber1.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 檢查選取數量
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber = null;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Group i+1 is compared with nudRandNumber(i+1). If the pick count exceeded
                    // the checked entries, RandSelectNumber would run out of entries and index an
                    // empty array.
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 選取亂數後回傳號碼陣列
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> returnList = new List<string[]>();
                // A new Random is seeded from a Guid hash on each call, as in the other plays.
                System.Random r = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> numericUpDownList = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int nTemRandomNumber = 0;
                for (int nGroup = 1; nGroup <= p_nLnAstCheckedState.Count; nGroup++)
                {
                    numericUpDownList.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + nGroup, true).FirstOrDefault() as NumericUpDown);
                }
                for (int nGroup = 0; nGroup < p_nLnAstCheckedState.Count; nGroup++)
                {
                    // Draw without replacement: each pick leaves the array before the next index
                    // is chosen, so the Value picks are distinct positions.
                    for (int i = 0; i < numericUpDownList[nGroup].Value; i++)
                    {
                        nTemRandomNumber = r.Next(0, p_nLnAstCheckedState[nGroup].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[nGroup][nTemRandomNumber]);
                        // Writes the shorter array back into Execute's list. Execute does not read
                        // that list afterwards, so the change does not affect the preview.
                        p_nLnAstCheckedState[nGroup] = p_nLnAstCheckedState[nGroup].Where(val => val != nLstTmpRandnubmer_[i]).ToArray();
                    }
                    returnList.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return returnList;
            }

            /// <summary>
            /// Shows the number of generated combinations followed by 注.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label labCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                labCount.Text = p_nLstCombinations.Count + " 注";
            }

            /// <summary>
            /// With Minimum 1, i1 is 0 and the loop emits each drawn entry once, in draw order.
            /// Example: draws {C,A} give the preview lines C then A and the label "2 注".
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> Combinations = new List<string>();
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                // The combination size comes from Minimum, not from the pick count the user set.
                int 验r = Convert.ToInt32(nudRandNumber1.Minimum);
                int n长度 = p_nLnAstRandNumber[0].Length;
                int[] n验头数组 = new int[验r];
                int i1 = 验r - 1;
                string 验考S = "";
                //初始化数组 
                for (int i2 = 0; i2 < 验r; i2++)
                {
                    n验头数组[i2] = i2;
                }
                while (true)
                {
                    for (int i = 0; i < 验r; i++)
                    {
                        验考S = 验考S + p_nLnAstRandNumber[0][n验头数组[i]];
                        if (i < 验r - 1)
                        {
                            验考S = 验考S + " ";
                        }
                    }
                    Combinations.Add(验考S);
                    验考S = "";
                    //处理最后一位 
                    if (n验头数组[i1] < n长度 - 1)
                    {
                        n验头数组[i1]++;
                    }
                    else
                    {
                        //处理需要进位的位数 
                        int p = i1;
                        // Skips leftward over indices that already directly follow their left
                        // neighbour. When none remain to raise, p ends at 0 and the loop stops.
                        while (p > 0 && n验头数组[p - 1] == n验头数组[p] - 1)
                        {
                            p--;
                        }
                        if (p == 0)
                        {
                            break; //结束 
                        }
                        n验头数组[p - 1]++;
                        //调整接下来的数 
                        for (int i2 = p; i2 < 验r; i2++)
                        {
                            n验头数组[i2] = n验头数组[i2 - 1] + 1;
                        }
                    }
                }

                // The label and preview are filled from one finished list, so the shown count
                // always equals the number of preview lines.
                CountNoteAmount(Combinations);
                DisplayPreviewNumber(Combinations);
            }
            /// <summary>
            /// 預覽號碼
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Rebuilds the preview text from scratch, so nothing from an earlier run remains.
                RichTextBox rtfCount = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                rtfCount.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfCount.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtfCount.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清空預覽
            /// </summary>
            private void ClearPreviewNumber()
            {
                // Restores the "0 注" label and empty preview, so a failed check never leaves an
                // earlier result visible.
                Label labCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfCount = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labCount.Text = "0 注";
                rtfCount.Text = "";
            }
        }

        /// <summary>
        /// Strategy for the five checkboxes chkStud1..5. The flow matches the SumSize play, with a
        /// smaller box range.
        /// </summary>
        public class AlwaysColorRandNumberStudPlay : iPlayGameStrategy
        {
            /// <summary>
            /// Form that owns the controls this strategy uses; it is set once by the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberStudPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                // Maximum 5 matches the five boxes read by SaveCheckedState. Minimum 1 fixes both
                // the required checked count and the combination size.
                nudRandNumber1.Maximum = 5;
                nudRandNumber1.Minimum = 1;
                nudRandNumber1.Value = 1;
            }

            /// <summary>
            /// Same order as the other plays: read, check that at least Minimum boxes are checked,
            /// check that the pick count fits, then draw and display, or else clear and alert.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                nLnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);
                        PlayCombinations(nLnAstRandNumber);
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
                    // The alert quotes the current Minimum, so it matches the threshold
                    // CheckCheckBoxCount used.
                    m_oMainFormObject.Alert("0注，请至少勾选" + nudRandNumber1.Minimum + "个号码。");
                }

            }

            /// <summary>
            /// 儲存打勾號碼
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> returnList = new List<string[]>();
                List<string> LstTmpCheckedState = new List<string>();
                CheckBox chkBingoNumber;
                string sControlName = "";

                sControlName = "chkStud";
                // The loop bound 6 reads chkStud1 through chkStud5. Each checked box adds its Text
                // in box order.
                for (int nBox = 1; nBox < 6; nBox++)
                {
                    chkBingoNumber = m_oMainFormObject.Controls.Find(sControlName + nBox, true).FirstOrDefault() as CheckBox;
                    if (chkBingoNumber.Checked)
                    {
                        LstTmpCheckedState.Add(chkBingoNumber.Text);
                    }
                }

                // One group only. Later steps index group 0 and look up only nudRandNumber1 for
                // it.
                returnList.Add(LstTmpCheckedState.ToArray());
                LstTmpCheckedState.Clear();
                return returnList;
            }

            /// <summary>
            /// 檢查打勾數量
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                // Returns false as soon as any group is below Minimum. An empty group fails
                // because Minimum is 1.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudRandNumber1.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 檢查選取數量
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber = null;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // The pick-count control is matched to the group by position, nudRandNumber1
                    // for group 0.
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 選取亂數後回傳號碼陣列
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> returnList = new List<string[]>();
                // Each call creates its own Random seeded from a new Guid hash.
                System.Random r = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> numericUpDownList = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int nTemRandomNumber = 0;
                for (int nGroup = 1; nGroup <= p_nLnAstCheckedState.Count; nGroup++)
                {
                    numericUpDownList.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + nGroup, true).FirstOrDefault() as NumericUpDown);
                }
                for (int nGroup = 0; nGroup < p_nLnAstCheckedState.Count; nGroup++)
                {
                    // Value is a decimal. The loop runs while i is below it, so Value picks are
                    // drawn.
                    for (int i = 0; i < numericUpDownList[nGroup].Value; i++)
                    {
                        nTemRandomNumber = r.Next(0, p_nLnAstCheckedState[nGroup].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[nGroup][nTemRandomNumber]);
                        // Removal uses the value just drawn, found through index i in a list
                        // cleared per group.
                        p_nLnAstCheckedState[nGroup] = p_nLnAstCheckedState[nGroup].Where(val => val != nLstTmpRandnubmer_[i]).ToArray();
                    }
                    // The drawn entries are copied into their own array before the temporary list
                    // is cleared for the next group.
                    returnList.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return returnList;
            }

            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label labCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                // The count is written as plain text followed by 注, with no formatting of the
                // number.
                labCount.Text = p_nLstCombinations.Count + " 注";
            }

            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> Combinations = new List<string>();
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                // Reads Minimum as the combination size. The constructor sets it to 1, so each
                // drawn entry becomes one line.
                int 验r = Convert.ToInt32(nudRandNumber1.Minimum);
                int n长度 = p_nLnAstRandNumber[0].Length;
                int[] n验头数组 = new int[验r];
                int i1 = 验r - 1;
                string 验考S = "";
                //初始化数组 
                for (int i2 = 0; i2 < 验r; i2++)
                {
                    n验头数组[i2] = i2;
                }
                while (true)
                {
                    for (int i = 0; i < 验r; i++)
                    {
                        验考S = 验考S + p_nLnAstRandNumber[0][n验头数组[i]];
                        if (i < 验r - 1)
                        {
                            验考S = 验考S + " ";
                        }
                    }
                    Combinations.Add(验考S);
                    验考S = "";
                    //处理最后一位 
                    if (n验头数组[i1] < n长度 - 1)
                    {
                        n验头数组[i1]++;
                    }
                    else
                    {
                        //处理需要进位的位数 
                        int p = i1;
                        // Finds the rightmost index that can still be raised by skipping indices
                        // packed against their left neighbour. Example for r=2 and n=3 at [0,2]:
                        // it raises idx[0] to 1 and resets idx[1] to 2.
                        while (p > 0 && n验头数组[p - 1] == n验头数组[p] - 1)
                        {
                            p--;
                        }
                        // Ends once every index is at its highest possible value. The list then
                        // holds C(n, r) strings.
                        if (p == 0)
                        {
                            break; //结束 
                        }
                        n验头数组[p - 1]++;
                        //调整接下来的数 
                        for (int i2 = p; i2 < 验r; i2++)
                        {
                            // After raising position p-1, each later index is set to one more than
                            // its left neighbour.
                            n验头数组[i2] = n验头数组[i2 - 1] + 1;
                        }
                    }
                }

                // The count is updated before the preview, and both come from the same finished
                // list.
                CountNoteAmount(Combinations);
                DisplayPreviewNumber(Combinations);
            }
            /// <summary>
            /// 預覽號碼
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtfCount = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // Clears first so the lines that follow replace earlier output instead of adding
                // to it.
                rtfCount.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfCount.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtfCount.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清空預覽
            /// </summary>
            private void ClearPreviewNumber()
            {
                // Both controls are looked up by name on each call, so nothing is cached between
                // runs.
                Label labCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfCount = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labCount.Text = "0 注";
                rtfCount.Text = "";
            }
        }

        public partial class AlwaysColorRandNumberBaccaratPlay : iPlayGameStrategy
        {
            /// <summary>
            /// Form whose controls this strategy reads and writes; it is set once in the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberBaccaratPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                // Maximum 5 matches the five chkBaccarat boxes. Minimum 1 is the required checked
                // count and the combination size.
                nudRandNumber1.Maximum = 5;
                nudRandNumber1.Minimum = 1;
                nudRandNumber1.Value = 1;
            }

            /// <summary>
            /// Follows the shared sequence. PlayCombinations and ClearPreviewNumber are called on
            /// this class from Execute.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                // Returns one group holding the texts of the checked chkBaccarat boxes.
                nLnAstCheckedState = SaveCheckedState();
                if (CheckCheckBoxCount(nLnAstCheckedState))
                {
                    if (CheckSelectCount(nLnAstCheckedState))
                    {
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);
                        PlayCombinations(nLnAstRandNumber);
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
                    m_oMainFormObject.Alert("0注，请至少勾选" + nudRandNumber1.Minimum + "个号码。");
                }

            }

            /// <summary>
            /// 儲存打勾號碼
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> returnList = new List<string[]>();
                List<string> LstTmpCheckedState = new List<string>();
                CheckBox chkBingoNumber;
                string sControlName = "";

                sControlName = "chkBaccarat";
                // The loop bound 6 covers chkBaccarat1 through chkBaccarat5, read in box order.
                for (int nBox = 1; nBox < 6; nBox++)
                {
                    chkBingoNumber = m_oMainFormObject.Controls.Find(sControlName + nBox, true).FirstOrDefault() as CheckBox;
                    if (chkBingoNumber.Checked)
                    {
                        LstTmpCheckedState.Add(chkBingoNumber.Text);
                    }
                }

                // Packs the checked texts as the only group in the returned list.
                returnList.Add(LstTmpCheckedState.ToArray());
                LstTmpCheckedState.Clear();
                return returnList;
            }

            /// <summary>
            /// 檢查打勾數量
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                // Every group must hold at least nudRandNumber1.Minimum checked entries, or the
                // method returns false.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudRandNumber1.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 檢查選取數量
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber = null;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Compares each group's size with its own nudRandNumber control. A pick count
                    // above the group size fails.
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// 選取亂數後回傳號碼陣列
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> returnList = new List<string[]>();
                // Each call starts a new Random with a seed taken from a Guid hash.
                System.Random r = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> numericUpDownList = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int nTemRandomNumber = 0;
                for (int nGroup = 1; nGroup <= p_nLnAstCheckedState.Count; nGroup++)
                {
                    numericUpDownList.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + nGroup, true).FirstOrDefault() as NumericUpDown);
                }
                for (int nGroup = 0; nGroup < p_nLnAstCheckedState.Count; nGroup++)
                {
                    // Picks Value distinct entries from the group, shrinking the array after each
                    // pick.
                    for (int i = 0; i < numericUpDownList[nGroup].Value; i++)
                    {
                        nTemRandomNumber = r.Next(0, p_nLnAstCheckedState[nGroup].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[nGroup][nTemRandomNumber]);
                        // Drops the chosen value from the group. Duplicate texts would all be
                        // removed together.
                        p_nLnAstCheckedState[nGroup] = p_nLnAstCheckedState[nGroup].Where(val => val != nLstTmpRandnubmer_[i]).ToArray();
                    }
                    returnList.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                // Returns one array of drawn texts per group, in group order.
                return returnList;
            }
        }
    }
}
