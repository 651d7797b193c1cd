/*
 * Lays out a WinForms main form for a group of play types and produces random number picks and
 * combination previews for it. AlwaysColorRandNumberNiuNiuPlay draws random distinct entries from
 * each row of candidates and enumerates combinations of the first row. It writes the count and the
 * preview text to named form controls. AlwaysColorRandNumberTaste fills the denomination combo
 * from BetData menu data, and a denomination change runs StartLayout. StartLayout unhooks the
 * current strategy's Execute, rearranges controls for the chosen play, and installs a new strategy
 * in the static MainForm.m_I_PlayGameStrategy. It then hooks that strategy back onto the refresh
 * and save buttons. Controls are mostly fetched by name with a recursive Controls.Find on every
 * call, so a renamed designer control yields null and the next member access throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    internal partial class  AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberNiuNiuPlay : iPlayGameStrategy
        {
            /// <summary>
            /// Returns one array per row of p_nLnAstCheckedState, holding as many entries as the
            /// matching nudRandNumber control's Value. Row i pairs with nudRandNumber(i+1), and
            /// entries are drawn without replacement. Each row array in the caller's list is
            /// replaced by the filtered remainder, so the caller sees the drawn values gone after
            /// the call.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLstRandNumberArrays = new List<string[]>();
                // The seed comes from a fresh Guid's hash rather than the default clock-based
                // seed, so two instances created close together still produce different sequences.
                Random nRandomNumber = new Random(Guid.NewGuid().GetHashCode());

                List<NumericUpDown> nLstNumericUpDown = new List<NumericUpDown>();

                List<String> nLstTmpRandnubmer_ = new List<string>();
                int nTmpInteget = 0;

                for (int j = 1; j <= p_nLnAstCheckedState.Count; j++)
                {
                    // Controls are numbered from 1, so index 0 of this list holds nudRandNumber1.
                    // A missing control adds null here, and that null throws when its Value is
                    // read below.
                    nLstNumericUpDown.Add(m_oMainFormObject.Controls.Find(("nudRandNumber" + j), true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Value is a decimal, so j is promoted for the comparison. The value must not
                    // exceed the row length: once a row is empty, Next(0, 0) returns 0 and
                    // indexing the empty array throws.
                    for (int j = 0; j < nLstNumericUpDown[i].Value; j++)
                    {
                        // Example: with row {"1","3","5","7"} and a draw of index 2, "5" is taken
                        // and the row shrinks to {"1","3","7"} for the next draw.
                        nTmpInteget = nRandomNumber.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][nTmpInteget]);
                        // The temp list is cleared after each row, so index j is exactly the entry
                        // just added. Filtering is by value, so if a row holds duplicates, every
                        // copy of the drawn value goes at once.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    // ToArray copies the picks before the shared temp list is cleared and reused
                    // for the next row.
                    nLstRandNumberArrays.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return nLstRandNumberArrays;
            }

            /// <summary>
            /// Shows the combination count followed by the 注 suffix. ClearPreviewNumber resets the
            /// label to "0 注" in the same format.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label nLabNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                nLabNoteNumberCount.Text = p_nLstCombinations.Count + " 注";
            }

            /// <summary>
            /// Enumerates every k-element combination of row 0 in lexicographic index order, where
            /// k is nudRandNumber1's Minimum rather than its Value. Rows after the first are
            /// ignored. It needs 1 ≤ k ≤ row length. If k is larger, the first row built reads past
            /// the array. If k is 0, nPos_ is -1 and the state lookup throws.
            /// </summary>
            private void PlayCombinations(List<String[]> p_nLnAstRandNumber)
            {
                List<String> nLstnewCombinations = new List<string>();
                NumericUpDown nudBetNumberAmount = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                int nBetNumberAmount_ = Convert.ToInt32(nudBetNumberAmount.Minimum);
                int nInput_ = p_nLnAstRandNumber[0].Length;
                // Holds k strictly increasing indices into row 0. It starts at {0, 1, ..., k-1},
                // which is the first combination.
                int[] nStateTable_ = new int[nBetNumberAmount_];
                int nPos_ = nBetNumberAmount_ - 1;
                string sRow_ = "";

                for (int i = 0; i < nBetNumberAmount_; i++)
                {
                    nStateTable_[i] = i;
                }

                while(true)
                {
                    for (int i = 0; i < nBetNumberAmount_; i++)
                    {
                        sRow_ += p_nLnAstRandNumber[0][nStateTable_[i]];

                        if (i < nBetNumberAmount_ - 1)
                        {
                            sRow_ += " ";
                        }
                    }
                    nLstnewCombinations.Add(sRow_);
                    sRow_ = "";

                    // Fast path: the last index can still grow, so it moves one step to the right.
                    if (nStateTable_[nPos_] < nInput_ - 1)
                    {
                        nStateTable_[nPos_]++;
                    }
                    else
                    {
                        // Example with row {"a","b","c","d"} and k = 2, at state {0,3}: the scan
                        // stops at i = 1 because 0 ≠ 2. State[0] becomes 1 and state[1] becomes 2,
                        // giving "b c". At {2,3} the scan reaches 0 and the loop ends after 6
                        // rows, which is C(4,2).
                        int i = nPos_;

                        // Walks left over the trailing run of consecutive indices. Since the last
                        // index already sits at its maximum, each index in that run is also at its
                        // maximum.
                        for (; i > 0 && nStateTable_[i - 1] == nStateTable_[i] - 1; i--) ;

                        // Every index is at its maximum, so the combination just emitted was the
                        // last one.
                        if (i == 0)
                        {
                            break;
                        }
                        // Bumps the rightmost index that can still grow, then resets every index
                        // after it to consecutive values. This keeps the state strictly increasing
                        // and yields the next combination in order.
                        nStateTable_[i - 1]++;
                        for (int j = i; j < nBetNumberAmount_; j++)
                        {
                            nStateTable_[j] = nStateTable_[j - 1] + 1;
                        }
                    }
                }

                // The count label is updated before the preview, and both are driven from the same
                // list.
                CountNoteAmount(nLstnewCombinations);
                DisplayPreviewNumber(nLstnewCombinations);
            }

            /// <summary>
            /// Writes the combinations one per line with no trailing newline. Each += reassigns the
            /// whole Text, so the cost grows with the number of rows.
            /// </summary>
            private void DisplayPreviewNumber(List<String> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                rtfPreviewNumber_.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfPreviewNumber_.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtfPreviewNumber_.Text += "\n";
                    }
                }
            }

            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount_.Text = "0 注";
                rtfPreviewNumber_.Text = "";
            }

        }

        public partial class AlwaysColorRandNumberTaste : iPlayClass
        {
            /// <summary>
            /// Set once by the constructor. Nearly every control lookup in this class goes through
            /// this form.
            /// </summary>
            private MainForm m_oMainFormObject = null;

            /// <summary>
            /// Removes two play types from the shared combo (Remove is a no-op for an absent item),
            /// wires the change handler, and selects the first item. When that selection changes
            /// the index, it starts the chain: play type, then denomination list, then StartLayout.
            /// </summary>
            public AlwaysColorRandNumberTaste(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;

                cboPlayTypes_.Items.Remove("五星其它");
                cboPlayTypes_.Items.Remove("猜不出");
                // The removal only matches a delegate with the same target and method. It
                // therefore stops this instance from subscribing twice, but leaves handlers added
                // by other instances attached.
                cboPlayTypes_.SelectedIndexChanged -= new EventHandler(cboPlayTypes_SelectedIndexChanged);
                cboPlayTypes_.SelectedIndexChanged += new EventHandler(cboPlayTypes_SelectedIndexChanged);
                // Setting SelectedIndex raises SelectedIndexChanged only when the index actually
                // changes. If the combo was already at 0, the handler does not run from here.
                cboPlayTypes_.SelectedIndex = 0;
            }

            /// <summary>
            /// Rebuilds the denomination combo for the current header and play type. Menu entries
            /// whose title contains the header text are kept first. The one whose data.gtitle
            /// equals the play type then supplies the app_methodname of each of its realdata items.
            /// </summary>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                string[] nArrPlayTypes_;
                List<string> nLstPlayTypes_ = new List<string>();

               List<LotteryMenuData> nLstLotteryMenuData_ = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.FindAll(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString()));

                // Find runs again on every loop test and body. If no entry matches, it returns
                // null and reading .data throws.
                for (int i = 0; i < nLstLotteryMenuData_.Find(x => x.data.gtitle.ToString() == cboPlayTypes_.SelectedItem.ToString()).data.realdata.Count; i++)
                {
                    nLstPlayTypes_.Add(nLstLotteryMenuData_.Find(x => x.data.gtitle.ToString() == cboPlayTypes_.SelectedItem.ToString()).data.realdata[i].app_methodname);
                }

                nArrPlayTypes_ = nLstPlayTypes_.ToArray();

                // The list is cleared before refilling, so switching play types never mixes in old
                // denominations.
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(nArrPlayTypes_);
                cboPlayDenomination_.SelectedIndexChanged -= new EventHandler(StartLayout);
                cboPlayDenomination_.SelectedIndexChanged += new EventHandler(StartLayout);
                // Selecting index 0 triggers StartLayout through the handler wired just above. If
                // no method names were found, setting index 0 on the empty combo throws.
                cboPlayDenomination_.SelectedIndex = 0;
            }

            /// <summary>
            /// Ensures a strategy exists (a new AlwaysColorRandNumberTastePlay when none is set)
            /// and subscribes its Execute to the refresh button and the save-program button.
            /// StartLayout calls this after ChoiceStrategy, so the strategy that was just chosen is
            /// the one hooked up.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumberTastePlay(m_oMainFormObject);
                }

                // The method group binds to the current strategy instance. StartLayout's matching
                // -= on the same instance is what later removes it.
                btnRefreshRandNumber_.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// The strategy lives in a static field on MainForm, so replacing it here affects every
            /// reader of that field.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Handles a denomination change, with sender being the denomination combo. Unhooking
            /// must happen before ChoiceStrategy replaces the static strategy: afterwards the old
            /// instance can no longer be named, and its Execute would keep firing. Unmatched items
            /// fall to default, which leaves the layout and strategy as they were, and that
            /// strategy is rehooked below.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                ComboBox nCombobox_ = sender as ComboBox;
                Panel pnlBetNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                // The bet-number panel gets the same fixed size for every play type.
                pnlBetNumber_.Size = new Size(298, 210);
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber_.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
                NeedsCloseObject(m_oMainFormObject);
                switch (nCombobox_.SelectedItem.ToString())
                {
                    case "一帆风顺":
                    case "好事成双":
                    case "三星报喜":
                    case "四季发财":
                        GeneralLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTastePlay(m_oMainFormObject));
                        break;
                    case "猜1不出":
                    case "猜2不出":
                    case "猜3不出":
                    case "猜4不出":
                    case "猜5不出":
                        GeneralLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberGuessUnshownPlay(m_oMainFormObject));
                        break;
                    case "五星梭哈":
                        StudLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberStudPlay(m_oMainFormObject));
                        break;
                    case "总和大小单双":
                        SumSizeLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberSumSizePlay(m_oMainFormObject));
                        break;
                    case "百家乐":
                        BaccaratLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberBaccaratPlay(m_oMainFormObject));
                        break;
                    default:
                        break;
                }
                ClearContent();
                PlayDenomination();
                // Removing and re-adding moves the program-save handler to the end of the
                // invocation list. On a save click, the strategy's Execute (added in
                // PlayDenomination) therefore runs first, and this handler is attached only once.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                MoveButton();
                MoveRichtextBox();
                MoveTextBox();
            }

            /// <summary>
            /// Shared layout for the four plain picks and the five guess-unshown plays. It shares
            /// the button and preview positions with the other layouts and differs from them only
            /// in which bar method runs.
            /// </summary>
            private void GeneralLayout()
            {
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                btnRefreshRandNumber_.Location = new Point(215, 350);
                rtfPreviewNumber_.Location = new Point(8, 383);

                ShowAndModifyLabel();
                ShowAndHideBar();
                ShowAndHideNumericUpDown();
            }

            /// <summary>
            /// Layout for the sum, size, odd/even play. Only the bar step differs from
            /// GeneralLayout.
            /// </summary>
            private void SumSizeLayout()
            {
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                btnRefreshRandNumber_.Location = new Point(215, 350);
                rtfPreviewNumber_.Location = new Point(8, 383);

                ShowAndModifyLabel();
                ShowAndHideBarForSumSize();
                ShowAndHideNumericUpDown();
            }

            /// <summary>
            /// Layout for the five-card stud play. Only the bar step differs from GeneralLayout.
            /// </summary>
            private void StudLayout()
            {
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                btnRefreshRandNumber_.Location = new Point(215, 350);
                rtfPreviewNumber_.Location = new Point(8, 383);

                ShowAndModifyLabel();
                ShowAndHideBarForStud();
                ShowAndHideNumericUpDown();
            }

            /// <summary>
            /// Layout for the baccarat play. Only the bar step differs from GeneralLayout.
            /// </summary>
            private void BaccaratLayout()
            {
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                btnRefreshRandNumber_.Location = new Point(215, 350);
                rtfPreviewNumber_.Location = new Point(8, 383);

                ShowAndModifyLabel();
                ShowAndHideBarForBaccarat();
                ShowAndHideNumericUpDown();
            }

            /// <summary>
            /// Places the count and preview labels at fixed points and the vote and prompt labels
            /// at offsets from labPlayName. It also hides the five digit-position labels.
            /// </summary>
            private void ShowAndModifyLabel()
            {
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label labMillion_ = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                Label labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label labRandBetDoublePrompt = m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
                Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;

                labNoteNumberCount.Location = new Point(5, 100);
                labPreviewNumber.Location = new Point(5, 130);
                // Example: with labPlayName at (10, 20), this label lands at (385, 383). Moving
                // labPlayName moves the whole vote group with it.
                labTimeVoteSelect.Location = new Point((labPlayName_.Location.X) + 375, (labPlayName_.Location.Y) + 363);
                labTimesVoteInfo.Location = new Point((labPlayName_.Location.X) + 320, (labPlayName_.Location.Y) + 398);
                labTimesVoteInfo2.Location = new Point((labPlayName_.Location.X) + 450, (labPlayName_.Location.Y) + 398);
                labRandBetDoublePrompt.Location = new Point((labPlayName_.Location.X) + 390, (labPlayName_.Location.Y) + 316);
                labFreeDoublePrompt.Location = new Point((labPlayName_.Location.X) + 320, (labPlayName_.Location.Y) + 398);

                labMillion_.Visible = false;
                labThousand.Visible = false;
                labHundred.Visible = false;
                labTen.Visible = false;
                labDigits.Visible = false;
            }

            /// <summary>
            /// Places the three option check boxes relative to labPlayName, then shows the
            /// select-all box and the ten digit boxes chkMillon0 through chkMillon9.
            /// </summary>
            private void ShowAndHideBar()
            {
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                CheckBox chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                CheckBox chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                CheckBox chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                CheckBox chkMillonAllSelect = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;

                chkIsTimesVote.Location = new Point((labPlayName_.Location.X) + 320, (labPlayName_.Location.Y) + 315);
                chkIsRepeatDouble.Location = new Point((labPlayName_.Location.X) + 460, (labPlayName_.Location.Y) + 315);
                chkIsFreeMultiple.Location = new Point((labPlayName_.Location.X) + 320, (labPlayName_.Location.Y) + 338);
                chkMillonAllSelect.Visible = true;

                // The select-all variable is reused for each digit box. A missing name leaves it
                // null, and the Visible assignment throws.
                for (int i = 0; i < 10; i++)
                {
                    chkMillonAllSelect = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkMillonAllSelect.Visible = true;
                }
            }

            /// <summary>
            /// Places the option check boxes like ShowAndHideBar, then lays out the select-all box
            /// at (75, 35) and eight sum/size/odd/even boxes in three rows.
            /// </summary>
            private void ShowAndHideBarForSumSize()
            {
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                CheckBox chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                CheckBox chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                CheckBox chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                CheckBox chkSumSizeAllSelect = m_oMainFormObject.Controls.Find("chkSumSizeAllSelect", true).FirstOrDefault() as CheckBox;

                chkIsTimesVote.Location = new Point((labPlayName_.Location.X) + 320, (labPlayName_.Location.Y) + 315);
                chkIsRepeatDouble.Location = new Point((labPlayName_.Location.X) + 460, (labPlayName_.Location.Y) + 315);
                chkIsFreeMultiple.Location = new Point((labPlayName_.Location.X) + 320, (labPlayName_.Location.Y) + 338);
                chkSumSizeAllSelect.Location = new Point(75, 35);
                chkSumSizeAllSelect.Visible = true;

                // Boxes 1 to 4 go in the top row at y 35, 40 pixels apart: x = 125, 165, 205, 245.
                for (int i = 1; i < 5; i++)
                {
                    chkSumSizeAllSelect = m_oMainFormObject.Controls.Find("chkSumSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;

                    chkSumSizeAllSelect.Location = new Point(125 + (40 * (i - 1)), 35);
                    chkSumSizeAllSelect.Visible = true;
                }

                // Boxes 5 and 6 go in the second row at y 65, 80 pixels apart: x = 125, 205.
                for (int i = 5; i < 7; i++)
                {
                    chkSumSizeAllSelect = m_oMainFormObject.Controls.Find("chkSumSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;

                    chkSumSizeAllSelect.Location = new Point(125 + (80 * (i - 5)), 65);
                    chkSumSizeAllSelect.Visible = true;
                }

                // Boxes 7 and 8 go in the third row at y 95, at the same x positions as boxes 5
                // and 6.
                for (int i = 7; i < 9; i++)
                {
                    chkSumSizeAllSelect = m_oMainFormObject.Controls.Find("chkSumSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;

                    chkSumSizeAllSelect.Location = new Point(125 + (80 * (i - 7)), 95);
                    chkSumSizeAllSelect.Visible = true;
                }
            }

            /// <summary>
            /// Places the option check boxes like ShowAndHideBar, then shows the stud select-all
            /// box at (75, 35) and five stud boxes in two rows.
            /// </summary>
            private void ShowAndHideBarForStud()
            {
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                CheckBox chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                CheckBox chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                CheckBox chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                CheckBox chkStudAllSelect = m_oMainFormObject.Controls.Find("chkStudAllSelect", true).FirstOrDefault() as CheckBox;

                chkIsTimesVote.Location = new Point((labPlayName_.Location.X) + 320, (labPlayName_.Location.Y) + 315);
                chkIsRepeatDouble.Location = new Point((labPlayName_.Location.X) + 460, (labPlayName_.Location.Y) + 315);
                chkIsFreeMultiple.Location = new Point((labPlayName_.Location.X) + 320, (labPlayName_.Location.Y) + 338);
                chkStudAllSelect.Location = new Point(75, 35);
                chkStudAllSelect.Visible = true;

                // Boxes chkStud1 to chkStud3 go at y 35, 60 pixels apart: x = 125, 185, 245.
                for (int i = 1; i < 4; i++)
                {
                    chkStudAllSelect = m_oMainFormObject.Controls.Find("chkStud" + i, true).FirstOrDefault() as CheckBox;

                    chkStudAllSelect.Location = new Point(125 + (60 * (i - 1)), 35);
                    chkStudAllSelect.Visible = true;
                }

                // Boxes chkStud4 and chkStud5 go at y 65 and x = 125, 185, under the first two.
                for (int i = 4; i <= 5; i++)
                {
                    chkStudAllSelect = m_oMainFormObject.Controls.Find("chkStud" + i, true).FirstOrDefault() as CheckBox;

                    chkStudAllSelect.Location = new Point(125 + (60 * (i - 4)), 65);
                    chkStudAllSelect.Visible = true;
                }
            }
        }
    }
}
