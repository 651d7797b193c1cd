/*
 * Rearranges, resets and reads a WinForms main form's controls for a number-picking play built on
 * up to five digit positions. Every control is fetched by name with a recursive Controls.Find on
 * the main-form reference each class holds, so each helper needs those names to exist. The first
 * nested class's void helpers each move, show, hide or uncheck one group of controls. The second
 * class limits the nudRandNumber1 spinner in its constructor. Its Execute reads which digit boxes
 * are ticked per visible position, checks the selection and then either draws and plays
 * combinations or clears the preview and shows an alert.
 */
#region using namespace

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

#endregion
namespace GameBot
{
    internal partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberMidThree : iPlayClass
        {
            /// <summary>
            /// Switches the form to a sum-value layout. It hides the three position labels, their
            /// all-select boxes and their 0–9 digit rows, moves the note count, preview and refresh
            /// button up, and shows the chkAddedValue boxes that fit the selected play. Only
            /// nudRandNumber1 stays visible, and the special-number and size boxes are hidden. If
            /// ShowAndHideBar runs after this method, it hides every chkAddedValue box again.
            /// </summary>
            private void TheFirstThreeAddesValueLayout()
            {
                // Find with searchAllChildren true searches nested containers too. FirstOrDefault
                // yields null when no control has the name, and "as" yields null when it has
                // another type, so a missing or renamed control throws NullReferenceException on
                // the first member access below.
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Button btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                CheckBox chkControl;
                NumericUpDown nudControl;

                labMillion.Visible = false;
                labThousand.Visible = false;
                labHundred.Visible = false;
                labNoteNumberCount.Location = new System.Drawing.Point(8, 220);
                labPreviewNumber.Location = new System.Drawing.Point(8, 250);
                rtfPreviewNumber.Location = new System.Drawing.Point(8, 275);
                btnRefreshRandNumber.Location = new System.Drawing.Point(215, 245);

                chkControl = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkControl.Visible = false;
                chkControl = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkControl.Visible = false;
                chkControl = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkControl.Visible = false;
                chkControl = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkControl.Visible = true;
                // The row prefix is spelled "chkMillon" here and in SaveCheckedState and
                // ClearContent, and it must match the control names exactly or the lookup returns
                // null.
                for (int i = 0; i < 10; i++)
                {
                    chkControl = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkControl.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    chkControl = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkControl.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    chkControl = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkControl.Visible = false;
                }

                // A null SelectedItem throws here. Any item other than the two cases leaves the
                // chkAddedValue boxes as they were.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "直选和值":
                        // Direct-selection sum: 28 boxes, with box i captioned i, so the captions
                        // run 0 to 27.
                        for (int i = 0; i < 28; i++)
                        {
                            chkControl = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                            chkControl.Visible = true;
                            chkControl.Text = i.ToString();
                        }
                        break;
                    case "组选和值":
                        // Group-selection sum shows 26 boxes, shifted by one so the captions run 1
                        // to 26.
                        for (int i = 0; i < 28; i++)
                        {
                            chkControl = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                            // Box i is captioned i + 1, for example box 0 shows "1" and box 25
                            // shows "26". Boxes 26 and 27 are hidden, so they cannot be ticked in
                            // this play.
                            if (i < 26)
                            {
                                chkControl.Visible = true;
                                chkControl.Text = (i + 1).ToString();
                            }
                            else
                            {
                                chkControl.Visible = false;
                            }
                        }
                        break;
                }

                // Leaves only the first spinner visible, at (7, 35), and hides spinners 2 and 3.
                // SaveCheckedState counts visible spinners, so with this layout it reads just the
                // chkMillon row.
                for (int i = 1; i <= 3; i++)
                {
                    nudControl = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (i == 1)
                    {
                        nudControl.Location = new System.Drawing.Point(7, 35);
                        nudControl.Visible = true;
                    }
                    else
                    {
                        nudControl.Visible = false;
                    }
                }

                for (int i = 0; i < 3; i++)
                {
                    chkControl = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkControl.Visible = false;
                }

                chkControl = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkControl.Visible = false;
                // Hides only chkSizeOrSingleOrDouble1 to 4. ShowAndHideBar covers 1 to 12.
                for (int i = 1; i <= 4; i++)
                {
                    chkControl = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkControl.Visible = false;
                }
            }
            /// <summary>
            /// Stacks the three position labels down the left edge 60 pixels apart (y = 33, 93,
            /// 153) and hides the ten and units labels. The multiple-bet prompts are placed as
            /// fixed offsets from labPlayName.
            /// </summary>
            private void ShowAndModifyLabel()
            {
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                Label labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label labRandBetDoublePrompt = m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
                Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;

                labMillion.Location = new System.Drawing.Point(3, 33);
                labThousand.Location = new System.Drawing.Point(3, 93);
                labHundred.Location = new System.Drawing.Point(3, 153);
                // Because these points are offsets from labPlayName, moving that label moves them
                // all. For example, labPlayName at (10, 5) puts labTimeVoteSelect at (385, 368).
                labTimeVoteSelect.Location = new System.Drawing.Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 363);
                labTimesVoteInfo.Location = new System.Drawing.Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
                labTimesVoteInfo2.Location = new System.Drawing.Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
                labRandBetDoublePrompt.Location = new System.Drawing.Point(labPlayName.Location.X + 390, labPlayName.Location.Y + 316);
                labFreeDoublePrompt.Location = new System.Drawing.Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
                labTen.Visible = false;
                labDigits.Visible = false;
            }
            /// <summary>
            /// Places the three bet-option checkboxes relative to labPlayName. It hides the ten and
            /// units rows, the optional-position boxes, the size and odd/even groups, all
            /// chkAddedValue boxes and the special, size-number and single/double-number boxes. The
            /// million, thousand and hundred rows are not touched.
            /// </summary>
            private void ShowAndHideBar()
            {
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                CheckBox chkControl;

                chkControl = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                chkControl.Location = new System.Drawing.Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 315);
                chkControl = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                chkControl.Location = new System.Drawing.Point(labPlayName.Location.X + 460, labPlayName.Location.Y + 315);
                chkControl = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                chkControl.Location = new System.Drawing.Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 338);
                chkControl = m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                chkControl.Visible = false;
                chkControl = m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                chkControl.Visible = false;
                chkControl = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                chkControl.Visible = false;
                chkControl = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                chkControl.Visible = false;
                chkControl = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                chkControl.Visible = false;
                chkControl = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkControl.Visible = false;
                chkControl = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkControl.Visible = false;
                chkControl = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkControl.Visible = false;
                chkControl = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                chkControl.Visible = false;
                chkControl = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                chkControl.Visible = false;
                // Only these two rows are hidden. The first three rows keep whatever visibility
                // they already had.
                for (int i = 0; i < 10; i++)
                {
                    chkControl = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chkControl.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    chkControl = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chkControl.Visible = false;
                }
                for (int i = 1; i < 13; i++)
                {
                    chkControl = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkControl.Visible = false;
                }
                // Hides 46 sum boxes (0–45), more than the 28 the sum-value layout can show, so
                // every box from any sum play is covered.
                for (int i = 0; i < 46; i++)
                {
                    chkControl = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkControl.Visible = false;
                }
                chkControl = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkControl.Visible = false;
                for (int i = 0; i < 3; i++)
                {
                    chkControl = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkControl.Visible = false;
                }
                chkControl = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkControl.Visible = false;
                chkControl = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkControl.Visible = false;
                // One loop hides boxes 0–5 of both the size-number and the single/double-number
                // families.
                for (int i = 0; i < 6; i++)
                {
                    chkControl = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkControl.Visible = false;
                    chkControl = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkControl.Visible = false;
                }
            }
            /// <summary>
            /// Places the time-vote spinners relative to labPlayName. Spinners 1–3 go 25 pixels
            /// below the position labels that ShowAndModifyLabel puts at y = 33, 93 and 153.
            /// Spinners 4 and 5 are hidden.
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                NumericUpDown nudControl;
                NumericUpDown nudTimeVote = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudTimeVoteAdditional = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                nudTimeVote.Location = new System.Drawing.Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 362);
                nudTimeVoteAdditional.Location = new System.Drawing.Point(labPlayName.Location.X + 415, labPlayName.Location.Y + 362);
                nudLimitMaxMultiple.Location = new System.Drawing.Point(labPlayName.Location.X + 368, labPlayName.Location.Y + 393);

                // Spinners 1–3 are only moved, not shown, so their visibility, and with it the
                // position count in SaveCheckedState, stays as set elsewhere.
                nudControl = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                nudControl.Location = new System.Drawing.Point(7, 58);
                nudControl = m_oMainFormObject.Controls.Find("nudRandNumber2", true).FirstOrDefault() as NumericUpDown;
                nudControl.Location = new System.Drawing.Point(7, 118);
                nudControl = m_oMainFormObject.Controls.Find("nudRandNumber3", true).FirstOrDefault() as NumericUpDown;
                nudControl.Location = new System.Drawing.Point(7, 178);
                for (int i = 4; i <= 5; i++)
                {
                    nudControl = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    nudControl.Visible = false;
                }
            }

            /// <summary>
            /// Puts txtFreeMultiple at labPlayName + (320, 363), one pixel below nudTimeVote's
            /// point of (320, 362) from the same origin.
            /// </summary>
            private void MoveTextBox()
            {
                TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                txtFreeMultiple.Location = new System.Drawing.Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363);
            }
            /// <summary>
            /// Resets the selection: the note count reads "0 注" (0 notes), the preview is emptied,
            /// and the all-select, digit and sum-value boxes are unchecked.
            /// </summary>
            private void ClearContent()
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                CheckBox chkControl;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";

                // Setting Checked to false raises CheckedChanged for any box that was ticked, so
                // handlers attached to these boxes run during the reset.
                chkControl = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkControl.Checked = false;
                chkControl = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkControl.Checked = false;
                chkControl = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkControl.Checked = false;
                chkControl = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkControl.Checked = false;
                for (int i = 0; i < 10; i++)
                {
                    chkControl = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkControl.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    chkControl = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkControl.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    chkControl = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkControl.Checked = false;
                }
                // Unchecks all 46 sum boxes, matching the range that ShowAndHideBar hides.
                for (int i = 0; i < 46; i++)
                {
                    chkControl = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkControl.Checked = false;
                }
            }
        }
        public partial class AlwaysColorRandNumberTheThreeKuaDu : iPlayGameStrategy
        {
            /// <summary>
            /// Set once in the constructor, and every lookup in this class goes through it.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Limits nudRandNumber1 to 1–10 and sets it to 1. The Value is assigned last, once the
            /// range is in place, so 1 lies inside it. A value outside Minimum–Maximum would throw
            /// ArgumentOutOfRangeException.
            /// </summary>
            public AlwaysColorRandNumberTheThreeKuaDu(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudNumber = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                nudNumber.Maximum = 10;
                nudNumber.Minimum = 1;
                nudNumber.Value = 1;
            }
            /// <summary>
            /// Click-style handler with two guards in order. If no box is ticked, it shows "0
            /// notes, please tick at least one number". If the count asked for exceeds the boxes
            /// ticked, it shows "do not pick more than you ticked". Both failures clear the preview
            /// before the alert.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                // These initial lists are replaced by the returned lists before use.
                List<string[]> checkedStates = new List<string[]>();
                List<string[]> selectedNumbers = new List<string[]>();
                int noteAmount = 0;

                checkedStates = SaveCheckedState();

                if (CheckCheckBoxCount(checkedStates))
                {
                    if (CheckSelectCount(checkedStates))
                    {
                        // The order matters here. The random pick feeds the note count, and both
                        // go to PlayCombinations together.
                        selectedNumbers = RandSelectNumber(checkedStates);
                        noteAmount = CountNoteAmount(selectedNumbers);

                        PlayCombinations(selectedNumbers, noteAmount);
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
            /// Returns one array per visible spinner, in position order, each holding the ticked
            /// digits of that row as strings in ascending order. For example, with only
            /// nudRandNumber1 visible and chkMillon2 and chkMillon7 ticked, the result is [["2",
            /// "7"]]. A row with nothing ticked gives an empty array, not a missing entry.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> allCheckedStates = new List<string[]>();
                List<string> curCheckedState = new List<string>();
                NumericUpDown nudControl;
                CheckBox chkControl;
                int curPosition = 0;
                string curName = "";

                // Only the number of visible spinners among 1–5 is used, not which ones. If just
                // nudRandNumber3 were visible, curPosition would be 1 and the chkMillon row would
                // still be read.
                for (int i = 1; i <= 5; i++)
                {
                    nudControl = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nudControl.Visible == true)
                    {
                        curPosition++;
                    }
                }

                for (int i = 0; i < curPosition; i++)
                {
                    // Maps position index 0–4 to its row prefix. curPosition never exceeds 5, so i
                    // stays at 4 or below and the default branch is not reached.
                    switch (i)
                    {
                        case 0:
                            curName = "chkMillon";
                            break;
                        case 1:
                            curName = "chkThousand";
                            break;
                        case 2:
                            curName = "chkHundred";
                            break;
                        case 3:
                            curName = "chkTen";
                            break;
                        case 4:
                            curName = "chkDigits";
                            break;
                        default:
                            break;
                    }

                    // Each row has digit boxes 0–9, and j itself is stored as the digit's text.
                    for (int j = 0; j < 10; j++)
                    {
                        chkControl = m_oMainFormObject.Controls.Find(curName + j, true).FirstOrDefault() as CheckBox;
                        if (chkControl.Checked)
                        {
                            curCheckedState.Add(j.ToString());
                        }
                    }
                    // ToArray makes a separate array, so clearing the shared list afterwards
                    // leaves the stored entry intact. The Clear is needed so the next position
                    // does not inherit this row's digits.
                    allCheckedStates.Add(curCheckedState.ToArray());
                    curCheckedState.Clear();
                }
                return allCheckedStates;
            }
        }
    }
}
