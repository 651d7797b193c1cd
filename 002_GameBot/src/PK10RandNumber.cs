/*
 * Builds the random-number betting panel of a WinForms form for five PK10 play modes: first three,
 * first two, first one, a five-column positional mode and a ten-row BSSD mode. Each mode pairs a
 * layout class, created by a small factory at the end, with a strategy class. The layout class
 * fills the cboPlayDenomination combo from BetData's menu. On each selection change it rearranges
 * the form's named controls, stores a new strategy in the static MainForm.m_I_PlayGameStrategy and
 * hooks that strategy's Execute to the refresh and save buttons. Execute reads the checked boxes
 * of each column and the count in the matching nudRandNumber box, draws that many checked values
 * at random, and writes the bet count ("注") and a preview into labNoteNumberCount and
 * rtfPreviewNumber. The old strategy's handlers must be unhooked before the static field is
 * replaced, and the save handler is re-added last so it runs after Execute.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace GameBot
{
    /// <summary>
    /// Container for the nested layout, strategy and factory types. It holds no state of its own:
    /// shared state lives on MainForm as the static strategy field, the m_isSavePK10Duplex flag and
    /// the controls looked up by name.
    /// </summary>
    public class PK10RandNumber
    {
        #region 前三复式

        /// <summary>
        /// Layout side of the first-three mode. It shows three columns of ten number boxes with
        /// their labels and three count boxes, hides everything else, and installs
        /// PK10RandNumberTheFirstThreeDuplex as the active strategy.
        /// </summary>
        public class PK10RandNumberTheFirstThree : iPlayClass
        {
            /// <summary>
            /// Form whose controls are looked up by name on every call. Controls.Find with true
            /// searches all nested children, and a missing name makes the as-cast null, so the next
            /// member access throws.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Builds the denomination list and triggers the first layout. Order matters here:
            /// StartLayout runs inside the SelectedIndex assignment, and ShowAndModifyLabel sets
            /// the label texts only after that.
            /// </summary>
            public PK10RandNumberTheFirstThree(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                // cboPlayHeader must already have a selected item, because its text picks the menu
                // entry below.
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> nLstTmpMethodName_ = new List<string>();

                // Collects every method name of the first app_menu entry whose title contains the
                // header text. The Find runs again on each pass, so a header with no matching
                // entry throws on the first loop test.
                for (Int32 i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    nLstTmpMethodName_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                String[] paNstrPlayDenomination_ = nLstTmpMethodName_.ToArray();

                // Clearing the items resets the selection to -1, so the index 0 set below counts
                // as a change and raises SelectedIndexChanged.
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(paNstrPlayDenomination_);
                // Removing before adding keeps this instance's StartLayout from being attached
                // twice to the combo.
                cboPlayDenomination_.SelectedIndexChanged -= StartLayout;
                cboPlayDenomination_.SelectedIndexChanged += StartLayout;
                // Runs StartLayout synchronously for the first method name. An empty name list
                // makes this assignment throw, because index 0 is out of range.
                cboPlayDenomination_.SelectedIndex = 0;
                ShowAndModifyLabel();
            }

            /// <summary>
            /// Hooks the active strategy's Execute to both the refresh and the save button. If no
            /// strategy exists yet it creates the first-three one; when called from StartLayout,
            /// the strategy just chosen there is used. It only adds handlers, so callers must first
            /// remove the previous ones, as StartLayout does, or Execute would run once per
            /// attachment.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // From StartLayout the field has just been set, so this default is created only
                // when nothing was installed before.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new PK10RandNumberTheFirstThreeDuplex(m_oMainFormObject);
                }
                btnRefreshRandNumber_.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// Replaces the strategy shared through the static field. Its button handlers are not
            /// touched here, which is why StartLayout detaches them first.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Handler for the denomination combo, with a fixed order of steps. It detaches the
            /// current strategy from both buttons, then arranges the controls and creates a new
            /// strategy for a known item. After that it clears old input and output, attaches the
            /// strategy, and finally moves the save-program handler to the end of the save button's
            /// list.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox cbo_ = sender as ComboBox;
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                // This must happen before ChoiceStrategy replaces the field. Once the field is
                // replaced, the old instance is no longer reachable here, so its handlers could
                // not be removed and would keep firing.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber_.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                // Only the 前三复式 item is handled. For any other item the previous strategy stays in
                // the field and PlayDenomination attaches it again.
                switch (cbo_.SelectedItem.ToString())
                {
                    case "前三复式":
                        DirectElectionLayout();
                        // Index k of the two arrays places one control: 0 puts the bet-count label
                        // at (3,200), 1 the preview label at (3,230), 2 the refresh button at
                        // (213,225), and 3 the preview box at (7,255), just below the three
                        // visible rows.
                        int[] paNiAxPointChoiceDuplex_3 = new int[] { 3, 3, 213, 7 };
                        int[] paNiAyPointChoiceDuplex_3 = new int[] { 200, 230, 225, 255 };
                        AdjustControlPoint(paNiAxPointChoiceDuplex_3, paNiAyPointChoiceDuplex_3);
                        // A new strategy is built on every selection, and its constructor resets
                        // the first three count boxes to 1.
                        ChoiceStrategy(new PK10RandNumberTheFirstThreeDuplex(m_oMainFormObject));
                        break;
                }

                // Clears checks and preview so that numbers left from the previous mode are not
                // read by the new strategy.
                ClearContent();
                PlayDenomination();

                // Removing and re-adding moves the save-program handler behind the strategy's
                // Execute, which PlayDenomination has just added. A save click therefore runs
                // Execute first, since an event calls its handlers in the order they were
                // attached.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// Shows the labels, all-select boxes and number boxes of the first three columns and
            /// hides those of the fourth and fifth. The panel is resized to 295 by 395 to fit three
            /// rows plus the output controls.
            /// </summary>
            private void DirectElectionLayout()
            {
                CheckBox chk_;
                Label lab_FirstNumber = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label lab_SecondNumber = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label lab_ThirdNumber = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                Label lab_FourthNumber = m_oMainFormObject.Controls.Find("labFourthNumber", true).FirstOrDefault() as Label;
                Label lab_FifthNumber = m_oMainFormObject.Controls.Find("labFifthNumber", true).FirstOrDefault() as Label;

                lab_FirstNumber.Visible = true;
                lab_SecondNumber.Visible = true;
                lab_ThirdNumber.Visible = true;
                lab_FourthNumber.Visible = false;
                lab_FifthNumber.Visible = false;


                Panel pnl_BetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                pnl_BetNumber.Size = new Size(295, 395);

                chk_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = true;

                chk_ = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = true;

                chk_ = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = true;

                chk_ = m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = false;

                chk_ = m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = false;

                // Places count boxes 1 to 3 beside the rows and hides boxes 4 to 10.
                ShowAndHideNumericUpDown();

                // The BSSD grid shares the panel, so it is hidden here in case another mode left
                // it visible.
                BSSDNumberHide();

                // i runs from 1 to 10, matching the number suffixes in the checkbox names. Each
                // pass shows number i in the first three columns and hides it in the fourth and
                // fifth.
                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;

                    chk_ = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;

                    chk_ = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;

                    chk_ = m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;

                    chk_ = m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;
                }
            }

            /// <summary>
            /// Hides all ten BSSD rows: for each row, its all-select box and its four option boxes
            /// with suffixes 0 to 3.
            /// </summary>
            private void BSSDNumberHide()
            {
                CheckBox chk_;
                string strChkBSSDNumbe = "";
                string strChkBarBSSDAllSelect = "";
                for (int i = 0; i < 10; i++)
                {
                    // Maps row index 0 to 9 onto the ordinal word used in that row's control
                    // names.
                    switch (i)
                    {
                        case 0:
                            strChkBSSDNumbe = "chkFirstBSSDNumber";
                            strChkBarBSSDAllSelect = "chkFirstBarBSSDAllSelect";
                            break;
                        case 1:
                            strChkBSSDNumbe = "chkSecondBSSDNumber";
                            strChkBarBSSDAllSelect = "chkSecondBarBSSDAllSelect";
                            break;
                        case 2:
                            strChkBSSDNumbe = "chkThirdBSSDNumber";
                            strChkBarBSSDAllSelect = "chkThirdBarBSSDAllSelect";
                            break;
                        case 3:
                            strChkBSSDNumbe = "chkFourthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkFourthBarBSSDAllSelect";
                            break;
                        case 4:
                            strChkBSSDNumbe = "chkFifthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkFifthBarBSSDAllSelect";
                            break;
                        case 5:
                            strChkBSSDNumbe = "chkSixthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkSixthBarBSSDAllSelect";
                            break;
                        case 6:
                            strChkBSSDNumbe = "chkSeventhBSSDNumber";
                            strChkBarBSSDAllSelect = "chkSeventhBarBSSDAllSelect";
                            break;
                        case 7:
                            strChkBSSDNumbe = "chkEighthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkEighthBarBSSDAllSelect";
                            break;
                        case 8:
                            strChkBSSDNumbe = "chkNinthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkNinthBarBSSDAllSelect";
                            break;
                        case 9:
                            strChkBSSDNumbe = "chkTenthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkTenthBarBSSDAllSelect";
                            break;
                    }

                    chk_ = m_oMainFormObject.Controls.Find(strChkBarBSSDAllSelect, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;
                    // Option suffixes start at 0, unlike the number boxes, which start at 1.
                    for (int j = 0; j < 4; j++)
                    {
                        chk_ = m_oMainFormObject.Controls.Find(strChkBSSDNumbe + j, true).FirstOrDefault() as CheckBox;
                        chk_.Visible = false;
                    }
                }
            }

            /// <summary>
            /// Shows the first three count boxes stacked 57 pixels apart and hides boxes 4 to 10.
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                NumericUpDown nud_;
                for (Int32 i = 1; i < 11; i++)
                {
                    if (i < 4)
                    {
                        nud_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                        // y = 52 + 57 × (i − 1), which puts box 1 at 52, box 2 at 109 and box 3 at
                        // 166.
                        nud_.Location = new Point(3, 52 + (57 * (i - 1)));
                        nud_.Visible = true;
                    }
                    else
                    {
                        nud_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                        nud_.Visible = false;
                    }
                }
            }

            /// <summary>
            /// Names the three visible rows 冠军, 亚军 and 第三名 (first, second and third place). It
            /// hides the fourth and fifth row labels and all ten BSSD row labels. It runs from the
            /// constructor after the first StartLayout.
            /// </summary>
            private void ShowAndModifyLabel()
            {
                Label lab_FirstNumber = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label lab_SecondNumber = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label lab_ThirdNumber = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                Label lab_FourthNumber = m_oMainFormObject.Controls.Find("labFourthNumber", true).FirstOrDefault() as Label;
                Label lab_FifthNumber = m_oMainFormObject.Controls.Find("labFifthNumber", true).FirstOrDefault() as Label;

                lab_FirstNumber.Text = "冠军";
                lab_SecondNumber.Text = "亚军";
                lab_ThirdNumber.Text = "第三名";

                lab_FirstNumber.Visible = true;
                lab_SecondNumber.Visible = true;
                lab_ThirdNumber.Visible = true;
                lab_FourthNumber.Visible = false;
                lab_FifthNumber.Visible = false;

                Label labBSSDNumber;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labFirstBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labSecondBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labThirdBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labFourthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labFifthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labSixthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labSeventhBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labEighthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labNinthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labTenthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
            }

            /// <summary>
            /// Resets the count label to "0 注" and empties the preview. It unchecks the all-select
            /// and number boxes of the first three columns only; the fourth and fifth columns keep
            /// their state.
            /// </summary>
            private void ClearContent()
            {
                Label lab_NoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtf_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                lab_NoteNumberCount.Text = "0 注";
                rtf_.Text = "";

                CheckBox chk_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                chk_ = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                chk_ = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;
                }
                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;
                }
                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;
                }
            }

            /// <summary>
            /// Moves the four output controls. Both arrays need at least four entries: index 0 is
            /// the count label, 1 the preview label, 2 the refresh button and 3 the preview box.
            /// </summary>
            private void AdjustControlPoint(Int32[] p_nAiXPoint, Int32[] p_nAiYPoint)
            {
                Label lab_NoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label lab_PreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                Button btn_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtf_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                lab_NoteNumberCount.Location = new Point(p_nAiXPoint[0], p_nAiYPoint[0]);
                lab_PreviewNumber.Location = new Point(p_nAiXPoint[1], p_nAiYPoint[1]);
                btn_.Location = new Point(p_nAiXPoint[2], p_nAiYPoint[2]);
                rtf_.Location = new Point(p_nAiXPoint[3], p_nAiYPoint[3]);
            }
        }

        /// <summary>
        /// Strategy for the first-three mode. On each refresh or save click it reads the three
        /// columns and draws the requested count of numbers from each. It keeps only combinations
        /// whose three numbers differ and shows them.
        /// </summary>
        public class PK10RandNumberTheFirstThreeDuplex : iPlayGameStrategy
        {
            MainForm m_oMainFormObject;

            /// <summary>
            /// Sets count boxes 1 to 3 to a range of 1 to 10 and a value of 1, so at least one
            /// number is drawn per column.
            /// </summary>
            public PK10RandNumberTheFirstThreeDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nud_;
                for (Int32 i = 1; i <= 3; i++)
                {
                    nud_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    nud_.Maximum = 10;
                    nud_.Minimum = 1;
                    nud_.Value = 1;
                }
            }

            /// <summary>
            /// Event handler for both buttons, which validates before drawing. Every column needs a
            /// checked number, and no count may exceed its column's checked total. On either
            /// failure it clears the preview and alerts instead of drawing.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                string[][] strAAstSelectedNumber = new string[3][];
                List<NumericUpDown> listNud = new List<NumericUpDown>();

                strAAstSelectedNumber = SaveCheckedState();

                for (Int32 i = 1; i <= 3; i++)
                {
                    listNud.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                // An empty column sends the run to the outer else branch.
                if (strAAstSelectedNumber[0].Length != 0 && strAAstSelectedNumber[1].Length != 0 && strAAstSelectedNumber[2].Length != 0)
                {
                    // Compares each decimal count with the int number of checked boxes. For
                    // example, three boxes checked in column 1 with a count of 4 gives 4 > 3 and
                    // takes the alert path.
                    if (listNud[0].Value <= strAAstSelectedNumber[0].Length && listNud[1].Value <= strAAstSelectedNumber[1].Length && listNud[2].Value <= strAAstSelectedNumber[2].Length)
                    {
                        CountNoteAmount(strAAstSelectedNumber);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        // The message says the pick count must not exceed the number of checked
                        // boxes.
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    // The message asks for at least one checked number in every column.
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("请每一列至少勾选一个号码。");
                }
            }

            /// <summary>
            /// Returns three arrays, one per column, holding the checked numbers as strings "1" to
            /// "10" in ascending order. An unchecked column yields an empty array, not null.
            /// </summary>
            private string[][] SaveCheckedState()
            {
                string[][] strAAstSelectedNumber = new string[3][];
                List<string> nLstSelectedNumber = new List<string>();
                string strBarRandNumber = "";
                for (Int32 i = 1; i <= 3; i++)
                {
                    switch (i)
                    {
                        case 1: strBarRandNumber = "chkFirstBarRandNumber"; break;
                        case 2: strBarRandNumber = "chkSecondBarRandNumber"; break;
                        case 3: strBarRandNumber = "chkThirdBarRandNumber"; break;
                    }
                    for (Int32 j = 1; j < 11; j++)
                    {
                        CheckBox chk_ = m_oMainFormObject.Controls.Find(strBarRandNumber + j, true).FirstOrDefault() as CheckBox;
                        if (chk_.Checked)
                        {
                            nLstSelectedNumber.Add(j.ToString());
                        }
                    }

                    // The list is copied to an array and then cleared so it can be reused for the
                    // next column.
                    strAAstSelectedNumber[i - 1] = nLstSelectedNumber.ToArray();
                    nLstSelectedNumber.Clear();
                }

                return strAAstSelectedNumber;
            }

            /// <summary>
            /// Decides the outcome of a run. AllAssemble must be called before NotRepeatAssemble,
            /// because the latter's RandSelectNumber swaps the caller's inner arrays for versions
            /// with the drawn numbers removed.
            /// </summary>
            private void CountNoteAmount(string[][] p_nAAstSelectedNumber)
            {
                List<string> p_nLstTmpPreviewNumber_ = new List<string>();
                List<string> p_nLstNotRepeatConstituteNumber_ = new List<string>();
                p_nLstTmpPreviewNumber_ = AllAssemble(p_nAAstSelectedNumber);
                p_nLstNotRepeatConstituteNumber_ = NotRepeatAssemble(p_nAAstSelectedNumber);

                // This reduces to: either the random set gives a combination, or the full checked
                // set does. So if the full set has distinct combinations but the draw produced
                // none, the run still counts as a success and shows "0 注". The alert appears only
                // when no combination of three distinct numbers exists at all.
                if (p_nLstNotRepeatConstituteNumber_.Count > 0 || (p_nLstNotRepeatConstituteNumber_.Count < 1 && p_nLstTmpPreviewNumber_.Count > 0))
                {
                    // The form flag records this outcome: true here, false in the else branch.
                    m_oMainFormObject.m_isSavePK10Duplex = true;
                    // Shows the random combinations; the full set was used only for the test
                    // above.
                    DisplayPreviewNumber(p_nLstNotRepeatConstituteNumber_);
                }
                else
                {
                    m_oMainFormObject.m_isSavePK10Duplex = false;
                    ClearPreviewNumber();
                    // The message says roughly "0 bets, the random numbers repeat".
                    m_oMainFormObject.Alert("0注，随机产生重复的号码。");
                }
            }

            /// <summary>
            /// Builds every combination of one number per column from the full checked sets and
            /// keeps only those whose three numbers differ.
            /// </summary>
            private List<string> AllAssemble(string[][] p_nAAstSelectedNumber)
            {

                Int32 iNoteCounter = 1;
                String strTmpStore = "";
                List<string> nLstPreviewNumber = new List<string>();
                List<String> nLstNotRepeatConstituteNumber = new List<String>();
                // The total number of combinations is the product of the column sizes; sizes 2, 2
                // and 1 give 4. An empty column makes the total 0, so the result is empty.
                for (int i = 0; i < p_nAAstSelectedNumber.Length; i++)
                {
                    iNoteCounter *= p_nAAstSelectedNumber[i].Length;
                }

                for (Int32 i = 0; i < iNoteCounter; i++)
                {
                    strTmpStore = "";
                    for (Int32 j = 0; j < 3; j++)
                    {
                        // Decodes i as a mixed-radix number: digit j = i × (product of sizes 0..j)
                        // / total mod size j. With sizes 2, 2, 1 and total 4, i = 0..3 gives
                        // column-1 indexes 0,0,1,1 and column-2 indexes 0,1,0,1. So columns {1,2},
                        // {1,2}, {3} produce "1 1 3", "1 2 3", "2 1 3" and "2 2 3". i times the
                        // product stays below 1000 × 1000, so int does not overflow.
                        strTmpStore += p_nAAstSelectedNumber[j][i * GetConvertIndex(p_nAAstSelectedNumber, j) / iNoteCounter % p_nAAstSelectedNumber[j].Length];
                        // Separators go only between entries, so the later Split(' ') yields
                        // exactly three parts.
                        if (j < 2)
                        {
                            strTmpStore += " ";
                        }
                    }
                    nLstPreviewNumber.Add(strTmpStore);
                }

                // Duplicate filter: Array.IndexOf returns the first position of a value, so a
                // match at an earlier position reveals a repeat. From the example above, only "1 2
                // 3" and "2 1 3" survive.
                for (Int32 i = 0; i < nLstPreviewNumber.Count; i++)
                {
                    String[] strSplitSrc = nLstPreviewNumber[i].Split(' ');
                    int indexOfEle = -1;
                    bool flagOfTheEleOnlyOne = true;
                    for (int j = 0; j < strSplitSrc.Length; j++)
                    {
                        indexOfEle = Array.IndexOf(strSplitSrc, strSplitSrc[j]);
                        if (indexOfEle != j)
                        {
                            flagOfTheEleOnlyOne = false;
                        }
                    }
                    if (flagOfTheEleOnlyOne)
                    {
                        nLstNotRepeatConstituteNumber.Add(nLstPreviewNumber[i]);
                    }
                }

                return nLstNotRepeatConstituteNumber;
            }

            /// <summary>
            /// Same combination and filter steps as AllAssemble, but applied to the numbers
            /// RandSelectNumber draws. The result is therefore random and holds at most the product
            /// of the three counts.
            /// </summary>
            private List<string> NotRepeatAssemble(string[][] p_nAAstSelectedNumber)
            {
                Int32 iNoteCounter = 1;
                String strTmpStore = "";
                List<string> nLstPreviewNumber = new List<string>();
                List<String> nLstNotRepeatConstituteNumber = new List<String>();
                String[][] strTmpAAstSelectedNumber = new String[3][];

                // The draw uses the counts in nudRandNumber1 to 3 and, as a side effect, changes
                // the passed-in array.
                strTmpAAstSelectedNumber = RandSelectNumber(p_nAAstSelectedNumber);

                for (Int32 i = 0; i < strTmpAAstSelectedNumber.Length; i++)
                {
                    iNoteCounter *= strTmpAAstSelectedNumber[i].Length;
                }
                for (Int32 i = 0; i < iNoteCounter; i++)
                {
                    strTmpStore = "";
                    for (Int32 j = 0; j < 3; j++)
                    {
                        strTmpStore += strTmpAAstSelectedNumber[j][i * GetConvertIndex(strTmpAAstSelectedNumber, j) / iNoteCounter % strTmpAAstSelectedNumber[j].Length];
                        if (j < 2)
                        {
                            strTmpStore += " ";
                        }
                    }
                    nLstPreviewNumber.Add(strTmpStore);

                }

                for (Int32 i = 0; i < nLstPreviewNumber.Count; i++)
                {
                    String[] strSplitSrc = nLstPreviewNumber[i].Split(' ');
                    int indexOfEle = -1;
                    bool flagOfTheEleOnlyOne = true;
                    for (int j = 0; j < strSplitSrc.Length; j++)
                    {
                        indexOfEle = Array.IndexOf(strSplitSrc, strSplitSrc[j]);
                        if (indexOfEle != j)
                        {
                            flagOfTheEleOnlyOne = false;
                        }
                    }
                    if (flagOfTheEleOnlyOne)
                    {
                        nLstNotRepeatConstituteNumber.Add(nLstPreviewNumber[i]);
                    }
                }

                return nLstNotRepeatConstituteNumber;
            }

            /// <summary>
            /// Draws, for each column, as many distinct numbers as its count box says. Picks are
            /// without replacement: after each pick the remaining array is rebuilt without that
            /// value. strArrayTmpAAstSelectedNumber is the same outer array as the argument, so
            /// afterwards the caller's columns hold only the numbers that were not drawn.
            /// </summary>
            private String[][] RandSelectNumber(String[][] p_nAAstSelectedNumber)
            {
                // Each call seeds a fresh generator from a new GUID's hash code.
                Random rand = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstNud = new List<NumericUpDown>();
                String[][] strTmpAAstSelectedNumber = new String[3][];
                List<string> nLstTmpRandnubmer_ = new List<string>();
                String[][] strArrayTmpAAstSelectedNumber = p_nAAstSelectedNumber;
                Int32 iRand_ = 0;

                for (Int32 i = 1; i <= 3; i++)
                {
                    nLstNud.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (Int32 i = 0; i < 3; i++)
                {
                    // Compares a decimal count with int j. Execute has already limited the count
                    // to the column size, so the remaining array is never empty when indexed.
                    for (Int32 j = 0; j < nLstNud[i].Value; j++)
                    {
                        // Next(0, n) returns a value from 0 to n−1, which is a valid index into
                        // the remaining numbers. For example, remaining {"2","5","9"} and a roll
                        // of 1 draws "5".
                        iRand_ = rand.Next(0, strArrayTmpAAstSelectedNumber[i].Length);
                        nLstTmpRandnubmer_.Add(strArrayTmpAAstSelectedNumber[i][iRand_]);

                        // Numbers within a column are unique, so this removes exactly the drawn
                        // one. ToArray runs at once, so j is read before it changes. Continuing
                        // the example, {"2","9"} remain.
                        strArrayTmpAAstSelectedNumber[i] = strArrayTmpAAstSelectedNumber[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    strTmpAAstSelectedNumber[i] = nLstTmpRandnubmer_.ToArray();
                    nLstTmpRandnubmer_.Clear();
                }

                return strTmpAAstSelectedNumber;
            }

            /// <summary>
            /// Returns the product of the column sizes from 0 through p_iIndex; sizes 3, 2, 4 with
            /// index 1 give 6. It serves as the place weight in the combination decoding.
            /// </summary>
            private int GetConvertIndex(string[][] p_nAAstSelectedNumber, int p_iIndex)
            {
                int result = 1;
                for (int i = 0; i < p_nAAstSelectedNumber.Length; i++)
                {
                    if (i <= p_iIndex)
                    {
                        result *= p_nAAstSelectedNumber[i].Length;
                    }
                    else
                    {
                        break;
                    }
                }

                return result;
            }

            /// <summary>
            /// Sets the count label to the full number of combinations but lists at most the first
            /// 50 in the preview, one per line. For example, 120 combinations show "120 注" and 50
            /// lines.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstNotRepeatConstituteNumber)
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                labNoteNumberCount.Text = p_nLstNotRepeatConstituteNumber.Count + " 注";
                rtfPreviewNumber.Text = "";
                Int32 iPreviewTotalRow_ = 50;
                if (p_nLstNotRepeatConstituteNumber.Count <= 50)
                {
                    iPreviewTotalRow_ = p_nLstNotRepeatConstituteNumber.Count;
                }

                for (Int32 i = 0; i < iPreviewTotalRow_; i++)
                {
                    rtfPreviewNumber.Text += p_nLstNotRepeatConstituteNumber[i];

                    // A newline goes only between lines, so the last line has none.
                    if (i < iPreviewTotalRow_ - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// Resets the count label to "0 注" and empties the preview box; called on every failed
            /// run.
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

        #region 前二复式

        /// <summary>
        /// Layout side of the first-two mode: two columns of ten number boxes and two count boxes,
        /// with PK10RandNumberTheFirstTwoDuplex as the strategy.
        /// </summary>
        public class PK10RandNumberTheFirstTwo : iPlayClass
        {
            MainForm m_oMainFormObject;

            /// <summary>
            /// Follows the same sequence as the first-three layout: fill the combo, let the index
            /// assignment run StartLayout, then set labels and column visibility. The first
            /// column's number boxes become visible only after ShowAndHideBar, because
            /// DirectElectionLayout shows just the second column.
            /// </summary>
            public PK10RandNumberTheFirstTwo(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> nLstTmpMethodName_ = new List<string>();

                for (Int32 i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    nLstTmpMethodName_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                String[] paNstrPlayDenomination_ = nLstTmpMethodName_.ToArray();

                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(paNstrPlayDenomination_);
                cboPlayDenomination_.SelectedIndexChanged -= StartLayout;
                cboPlayDenomination_.SelectedIndexChanged += StartLayout;
                // Triggers StartLayout for the first method name before the two calls below run.
                cboPlayDenomination_.SelectedIndex = 0;
                ShowHiddenAndModifyLabel();
                // Hides columns three to five and shows columns one and two, covering what
                // DirectElectionLayout leaves out.
                ShowAndHideBar();
            }

            /// <summary>
            /// Hooks the active strategy's Execute to both buttons, creating the first-two strategy
            /// if the field is still empty.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new PK10RandNumberTheFirstTwoDuplex(m_oMainFormObject);
                }
                btnRefreshRandNumber_.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Runs the same detach, layout, replace, clear, attach and reorder sequence as the
            /// first-three layout, with a panel 210 pixels high for two rows.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox cbo_ = sender as ComboBox;
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                Panel pnl_BetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                // The panel is resized before the item test, so the new size applies to any
                // selected item.
                pnl_BetNumber.Size = new Size(295, 210);

                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber_.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                switch (cbo_.SelectedItem.ToString())
                {
                    // Only 前二复式 is handled; any other item keeps the previous strategy.
                    case "前二复式":
                        int[] paNiAxPointChoiceDuplex = new int[] { 3, 3, 213, 7 };
                        // The output controls sit at y 150, 180, 175 and 205, 50 pixels above the
                        // first-three positions, since one row fewer is shown.
                        int[] paNiAyPointChoiceDuplex = new int[] { 150, 180, 175, 205 };
                        AdjustControlPoint(paNiAxPointChoiceDuplex, paNiAyPointChoiceDuplex);
                        DirectElectionLayout();
                        ChoiceStrategy(new PK10RandNumberTheFirstTwoDuplex(m_oMainFormObject));
                        break;
                }

                ClearContent();
                PlayDenomination();

                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// Shows the first two row labels, the second column's all-select box and its ten
            /// number boxes. It also places count boxes 1 and 2 and hides the BSSD grid. Hiding
            /// columns three to five is left to ShowAndHideBar and ShowHiddenAndModifyLabel.
            /// </summary>
            private void DirectElectionLayout()
            {
                Label labFirstNumber = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label labSecondNumber = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                labSecondNumber.Visible = true;
                labFirstNumber.Visible = true;

                CheckBox chkBarAllSelect = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBarAllSelect.Visible = true;
                ShowAndHideNumericUpDown();

                BSSDNumberHide();

                for (int i = 1; i < 11; i++)
                {
                    chkBarAllSelect = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBarAllSelect.Visible = true;
                }
            }

            /// <summary>
            /// Hides every BSSD row control, walking ten rows of four options each, as the other
            /// layout classes do.
            /// </summary>
            private void BSSDNumberHide()
            {
                CheckBox chk_;
                string strChkBSSDNumbe = "";
                string strChkBarBSSDAllSelect = "";
                for (int i = 0; i < 10; i++)
                {
                    switch (i)
                    {
                        case 0:
                            strChkBSSDNumbe = "chkFirstBSSDNumber";
                            strChkBarBSSDAllSelect = "chkFirstBarBSSDAllSelect";
                            break;
                        case 1:
                            strChkBSSDNumbe = "chkSecondBSSDNumber";
                            strChkBarBSSDAllSelect = "chkSecondBarBSSDAllSelect";
                            break;
                        case 2:
                            strChkBSSDNumbe = "chkThirdBSSDNumber";
                            strChkBarBSSDAllSelect = "chkThirdBarBSSDAllSelect";
                            break;
                        case 3:
                            strChkBSSDNumbe = "chkFourthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkFourthBarBSSDAllSelect";
                            break;
                        case 4:
                            strChkBSSDNumbe = "chkFifthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkFifthBarBSSDAllSelect";
                            break;
                        case 5:
                            strChkBSSDNumbe = "chkSixthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkSixthBarBSSDAllSelect";
                            break;
                        case 6:
                            strChkBSSDNumbe = "chkSeventhBSSDNumber";
                            strChkBarBSSDAllSelect = "chkSeventhBarBSSDAllSelect";
                            break;
                        case 7:
                            strChkBSSDNumbe = "chkEighthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkEighthBarBSSDAllSelect";
                            break;
                        case 8:
                            strChkBSSDNumbe = "chkNinthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkNinthBarBSSDAllSelect";
                            break;
                        case 9:
                            strChkBSSDNumbe = "chkTenthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkTenthBarBSSDAllSelect";
                            break;
                    }

                    chk_ = m_oMainFormObject.Controls.Find(strChkBarBSSDAllSelect, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;
                    for (int j = 0; j < 4; j++)
                    {
                        chk_ = m_oMainFormObject.Controls.Find(strChkBSSDNumbe + j, true).FirstOrDefault() as CheckBox;
                        chk_.Visible = false;
                    }
                }
            }

            /// <summary>
            /// Puts count boxes 1 and 2 at y 52 and 109 and hides boxes 3 to 10.
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                NumericUpDown nud_;
                for (Int32 i = 1; i < 11; i++)
                {
                    if (i < 3)
                    {
                        nud_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                        nud_.Location = new Point(3, 52 + (57 * (i - 1)));
                        nud_.Visible = true;
                    }
                    else
                    {
                        nud_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                        nud_.Visible = false;
                    }
                }
            }

            /// <summary>
            /// Shows the all-select and number boxes of columns one and two and hides those of
            /// columns three to five.
            /// </summary>
            private void ShowAndHideBar()
            {
                CheckBox chk_;

                chk_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = true;

                chk_ = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = true;

                chk_ = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = false;

                chk_ = m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = false;

                chk_ = m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = false;

                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;
                }

                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;
                }

                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;
                }

                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;
                }

                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;
                }
            }

            /// <summary>
            /// Names rows one and two 冠军 and 亚军 and hides the other three row labels and all ten
            /// BSSD row labels. The visibility of the first two labels is set in
            /// DirectElectionLayout.
            /// </summary>
            private void ShowHiddenAndModifyLabel()
            {
                Label lab_ = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                lab_.Text = "冠军";
                lab_ = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                lab_.Text = "亚军";
                lab_ = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                lab_.Visible = false;
                lab_ = m_oMainFormObject.Controls.Find("labFourthNumber", true).FirstOrDefault() as Label;
                lab_.Visible = false;
                lab_ = m_oMainFormObject.Controls.Find("labFifthNumber", true).FirstOrDefault() as Label;
                lab_.Visible = false;

                Label labBSSDNumber;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labFirstBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labSecondBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labThirdBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labFourthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labFifthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labSixthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labSeventhBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labEighthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labNinthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labTenthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
            }

            /// <summary>
            /// Resets the output and unchecks only the first two columns and their all-select
            /// boxes.
            /// </summary>
            private void ClearContent()
            {
                Label lab_NoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtf_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                lab_NoteNumberCount.Text = "0 注";
                rtf_.Text = "";

                CheckBox chk_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                chk_ = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;
                }
                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;
                }
            }

            /// <summary>
            /// Places the four output controls the same way as the first-three layout.
            /// </summary>
            private void AdjustControlPoint(Int32[] p_nAiXPoint, Int32[] p_nAiYPoint)
            {
                Label lab_NoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label lab_PreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                Button btn_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtf_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                lab_NoteNumberCount.Location = new Point(p_nAiXPoint[0], p_nAiYPoint[0]);
                lab_PreviewNumber.Location = new Point(p_nAiXPoint[1], p_nAiYPoint[1]);
                btn_.Location = new Point(p_nAiXPoint[2], p_nAiYPoint[2]);
                rtf_.Location = new Point(p_nAiXPoint[3], p_nAiYPoint[3]);
            }
        }

        /// <summary>
        /// Strategy for the first-two mode: draws from two columns and keeps only pairs of
        /// different numbers.
        /// </summary>
        public class PK10RandNumberTheFirstTwoDuplex : iPlayGameStrategy
        {
            MainForm m_oMainFormObject;

            /// <summary>
            /// Sets count boxes 1 and 2 to a range of 1 to 10 and a value of 1.
            /// </summary>
            public PK10RandNumberTheFirstTwoDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nud_;
                for (Int32 i = 1; i <= 2; i++)
                {
                    nud_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    nud_.Maximum = 10;
                    nud_.Minimum = 1;
                    nud_.Value = 1;
                }
            }

            /// <summary>
            /// Validates like the first-three strategy, but on failure it only alerts. The count
            /// label and preview keep whatever they showed before.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                string[][] strAAstSelectedNumber = new string[2][];
                List<NumericUpDown> listNud = new List<NumericUpDown>();

                strAAstSelectedNumber = SaveCheckedState();

                // The loop bound follows the two arrays returned by SaveCheckedState.
                for (Int32 i = 1; i <= strAAstSelectedNumber.Length; i++)
                {
                    listNud.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                if (strAAstSelectedNumber[0].Length != 0 && strAAstSelectedNumber[1].Length != 0)
                {
                    if (listNud[0].Value <= strAAstSelectedNumber[0].Length && listNud[1].Value <= strAAstSelectedNumber[1].Length)
                    {
                        CountNoteAmount(strAAstSelectedNumber);
                    }
                    else
                    {
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请每一列至少勾选一个号码。");
                }
            }

            /// <summary>
            /// Returns two arrays, for columns one and two, of checked numbers "1" to "10" in
            /// ascending order.
            /// </summary>
            private string[][] SaveCheckedState()
            {
                string[][] strAAstSelectedNumber = new string[2][];
                List<string> nLstSelectedNumber = new List<string>();
                string strBarRandNumber = "";
                for (Int32 i = 1; i <= 2; i++)
                {
                    switch (i)
                    {
                        case 1: strBarRandNumber = "chkFirstBarRandNumber"; break;
                        case 2: strBarRandNumber = "chkSecondBarRandNumber"; break;
                    }
                    for (Int32 j = 1; j <= 10; j++)
                    {
                        CheckBox chk_ = m_oMainFormObject.Controls.Find(strBarRandNumber + j, true).FirstOrDefault() as CheckBox;
                        if (chk_.Checked)
                        {
                            nLstSelectedNumber.Add(j.ToString());
                        }
                    }

                    strAAstSelectedNumber[i - 1] = nLstSelectedNumber.ToArray();
                    nLstSelectedNumber.Clear();
                }

                return strAAstSelectedNumber;
            }

            /// <summary>
            /// Uses the same outcome rule and call order as the first-three strategy. AllAssemble
            /// reads the checked sets before RandSelectNumber, inside NotRepeatAssemble, replaces
            /// them with the undrawn remainder.
            /// </summary>
            private void CountNoteAmount(string[][] p_nAAstSelectedNumber)
            {
                List<string> p_nLstTmpPreviewNumber_ = new List<string>();
                List<string> p_nLstNotRepeatConstituteNumber_ = new List<string>();
                p_nLstTmpPreviewNumber_ = AllAssemble(p_nAAstSelectedNumber);
                p_nLstNotRepeatConstituteNumber_ = NotRepeatAssemble(p_nAAstSelectedNumber);

                // True whenever either list is non-empty. A draw whose pairs all repeat, while the
                // full set has a valid pair, therefore shows "0 注" as a success.
                if (p_nLstNotRepeatConstituteNumber_.Count > 0 || (p_nLstNotRepeatConstituteNumber_.Count < 1 && p_nLstTmpPreviewNumber_.Count > 0))
                {
                    m_oMainFormObject.m_isSavePK10Duplex = true;
                    DisplayPreviewNumber(p_nLstNotRepeatConstituteNumber_);
                }
                else
                {
                    m_oMainFormObject.m_isSavePK10Duplex = false;
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，随机产生重复的号码。");
                }
            }

            /// <summary>
            /// Pairs every checked number of column one with every checked number of column two as
            /// "a b", then drops pairs of equal numbers. For example, {1,2} and {2,3} give "1 2",
            /// "1 3", "2 2" and "2 3"; "2 2" is dropped, leaving 3.
            /// </summary>
            private List<string> AllAssemble(string[][] p_nAAstSelectedNumber)
            {
                string strTmpStore = "";
                List<string> nLstPreviewNumber = new List<string>();
                List<String> nLstNotRepeatConstituteNumber = new List<string>();

                for (Int32 i = 0; i < p_nAAstSelectedNumber[0].Length; i++)
                {
                    strTmpStore = "";
                    for (Int32 j = 0; j < p_nAAstSelectedNumber[1].Length; j++)
                    {
                        strTmpStore += (p_nAAstSelectedNumber[0][i] + " " + p_nAAstSelectedNumber[1][j]);
                        nLstPreviewNumber.Add(strTmpStore);
                        strTmpStore = "";
                    }
                }

                // First-occurrence check: with two parts, the second fails only when it equals the
                // first.
                for (Int32 i = 0; i < nLstPreviewNumber.Count; i++)
                {
                    String[] strSplitSrc = nLstPreviewNumber[i].Split(' ');
                    int indexOfEle = -1;
                    bool flagOfTheEleOnlyOne = true;
                    for (int j = 0; j < strSplitSrc.Length; j++)
                    {
                        indexOfEle = Array.IndexOf(strSplitSrc, strSplitSrc[j]);
                        if (indexOfEle != j)
                        {
                            flagOfTheEleOnlyOne = false;
                        }
                    }
                    if (flagOfTheEleOnlyOne)
                    {
                        nLstNotRepeatConstituteNumber.Add(nLstPreviewNumber[i]);
                    }
                }

                return nLstNotRepeatConstituteNumber;
            }

            /// <summary>
            /// Applies the same pairing and filter as AllAssemble to the drawn numbers; counts a
            /// and b give at most a × b pairs.
            /// </summary>
            private List<string> NotRepeatAssemble(string[][] p_nAAstSelectedNumber)
            {
                string strTmpStore = "";
                List<string> nLstPreviewNumber = new List<string>();
                List<String> nLstNotRepeatConstituteNumber = new List<String>();
                String[][] strTmpAAstSelectedNumber = new String[2][];

                strTmpAAstSelectedNumber = RandSelectNumber(p_nAAstSelectedNumber);

                for (Int32 i = 0; i < strTmpAAstSelectedNumber[0].Length; i++)
                {
                    strTmpStore = "";
                    for (Int32 j = 0; j < strTmpAAstSelectedNumber[1].Length; j++)
                    {
                        strTmpStore += (strTmpAAstSelectedNumber[0][i] + " " + strTmpAAstSelectedNumber[1][j]);
                        nLstPreviewNumber.Add(strTmpStore);
                        strTmpStore = "";
                    }
                }

                for (Int32 i = 0; i < nLstPreviewNumber.Count; i++)
                {
                    String[] strSplitSrc = nLstPreviewNumber[i].Split(' ');
                    int indexOfEle = -1;
                    bool flagOfTheEleOnlyOne = true;
                    for (int j = 0; j < strSplitSrc.Length; j++)
                    {
                        indexOfEle = Array.IndexOf(strSplitSrc, strSplitSrc[j]);
                        if (indexOfEle != j)
                        {
                            flagOfTheEleOnlyOne = false;
                        }
                    }
                    if (flagOfTheEleOnlyOne)
                    {
                        nLstNotRepeatConstituteNumber.Add(nLstPreviewNumber[i]);
                    }
                }

                return nLstNotRepeatConstituteNumber;
            }

            /// <summary>
            /// Draws, without replacement, as many numbers per column as count boxes 1 and 2 say.
            /// The argument's inner arrays are overwritten in place, so afterwards the caller's
            /// columns hold only the numbers that were not drawn.
            /// </summary>
            private String[][] RandSelectNumber(String[][] p_nAAstSelectedNumber)
            {
                Random rand = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstNud = new List<NumericUpDown>();
                String[][] strTmpAAstSelectedNumber = new String[2][];
                List<string> nLstTmpRandnubmer_ = new List<string>();
                Int32 iRand_ = 0;

                for (Int32 i = 1; i <= 2; i++)
                {
                    nLstNud.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (Int32 i = 0; i < 2; i++)
                {
                    for (Int32 j = 0; j < nLstNud[i].Value; j++)
                    {
                        iRand_ = rand.Next(0, p_nAAstSelectedNumber[i].Length);
                        nLstTmpRandnubmer_.Add(p_nAAstSelectedNumber[i][iRand_]);

                        // Removes the drawn value, the only one in the column equal to it, before
                        // the next roll.
                        p_nAAstSelectedNumber[i] = p_nAAstSelectedNumber[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    strTmpAAstSelectedNumber[i] = nLstTmpRandnubmer_.ToArray();
                    nLstTmpRandnubmer_.Clear();
                }

                return strTmpAAstSelectedNumber;
            }

            /// <summary>
            /// Shows the total in the count label and at most 50 pairs in the preview, separated by
            /// newlines.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstNotRepeatConstituteNumber)
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                labNoteNumberCount.Text = p_nLstNotRepeatConstituteNumber.Count + " 注";
                rtfPreviewNumber.Text = "";
                Int32 iPreviewTotalRow_ = 50;
                if (p_nLstNotRepeatConstituteNumber.Count <= 50)
                {
                    iPreviewTotalRow_ = p_nLstNotRepeatConstituteNumber.Count;
                }

                for (Int32 i = 0; i < iPreviewTotalRow_; i++)
                {
                    rtfPreviewNumber.Text += p_nLstNotRepeatConstituteNumber[i];

                    if (i < iPreviewTotalRow_ - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// Resets the count label to "0 注" and empties the preview.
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

        #region 前一

        /// <summary>
        /// Layout side of the single-column mode: one column of ten number boxes and one count box,
        /// with PK10RandNumberTheFirstOneDuplex as the strategy.
        /// </summary>
        public class PK10RandNumberTheFirstOne : iPlayClass
        {
            MainForm m_oMainFormObject;

            /// <summary>
            /// Fills the combo, runs StartLayout through the index assignment, then names the
            /// single row and sets column visibility.
            /// </summary>
            public PK10RandNumberTheFirstOne(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> nLstTmpMethodName_ = new List<string>();

                for (Int32 i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    nLstTmpMethodName_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                String[] paNstrPlayDenomination_ = nLstTmpMethodName_.ToArray();

                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(paNstrPlayDenomination_);
                cboPlayDenomination_.SelectedIndexChanged -= StartLayout;
                cboPlayDenomination_.SelectedIndexChanged += StartLayout;
                // Throws if the menu entry has no method names, since index 0 must exist.
                cboPlayDenomination_.SelectedIndex = 0;
                ShowHiddenAndModifyLabel();
                ShowAndHideBar();
            }

            /// <summary>
            /// Attaches the active strategy's Execute to both buttons; the single-column strategy
            /// is created only when the field is empty.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new PK10RandNumberTheFirstOneDuplex(m_oMainFormObject);
                }
                btnRefreshRandNumber_.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Runs the same ordered sequence as the other layouts: detach, resize and place,
            /// replace the strategy for a known item, clear, attach, and move the save handler
            /// last.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox cbo_ = sender as ComboBox;
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;


                Panel pnl_BetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                // Uses the same 210-pixel height as the first-two mode.
                pnl_BetNumber.Size = new Size(295, 210);

                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber_.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                switch (cbo_.SelectedItem.ToString())
                {
                    case "前一":
                        int[] paNiAxPointChoiceDuplex = new int[] { 3, 3, 213, 7 };
                        // Each y is 58 less than in the first-two mode (92, 122, 117 and 147), one
                        // row higher.
                        int[] paNiAyPointChoiceDuplex = new int[] { 150 - 58, 180 - 58, 175 - 58, 205 - 58 };
                        AdjustControlPoint(paNiAxPointChoiceDuplex, paNiAyPointChoiceDuplex);
                        DirectElectionLayout();
                        ChoiceStrategy(new PK10RandNumberTheFirstOneDuplex(m_oMainFormObject));
                        break;
                }

                // Runs for any item; with an unknown item the old strategy is attached again.
                ClearContent();
                PlayDenomination();
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// Shows the first row label and hides the second and third. It shows only the first
            /// all-select box and the first column's numbers, hides columns two to five and the
            /// BSSD grid, and places count box 1.
            /// </summary>
            private void DirectElectionLayout()
            {
                Label labFirstNumber = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label labSecondNumber = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label labThirdNumber = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                labFirstNumber.Visible = true;
                labSecondNumber.Visible = false;
                labThirdNumber.Visible = false;

                CheckBox chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBarAllSelect.Visible = true;
                chkBarAllSelect = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBarAllSelect.Visible = false;
                chkBarAllSelect = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBarAllSelect.Visible = false;
                chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBarAllSelect.Visible = false;
                chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
                chkBarAllSelect.Visible = false;

                BSSDNumberHide();
                ShowAndHideNumericUpDown();

                for (int i = 1; i < 11; i++)
                {
                    chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBarAllSelect.Visible = true;
                    chkBarAllSelect = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBarAllSelect.Visible = false;
                    chkBarAllSelect = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBarAllSelect.Visible = false;
                    chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBarAllSelect.Visible = false;
                    chkBarAllSelect = m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBarAllSelect.Visible = false;
                }
            }

            private void BSSDNumberHide()
            {
                CheckBox chk_;
                string strChkBSSDNumbe = "";
                string strChkBarBSSDAllSelect = "";
                for (int i = 0; i < 10; i++)
                {
                    switch (i)
                    {
                        case 0:
                            strChkBSSDNumbe = "chkFirstBSSDNumber";
                            strChkBarBSSDAllSelect = "chkFirstBarBSSDAllSelect";
                            break;
                        case 1:
                            strChkBSSDNumbe = "chkSecondBSSDNumber";
                            strChkBarBSSDAllSelect = "chkSecondBarBSSDAllSelect";
                            break;
                        case 2:
                            strChkBSSDNumbe = "chkThirdBSSDNumber";
                            strChkBarBSSDAllSelect = "chkThirdBarBSSDAllSelect";
                            break;
                        case 3:
                            strChkBSSDNumbe = "chkFourthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkFourthBarBSSDAllSelect";
                            break;
                        case 4:
                            strChkBSSDNumbe = "chkFifthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkFifthBarBSSDAllSelect";
                            break;
                        case 5:
                            strChkBSSDNumbe = "chkSixthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkSixthBarBSSDAllSelect";
                            break;
                        case 6:
                            strChkBSSDNumbe = "chkSeventhBSSDNumber";
                            strChkBarBSSDAllSelect = "chkSeventhBarBSSDAllSelect";
                            break;
                        case 7:
                            strChkBSSDNumbe = "chkEighthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkEighthBarBSSDAllSelect";
                            break;
                        case 8:
                            strChkBSSDNumbe = "chkNinthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkNinthBarBSSDAllSelect";
                            break;
                        case 9:
                            strChkBSSDNumbe = "chkTenthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkTenthBarBSSDAllSelect";
                            break;
                    }

                    chk_ = m_oMainFormObject.Controls.Find(strChkBarBSSDAllSelect, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;
                    for (int j = 0; j < 4; j++)
                    {
                        chk_ = m_oMainFormObject.Controls.Find(strChkBSSDNumbe + j, true).FirstOrDefault() as CheckBox;
                        chk_.Visible = false;
                    }
                }
            }

            /// <summary>
            /// Keeps only count box 1, at (3, 52).
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                NumericUpDown nud_;
                for (Int32 i = 1; i < 11; i++)
                {
                    if (i < 2)
                    {
                        nud_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                        nud_.Location = new Point(3, 52 + (57 * (i - 1)));
                        nud_.Visible = true;
                    }
                    else
                    {
                        nud_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                        nud_.Visible = false;
                    }
                }
            }

            /// <summary>
            /// Shows column one's all-select and number boxes and hides those of columns two to
            /// five. The constructor calls it after the first layout.
            /// </summary>
            private void ShowAndHideBar()
            {
                CheckBox chk_;

                chk_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = true;

                chk_ = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = false;

                chk_ = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = false;

                chk_ = m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = false;

                chk_ = m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = false;

                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;
                    chk_ = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;
                    chk_ = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;
                    chk_ = m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;
                    chk_ = m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;
                }
            }

            /// <summary>
            /// Names row one 冠军 and hides the other row labels and all BSSD row labels.
            /// </summary>
            private void ShowHiddenAndModifyLabel()
            {
                Label lab_ = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                lab_.Text = "冠军";
                lab_ = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                lab_.Visible = false;
                lab_ = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                lab_.Visible = false;
                lab_ = m_oMainFormObject.Controls.Find("labFourthNumber", true).FirstOrDefault() as Label;
                lab_.Visible = false;
                lab_ = m_oMainFormObject.Controls.Find("labFifthNumber", true).FirstOrDefault() as Label;
                lab_.Visible = false;

                Label labBSSDNumber;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labFirstBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labSecondBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labThirdBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labFourthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labFifthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labSixthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labSeventhBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labEighthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labNinthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labTenthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
            }

            /// <summary>
            /// Unchecks column one and resets the output; the other columns are hidden in this
            /// mode.
            /// </summary>
            private void ClearContent()
            {
                Label lab_NoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtf_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                lab_NoteNumberCount.Text = "0 注";
                rtf_.Text = "";

                CheckBox chk_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;
                }
            }

            /// <summary>
            /// Moves the four output controls to the given points, using indexes 0 to 3 of both
            /// arrays.
            /// </summary>
            private void AdjustControlPoint(Int32[] p_nAiXPoint, Int32[] p_nAiYPoint)
            {
                Label lab_NoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label lab_PreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                Button btn_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtf_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                lab_NoteNumberCount.Location = new Point(p_nAiXPoint[0], p_nAiYPoint[0]);
                lab_PreviewNumber.Location = new Point(p_nAiXPoint[1], p_nAiYPoint[1]);
                btn_.Location = new Point(p_nAiXPoint[2], p_nAiYPoint[2]);
                rtf_.Location = new Point(p_nAiXPoint[3], p_nAiYPoint[3]);
            }
        }

        /// <summary>
        /// Strategy for the single-column mode: it draws the requested count of checked numbers and
        /// lists each one as a bet. With a single column there are no combinations to filter for
        /// repeats.
        /// </summary>
        public class PK10RandNumberTheFirstOneDuplex : iPlayGameStrategy
        {
            MainForm m_oMainFormObject;

            /// <summary>
            /// Configures only count box 1, with a range of 1 to 10 and a value of 1.
            /// </summary>
            public PK10RandNumberTheFirstOneDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nud_;
                nud_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                nud_.Maximum = 10;
                nud_.Minimum = 1;
                nud_.Value = 1;
            }

            /// <summary>
            /// Validates the single column: at least one checked number, and a count no higher than
            /// the checked total. On failure it alerts and leaves the preview unchanged.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                string[][] strAAstSelectedNumber = new string[1][];
                List<NumericUpDown> listNud = new List<NumericUpDown>();

                strAAstSelectedNumber = SaveCheckedState();

                for (Int32 i = 1; i <= strAAstSelectedNumber.Length; i++)
                {
                    listNud.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                if (strAAstSelectedNumber[0].Length != 0)
                {
                    if (listNud[0].Value <= strAAstSelectedNumber[0].Length)
                    {
                        CountNoteAmount(strAAstSelectedNumber);
                    }
                    else
                    {
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("请每一列至少勾选一个号码。");
                }
            }

            /// <summary>
            /// Returns one array of checked numbers "1" to "10" in ascending order, keeping the
            /// jagged-array shape used by the multi-column strategies.
            /// </summary>
            private string[][] SaveCheckedState()
            {
                string[][] strAAstSelectedNumber = new string[1][];
                List<string> nLstSelectedNumber = new List<string>();
                string strBarRandNumber = "";
                for (Int32 i = 1; i <= 1; i++)
                {
                    switch (i)
                    {
                        case 1: strBarRandNumber = "chkFirstBarRandNumber"; break;
                    }
                    for (Int32 j = 1; j <= 10; j++)
                    {
                        CheckBox chk_ = m_oMainFormObject.Controls.Find(strBarRandNumber + j, true).FirstOrDefault() as CheckBox;
                        if (chk_.Checked)
                        {
                            nLstSelectedNumber.Add(j.ToString());
                        }
                    }

                    strAAstSelectedNumber[i - 1] = nLstSelectedNumber.ToArray();
                    nLstSelectedNumber.Clear();
                }

                return strAAstSelectedNumber;
            }

            /// <summary>
            /// Draws first and then lists the drawn numbers. Unlike the multi-column strategies,
            /// there is no pass over the full checked set.
            /// </summary>
            private void CountNoteAmount(string[][] p_nAAstSelectedNumber)
            {
                List<string> p_nLstNotRepeatConstituteNumber_ = new List<string>();
                String[][] strTmpAAstSelectedNumber = new String[1][];
                strTmpAAstSelectedNumber = RandSelectNumber(p_nAAstSelectedNumber);
                p_nLstNotRepeatConstituteNumber_ = NotRepeatAssemble(strTmpAAstSelectedNumber);

                // After Execute's checks at least one number is always drawn, so this is the
                // normal path. The else branch sets the flag to false and alerts "0注".
                if (p_nLstNotRepeatConstituteNumber_.Count > 0)
                {
                    m_oMainFormObject.m_isSavePK10Duplex = true;
                    DisplayPreviewNumber(p_nLstNotRepeatConstituteNumber_);
                }
                else
                {
                    m_oMainFormObject.m_isSavePK10Duplex = false;
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注");
                }
            }

            /// <summary>
            /// Copies column one's numbers into a list, one bet each; any other columns are
            /// ignored.
            /// </summary>
            private List<string> NotRepeatAssemble(string[][] p_nAAstSelectedNumber)
            {
                List<string> nLstNotRepeatConstituteNumber = new List<string>();

                for (Int32 i = 0; i < p_nAAstSelectedNumber[0].Length; i++)
                {
                    nLstNotRepeatConstituteNumber.Add(p_nAAstSelectedNumber[0][i]);
                }

                return nLstNotRepeatConstituteNumber;
            }

            /// <summary>
            /// Draws as many numbers as count box 1 says, without replacement, from column one, and
            /// replaces the argument's inner array with the undrawn remainder. For example, with
            /// {3,6,8} checked, a count of 2 and rolls of 0 then 1, it draws "3", leaving {6,8},
            /// then "8".
            /// </summary>
            private String[][] RandSelectNumber(String[][] p_nAAstSelectedNumber)
            {
                Random rand = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstNud = new List<NumericUpDown>();
                String[][] strTmpAAstSelectedNumber = new String[1][];
                List<string> nLstTmpRandnubmer_ = new List<string>();
                Int32 iRand_ = 0;

                for (Int32 i = 1; i <= 1; i++)
                {
                    nLstNud.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (Int32 i = 0; i < 1; i++)
                {
                    for (Int32 j = 0; j < nLstNud[i].Value; j++)
                    {
                        iRand_ = rand.Next(0, p_nAAstSelectedNumber[i].Length);
                        nLstTmpRandnubmer_.Add(p_nAAstSelectedNumber[i][iRand_]);

                        p_nAAstSelectedNumber[i] = p_nAAstSelectedNumber[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    strTmpAAstSelectedNumber[i] = nLstTmpRandnubmer_.ToArray();
                    nLstTmpRandnubmer_.Clear();
                }

                return strTmpAAstSelectedNumber;
            }

            /// <summary>
            /// Shows the bet count and up to 50 drawn numbers; at most ten can be drawn here, so
            /// nothing is cut off.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstNotRepeatConstituteNumber)
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                labNoteNumberCount.Text = p_nLstNotRepeatConstituteNumber.Count + " 注";
                rtfPreviewNumber.Text = "";
                Int32 iPreviewTotalRow_ = 50;
                if (p_nLstNotRepeatConstituteNumber.Count <= 50)
                {
                    iPreviewTotalRow_ = p_nLstNotRepeatConstituteNumber.Count;
                }

                for (Int32 i = 0; i < iPreviewTotalRow_; i++)
                {
                    rtfPreviewNumber.Text += p_nLstNotRepeatConstituteNumber[i];

                    if (i < iPreviewTotalRow_ - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// Resets the count label to "0 注" and empties the preview box.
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

        #region 定位胆

        /// <summary>
        /// Layout side of the positional mode: five columns of ten number boxes, each with its own
        /// count box starting at 0, with PK10RandNumberLocateBravery as the strategy. Depending on
        /// the selected item, the five row labels name places one to five or places six to ten.
        /// </summary>
        public class PK10RandNumberPositioningBile : iPlayClass
        {
            MainForm m_oMainFormObject;

            /// <summary>
            /// After the index assignment runs StartLayout, the constructor shows all five columns,
            /// hides the BSSD grid and places five count boxes.
            /// </summary>
            public PK10RandNumberPositioningBile(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> nLstTmpMethodName_ = new List<string>();

                for (Int32 i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    nLstTmpMethodName_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                String[] paNstrPlayDenomination_ = nLstTmpMethodName_.ToArray();

                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(paNstrPlayDenomination_);
                cboPlayDenomination_.SelectedIndexChanged -= StartLayout;
                cboPlayDenomination_.SelectedIndexChanged += StartLayout;
                cboPlayDenomination_.SelectedIndex = 0;

                // Shows every column, since this mode uses all five.
                ShowAndHideBar();
                BSSDNumberHide();
                ShowAndHideNumericUpDown();
            }

            /// <summary>
            /// Adds the active strategy's Execute to the refresh and save buttons, creating the
            /// positional strategy if none is set.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // Set only when nothing is installed; from StartLayout the field already holds the
                // new positional strategy.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new PK10RandNumberLocateBravery(m_oMainFormObject);
                }
                btnRefreshRandNumber_.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Unlike the earlier layouts, it does not test the item before installing a strategy.
            /// Every selection places the output controls, builds a new positional strategy and
            /// resets the count boxes to 0; the item only chooses the label texts.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber_.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                int[] paNiAxPointChoiceDuplex = new int[] { 3, 3, 213, 7 };
                // Places the output controls below five rows: count label at (3,316), preview
                // label at (3,346), button at (213,341) and preview box at (7,371).
                int[] paNiAyPointChoiceDuplex = new int[] { 316, 346, 341, 371 };
                AdjustControlPoint(paNiAxPointChoiceDuplex, paNiAyPointChoiceDuplex);
                ChoiceStrategy(new PK10RandNumberLocateBravery(m_oMainFormObject));

                ClearContent();
                PlayDenomination();

                // The label switch runs after PlayDenomination. An item other than the two known
                // ones leaves the labels as they were.
                ComboBox cbo_ = sender as ComboBox;
                switch (cbo_.SelectedItem.ToString())
                {
                    // Flag 0 names the rows 冠军 to 第五名, places one to five.
                    case "冠军~第5名":
                        ShowHiddenAndModifyLabel(0);
                        break;
                    // Flag 1 names the same five rows 第六名 to 第十名; the columns and the preview
                    // format stay the same.
                    case "第6~10名":
                        ShowHiddenAndModifyLabel(1);
                        break;
                }

                // Moves the save handler behind Execute, so a save click runs Execute first.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// Hides the ten BSSD rows and the four options of each row, as the other layouts do.
            /// </summary>
            private void BSSDNumberHide()
            {
                CheckBox chk_;
                string strChkBSSDNumbe = "";
                string strChkBarBSSDAllSelect = "";
                for (int i = 0; i < 10; i++)
                {
                    switch (i)
                    {
                        case 0:
                            strChkBSSDNumbe = "chkFirstBSSDNumber";
                            strChkBarBSSDAllSelect = "chkFirstBarBSSDAllSelect";
                            break;
                        case 1:
                            strChkBSSDNumbe = "chkSecondBSSDNumber";
                            strChkBarBSSDAllSelect = "chkSecondBarBSSDAllSelect";
                            break;
                        case 2:
                            strChkBSSDNumbe = "chkThirdBSSDNumber";
                            strChkBarBSSDAllSelect = "chkThirdBarBSSDAllSelect";
                            break;
                        case 3:
                            strChkBSSDNumbe = "chkFourthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkFourthBarBSSDAllSelect";
                            break;
                        case 4:
                            strChkBSSDNumbe = "chkFifthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkFifthBarBSSDAllSelect";
                            break;
                        case 5:
                            strChkBSSDNumbe = "chkSixthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkSixthBarBSSDAllSelect";
                            break;
                        case 6:
                            strChkBSSDNumbe = "chkSeventhBSSDNumber";
                            strChkBarBSSDAllSelect = "chkSeventhBarBSSDAllSelect";
                            break;
                        case 7:
                            strChkBSSDNumbe = "chkEighthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkEighthBarBSSDAllSelect";
                            break;
                        case 8:
                            strChkBSSDNumbe = "chkNinthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkNinthBarBSSDAllSelect";
                            break;
                        case 9:
                            strChkBSSDNumbe = "chkTenthBSSDNumber";
                            strChkBarBSSDAllSelect = "chkTenthBarBSSDAllSelect";
                            break;
                    }

                    chk_ = m_oMainFormObject.Controls.Find(strChkBarBSSDAllSelect, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;
                    for (int j = 0; j < 4; j++)
                    {
                        chk_ = m_oMainFormObject.Controls.Find(strChkBSSDNumbe + j, true).FirstOrDefault() as CheckBox;
                        chk_.Visible = false;
                    }
                }
            }

            /// <summary>
            /// Makes all five all-select boxes and all fifty number boxes visible.
            /// </summary>
            private void ShowAndHideBar()
            {
                CheckBox chk_;

                chk_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = true;

                chk_ = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = true;

                chk_ = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = true;

                chk_ = m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = true;

                chk_ = m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = true;

                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;
                }

                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;
                }

                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;
                }

                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;
                }

                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;
                }
            }

            /// <summary>
            /// flag 0 selects places one to five, and any other value selects places six to ten.
            /// All five row labels become visible, and the ten BSSD row labels are hidden.
            /// </summary>
            private void ShowHiddenAndModifyLabel(int flag)
            {
                Label lab_FirstNumber = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label lab_SecondNumber = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label lab_ThirdNumber = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                Label lab_FourthNumber = m_oMainFormObject.Controls.Find("labFourthNumber", true).FirstOrDefault() as Label;
                Label lab_FifthNumber = m_oMainFormObject.Controls.Find("labFifthNumber", true).FirstOrDefault() as Label;
                if (flag == 0)
                {
                    lab_FirstNumber.Text = "冠军";
                    lab_SecondNumber.Text = "亚军";
                    lab_ThirdNumber.Text = "第三名";
                    lab_FourthNumber.Text = "第四名";
                    lab_FifthNumber.Text = "第五名";
                }
                else
                {
                    lab_FirstNumber.Text = "第六名";
                    lab_SecondNumber.Text = "第七名";
                    lab_ThirdNumber.Text = "第八名";
                    lab_FourthNumber.Text = "第九名";
                    lab_FifthNumber.Text = "第十名";
                }
                lab_FirstNumber.Visible = true;
                lab_SecondNumber.Visible = true;
                lab_ThirdNumber.Visible = true;
                lab_FourthNumber.Visible = true;
                lab_FifthNumber.Visible = true;

                Label labBSSDNumber;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labFirstBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labSecondBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labThirdBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labFourthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labFifthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labSixthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labSeventhBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labEighthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labNinthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
                labBSSDNumber = m_oMainFormObject.Controls.Find("labTenthBSSDNumber", true).FirstOrDefault() as Label;
                labBSSDNumber.Visible = false;
            }

            /// <summary>
            /// Unchecks all five all-select boxes and all fifty number boxes and resets the output.
            /// </summary>
            private void ClearContent()
            {
                Label lab_NoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtf_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                lab_NoteNumberCount.Text = "0 注";
                rtf_.Text = "";

                CheckBox chk_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                chk_ = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                chk_ = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                chk_ = m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                chk_ = m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;
                    chk_ = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;
                    chk_ = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;
                    chk_ = m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;
                    chk_ = m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;
                }
            }

            /// <summary>
            /// Places the four output controls from the two coordinate arrays, using indexes 0 to
            /// 3.
            /// </summary>
            private void AdjustControlPoint(Int32[] p_nAiXPoint, Int32[] p_nAiYPoint)
            {
                Label lab_NoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label lab_PreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                Button btn_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtf_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                lab_NoteNumberCount.Location = new Point(p_nAiXPoint[0], p_nAiYPoint[0]);
                lab_PreviewNumber.Location = new Point(p_nAiXPoint[1], p_nAiYPoint[1]);
                btn_.Location = new Point(p_nAiXPoint[2], p_nAiYPoint[2]);
                rtf_.Location = new Point(p_nAiXPoint[3], p_nAiYPoint[3]);
            }

            /// <summary>
            /// Puts count boxes 1 to 5 at y 52, 109, 166, 223 and 280 and hides boxes 6 to 10.
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                NumericUpDown nud_;
                for (Int32 i = 1; i < 11; i++)
                {
                    if (i < 6)
                    {
                        nud_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                        nud_.Location = new Point(3, 52 + (57 * (i - 1)));
                        nud_.Visible = true;
                    }
                    else
                    {
                        nud_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                        nud_.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Strategy for the positional mode. Each of the five columns is drawn independently, and
        /// every drawn number is one bet on its position, so no combinations are built.
        /// </summary>
        public class PK10RandNumberLocateBravery : iPlayGameStrategy
        {
            MainForm m_oMainFormObject;

            /// <summary>
            /// Sets count boxes 1 to 5 to a range of 0 to 10 and a value of 0, so a column is
            /// skipped by leaving its count at 0.
            /// </summary>
            public PK10RandNumberLocateBravery(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nud_;
                for (Int32 i = 1; i <= 5; i++)
                {
                    nud_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    nud_.Maximum = 10;
                    nud_.Minimum = 0;
                    nud_.Value = 0;
                }
            }

            /// <summary>
            /// Draws when at least one column has both a checked number and a count above 0, and no
            /// column asks for more numbers than it has checked. A count above 0 on an empty column
            /// fails the second test. Success draws, counts and previews; failure clears the output
            /// and alerts.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                string[][] strAAstSelectedNumber = new string[5][];
                string[][] strAAstRandNumber = new string[5][];
                List<NumericUpDown> listNud = new List<NumericUpDown>();

                strAAstSelectedNumber = SaveCheckedState();

                for (Int32 i = 1; i <= 5; i++)
                {
                    listNud.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                // For example, column 2 with {4,7} checked and a count of 1, with all other counts
                // 0, passes this test.
                if (((strAAstSelectedNumber[0].Length != 0 && listNud[0].Value > 0) || (strAAstSelectedNumber[1].Length != 0 && listNud[1].Value > 0) || (strAAstSelectedNumber[2].Length != 0 && listNud[2].Value > 0) || (strAAstSelectedNumber[3].Length != 0 && listNud[3].Value > 0) || (strAAstSelectedNumber[4].Length != 0 && listNud[4].Value > 0)))
                {
                    // A count of 0 on an empty column passes (0 ≤ 0), so skipped columns need no
                    // checked boxes.
                    if (listNud[0].Value <= strAAstSelectedNumber[0].Length && listNud[1].Value <= strAAstSelectedNumber[1].Length && listNud[2].Value <= strAAstSelectedNumber[2].Length && listNud[3].Value <= strAAstSelectedNumber[3].Length && listNud[4].Value <= strAAstSelectedNumber[4].Length)
                    {
                        // Unlike the combination strategies, this path does not set the form's
                        // m_isSavePK10Duplex flag.
                        strAAstRandNumber = RandSelectNumber(strAAstSelectedNumber);
                        CountNoteAmount(strAAstRandNumber);
                        DisplayPreviewNumber(strAAstRandNumber);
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
                    // The message asks for at least one column with a checked number and a count
                    // above 0.
                    m_oMainFormObject.Alert("0注，請五列中至少一列中最少勾选一个号码，從有勾选号码的列中至少一个选取个数要大于0。");
                }
            }

            /// <summary>
            /// Returns five arrays, one per column, of checked numbers "1" to "10" in ascending
            /// order; unchecked columns give empty arrays.
            /// </summary>
            private string[][] SaveCheckedState()
            {
                string[][] strAAstSelectedNumber = new string[5][];
                List<string> nLstSelectedNumber = new List<string>();
                string strBarRandNumber = "";
                for (Int32 i = 1; i <= 5; i++)
                {
                    switch (i)
                    {
                        case 1: strBarRandNumber = "chkFirstBarRandNumber"; break;
                        case 2: strBarRandNumber = "chkSecondBarRandNumber"; break;
                        case 3: strBarRandNumber = "chkThirdBarRandNumber"; break;
                        case 4: strBarRandNumber = "chkFourthBarRandNumber"; break;
                        case 5: strBarRandNumber = "chkFifthBarRandNumber"; break;
                    }
                    for (Int32 j = 1; j < 11; j++)
                    {
                        CheckBox chk_ = m_oMainFormObject.Controls.Find(strBarRandNumber + j, true).FirstOrDefault() as CheckBox;
                        if (chk_.Checked)
                        {
                            nLstSelectedNumber.Add(j.ToString());
                        }
                    }

                    strAAstSelectedNumber[i - 1] = nLstSelectedNumber.ToArray();
                    nLstSelectedNumber.Clear();
                }

                return strAAstSelectedNumber;
            }

            /// <summary>
            /// Draws as many numbers as count box i says, without replacement, from column i, and
            /// overwrites the argument's inner arrays with the undrawn remainder. A count of 0
            /// leaves that column's result empty.
            /// </summary>
            private String[][] RandSelectNumber(String[][] p_nAAstSelectedNumber)
            {
                Random rand = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstNud = new List<NumericUpDown>();
                String[][] strTmpAAstSelectedNumber = new String[5][];
                List<string> nLstTmpRandnubmer_ = new List<string>();
                Int32 iRand_ = 0;

                for (Int32 i = 1; i <= 5; i++)
                {
                    nLstNud.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (Int32 i = 0; i < 5; i++)
                {
                    for (Int32 j = 0; j < nLstNud[i].Value; j++)
                    {
                        iRand_ = rand.Next(0, p_nAAstSelectedNumber[i].Length);
                        nLstTmpRandnubmer_.Add(p_nAAstSelectedNumber[i][iRand_]);

                        // Drops the drawn value so the next roll in this column cannot repeat it.
                        p_nAAstSelectedNumber[i] = p_nAAstSelectedNumber[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    strTmpAAstSelectedNumber[i] = nLstTmpRandnubmer_.ToArray();
                    nLstTmpRandnubmer_.Clear();
                }

                return strTmpAAstSelectedNumber;
            }

            /// <summary>
            /// The bet count is the sum of the five drawn array lengths, which equals the sum of
            /// the count boxes. For example, counts 2, 0, 1, 0, 0 give "3 注".
            /// </summary>
            private void CountNoteAmount(string[][] p_nAAstSelectedNumber)
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Int32 iRand_ = 0;
                iRand_ = p_nAAstSelectedNumber[0].Length + p_nAAstSelectedNumber[1].Length + p_nAAstSelectedNumber[2].Length + p_nAAstSelectedNumber[3].Length + p_nAAstSelectedNumber[4].Length;
                labNoteNumberCount.Text = iRand_ + " 注";
            }

            /// <summary>
            /// Writes one line per drawn number, with the number in its column's slot and "-" in
            /// the other four. Lines follow column order, then draw order. For example, "7" drawn
            /// for column 2 gives "-,7,-,-,-".
            /// </summary>
            private void DisplayPreviewNumber(string[][] p_nAAstSelectedNumber)
            {
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumber.Text = "";

                for (Int32 i = 0; i < p_nAAstSelectedNumber.Length; i++)
                {
                    for (Int32 j = 0; j < p_nAAstSelectedNumber[i].Length; j++)
                    {
                        switch (i)
                        {
                            case 0:
                                rtfPreviewNumber.Text += p_nAAstSelectedNumber[i][j] + ",-,-,-,-" + "\n";
                                break;
                            case 1:
                                rtfPreviewNumber.Text += "-," + p_nAAstSelectedNumber[i][j] + ",-,-,-" + "\n";
                                break;
                            case 2:
                                rtfPreviewNumber.Text += "-,-," + p_nAAstSelectedNumber[i][j] + ",-,-" + "\n";
                                break;
                            case 3:
                                rtfPreviewNumber.Text += "-,-,-," + p_nAAstSelectedNumber[i][j] + ",-" + "\n";
                                break;
                            case 4:
                                rtfPreviewNumber.Text += "-,-,-,-," + p_nAAstSelectedNumber[i][j] + "\n";
                                break;
                        }
                    }
                }
                // Each line was written with a trailing newline, and the last one is cut off here.
                // When nothing was drawn the text is empty and this step is skipped.
                if (rtfPreviewNumber.Text.LastIndexOf("\n") > -1)
                {
                    rtfPreviewNumber.Text = rtfPreviewNumber.Text.Substring(0, rtfPreviewNumber.Text.LastIndexOf("\n"));
                }
            }

            /// <summary>
            /// Resets the count label to "0 注" and empties the preview box.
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

        #region BSSD

        /// <summary>
        /// Layout side of the BSSD mode: a ten-row grid in which each row has an all-select box,
        /// four option boxes and a count box, with PK10RandNumberBSSDDuplex as the strategy. The
        /// five column labels and all number boxes are hidden.
        /// </summary>
        public class PK10RandNumberBSSD : iPlayClass
        {
            MainForm m_oMainFormObject;

            /// <summary>
            /// The index assignment runs StartLayout, which places the output, installs the
            /// strategy and shows the row labels. After that, the grid is laid out and all ten
            /// count boxes are placed.
            /// </summary>
            public PK10RandNumberBSSD(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> nLstTmpMethodName_ = new List<string>();

                for (Int32 i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    nLstTmpMethodName_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                String[] paNstrPlayDenomination_ = nLstTmpMethodName_.ToArray();

                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(paNstrPlayDenomination_);
                cboPlayDenomination_.SelectedIndexChanged -= StartLayout;
                cboPlayDenomination_.SelectedIndexChanged += StartLayout;
                cboPlayDenomination_.SelectedIndex = 0;

                ShowAndHideBar();
                ShowAndHideNumericUpDown();
            }

            /// <summary>
            /// Attaches the active strategy's Execute to both buttons, creating the BSSD strategy
            /// if none is set.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new PK10RandNumberBSSDDuplex(m_oMainFormObject);
                }
                btnRefreshRandNumber_.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Like the positional layout, it installs a new strategy for any selected item, which
            /// resets all ten count boxes to 0. It sets the labels after PlayDenomination.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber_.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                int[] paNiAxPointChoiceDuplex;
                // Shifts the first-three positions down by 375 pixels, below the ten rows, to y
                // 575, 605, 600 and 630.
                int offset = 375;
                paNiAxPointChoiceDuplex = new int[] { 3, 3, 213, 7 };
                int[] paNiAyPointChoiceDuplex = new int[] { 200 + offset, 230 + offset, 225 + offset, 255 + offset };
                AdjustControlPoint(paNiAxPointChoiceDuplex, paNiAyPointChoiceDuplex);
                ChoiceStrategy(new PK10RandNumberBSSDDuplex(m_oMainFormObject));

                ClearContent();
                PlayDenomination();

                // Runs last, so the ten row labels are placed and shown after the other controls
                // are reset.
                ShowHiddenAndModifyLabel();

                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// Hides the five number-column controls and builds the BSSD grid: ten rows 55 pixels
            /// apart, each with the all-select box first and the four options to its right.
            /// </summary>
            private void ShowAndHideBar()
            {
                CheckBox chk_;

                chk_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = false;

                chk_ = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = false;

                chk_ = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = false;

                chk_ = m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = false;

                chk_ = m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = false;

                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;

                    chk_ = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;

                    chk_ = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;

                    chk_ = m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;

                    chk_ = m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;
                }
                // x positions: index 0 is for the all-select box, and indexes 1 to 4 are for
                // options 0 to 3.
                int[] chkColumnLocation_ = new int[] { 65, 105, 147, 189, 231 };
                for (Int32 i = 0; i < 10; i++)
                {
                    string strBarBSSDAllSelect = "";
                    string strBSSDNumber = "";
                    switch (i)
                    {
                        case 0:
                            strBarBSSDAllSelect = "chkFirstBarBSSDAllSelect";
                            strBSSDNumber = "chkFirstBSSDNumber";
                            break;
                        case 1:
                            strBarBSSDAllSelect = "chkSecondBarBSSDAllSelect";
                            strBSSDNumber = "chkSecondBSSDNumber";
                            break;
                        case 2:
                            strBarBSSDAllSelect = "chkThirdBarBSSDAllSelect";
                            strBSSDNumber = "chkThirdBSSDNumber";
                            break;
                        case 3:
                            strBarBSSDAllSelect = "chkFourthBarBSSDAllSelect";
                            strBSSDNumber = "chkFourthBSSDNumber";
                            break;
                        case 4:
                            strBarBSSDAllSelect = "chkFifthBarBSSDAllSelect";
                            strBSSDNumber = "chkFifthBSSDNumber";
                            break;
                        case 5:
                            strBarBSSDAllSelect = "chkSixthBarBSSDAllSelect";
                            strBSSDNumber = "chkSixthBSSDNumber";
                            break;
                        case 6:
                            strBarBSSDAllSelect = "chkSeventhBarBSSDAllSelect";
                            strBSSDNumber = "chkSeventhBSSDNumber";
                            break;
                        case 7:
                            strBarBSSDAllSelect = "chkEighthBarBSSDAllSelect";
                            strBSSDNumber = "chkEighthBSSDNumber";
                            break;
                        case 8:
                            strBarBSSDAllSelect = "chkNinthBarBSSDAllSelect";
                            strBSSDNumber = "chkNinthBSSDNumber";
                            break;
                        case 9:
                            strBarBSSDAllSelect = "chkTenthBarBSSDAllSelect";
                            strBSSDNumber = "chkTenthBSSDNumber";
                            break;
                    }

                    chk_ = m_oMainFormObject.Controls.Find(strBarBSSDAllSelect, true).FirstOrDefault() as CheckBox;
                    // Row i sits at y = 26 + 55 × i, so row 0 is at 26 and row 9 at 521.
                    chk_.Location = new Point(chkColumnLocation_[0], 26 + 55 * i);
                    chk_.Visible = true;
                    for (Int32 j = 0; j < 4; j++)
                    {
                        chk_ = m_oMainFormObject.Controls.Find(strBSSDNumber + j, true).FirstOrDefault() as CheckBox;
                        // Option j goes in column j + 1, at x 105, 147, 189 and 231 for j = 0 to
                        // 3.
                        chk_.Location = new Point(chkColumnLocation_[j + 1], 26 + 55 * i);
                        chk_.Visible = true;
                    }
                }
            }

            /// <summary>
            /// Sets the five column label texts to 冠军 through 第五名 but hides them. It then shows the
            /// ten BSSD row labels at (3, 26 + 55 × i), level with each row's checkboxes.
            /// </summary>
            private void ShowHiddenAndModifyLabel()
            {
                Label lab_FirstNumber = m_oMainFormObject.Controls.Find("labFirstNumber", true).FirstOrDefault() as Label;
                Label lab_SecondNumber = m_oMainFormObject.Controls.Find("labSecondNumber", true).FirstOrDefault() as Label;
                Label lab_ThirdNumber = m_oMainFormObject.Controls.Find("labThirdNumber", true).FirstOrDefault() as Label;
                Label lab_FourthNumber = m_oMainFormObject.Controls.Find("labFourthNumber", true).FirstOrDefault() as Label;
                Label lab_FifthNumber = m_oMainFormObject.Controls.Find("labFifthNumber", true).FirstOrDefault() as Label;

                lab_FirstNumber.Text = "冠军";
                lab_SecondNumber.Text = "亚军";
                lab_ThirdNumber.Text = "第三名";
                lab_FourthNumber.Text = "第四名";
                lab_FifthNumber.Text = "第五名";

                lab_FirstNumber.Visible = false;
                lab_SecondNumber.Visible = false;
                lab_ThirdNumber.Visible = false;
                lab_FourthNumber.Visible = false;
                lab_FifthNumber.Visible = false;

                for (Int32 i = 0; i < 10; i++)
                {
                    string labBSSDNumber = "";
                    switch (i)
                    {
                        case 0:
                            labBSSDNumber = "labFirstBSSDNumber";
                            break;
                        case 1:
                            labBSSDNumber = "labSecondBSSDNumber";
                            break;
                        case 2:
                            labBSSDNumber = "labThirdBSSDNumber";
                            break;
                        case 3:
                            labBSSDNumber = "labFourthBSSDNumber";
                            break;
                        case 4:
                            labBSSDNumber = "labFifthBSSDNumber";
                            break;
                        case 5:
                            labBSSDNumber = "labSixthBSSDNumber";
                            break;
                        case 6:
                            labBSSDNumber = "labSeventhBSSDNumber";
                            break;
                        case 7:
                            labBSSDNumber = "labEighthBSSDNumber";
                            break;
                        case 8:
                            labBSSDNumber = "labNinthBSSDNumber";
                            break;
                        case 9:
                            labBSSDNumber = "labTenthBSSDNumber";
                            break;
                    }
                    Label lab_BSSDNumber = m_oMainFormObject.Controls.Find(labBSSDNumber, true).FirstOrDefault() as Label;
                    lab_BSSDNumber.Location = new Point(3, 26 + (55 * i));
                    lab_BSSDNumber.Visible = true;
                }
            }

            /// <summary>
            /// Shows all ten count boxes at y = 48 + 55 × (i − 1). Box 1 sits at 48, 22 pixels
            /// below row 0's label at 26, and box 10 at 543.
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                NumericUpDown nud_;
                for (Int32 i = 1; i < 11; i++)
                {
                    nud_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    nud_.Location = new Point(3, 48 + (55 * (i - 1)));
                    nud_.Visible = true;
                }
            }

            /// <summary>
            /// Unchecks the number columns and resets the output; the BSSD option boxes are not
            /// unchecked here.
            /// </summary>
            private void ClearContent()
            {
                Label lab_NoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtf_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                lab_NoteNumberCount.Text = "0 注";
                rtf_.Text = "";

                CheckBox chk_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                chk_ = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                chk_ = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                chk_ = m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                chk_ = m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                for (Int32 i = 1; i < 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;

                    chk_ = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;

                    chk_ = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;

                    chk_ = m_oMainFormObject.Controls.Find("chkFourthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;

                    chk_ = m_oMainFormObject.Controls.Find("chkFifthBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;
                }
            }

            /// <summary>
            /// Places the four output controls using indexes 0 to 3 of both arrays.
            /// </summary>
            private void AdjustControlPoint(Int32[] p_nAiXPoint, Int32[] p_nAiYPoint)
            {
                Label lab_NoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label lab_PreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                Button btn_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtf_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                lab_NoteNumberCount.Location = new Point(p_nAiXPoint[0], p_nAiYPoint[0]);
                lab_PreviewNumber.Location = new Point(p_nAiXPoint[1], p_nAiYPoint[1]);
                btn_.Location = new Point(p_nAiXPoint[2], p_nAiYPoint[2]);
                rtf_.Location = new Point(p_nAiXPoint[3], p_nAiYPoint[3]);
            }
        }

        /// <summary>
        /// Strategy for the BSSD mode. Each of the ten rows is drawn independently from its checked
        /// options 0 to 3, and every drawn option is one bet, shown by its Chinese word.
        /// </summary>
        public class PK10RandNumberBSSDDuplex : iPlayGameStrategy
        {
            MainForm m_oMainFormObject;

            /// <summary>
            /// Sets all ten count boxes to a range of 0 to 10 and a value of 0. Each row has only
            /// four options, so the per-row check in Execute is what limits the count.
            /// </summary>
            public PK10RandNumberBSSDDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nud_;
                for (Int32 i = 1; i <= 10; i++)
                {
                    nud_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    nud_.Maximum = 10;
                    nud_.Minimum = 0;
                    nud_.Value = 0;
                }
            }

            /// <summary>
            /// Applies the same rules as the positional strategy over ten rows: at least one row
            /// with a checked option and a count above 0, and no count above its row's checked
            /// total.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                string[][] strAAstSelectedNumber = new string[10][];
                string[][] strAAstRandNumber = new string[10][];
                List<NumericUpDown> listNud = new List<NumericUpDown>();

                strAAstSelectedNumber = SaveCheckedState();

                for (Int32 i = 1; i <= 10; i++)
                {
                    listNud.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                // For example, row 3 with options 0 and 2 checked and a count of 1, with all other
                // counts 0, passes.
                if (((strAAstSelectedNumber[0].Length != 0 && listNud[0].Value > 0) || (strAAstSelectedNumber[1].Length != 0 && listNud[1].Value > 0) || (strAAstSelectedNumber[2].Length != 0 && listNud[2].Value > 0) || (strAAstSelectedNumber[3].Length != 0 && listNud[3].Value > 0) || (strAAstSelectedNumber[4].Length != 0 && listNud[4].Value > 0) || (strAAstSelectedNumber[5].Length != 0 && listNud[5].Value > 0) || (strAAstSelectedNumber[6].Length != 0 && listNud[6].Value > 0) || (strAAstSelectedNumber[7].Length != 0 && listNud[7].Value > 0) || (strAAstSelectedNumber[8].Length != 0 && listNud[8].Value > 0) || (strAAstSelectedNumber[9].Length != 0 && listNud[9].Value > 0)))
                {
                    if (listNud[0].Value <= strAAstSelectedNumber[0].Length && listNud[1].Value <= strAAstSelectedNumber[1].Length && listNud[2].Value <= strAAstSelectedNumber[2].Length && listNud[3].Value <= strAAstSelectedNumber[3].Length && listNud[4].Value <= strAAstSelectedNumber[4].Length && listNud[5].Value <= strAAstSelectedNumber[5].Length && listNud[6].Value <= strAAstSelectedNumber[6].Length && listNud[7].Value <= strAAstSelectedNumber[7].Length && listNud[8].Value <= strAAstSelectedNumber[8].Length && listNud[9].Value <= strAAstSelectedNumber[9].Length)
                    {
                        // Draws, counts and previews, in that order; the form's m_isSavePK10Duplex
                        // flag is not changed.
                        strAAstRandNumber = RandSelectNumber(strAAstSelectedNumber);
                        CountNoteAmount(strAAstRandNumber);
                        DisplayPreviewNumber(strAAstRandNumber);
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
                    m_oMainFormObject.Alert("0注，請十列中至少一列中最少勾选一个号码，從有勾选号码的列中至少一个选取个数要大于0。");
                }
            }

            /// <summary>
            /// Returns ten arrays of checked option codes, each being the suffix j of a checked
            /// box, "0" to "3", in ascending order.
            /// </summary>
            private string[][] SaveCheckedState()
            {
                string[][] strAAstSelectedNumber = new string[10][];
                List<string> nLstSelectedNumber = new List<string>();
                string strBarRandNumber = "";
                for (Int32 i = 0; i <= 9; i++)
                {
                    switch (i)
                    {
                        case 0: strBarRandNumber = "chkFirstBSSDNumber"; break;
                        case 1: strBarRandNumber = "chkSecondBSSDNumber"; break;
                        case 2: strBarRandNumber = "chkThirdBSSDNumber"; break;
                        case 3: strBarRandNumber = "chkFourthBSSDNumber"; break;
                        case 4: strBarRandNumber = "chkFifthBSSDNumber"; break;
                        case 5: strBarRandNumber = "chkSixthBSSDNumber"; break;
                        case 6: strBarRandNumber = "chkSeventhBSSDNumber"; break;
                        case 7: strBarRandNumber = "chkEighthBSSDNumber"; break;
                        case 8: strBarRandNumber = "chkNinthBSSDNumber"; break;
                        case 9: strBarRandNumber = "chkTenthBSSDNumber"; break;
                    }
                    for (Int32 j = 0; j < 4; j++)
                    {
                        CheckBox chk_ = m_oMainFormObject.Controls.Find(strBarRandNumber + j, true).FirstOrDefault() as CheckBox;
                        if (chk_.Checked)
                        {
                            // Codes are the 0-based checkbox suffixes, unlike the numbers "1" to
                            // "10" used by the other strategies; TransCodeToCh turns them into
                            // words.
                            nLstSelectedNumber.Add(j.ToString());
                        }
                    }

                    strAAstSelectedNumber[i] = nLstSelectedNumber.ToArray();
                    nLstSelectedNumber.Clear();
                }

                return strAAstSelectedNumber;
            }

            /// <summary>
            /// Draws as many codes as count box i says, without replacement, from row i, and
            /// overwrites the argument's inner arrays with what is left. A count of 0 gives an
            /// empty row.
            /// </summary>
            private String[][] RandSelectNumber(String[][] p_nAAstSelectedNumber)
            {
                Random rand = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstNud = new List<NumericUpDown>();
                String[][] strTmpAAstSelectedNumber = new String[10][];
                List<string> nLstTmpRandnubmer_ = new List<string>();
                Int32 iRand_ = 0;

                for (Int32 i = 1; i <= 10; i++)
                {
                    nLstNud.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (Int32 i = 0; i < 10; i++)
                {
                    // Execute keeps the count within the row's checked total, so the remaining
                    // array is never empty when indexed.
                    for (Int32 j = 0; j < nLstNud[i].Value; j++)
                    {
                        iRand_ = rand.Next(0, p_nAAstSelectedNumber[i].Length);
                        nLstTmpRandnubmer_.Add(p_nAAstSelectedNumber[i][iRand_]);

                        p_nAAstSelectedNumber[i] = p_nAAstSelectedNumber[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    strTmpAAstSelectedNumber[i] = nLstTmpRandnubmer_.ToArray();
                    nLstTmpRandnubmer_.Clear();
                }

                return strTmpAAstSelectedNumber;
            }

            /// <summary>
            /// The bet count is the total number of drawn codes across all ten rows, which equals
            /// the sum of the count boxes.
            /// </summary>
            private void CountNoteAmount(string[][] p_nAAstSelectedNumber)
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Int32 iRand_ = 0;
                for (Int32 i = 0; i < 10; i++)
                {
                    iRand_ += p_nAAstSelectedNumber[i].Length;
                }

                labNoteNumberCount.Text = iRand_ + " 注";
            }

            /// <summary>
            /// Writes one line per drawn code, with ten comma-separated slots: the word in its
            /// row's slot and "-" elsewhere. For example, code "2" drawn for row 1 gives
            /// "-,单,-,-,-,-,-,-,-,-".
            /// </summary>
            private void DisplayPreviewNumber(string[][] p_nAAstSelectedNumber)
            {
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumber.Text = "";
                // Switches the box to UI fonts before the Chinese words are written.
                rtfPreviewNumber.LanguageOption = RichTextBoxLanguageOptions.UIFonts;
                for (Int32 i = 0; i < p_nAAstSelectedNumber.Length; i++)
                {
                    for (Int32 j = 0; j < p_nAAstSelectedNumber[i].Length; j++)
                    {
                        switch (i)
                        {
                            case 0:
                                rtfPreviewNumber.Text += TransCodeToCh(p_nAAstSelectedNumber[i][j]) + ",-,-,-,-,-,-,-,-,-" + "\n";
                                break;
                            case 1:
                                rtfPreviewNumber.Text += "-," + TransCodeToCh(p_nAAstSelectedNumber[i][j]) + ",-,-,-,-,-,-,-,-" + "\n";
                                break;
                            case 2:
                                rtfPreviewNumber.Text += "-,-," + TransCodeToCh(p_nAAstSelectedNumber[i][j]) + ",-,-,-,-,-,-,-" + "\n";
                                break;
                            case 3:
                                rtfPreviewNumber.Text += "-,-,-," + TransCodeToCh(p_nAAstSelectedNumber[i][j]) + ",-,-,-,-,-,-" + "\n";
                                break;
                            case 4:
                                rtfPreviewNumber.Text += "-,-,-,-," + TransCodeToCh(p_nAAstSelectedNumber[i][j]) + ",-,-,-,-,-" + "\n";
                                break;
                            case 5:
                                rtfPreviewNumber.Text += "-,-,-,-,-," + TransCodeToCh(p_nAAstSelectedNumber[i][j]) + ",-,-,-,-" + "\n";
                                break;
                            case 6:
                                rtfPreviewNumber.Text += "-,-,-,-,-,-," + TransCodeToCh(p_nAAstSelectedNumber[i][j]) + ",-,-,-" + "\n";
                                break;
                            case 7:
                                rtfPreviewNumber.Text += "-,-,-,-,-,-,-," + TransCodeToCh(p_nAAstSelectedNumber[i][j]) + ",-,-" + "\n";
                                break;
                            case 8:
                                rtfPreviewNumber.Text += "-,-,-,-,-,-,-,-," + TransCodeToCh(p_nAAstSelectedNumber[i][j]) + ",-" + "\n";
                                break;
                            case 9:
                                rtfPreviewNumber.Text += "-,-,-,-,-,-,-,-,-," + TransCodeToCh(p_nAAstSelectedNumber[i][j]) + "\n";
                                break;
                        }
                    }
                }

                // Drops the newline after the last line; when the text is empty this step is
                // skipped.
                if (rtfPreviewNumber.Text.LastIndexOf("\n") > -1)
                {
                    rtfPreviewNumber.Text = rtfPreviewNumber.Text.Substring(0, rtfPreviewNumber.Text.LastIndexOf("\n"));
                }
            }

            /// <summary>
            /// Maps option code "0" to 大 (big), "1" to 小 (small), "2" to 单 (odd) and "3" to 双
            /// (even); any other code gives an empty string.
            /// </summary>
            private String TransCodeToCh(String iCode)
            {
                String strResult = "";
                switch (iCode)
                {
                    case "0":
                        strResult = "大";
                        break;
                    case "1":
                        strResult = "小";
                        break;
                    case "2":
                        strResult = "单";
                        break;
                    case "3":
                        strResult = "双";
                        break;
                    default:
                        break;
                }
                return strResult;
            }

            /// <summary>
            /// Resets the count label to "0 注" and empties the preview box.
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

        #region 投注类型(前三复式)

        /// <summary>
        /// Factory for the first-three mode. Constructing the layout immediately rebuilds the
        /// denomination combo and runs its first StartLayout, which also installs a new strategy.
        /// </summary>
        public class PK10RandNumberTheFirstThreePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new PK10RandNumberTheFirstThree(p_oMainFormobject);
            }
        }

        #endregion

        #region 投注类型(前二复式)

        /// <summary>
        /// Factory for the first-two layout, whose constructor has the same immediate effects on
        /// the form's controls and strategy.
        /// </summary>
        public class PK10RandNumberTheFirstTwoPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new PK10RandNumberTheFirstTwo(p_oMainFormobject);
            }
        }

        #endregion

        #region 投注类型(前一)

        /// <summary>
        /// Factory for the single-column layout, which rebuilds the combo and installs its strategy
        /// as soon as it is constructed.
        /// </summary>
        public class PK10RandNumberTheFirstOnePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new PK10RandNumberTheFirstOne(p_oMainFormobject);
            }
        }

        #endregion

        #region 投注类型(定位胆)

        /// <summary>
        /// Factory for the positional layout; construction installs a positional strategy and
        /// resets five count boxes to 0.
        /// </summary>
        public class PK10RandNumberPositioningBilePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new PK10RandNumberPositioningBile(p_oMainFormobject);
            }
        }

        #endregion

        #region 投注类型(BSSD)

        /// <summary>
        /// Factory for the BSSD layout; construction installs a BSSD strategy and resets all ten
        /// count boxes to 0.
        /// </summary>
        public class PK10RandNumberBSSDPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new PK10RandNumberBSSD(p_oMainFormobject);
            }
        }

        #endregion
    }
}
