/*
 * Reconfigures the shared MainForm controls for a layout with two number rows and turns checked
 * digits into random picks and listed combinations. Every control is looked up by name with a
 * recursive Controls.Find on m_oMainFormObject, so each named control must exist on the form or
 * the cast yields null and the next member access throws. The first class moves, hides and resets
 * controls, placing most of them at fixed offsets from labPlayName. The second class runs one
 * pipeline per Execute call: read checked digits per row, validate them, draw random digits, count
 * notes, then write the combinations to the preview box.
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
        public partial class AlwaysColorRandNumberTwoStars : iPlayClass
        {
            /// <summary>
            /// Pins the top two row labels at fixed form coordinates and places the voting and
            /// doubling labels relative to labPlayName, so moving labPlayName in the designer moves
            /// them too.
            /// </summary>
            private void ShowAndModifyLabel()
            {
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;

                Label labTimeVote = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label labRandBetDoublePrompt = m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
                Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;

                // These two rows get absolute positions, not offsets from labPlayName.
                labMillion.Location = new Point(3, 33);
                labThousand.Location = new Point(3, 93);

                labTimeVote.Location = new Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 363);
                labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
                labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
                labRandBetDoublePrompt.Location = new Point(labPlayName.Location.X + 390, labPlayName.Location.Y + 316);
                // labFreeDoublePrompt gets the same offset as labTimesVoteInfo, so both labels
                // occupy one spot.
                labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);

                // Hides the labels of the three lower rows, leaving two row labels visible.
                labHundred.Visible = false;
                labTen.Visible = false;
                labDigits.Visible = false;
            }

            /// <summary>
            /// Places the three option checkboxes beside labPlayName and hides every selection
            /// checkbox that belongs to rows or bet types this layout does not show.
            /// </summary>
            private void ShowAndHideBar()
            {
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                CheckBox chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                CheckBox chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                CheckBox chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                CheckBox chkOptionalMillion = m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                CheckBox chkOptionalThousand = m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                CheckBox chkOptionalHundred = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                CheckBox chkOptionalTen = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                CheckBox chkOptionalDigits = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                CheckBox chkHundredAllSelect = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                CheckBox chkTenAllSelect = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                CheckBox chkDigitsAllSelect = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                CheckBox chkSizeAllSelect1 = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                CheckBox chkSizeAllSelect2 = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                CheckBox chkSizeAllSelect3 = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;

                chkIsTimesVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 315);
                chkIsRepeatDouble.Location = new Point(labPlayName.Location.X + 460, labPlayName.Location.Y + 315);
                chkIsFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 338);
                // Hides the optional-position boxes and the quick-select boxes of the lower rows.
                chkOptionalMillion.Visible = false;
                chkOptionalThousand.Visible = false;
                chkOptionalHundred.Visible = false;
                chkOptionalTen.Visible = false;
                chkOptionalDigits.Visible = false;
                chkHundredAllSelect.Visible = false;
                chkTenAllSelect.Visible = false;
                chkDigitsAllSelect.Visible = false;
                chkSizeAllSelect1.Visible = false;
                chkSizeAllSelect2.Visible = false;
                chkSizeAllSelect3.Visible = false;
                // Each of the three lower rows has ten digit boxes with suffixes 0 to 9; all
                // thirty are hidden.
                for (int i = 0; i < 10; i++)
                {
                    CheckBox l_chkAllSelect = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    l_chkAllSelect.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    CheckBox l_chkAllSelect = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    l_chkAllSelect.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    CheckBox l_chkAllSelect = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    l_chkAllSelect.Visible = false;
                }
                // These boxes use suffixes 1 to 12, not 0 to 11.
                for (int i = 1; i < 13; i++)
                {
                    CheckBox l_chkAllSelect = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    l_chkAllSelect.Visible = false;
                }


                CheckBox chkSpecialNumberAllSelect = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkSpecialNumberAllSelect.Visible = false;
                // Three special-number boxes use suffixes 0 to 2.
                for (int i = 0; i < 3; i++)
                {
                    CheckBox l_chkAllSelect = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    l_chkAllSelect.Visible = false;
                }

                CheckBox chkSizeNumberAllSelect = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkSizeNumberAllSelect.Visible = false;

                CheckBox chkSingleDoubleNumberAllSelect = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkSingleDoubleNumberAllSelect.Visible = false;
                // The size boxes and the odd/even boxes share the suffixes 0 to 5, so a single
                // loop hides both sets.
                for (int i = 0; i < 6; i++)
                {
                    CheckBox l_chkAllSelect = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    l_chkAllSelect.Visible = false;

                    l_chkAllSelect = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    l_chkAllSelect.Visible = false;
                }


            }

            /// <summary>
            /// Moves the three vote and multiple spinners beside labPlayName, moves the second
            /// pick-count spinner under the second row, and hides spinners 3 to 5.
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                NumericUpDown nudRandNumber = null;

                NumericUpDown nudTimeVote = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudTimeVoteAdditional = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                nudTimeVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 362);
                nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 415, labPlayName.Location.Y + 362);
                nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 368, labPlayName.Location.Y + 393);

                // Only spinner 2 is moved here; spinner 1 keeps its designer position.
                nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber2", true).FirstOrDefault() as NumericUpDown;
                nudRandNumber.Location = new Point(7, 118);
                // Hiding spinners 3 to 5 matters because SaveCheckedState counts the visible
                // pick-count spinners to decide how many rows to read.
                for (int i = 3; i <= 5; i++)
                {
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    nudRandNumber.Visible = false;
                }

            }

            /// <summary>
            /// Puts the free-multiple text box at the same offset from labPlayName as nudTimeVote.
            /// </summary>
            private void MoveTextBox()
            {
                TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                txtFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363);
            }

            /// <summary>
            /// Resets the note count to zero, empties the preview text, and unchecks the
            /// quick-select boxes and every digit box in all five rows, plus the size/odd-even and
            /// added-value boxes.
            /// </summary>
            private void ClearContent()
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // The text "注" is the note unit that CountNoteAmount also writes after the count.
                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";

                // The first row's controls are spelled "chkMillon", unlike the label "labMillion";
                // lookups must use that exact spelling.
                CheckBox chkAllSelect = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;
                chkAllSelect = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;
                chkAllSelect = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;
                chkAllSelect = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;
                chkAllSelect = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;
                chkAllSelect = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;
                chkAllSelect = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;
                chkAllSelect = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Visible = false;
                chkAllSelect = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;

                // Five loops clear digit boxes 0 to 9 for each of the five rows, including rows
                // that ShowAndHideBar hides.
                for (int i = 0; i < 10; i++)
                {
                    CheckBox l_chkAllSelect = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    l_chkAllSelect.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    CheckBox l_chkAllSelect = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    l_chkAllSelect.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    CheckBox l_chkAllSelect = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    l_chkAllSelect.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    CheckBox l_chkAllSelect = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    l_chkAllSelect.Checked = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    CheckBox l_chkAllSelect = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    l_chkAllSelect.Checked = false;
                }
                // Suffixes run from 1 to 12, matching the range hidden in ShowAndHideBar.
                for (int i = 1; i <= 12; i++)
                {
                    CheckBox l_chkAllSelect = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    l_chkAllSelect.Checked = false;
                }
                // The added-value boxes use suffixes 0 to 45.
                for (int i = 0; i < 46; i++)
                {
                    CheckBox l_chkAllSelect = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    l_chkAllSelect.Checked = false;
                }
            }


        }

        /// <summary>
        /// Strategy behind the play button: for each visible row it draws as many distinct digits
        /// as that row's spinner asks for, from the digits checked in that row, then pairs the
        /// first two rows into notes.
        /// </summary>
        public class AlwaysColorRandNumberTheSecondDuplex : iPlayGameStrategy
        {
            /// <summary>
            /// 必须是MainForm.cs类
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Keeps the form reference for later lookups and limits pick-count spinners 1 and 2 to
            /// 1 through 10, starting at 1; a row has only ten digits, so a spinner cannot ask for
            /// more than that.
            /// </summary>
            public AlwaysColorRandNumberTheSecondDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumber = null;
                for (int i = 1; i <= 2; i++)
                {
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    nudRandNumber.Maximum = 10;
                    nudRandNumber.Minimum = 1;
                    nudRandNumber.Value = 1;
                }
            }

            /// <summary>
            /// Runs the pipeline in order, with the result of each step feeding the next. Any
            /// validation failure clears the preview and count first, then shows an alert, so stale
            /// combinations never stay next to an error.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> l_nLnAstCheckedState = new List<string[]>();
                List<string[]> l_nLstRandNumber = new List<string[]>();
                int l_iCount = 0;

                l_nLnAstCheckedState = SaveCheckedState();
                // First rule: every row read must have at least one checked digit.
                if (CheckCheckBoxCount(l_nLnAstCheckedState))
                {
                    // Second rule: no row's spinner value may exceed the number of digits checked
                    // in that row. This also keeps the row from being drawn empty inside
                    // RandSelectNumber.
                    if (CheckSelectCount(l_nLnAstCheckedState))
                    {
                        l_nLstRandNumber = RandSelectNumber(l_nLnAstCheckedState);
                        l_iCount = CountNoteAmount(l_nLstRandNumber);
                        PlayCombinations(l_nLstRandNumber, l_iCount);
                    }
                    else
                    {
                        // The alert says that the number picked must not be larger than the number
                        // checked.
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert(@"选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    // The alert reports zero notes and asks for at least one checked number in
                    // every row.
                    m_oMainFormObject.Alert(@"0注，请每一列至少勾选一个号码。");
                }
            }

            /// <summary>
            /// Returns one string array per row, holding the checked digits as "0" to "9" in
            /// ascending order. The row count equals the number of visible pick-count spinners 1 to
            /// 5, and rows are read top-down in the order chkMillon, chkThousand, chkHundred,
            /// chkTen, chkDigits. This assumes the visible spinners are the first ones; with
            /// spinners 1 and 2 visible, only the first two rows are read.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> l_nLnAstCheckedState = new List<string[]>();
                List<string> l_nLstTmp = new List<string>();
                NumericUpDown nudRandNumber;
                CheckBox l_chkAllSelect;
                int l_iIndex = 0;
                string l_sControlPage = "";

                //计算直选有数值的数量
                for (int i = 1; i <= 5; i++)
                {
                    // Counts visible spinners only; their values are not read here.
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumber.Visible)
                    {
                        l_iIndex++;
                    }
                }

                //儲存所有列的勾選狀態
                for (int j = 0; j < l_iIndex; j++)
                {
                    // Maps the row index to the name prefix of that row's ten digit checkboxes.
                    switch (j)
                    {
                        case 0:
                            l_sControlPage = "chkMillon";
                            break;
                        case 1:
                            l_sControlPage = "chkThousand";
                            break;
                        case 2:
                            l_sControlPage = "chkHundred";
                            break;
                        case 3:
                            l_sControlPage = "chkTen";
                            break;
                        case 4:
                            l_sControlPage = "chkDigits";
                            break;
                    }

                    for (int i = 0; i < 10; i++)
                    {
                        l_chkAllSelect = m_oMainFormObject.Controls.Find(l_sControlPage + i, true).FirstOrDefault() as CheckBox;
                        if (l_chkAllSelect.Checked)
                            l_nLstTmp.Add(i.ToString());
                    }

                    // ToArray copies the buffer, so clearing it for the next row leaves the stored
                    // array intact.
                    l_nLnAstCheckedState.Add(l_nLstTmp.ToArray());
                    l_nLstTmp.Clear();
                }

                return l_nLnAstCheckedState;
            }

            /// <summary>
            /// Returns false as soon as any row has no checked digits; an empty list returns true.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < 1)
                        return false;
                }

                return true;
            }

            /// <summary>
            /// Pairs row i with spinner i+1 and fails when the spinner asks for more digits than
            /// the row has checked. For example, spinner 1 set to 3 with only "2" and "8" checked
            /// returns false.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    // Compares a decimal spinner value with an int length, so the int is widened
                    // to decimal.
                    if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                        return false;
                }

                return true;
            }

            /// <summary>
            /// Draws without replacement: each pick removes the chosen digit from that row's pool,
            /// so digits within a row are distinct. The input list is changed in place, and
            /// afterwards each entry holds only the digits that were not picked. Picked digits are
            /// kept in draw order, not sorted.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> l_nLstRandNumber = new List<string[]>();
                // Seeding from a new Guid's hash keeps generators created in quick succession from
                // producing the same sequence.
                Random l_oRandom = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> l_nLstRandNumberControl = new List<NumericUpDown>();
                List<string> l_nLstTmpRandNumber = new List<string>();
                int l_iRandIndex = 0;

                // Spinners are collected in row order, so spinner i belongs to row i-1.
                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    l_nLstRandNumberControl.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int j = 0; j < p_nLnAstCheckedState.Count; j++)
                {
                    for (int i = 0; i < l_nLstRandNumberControl[j].Value; i++)
                    {
                        // Valid because CheckSelectCount guaranteed that the pool still holds at
                        // least one digit at this point.
                        l_iRandIndex = l_oRandom.Next(0, p_nLnAstCheckedState[j].Length);
                        l_nLstTmpRandNumber.Add(p_nLnAstCheckedState[j][l_iRandIndex]);
                        // l_nLstTmpRandNumber[i] is the digit just added, because the buffer is
                        // cleared for each row and grows by exactly one per pass. Filtering it out
                        // shrinks the pool by one, since digits in a row are unique.
                        p_nLnAstCheckedState[j] = p_nLnAstCheckedState[j].Where(val => val != l_nLstTmpRandNumber[i]).ToArray();
                    }

                    // The buffer is copied before being cleared, as in SaveCheckedState.
                    l_nLstRandNumber.Add(l_nLstTmpRandNumber.ToArray());
                    l_nLstTmpRandNumber.Clear();
                }

                return l_nLstRandNumber;
            }

            /// <summary>
            /// The note count is the product of the number of picks in each row, and it is also
            /// written to labNoteNumberCount. For example, 2 picks in row one and 3 in row two give
            /// 6 notes. An empty list gives 1.
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                int l_iNoteAmount = 1;
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    l_iNoteAmount *= p_nLnAstRandNumber[i].Length;
                }

                labNoteNumberCount.Text = l_iNoteAmount + " 注";
                return l_iNoteAmount;
            }

            /// <summary>
            /// Lists the combinations of rows 0 and 1 only, as "first second" strings. l_aiIndex
            /// acts as a two-digit odometer, so there must be at least two rows. For rows ["3","7"]
            /// and ["1","5","9"] with a count of 6, the output is "3 1", "3 5", "3 9", "7 1", "7
            /// 5", "7 9".
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
            {
                List<string> l_nLstCombinations = new List<string>();
                int[] l_aiIndex = new int[p_nLnAstRandNumber.Count];
                int l_iColumn = 0;

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    l_aiIndex[i] = 0;
                }

                // The loop runs p_iNoteAmount times, so the count must equal the product of the
                // two row lengths or the first index would run past row 0.
                for (int i = 0; i < p_iNoteAmount; i++)
                {
                    l_nLstCombinations.Add(p_nLnAstRandNumber[l_iColumn][l_aiIndex[0]] + " " + p_nLnAstRandNumber[l_iColumn + 1][l_aiIndex[1]]);
                    l_aiIndex[1]++;
                    // When the second index passes the last element of row 1, it wraps to 0 and
                    // the first index moves to the next digit of row 0.
                    if (l_aiIndex[1] > p_nLnAstRandNumber[l_iColumn + 1].Length - 1)
                    {
                        l_aiIndex[0]++;
                        l_aiIndex[1] = 0;
                    }
                }

                DisplayPreviewNumber(l_nLstCombinations);
            }

            /// <summary>
            /// Replaces the preview text with at most the first 50 combinations, one per line and
            /// with no trailing newline.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumber.Text = "";

                //预览最多显示50注
                int l_iShowCount = 50;
                // With 6 combinations, 6 lines are shown; with 120, only the first 50 appear,
                // while the label still shows 120.
                if (p_nLstCombinations.Count <= 50)
                    l_iShowCount = p_nLstCombinations.Count;

                for (int i = 0; i < l_iShowCount; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < l_iShowCount - 1)
                        rtfPreviewNumber.Text += "\n";
                }
            }

            /// <summary>
            /// Resets the preview the same way ClearContent does, but leaves every checkbox
            /// untouched, so the user's selection survives a failed validation.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }
    }
}
