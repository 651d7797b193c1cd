/*
 * Each nested class here drives one play type of the same WinForms form, finding controls by name
 * through m_oMainFormObject.Controls.Find. The strategy classes read which of the eleven first-bar
 * check boxes are ticked and draw nudRandNumber1 of them at random without replacement. They then
 * write the note count to labNoteNumberCount and the sorted result, or every pair from it, to
 * rtfPreviewNumber. The layout classes fill cboPlayDenomination from BetData, show or hide bars,
 * and store a strategy in the static MainForm.m_I_PlayGameStrategy. They also move that strategy's
 * Execute from one instance to the next on the refresh and save buttons. The static strategy field
 * and the named controls are the only state these classes share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    public partial class FiveOfElevenRandNumber
    {
        #region 乱数
        #region TheFirstTwo 前二

        #region duplex 复式
        /// <summary>
        /// 11选5控件活动类规范-乱数杀号玩法-"复式"
        /// </summary>
        public partial class FiveOfElevenRandNumberTheFirstTwoDuplex : iPlayGameStrategy
        {
            /// <summary>
            /// Fills the preview from prebuilt text entries: the label gets the full entry count,
            /// but the text box lists at most the first 50 entries.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstNotRepeatConstituteNumber)
            {
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // The count label reports the whole list even when the preview below is cut short,
                // so 120 entries read "120 注" with only 50 lines shown.
                labNoteNumberCount_.Text = p_nLstNotRepeatConstituteNumber.Count + " 注";
                rtfPreviewNumber_.Text = "";

                // Caps the preview at 50 lines; a list of 50 or fewer is shown in full.
                int iCountShowNumber_ = 50;
                if (p_nLstNotRepeatConstituteNumber.Count <= 50)
                {
                    iCountShowNumber_ = p_nLstNotRepeatConstituteNumber.Count;
                }

                for (int i = 0; i < iCountShowNumber_; i++)
                {
                    rtfPreviewNumber_.Text += p_nLstNotRepeatConstituteNumber[i];
                    // The newline goes only between entries, so no trailing newline has to be
                    // trimmed afterwards, unlike the integer previews further down.
                    if (i < iCountShowNumber_ - 1)
                    {
                        rtfPreviewNumber_.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// Resets the count label to zero notes and empties the preview. It is used when the
            /// selection can't produce any notes.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount_.Text = "0 注";
                rtfPreviewNumber_.Text = "";
            }
        }
        #endregion

        #region group 组合
        /// <summary>
        /// 11选5控件活动类规范-乱数杀号玩法-"组合"
        /// </summary>
        public class FiveOfElevenRandNumberTheFirstTwoGroupDuplex : iPlayGameStrategy
        {
            /// <summary>
            /// The form whose controls every method looks up by name; it is set once in the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Limits nudRandNumber1 to 2–11 and starts it at 2, because this play type prints
            /// pairs and needs at least two drawn numbers.
            /// </summary>
            public FiveOfElevenRandNumberTheFirstTwoGroupDuplex(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumber1_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                nudRandNumber1_.Maximum = 11;
                nudRandNumber1_.Minimum = 2;
                nudRandNumber1_.Value = 2;
            }

            /// <summary>
            /// Click handler: collects the ticked numbers, checks the counts, computes the pair
            /// count, draws and sorts the random numbers, then prints every pair. Invalid input
            /// only raises an alert.
            /// </summary>
            public void Execute(object sender, EventArgs e) 
            {
                NumericUpDown nudRandNumber1_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                List<int> nLstSaveCheckBetNumber_ = new List<int>();
                List<int> nLstProduceRandNumber_ = new List<int>();

                int iRandSelectCount_ = Convert.ToInt32(nudRandNumber1_.Value);
                int iNoteAmount_ = 0;

                // SaveCheckedState returns a new list each call; ProduceRandNumber removes items
                // from it, so it must not be read again after the draw.
                nLstSaveCheckBetNumber_ = this.SaveCheckedState();
                // Fewer than two ticked numbers cannot form a pair, so this branch alerts without
                // touching the preview.
                if (nLstSaveCheckBetNumber_.Count > 1)
                {
                    // The draw takes numbers without replacement, so it can't ask for more than
                    // were ticked; in that case the old preview is cleared before the alert.
                    if (iRandSelectCount_ <= nLstSaveCheckBetNumber_.Count)
                    {
                        // CountNoteAmount also writes the count label itself. The value it returns
                        // tells DisplayPreviewNumber how many pairs to print.
                        iNoteAmount_ = this.CountNoteAmount(iRandSelectCount_);
                        nLstProduceRandNumber_ = this.ProduceRandNumber(nLstSaveCheckBetNumber_, iRandSelectCount_);
                        // Sorting makes DisplayPreviewNumber print each pair in ascending order
                        // and the pairs themselves in ascending order.
                        nLstProduceRandNumber_.Sort();
                        this.DisplayPreviewNumber(nLstProduceRandNumber_, iNoteAmount_);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("0注，请至少勾选二个号码。");
                }
            }

            /// <summary>
            /// Scans chkFirstBarRandNumber1 to 11 in order, so the returned numbers are ascending,
            /// from 1 to 11, with no duplicates.
            /// </summary>
            private List<int> SaveCheckedState()
            {
                List<int> nLstSaveCheckNumber_ = new List<int>();

                for (int i = 1; i <= 11; i++)
                {
                    CheckBox chkFirstBarRandNumber_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;

                    if (chkFirstBarRandNumber_.Checked)
                    {
                        nLstSaveCheckNumber_.Add(i);
                    }
                }

                return nLstSaveCheckNumber_;
            }

            /// <summary>
            /// Computes n choose 2 for n = p_iRandSelectCount as n!/(n−2)!/2. For n = 4: 24, then
            /// divided by 1 and 2 gives 12, then halved gives 6.
            /// </summary>
            private int CountNoteAmount(int p_iRandSelectCount)
            {
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                int iNoteAmount_ = 1;

                // The largest n allowed is 11, and 11! = 39,916,800, which fits in an int.
                for (int i = 1; i <= p_iRandSelectCount; i++)
                {
                    iNoteAmount_ = iNoteAmount_ * i;
                }
                // Dividing by 1, 2, … one step at a time leaves n!/k! after each step, which is
                // always a whole number, so integer division loses nothing.
                for (int i = 1; i <= p_iRandSelectCount - 2; i++)
                {
                    iNoteAmount_ = iNoteAmount_ / i;
                }

                // Halving removes the order of each pair; n = 2 gives 2/2 = 1 note.
                iNoteAmount_ = iNoteAmount_ / 2;
                labNoteNumberCount_.Text = iNoteAmount_.ToString() + " 注";

                return iNoteAmount_;
            }

            /// <summary>
            /// Draws p_iRandSelectCount distinct values by picking a random index and removing it
            /// from the input list. For example, [2,5,7,9] with count 2 might give [7,2] and leave
            /// [5,9] in the caller's list.
            /// </summary>
            private List<int> ProduceRandNumber(List<int> p_nLiAddSelectNumber, int p_iRandSelectCount)
            {
                int iRandNumberIndex = 0;
                // A new Guid's hash seeds each call, so two calls close together don't share a
                // seed.
                Random rand_ = new Random(Guid.NewGuid().GetHashCode());
                List<int> nLstResultNumber = new List<int>();

                while (p_iRandSelectCount > 0)
                {
                    // Next's upper bound is exclusive, so the index always points into the
                    // shrinking list; the caller makes sure the count never exceeds the list size.
                    iRandNumberIndex = rand_.Next(0, p_nLiAddSelectNumber.Count);
                    nLstResultNumber.Add(p_nLiAddSelectNumber[iRandNumberIndex]);
                    p_nLiAddSelectNumber.RemoveAt(iRandNumberIndex);
                    p_iRandSelectCount--;
                }

                return nLstResultNumber;
            }

            /// <summary>
            /// Prints p_iNoteAmount pairs from the sorted numbers by pairing each element with
            /// every later one. For [3,5,8] and 3 notes it prints "03 05", "03 08", "05 08".
            /// </summary>
            private void DisplayPreviewNumber(List<int> p_nLiAddRandnumber, int p_iNoteAmount)
            {
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // 清空先前预览号码显示
                rtfPreviewNumber_.Text = "";
                // iAmendIndex is the first member of the current pair and iBasePoint the second;
                // they start at the first two positions.
                int iBasePoint = 1;
                int iAmendIndex = 0;
                for (int i = 0; i < p_iNoteAmount; i++)
                {
                    // Numbers below 10 get a leading zero so every number prints as two digits.
                    if (Convert.ToInt32(p_nLiAddRandnumber[iAmendIndex]) < 10)
                    {
                        rtfPreviewNumber_.Text += "0" + p_nLiAddRandnumber[iAmendIndex] + " ";
                        if (Convert.ToInt32(p_nLiAddRandnumber[iBasePoint]) < 10)
                        {
                            rtfPreviewNumber_.Text += "0" + p_nLiAddRandnumber[iBasePoint] + "\n";
                            iBasePoint++;
                        }
                        else
                        {
                            rtfPreviewNumber_.Text += p_nLiAddRandnumber[iBasePoint] + "\n";
                            iBasePoint++;
                        }
                    }
                    else
                    {
                        rtfPreviewNumber_.Text += p_nLiAddRandnumber[iAmendIndex] + " ";
                        if (Convert.ToInt32(p_nLiAddRandnumber[iBasePoint]) < 10)
                        {
                            rtfPreviewNumber_.Text += "0" + p_nLiAddRandnumber[iBasePoint] + "\n";
                            iBasePoint++;
                        }
                        else
                        {
                            rtfPreviewNumber_.Text += p_nLiAddRandnumber[iBasePoint] + "\n";
                            iBasePoint++;
                        }
                    }

                    // Once the second index passes the last element, the first index moves on one
                    // and the second restarts just after it. For [3,5,8], (0,2) becomes (1,2).
                    if (iBasePoint == p_nLiAddRandnumber.Count)
                    {
                        iAmendIndex = iAmendIndex + 1;
                        iBasePoint = iAmendIndex + 1;
                    }
                }
                // Cuts the final newline. This needs at least one pair printed; Execute guarantees
                // that because the selection count is at least 2.
                rtfPreviewNumber_.Text = rtfPreviewNumber_.Text.Substring(0, rtfPreviewNumber_.Text.LastIndexOf("\n"));
            }

            /// <summary>
            /// Same reset as the other play types: zero notes and an empty preview.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount_.Text = "0 注";
                rtfPreviewNumber_.Text = "";
            }
        }
        #endregion

        #region TheFirstTwo
        /// <summary>
        /// 11选5控件活动类规范-乱数杀号玩法-"任二"
        /// </summary>
        public class FiveOfElevenRandNumberIndefinitePosition : iPlayClass
        {
            /// <summary>
            /// The form whose named controls this layout class reads and rearranges.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Fills cboPlayDenomination from the menu entry that matches the selected header,
            /// hooks StartLayout, selects the first item, and then sets which bars, labels and
            /// spinners are visible.
            /// </summary>
            public FiveOfElevenRandNumberIndefinitePosition(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                // 调整布局
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypeSelect_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenominationSelect_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> nLstDenominationSelect_ = new List<string>();

                // Takes the first app_menu entry whose title contains the header's selected text.
                // Each of its realdata items adds its app_methodname to the list, in order.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    nLstDenominationSelect_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                String[] nAsDenominationSelect_ = nLstDenominationSelect_.ToArray();
                // Clear also resets the selection to none, which is why setting the index to 0
                // below counts as a change.
                cboPlayDenominationSelect_.Items.Clear();
                cboPlayDenominationSelect_.Items.AddRange(nAsDenominationSelect_);

                // Removing before adding keeps StartLayout subscribed once, even if this
                // constructor runs again on the same form.
                cboPlayDenominationSelect_.SelectedIndexChanged -= StartLayout;
                cboPlayDenominationSelect_.SelectedIndexChanged += StartLayout;
                // This raises SelectedIndexChanged, so StartLayout runs here, before the
                // visibility calls that follow. It needs at least one denomination in the list.
                cboPlayDenominationSelect_.SelectedIndex = 0;
                this.ShowAndHideBar();
                this.ShowAndHideLabel();
                this.ShowAndHideNumericUpDown();
            }

            /// <summary>
            /// 玩法的种类
            /// </summary>
            public void PlayDenomination()
            {
                // Falls back to a new NotPositioning strategy when none is stored, then attaches
                // its Execute to both the refresh and save buttons. Every call adds another
                // subscription, so the previous Execute must be detached first, as StartLayout
                // does.
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new FiveOfElevenRandNumberNotPositioning(m_oMainFormObject);
                }
                btnRefreshRandNumber_.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// Only replaces the shared static strategy; it doesn't rewire any handlers.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 依照玩法类别配置画面
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e) 
            {
                // Rebuilds the screen for the chosen denomination. The old strategy's Execute is
                // detached while the static field still holds it, because once it is replaced that
                // delegate can no longer be removed.
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                Panel pnlBetNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                // Fixed panel size for this layout.
                pnlBetNumber_.Size = new System.Drawing.Size(295, 210);

                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber_.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                // Matching X/Y pairs for the count label, preview label, refresh button and
                // preview box, in the order AdjustControlPoint reads them.
                int[] iAiChangeXPoint = { 3, 3, 213, 7 };
                int[] iAiChangeYPoint = { 90, 120, 115, 145 };

                this.AdjustControlPoint(iAiChangeXPoint, iAiChangeYPoint);

                // Every denomination in this class gets a new NotPositioning strategy. Its
                // constructor resets nudRandNumber1 to the range 1–11.
                this.ChoiceStrategy(new FiveOfElevenRandNumberNotPositioning(m_oMainFormObject));

                // Clears the old count, preview and ticks before the new strategy is wired up.
                this.ClearContent();
                // PlayDenomination attaches the new Execute to btnSaveProgramSet. The
                // remove-and-re-add after it moves btnSaveProgramSet_Click to the end of the
                // invocation list, so a save click runs Execute first.
                this.PlayDenomination();

                // 取消【保存程式设定】主体行为
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                // 赋予【保存程式设定】新的行为
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// Shows only the first bar's all-select box and its eleven number boxes, and hides the
            /// other bars. One variable is reused for every control in turn.
            /// </summary>
            private void ShowAndHideBar()
            {
                CheckBox chkFirstBarAllSelect_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;

                chkFirstBarAllSelect_.Visible = true;

                chkFirstBarAllSelect_ = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;

                chkFirstBarAllSelect_.Visible = false;

                chkFirstBarAllSelect_ = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;

                chkFirstBarAllSelect_.Visible = false;

                chkFirstBarAllSelect_ = m_oMainFormObject.Controls.Find("chkSingleAndDoubleBarAllSelect", true).FirstOrDefault() as CheckBox;

                chkFirstBarAllSelect_.Visible = false;

                chkFirstBarAllSelect_ = m_oMainFormObject.Controls.Find("chkGuessMedianBarAllSelect", true).FirstOrDefault() as CheckBox;

                chkFirstBarAllSelect_.Visible = false;

                // First-bar number boxes are numbered 1 to 11, the same range SaveCheckedState
                // reads.
                for (int i = 1; i <= 11; i++)
                {
                    chkFirstBarAllSelect_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;

                    chkFirstBarAllSelect_.Visible = true;
                }
                for (int i = 1; i <= 11; i++)
                {
                    chkFirstBarAllSelect_ = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;

                    chkFirstBarAllSelect_.Visible = false;
                }
                for (int i = 1; i <= 11; i++)
                {
                    chkFirstBarAllSelect_ = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;

                    chkFirstBarAllSelect_.Visible = false;
                }
                // Single/double boxes are numbered 0 to 5 and guess-median boxes 1 to 7, unlike
                // the 1-to-11 number bars.
                for (int i = 0; i < 6; i++)
                {
                    chkFirstBarAllSelect_ = m_oMainFormObject.Controls.Find("chkSingleAndDouble" + i, true).FirstOrDefault() as CheckBox;

                    chkFirstBarAllSelect_.Visible = false;
                }
                for (int i = 1; i <= 7; i++)
                {
                    chkFirstBarAllSelect_ = m_oMainFormObject.Controls.Find("chkGuessMedian" + i, true).FirstOrDefault() as CheckBox;

                    chkFirstBarAllSelect_.Visible = false;
                }
            }

            /// <summary>
            /// Hides all three position labels, since this layout uses a single bar.
            /// </summary>
            private void ShowAndHideLabel()
            {
                Label labFirstNumber_ = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label labSecondNumber_ = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label labThirdNumber_ = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;

                labFirstNumber_.Visible = false;
                labSecondNumber_.Visible = false;
                labThirdNumber_.Visible = false;
            }

            /// <summary>
            /// Leaves only nudRandNumber1 visible; it is the spinner the strategies read as the
            /// draw count.
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                NumericUpDown nudRandNumber_;

                for (int i = 1; i <= 3; i++)
                {
                    nudRandNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;

                    if (i == 1)
                    {
                        nudRandNumber_.Visible = true;
                    }
                    else
                    {
                        nudRandNumber_.Visible = false;
                    }
                }
            }

            /// <summary>
            /// Resets the count label and preview, and unticks the first bar's all-select box and
            /// its eleven number boxes, so the next draw starts with nothing selected.
            /// </summary>
            private void ClearContent()
            {
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount_.Text = "0 注";
                rtfPreviewNumber_.Text = "";

                CheckBox chkFirstBarAllSelect_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;

                chkFirstBarAllSelect_.Checked = false;

                for (int i = 1; i <= 11; i++)
                {
                    chkFirstBarAllSelect_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;

                    chkFirstBarAllSelect_.Checked = false;
                }
            }

            /// <summary>
            /// Places four controls from matching index pairs: 0 is the count label, 1 the preview
            /// label, 2 the refresh button, 3 the preview box. Both arrays need at least four
            /// items.
            /// </summary>
            private void AdjustControlPoint(int[] p_nAiXPoint, int[] p_nAiYPoint)
            {
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber_ = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount_.Location = new System.Drawing.Point(p_nAiXPoint[0], p_nAiYPoint[0]);
                labPreviewNumber_.Location = new System.Drawing.Point(p_nAiXPoint[1], p_nAiYPoint[1]);
                btnRefreshRandNumber_.Location = new System.Drawing.Point(p_nAiXPoint[2], p_nAiYPoint[2]);
                rtfPreviewNumber_.Location = new System.Drawing.Point(p_nAiXPoint[3], p_nAiYPoint[3]);
            }
        }
        #endregion

        #endregion

        #region notPositioning 不定位
        /// <summary>
        /// 11选5控件活动类规范-乱数杀号玩法-"不定位"
        /// </summary>
        public class FiveOfElevenRandNumberNotPositioning : iPlayGameStrategy
        {
            /// <summary>
            /// The form whose named controls the strategy reads and writes.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Allows a draw of 1 to 11 numbers and starts at 1, since single numbers are printed
            /// here.
            /// </summary>
            public FiveOfElevenRandNumberNotPositioning(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumber1_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                nudRandNumber1_.Maximum = 11;
                nudRandNumber1_.Minimum = 1;
                nudRandNumber1_.Value = 1;
            }

            /// <summary>
            /// Click handler: reads the ticked numbers, checks that the draw fits, writes the
            /// count, draws and sorts, then prints one number per line.
            /// </summary>
            public void Execute(object sender, EventArgs e) 
            {
                NumericUpDown nudRandNumber1_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                List<int> nLstSaveCheckBetNumber_ = new List<int>();
                List<int> nLstProduceRandNumber_ = new List<int>();

                int iRandSelectCount_ = Convert.ToInt32(nudRandNumber1_.Value);

                nLstSaveCheckBetNumber_ = this.SaveCheckedState();
                // One ticked number is enough here; with none, only an alert is shown and the
                // preview stays as it was.
                if (nLstSaveCheckBetNumber_.Count > 0)
                {
                    if (iRandSelectCount_ <= nLstSaveCheckBetNumber_.Count)
                    {
                        // The count is only written to the label; nothing uses a return value
                        // here.
                        this.CountNoteAmount(iRandSelectCount_);
                        nLstProduceRandNumber_ = this.ProduceRandNumber(nLstSaveCheckBetNumber_, iRandSelectCount_);
                        nLstProduceRandNumber_.Sort();
                        this.DisplayPreviewNumber(nLstProduceRandNumber_);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else 
                {
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }

            private List<int> SaveCheckedState() 
            {
                List<int> nLstSaveCheckNumber_ = new List<int>();
                
                for (int i = 1; i <= 11; i++)
                {
                    CheckBox chkFirstBarRandNumber_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                 
                    if (chkFirstBarRandNumber_.Checked) 
                    {
                        nLstSaveCheckNumber_.Add(i);
                    }
                }
                
                return nLstSaveCheckNumber_;
            }

            /// <summary>
            /// Computes n!/(n−1)!, which equals n. For n = 3: 6, divided by 1 and 2 gives 3 notes,
            /// one per drawn number.
            /// </summary>
            private void CountNoteAmount(int p_iRandSelectCount)
            {
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                List<int> nLstSelectNumber_ = new List<int>();
                int iNoteAmount_ = 1;

                for (int i = 1; i <= p_iRandSelectCount; i++)
                {
                    iNoteAmount_ = iNoteAmount_ * i;
                }
                for (int i = 1; i <= p_iRandSelectCount - 1; i++)
                {
                    iNoteAmount_ = iNoteAmount_ / i;
                }

                // Dividing by 1 leaves the value unchanged.
                iNoteAmount_ = iNoteAmount_ / 1;
                labNoteNumberCount_.Text = iNoteAmount_.ToString() + " 注";
            }

            /// <summary>
            /// Same draw without replacement as the pair strategy: the input list loses each picked
            /// number, so the caller must not reuse it.
            /// </summary>
            private List<int> ProduceRandNumber(List<int> p_nLiAddSelectNumber, int p_iRandSelectCount) 
            {
                int iRandNumberIndex = 0;
                Random rand_ = new Random(Guid.NewGuid().GetHashCode());
                List<int> nLstResultNumber = new List<int>();

                while (p_iRandSelectCount > 0) 
                {
                    iRandNumberIndex = rand_.Next(0, p_nLiAddSelectNumber.Count);
                    nLstResultNumber.Add(p_nLiAddSelectNumber[iRandNumberIndex]);
                    p_nLiAddSelectNumber.RemoveAt(iRandNumberIndex);
                    p_iRandSelectCount--;
                }

                return nLstResultNumber;
            }

            /// <summary>
            /// Writes each sorted number on its own line, padded to two digits; for example, [4,11]
            /// becomes "04" and "11".
            /// </summary>
            private void DisplayPreviewNumber(List<int> p_nLiAddRandnumber) 
            {
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // 清空先前预览号码显示
                rtfPreviewNumber_.Text = "";
                for (int i = 0; i < p_nLiAddRandnumber.Count; i++)
                {
                    if (Convert.ToInt32(p_nLiAddRandnumber[i]) < 10)
                    {
                        rtfPreviewNumber_.Text += "0" + p_nLiAddRandnumber[i] + "\n";
                    }
                    else 
                    {
                        rtfPreviewNumber_.Text += p_nLiAddRandnumber[i] + "\n";
                    }
                }
                // Removes the trailing newline; the list has at least one number because the draw
                // count is at least 1.
                rtfPreviewNumber_.Text = rtfPreviewNumber_.Text.Substring(0, rtfPreviewNumber_.Text.LastIndexOf("\n"));
            }

            /// <summary>
            /// Zero notes and an empty preview, used when the draw count exceeds the ticked count.
            /// </summary>
            private void ClearPreviewNumber() 
            {
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount_.Text = "0 注";
                rtfPreviewNumber_.Text = "";
            }
        }
        #endregion

        #region Locate
        #region Bile 胆拖
        /// <summary>
        /// 11选5控件活动类规范-乱数杀号玩法-"定位胆"
        /// </summary>
        public partial class FiveOfElevenRandNumberPositioningBile : iPlayClass
        {
            /// <summary>
            /// The form whose named controls this layout class reads.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Same setup as the other layout class: fills the denomination list from the header's
            /// menu entry, subscribes StartLayout once, and selects the first item, which runs
            /// StartLayout. It then adjusts bars, labels and spinners.
            /// </summary>
            public FiveOfElevenRandNumberPositioningBile(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                // 调整布局
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypeSelect_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenominationSelect_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> nLstDenominationSelect_ = new List<string>();

                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    nLstDenominationSelect_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                String[] nAsDenominationSelect_ = nLstDenominationSelect_.ToArray();
                cboPlayDenominationSelect_.Items.Clear();
                cboPlayDenominationSelect_.Items.AddRange(nAsDenominationSelect_);

                cboPlayDenominationSelect_.SelectedIndexChanged -= StartLayout;
                cboPlayDenominationSelect_.SelectedIndexChanged += StartLayout;
                cboPlayDenominationSelect_.SelectedIndex = 0;
                this.ShowAndHideBar();
                this.ShowHiddenAndModifyLabel();
                this.ShowAndHideNumericUpDown();
            }

            /// <summary>
            /// 玩法的种类
            /// </summary>
            public void PlayDenomination()
            {
                // When no strategy is stored, a LocateBravery strategy becomes the default before
                // its Execute is attached to the refresh and save buttons.
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new FiveOfElevenRandNumber.FiveOfElevenRandNumberLocateBravery(m_oMainFormObject);
                }
                btnRefreshRandNumber_.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// Replaces the shared static strategy without touching any button handlers.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
