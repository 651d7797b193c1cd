/*
 * Sets up the form's shared controls, each found by name, for the NiuNiu play, and turns checked
 * number boxes into a random pick and its list of combinations. AlwaysColorRandNumberNiuNiu hooks
 * the play-type combo and fills the denomination combo from BetData menu entries. Choosing a
 * denomination lays out the controls again, installs a new AlwaysColorRandNumberNiuNiuPlay in the
 * static MainForm.m_I_PlayGameStrategy, and wires its Execute to the refresh and save buttons.
 * Execute gathers the checked texts, checks the counts against nudRandNumber1, then calls
 * RandSelectNumber and PlayCombinations, which write a count label and a preview text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberLongHuPlay : iPlayGameStrategy
        {
            /// <summary>
            /// Returns false as soon as any group asks for more random picks than it has checked
            /// entries. Group i is paired with the control named nudRandNumber(i+1), so the first
            /// group uses nudRandNumber1. An empty list passes.
            /// </summary>
            private Boolean CheckSelectCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber_;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudRandNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumber_.Value > (decimal)p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Builds, for each group, an array of nudRandNumber(i+1).Value distinct random picks
            /// from that group's entries, in the order they were picked. Each entry of the caller's
            /// list is replaced by its shrunken array, so the argument is changed after the call.
            /// CheckSelectCount must pass first, because every pick draws only from the entries
            /// still left.
            /// </summary>
            private List<String[]> RandSelectNumber(List<String[]> p_nLnAstCheckedState)
            {
                List<String[]> nLnAstRandNumber_ = new List<String[]>();
                // Seeded from a new GUID's hash so each call gets its own seed.
                Random nObjRandom_ = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstUpDownSetting = new List<NumericUpDown>();
                List<String> nLstTmpRandnubmer_ = new List<String>();
                int nIntRandNumber_ = 0;

                //Find numericupdown.
                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    // Collects one spinner per group, in group order, so index i below pairs group
                    // i with nudRandNumber(i+1).
                    nLstUpDownSetting.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Example: with 5 checked entries and Value 3 this makes three passes,
                    // choosing from 5, then 4, then 3 remaining entries.
                    for (int j = 0; j < nLstUpDownSetting[i].Value; j++)
                    {
                        nIntRandNumber_ = nObjRandom_.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][nIntRandNumber_]);
                        // Drops the just-picked text from the group so it cannot be chosen again;
                        // any other entry with the same text goes too. nLstTmpRandnubmer_[j] is
                        // the item just added, because the buffer is cleared after each group.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }

                    // ToArray copies the picks before the buffer is cleared for the next group.
                    nLnAstRandNumber_.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return nLnAstRandNumber_;
            }

            /// <summary>
            /// Writes the number of combinations, followed by the unit suffix, into the
            /// labNoteNumberCount label.
            /// </summary>
            private void CountNoteAmount(List<String> p_nLstCombinations)
            {
                Label nLabNote_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                nLabNote_.Text = p_nLstCombinations.Count + " 注";
            }

            /// <summary>
            /// Enumerates every k-element combination of the first group's picks in lexicographic
            /// index order, where k is nudRandNumber1's Minimum. Each combination's entries are
            /// joined with single spaces. Only the first array of the list is used, and the
            /// resulting lines go to the count label and the preview box.
            /// </summary>
            private void PlayCombinations(List<String[]> p_nLnAstRandNumber)
            {
                List<String> nLstTmpPlayNumber_ = new List<String>();
                List<String[]> nLnsTmpResutl_ = new List<String[]>();
                NumericUpDown nUpDown_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                int nIntLength_ = Convert.ToInt32(nUpDown_.Minimum);
                int nIntDesignateNumLength_ = p_nLnAstRandNumber[0].Length;
                // nItmIndex_ holds k strictly increasing positions into the picks, starting at 0,
                // 1, ..., k-1.
                int[] nItmIndex_ = new int[nIntLength_];
                int nIntLastIndex_ = nIntLength_ - 1;
                string strTmpText_ = "";

                for (int i = 0; i < nIntLength_; i++)
                {
                    nItmIndex_[i] = i;
                }

                while (true)
                {
                    List<String> nLstTmpNumber_ = new List<String>();

                    for (int i = 0; i < nIntLength_; i++)
                    {
                        strTmpText_ += p_nLnAstRandNumber[0][nItmIndex_[i]];
                        if (i < nIntLength_ - 1)
                        {
                            strTmpText_ += " ";
                        }
                    }
                    nLstTmpPlayNumber_.Add(strTmpText_);

                    // Reset so the next combination is built from an empty string.
                    strTmpText_ = "";

                    // Advances the last position while it has room; otherwise the else branch
                    // walks left past the run of consecutive positions that ends at the final
                    // element.
                    if (nItmIndex_[nIntLastIndex_] < nIntDesignateNumLength_ - 1)
                    {
                        nItmIndex_[nIntLastIndex_]++;
                    }
                    else
                    {
                        int i;
                        // Trace with 4 picks and k = 2: 0 1, 0 2, 0 3. The last position is then
                        // at its maximum, and i stops at 1 because positions 0 and 3 are not
                        // adjacent, which gives 1 2, 1 3 and 2 3. At 2 3 the walk reaches i = 0,
                        // and the loop ends after 6 lines.
                        for (i = nIntLastIndex_; i > 0 && nItmIndex_[i - 1] == nItmIndex_[i] - 1; --i) ;
                        // Reaching 0 means all positions form one run that ends at the last
                        // element, which is the final combination. With k = 1 this happens right
                        // after the last element, so each pick appears on its own line.
                        if (i == 0)
                            break;
                        nItmIndex_[i - 1]++;
                        // Sets the positions to the right of the one just increased to consecutive
                        // values, the smallest combination with that prefix.
                        for (int j = i; j < nIntLength_; j++)
                        {
                            nItmIndex_[j] = nItmIndex_[j - 1] + 1;
                        }
                    }
                }

                CountNoteAmount(nLstTmpPlayNumber_);
                DisplayPreviewNumber(nLstTmpPlayNumber_);
            }

            /// <summary>
            /// Rebuilds the preview text from scratch, one combination per line, with newlines only
            /// between lines, so there is no trailing empty line.
            /// </summary>
            private void DisplayPreviewNumber(List<String> p_nLstCombinations)
            {
                RichTextBox nRtfReslut_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                nRtfReslut_.Text = "";

                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    nRtfReslut_.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        nRtfReslut_.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// Resets the count label to zero and empties the preview; Execute calls a method of
            /// this name before each alert.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label nLabNote_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox nRtfReslut_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                nLabNote_.Text = "0 注";
                nRtfReslut_.Text = "";
            }
        }

        /// <summary>
        /// Lays out the form for the NiuNiu play. It keeps the play-type and denomination combos
        /// wired so that each new denomination choice installs and hooks a fresh play strategy.
        /// </summary>
        public class AlwaysColorRandNumberNiuNiu : iPlayClass
        {
            MainForm m_oMainFormObject;

            public AlwaysColorRandNumberNiuNiu(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                ComboBox nCboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // The -= before += stops this instance from being subscribed twice, but it only
                // matches a delegate bound to this same object.
                nCboPlayTypes_.SelectedIndexChanged -= new EventHandler(cboPlayTypes_SelectedIndexChanged);
                nCboPlayTypes_.SelectedIndexChanged += new EventHandler(cboPlayTypes_SelectedIndexChanged);
                // Selecting index 0 runs the handler when this changes the selection, which fills
                // the denominations.
                nCboPlayTypes_.SelectedIndex = 0;
            }

            /// <summary>
            /// Fills cboPlayDenomination with the app_methodname of each realdata item of the menu
            /// entry whose gtitle matches the selected play type. The search covers only entries
            /// whose title contains the selected header text.
            /// </summary>
            private void cboPlayTypes_SelectedIndexChanged(Object sender, EventArgs e)
            {
                ComboBox nCboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox nCboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox nCboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<String> nLstDenomination_ = new List<String>();
                List<LotteryMenuData> nLstLotteryMenu_ = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.FindAll(x => x.title.Contains(nCboPlayHeader_.SelectedItem.ToString()));

                // The matching entry is looked up again on every loop check and every add. It must
                // exist, since the result of Find is used directly.
                for (int i = 0; i < nLstLotteryMenu_.Find(x => x.data.gtitle.ToString() == nCboPlayTypes_.SelectedItem.ToString()).data.realdata.Count; i++)
                {
                    nLstDenomination_.Add(nLstLotteryMenu_.Find(x => x.data.gtitle.ToString() == nCboPlayTypes_.SelectedItem.ToString()).data.realdata[i].app_methodname);
                }

                String[] nStrDenominatin_ = nLstDenomination_.ToArray();

                nCboPlayDenomination_.Items.Clear();
                nCboPlayDenomination_.Items.AddRange(nStrDenominatin_);
                // Same guard as in the constructor against hooking StartLayout twice from this
                // instance; selecting index 0 then lays out the first denomination.
                nCboPlayDenomination_.SelectedIndexChanged -= new EventHandler(StartLayout);
                nCboPlayDenomination_.SelectedIndexChanged += new EventHandler(StartLayout);
                nCboPlayDenomination_.SelectedIndex = 0;
            }

            /// <summary>
            /// Creates a strategy only when none is set, then adds its Execute to both the refresh
            /// and the save button. StartLayout sets the strategy just before calling this, so the
            /// strategy it installed is the one that gets hooked.
            /// </summary>
            public void PlayDenomination()
            {
                Button nBtnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumberNiuNiuPlay(m_oMainFormObject);
                }
                // Uses += with no removal here; StartLayout removes the previous strategy's
                // handlers before calling this.
                nBtnRefreshRandNumber_.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            /// <summary>
            /// Stores the strategy in the static field that PlayDenomination and StartLayout read,
            /// shared by all instances.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Runs on each denomination choice. The old strategy's Execute handlers are removed
            /// before ChoiceStrategy replaces the static reference. Done later, the removal would
            /// target the new object, and the old handlers would stay attached.
            /// </summary>
            private void StartLayout(Object sender, EventArgs e)
            {
                Button nBtnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                ComboBox nCboPlayDenomination_ = sender as ComboBox;
                Panel nPleBetNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                nPleBetNumber_.Size = new Size(298, 270);

                //Remove play event
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    nBtnRefreshRandNumber_.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }

                AlwaysColorRandNumber.NeedsCloseObject(m_oMainFormObject);

                GeneralLayout();
                ChoiceStrategy(new AlwaysColorRandNumberNiuNiuPlay(m_oMainFormObject));
                ClearContent();
                PlayDenomination();

                // The program action object stays the same, so this -= and += pair keeps its save
                // handler attached exactly once.
                m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                // These run after GeneralLayout and override its positions: the refresh button
                // moves from (215, 410) to (215, 185), and the preview box moves from (8, 443) to
                // (8, 215).
                MoveButton();
                MoveRichtextBox();
                MoveTextBox();
            }

            /// <summary>
            /// Sets first positions for the refresh button and preview box, then runs the label,
            /// checkbox and spinner layout steps.
            /// </summary>
            private void GeneralLayout()
            {
                Button nBtnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox nRtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                nBtnRefreshRandNumber_.Location = new Point(215, 410);
                nRtfPreviewNumber_.Location = new Point(8, 443);

                ShowAndModifyLabel();
                ShowAndHideBar();
                ShowAndHideNumericUpDown();
            }

            /// <summary>
            /// Places the count, preview and multiple-bet labels, most of them as offsets from
            /// labPlayName, and hides the five digit-position labels.
            /// </summary>
            private void ShowAndModifyLabel()
            {
                Label nLabPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label nLabMillion_ = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label nLabThousand_ = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label nLabHundred_ = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label nLabTen_ = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label nLabDigits_ = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                Label nLabNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label nLabPreviewNumber_ = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                Label nLabTimeVoteSelect_ = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                Label nLabTimeVoteInfo_ = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label nLabTimeVoteInfo2_ = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label nLabRandBetDoublePrompt_ = m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
                Label nLabFreeDoublePrompt_ = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;

                nLabNoteNumberCount_.Location = new Point(5, 160);
                nLabPreviewNumber_.Location = new Point(5, 190);
                nLabTimeVoteSelect_.Location = new Point(nLabPlayName_.Location.X + 375, nLabPlayName_.Location.Y + 363);
                nLabTimeVoteInfo_.Location = new Point(nLabPlayName_.Location.X + 320, nLabPlayName_.Location.Y + 398);
                nLabTimeVoteInfo2_.Location = new Point(nLabPlayName_.Location.X + 450, nLabPlayName_.Location.Y + 398);
                nLabRandBetDoublePrompt_.Location = new Point(nLabPlayName_.Location.X + 390, nLabPlayName_.Location.Y + 316);
                // Uses the same (320, 398) offset as labTimesVoteInfo.
                nLabFreeDoublePrompt_.Location = new Point(nLabPlayName_.Location.X + 320, nLabPlayName_.Location.Y + 398);

                nLabMillion_.Visible = false;
                nLabThousand_.Visible = false;
                nLabHundred_.Visible = false;
                nLabTen_.Visible = false;
                nLabDigits_.Visible = false;
            }

            /// <summary>
            /// Places the three option checkboxes relative to labPlayName and shows the select-all
            /// box. It then arranges chkNiuNiu0 to chkNiuNiu14 in a grid of three columns.
            /// </summary>
            private void ShowAndHideBar()
            {
                Label nLabPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                CheckBox nChkIsTimesVote_ = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                CheckBox nChkIsRepeatDouble_ = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                CheckBox nChkIsFreeMultiple_ = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                CheckBox nChkNiuNiuAllSelect_ = m_oMainFormObject.Controls.Find("chkNiuNiuAllSelect", true).FirstOrDefault() as CheckBox;

                nChkIsTimesVote_.Location = new Point(nLabPlayName_.Location.X + 320, nLabPlayName_.Location.Y + 315);
                nChkIsRepeatDouble_.Location = new Point(nLabPlayName_.Location.X + 460, nLabPlayName_.Location.Y + 315);
                nChkIsFreeMultiple_.Location = new Point(nLabPlayName_.Location.X + 320, nLabPlayName_.Location.Y + 338);
                nChkNiuNiuAllSelect_.Location = new Point(85, 35);
                nChkNiuNiuAllSelect_.Visible = true;

                int count_ = 0;
                for (int i = 0; i < 15; i++)
                {
                    // count_ is the row and advances every third box. Example: i = 4 gives row 1
                    // and column 1, so (190, 65); the last row, i = 12 to 14, sits at y = 155.
                    if (i != 0 && i % 3 == 0) count_++;
                    nChkNiuNiuAllSelect_ = m_oMainFormObject.Controls.Find("chkNiuNiu" + i, true).FirstOrDefault() as CheckBox;
                    nChkNiuNiuAllSelect_.Location = new Point(130 + 60 * (i % 3), 35 + 30 * count_);
                    nChkNiuNiuAllSelect_.Visible = true;
                }
            }

            /// <summary>
            /// Places the multiple-bet spinners and leaves only nudRandNumber1 visible, at (7,
            /// 118). The NiuNiu play has a single group of numbers, so only the first pick-count
            /// spinner is needed.
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                NumericUpDown nudRandNumber_;

                NumericUpDown nudTimeVote_ = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudTimeVoteAdditional_ = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudLimitMaxMultiple_ = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
                Label nLabPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                nudTimeVote_.Location = new Point(nLabPlayName_.Location.X + 320, nLabPlayName_.Location.Y + 362);
                nudTimeVoteAdditional_.Location = new Point(nLabPlayName_.Location.X + 415, nLabPlayName_.Location.Y + 362);
                nudLimitMaxMultiple_.Location = new Point(nLabPlayName_.Location.X + 368, nLabPlayName_.Location.Y + 393);

                for (int i = 1; i <= 5; i++)
                {
                    nudRandNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;

                    if (i == 1)
                    {
                        nudRandNumber_.Location = new Point(7, 118);
                        nudRandNumber_.Visible = true;
                    }
                    else
                    {
                        nudRandNumber_.Visible = false;
                    }
                }
            }

            private void MoveButton()
            {
                Button nBtnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                nBtnRefreshRandNumber_.Location = new Point(215, 185);
            }

            private void MoveRichtextBox()
            {
                RichTextBox nRtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                nRtfPreviewNumber_.Location = new Point(8, 215);
            }

            /// <summary>
            /// Puts the free-multiple text box 320 and 363 pixels from labPlayName, next to
            /// nudTimeVote at offsets 320 and 362.
            /// </summary>
            private void MoveTextBox()
            {
                TextBox txtFreeMultiple_ = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                txtFreeMultiple_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 363);
            }

            /// <summary>
            /// Resets the count label, the preview text, the select-all box and all 15 number
            /// boxes, so a new denomination starts with nothing checked.
            /// </summary>
            private void ClearContent()
            {
                Label nLabNote_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox nRtfReslut_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                CheckBox nChkSelectNumber_ = m_oMainFormObject.Controls.Find("chkNiuNiuAllSelect", true).FirstOrDefault() as CheckBox;

                nLabNote_.Text = "0 注";
                nRtfReslut_.Text = "";
                nChkSelectNumber_.Checked = false;

                for (int i = 0; i < 15; i++)
                {
                    nChkSelectNumber_ = m_oMainFormObject.Controls.Find("chkNiuNiu" + i, true).FirstOrDefault() as CheckBox;
                    nChkSelectNumber_.Checked = false;
                }

            }
        }

        public partial class AlwaysColorRandNumberNiuNiuPlay : iPlayGameStrategy
        {
            MainForm m_oMainFormObject;

            /// <summary>
            /// Sets nudRandNumber1 to the range 1 to 15, matching the 15 number boxes, with 1 as
            /// the default. Its Minimum is later used both as the combination size and as the least
            /// number of boxes that must be checked.
            /// </summary>
            public AlwaysColorRandNumberNiuNiuPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumber1_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                nudRandNumber1_.Maximum = 15;
                nudRandNumber1_.Minimum = 1;
                nudRandNumber1_.Value = 1;
            }

            /// <summary>
            /// Validates and generates on each refresh or save click. The first check needs at
            /// least Minimum boxes checked, and the second needs the pick count to be no greater
            /// than the checked count; either failure clears the preview and shows an alert.
            /// Example: 6 boxes checked, Value 4 and Minimum 1 give four random texts, four lines
            /// and a count of 4.
            /// </summary>
            public void Execute(Object sender, EventArgs e)
            {
                List<String[]> nLnAstCheckedState = new List<String[]>();
                List<String[]> nLnAstRandNumber = new List<String[]>();
                NumericUpDown nudRandNumber1_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                
                /*Check How Many Numbers 2 Choose.*/
                nLnAstCheckedState = SaveCheckedState();

                /*If Corect , Generate All Combinations.*/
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
                    m_oMainFormObject.Alert("0注，请至少勾选"+nudRandNumber1_.Minimum+"个号码。");
                }
            }

            /// <summary>
            /// Returns a one-group list with the texts of the checked chkNiuNiu0 to chkNiuNiu14
            /// boxes, in box order. ToArray copies the list, so clearing it afterward leaves the
            /// returned array intact.
            /// </summary>
            private List<String[]> SaveCheckedState()
            {
                List<String[]> nLnAstReturn_ = new List<String[]>();
                List<String> nLnAstTmp_ = new List<String>();
                NumericUpDown nUpDown_;
                CheckBox nCbxColor_;
                int nIntCheckBoxCount_ = 0;
                String nStrControlName_ = "";

                for (int i = 1; i <= 1; i++)
                {
                    nUpDown_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nUpDown_.Visible)
                    {
                        nIntCheckBoxCount_++;
                    }
                }
                
                nStrControlName_ = "chkNiuNiu";
                for (int i = 0; i < 15; i++)
                {
                    nCbxColor_ = m_oMainFormObject.Controls.Find(nStrControlName_ + i, true).FirstOrDefault() as CheckBox;
                    if (nCbxColor_.Checked)
                    {
                        nLnAstTmp_.Add(nCbxColor_.Text);
                    }
                }
                nLnAstReturn_.Add(nLnAstTmp_.ToArray());
                nLnAstTmp_.Clear();
                
                return nLnAstReturn_;
            }

            /// <summary>
            /// Returns false when any group has fewer checked entries than nudRandNumber1's
            /// Minimum; with Minimum 1 this means no box is checked.
            /// </summary>
            private Boolean CheckCheckBoxCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber1_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if ((decimal)p_nLnAstCheckedState[i].Length < nudRandNumber1_.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Applies the same rule as the other CheckSelectCount. With the single NiuNiu group,
            /// it compares nudRandNumber1's Value with the number of checked boxes.
            /// </summary>
            private Boolean CheckSelectCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber_;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudRandNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumber_.Value > (decimal)p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }
        }
    }
}
