/*
 * Lays out and resets the shared main form for the front-three option of the random-number mode.
 * ShowAndHideBar, ShowAndHideNumericUpDown and MoveTextBox place the betting controls at fixed
 * offsets from labPlayName and hide the checkbox and spinner groups this layout does not use.
 * ClearContent sets the note count to zero, empties the preview and unchecks the selection
 * checkboxes. Each control is looked up by name again with a recursive Controls.Find, so the form
 * must contain every listed name with the expected control type.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace GameBot
{
    internal partial class AlwaysColorRandNumber
    {
        /// <summary>
        /// 时时彩-任选三-前三
        /// </summary>
        public partial class AlwaysColorRandNumberTheFirstThree : iPlayClass
        {
            #region private function
            /// <summary>
            /// 时时彩-任选三-前三-移动和隐藏CheckBox
            /// </summary>
            private void ShowAndHideBar()
            {
                ///空号隐藏的CheckBox
                Label labPlayName_   = (((m_oMainFormObject.Controls.Find("labPlayName", true)).FirstOrDefault()) as Label);
                // Positions below are offsets from labPlayName, so moving that label moves this
                // whole block. For example, a label at (10, 20) puts this box at (330, 335).
                CheckBox chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkIsTimesVote", true)).FirstOrDefault()) as CheckBox);
                chkIsTimesVote_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 315);

                // The variable is reused for each later checkbox, whatever the checkbox's name.
                chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true)).FirstOrDefault()) as CheckBox);
                // Same row as the previous box, 140 pixels further right (+460 against +320).
                chkIsTimesVote_.Location = new Point(labPlayName_.Location.X + 460, labPlayName_.Location.Y + 315);

                chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true)).FirstOrDefault()) as CheckBox);
                // Second row, 23 pixels lower (+338 against +315), lined up under the first box.
                chkIsTimesVote_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 338);

                // From here on, controls are only hidden, not moved; nothing in this method makes
                // them visible again.
                chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkOptionalMillion", true)).FirstOrDefault()) as CheckBox);
                chkIsTimesVote_.Visible = false;
                chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkOptionalThousand", true)).FirstOrDefault()) as CheckBox);
                chkIsTimesVote_.Visible = false;
                chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkOptionalHundred", true)).FirstOrDefault()) as CheckBox);
                chkIsTimesVote_.Visible = false;
                chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkOptionalTen", true)).FirstOrDefault()) as CheckBox);
                chkIsTimesVote_.Visible = false;
                chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkOptionalDigits", true)).FirstOrDefault()) as CheckBox);
                chkIsTimesVote_.Visible = false;
                chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkTenAllSelect", true)).FirstOrDefault()) as CheckBox);
                chkIsTimesVote_.Visible = false;
                chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true)).FirstOrDefault()) as CheckBox);
                chkIsTimesVote_.Visible = false;
                chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true)).FirstOrDefault()) as CheckBox);
                chkIsTimesVote_.Visible = false;
                chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true)).FirstOrDefault()) as CheckBox);
                chkIsTimesVote_.Visible = false;
                chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true)).FirstOrDefault()) as CheckBox);
                chkIsTimesVote_.Visible = false;
                // Names are built from a prefix plus an index, so each loop covers one contiguous
                // range, here chkTen0 to chkTen9.
                for (int i_ = 0; i_ < 10; i_++)
                {
                    chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkTen" + i_, true)).FirstOrDefault()) as CheckBox);
                    chkIsTimesVote_.Visible = false;
                }
                for (int i_ = 0; i_ < 10; i_++)
                {
                    chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkDigits" + i_, true)).FirstOrDefault()) as CheckBox);
                    chkIsTimesVote_.Visible = false;
                }
                // This group starts at 1 and covers chkSizeOrSingleOrDouble1 to 12, the same range
                // that ClearContent unchecks.
                for (int i_ = 1; i_ < 13; i_++)
                {
                    chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i_, true)).FirstOrDefault()) as CheckBox);
                    chkIsTimesVote_.Visible = false;
                }
                // Hides chkAddedValue0 to 27 only. ClearContent unchecks up to index 45, so boxes
                // 28 to 45 are reset there but their visibility is not changed here.
                for (int i_ = 0; i_ < 28; i_++)
                {
                    chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkAddedValue" + i_, true)).FirstOrDefault()) as CheckBox);
                    chkIsTimesVote_.Visible = false;
                }
                chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true)).FirstOrDefault()) as CheckBox);
                chkIsTimesVote_.Visible = false;
                // Three special-number boxes, indices 0 to 2.
                for (int i_ = 0; i_ < 3; i_++)
                {
                    chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkSpecialNumber" + i_, true)).FirstOrDefault()) as CheckBox);
                    chkIsTimesVote_.Visible = false;
                }
                chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true)).FirstOrDefault()) as CheckBox);
                chkIsTimesVote_.Visible = false;
                chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true)).FirstOrDefault()) as CheckBox);
                chkIsTimesVote_.Visible = false;

                // One loop hides both six-box groups, chkSizeNumber0 to 5 and
                // chkSingleDoubleNumber0 to 5, because they use the same index range.
                for (int i_ = 0; i_ < 6; i_++)
                {
                    chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkSizeNumber" + i_, true)).FirstOrDefault()) as CheckBox);
                    chkIsTimesVote_.Visible = false;

                    chkIsTimesVote_ = (((m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i_, true)).FirstOrDefault()) as CheckBox);
                    chkIsTimesVote_.Visible = false;
                }
            }

            /// <summary>
            /// 时时彩-任选三-前三-移动和隐藏NumericUpDown
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                //投注共用
                NumericUpDown nudTimeVote_ = (((m_oMainFormObject.Controls.Find("nudTimeVote", true)).FirstOrDefault()) as NumericUpDown);
                // These three betting spinners are moved to rows +362 and +393 below and to the
                // right of labPlayName.
                NumericUpDown nudTimeVoteAdditional_ = (((m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true)).FirstOrDefault()) as NumericUpDown);
                NumericUpDown nudLimitMaxMultiple_ = (((m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true)).FirstOrDefault()) as NumericUpDown);
                Label labPlayName_ = (((m_oMainFormObject.Controls.Find("labPlayName", true)).FirstOrDefault()) as Label);
                // The first two spinners share a row 95 pixels apart (+320 and +415). The limit
                // spinner goes 31 pixels lower, between them at +368.
                nudTimeVote_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 362);
                nudTimeVoteAdditional_.Location = new Point(labPlayName_.Location.X + 415, labPlayName_.Location.Y + 362);
                nudLimitMaxMultiple_.Location = new Point(labPlayName_.Location.X + 368, labPlayName_.Location.Y + 393);

                //随机号与倍率共用
                NumericUpDown nudRandNumber_ = (((m_oMainFormObject.Controls.Find("nudRandNumber1", true)).FirstOrDefault()) as NumericUpDown);
                // Fixed coordinates, not relative to labPlayName: the three spinners sit 60 pixels
                // apart at y = 58, 118 and 178.
                nudRandNumber_.Location = new Point(7, 58);
                nudRandNumber_ = (((m_oMainFormObject.Controls.Find("nudRandNumber2", true)).FirstOrDefault()) as NumericUpDown);
                nudRandNumber_.Location = new Point(7, 118);
                nudRandNumber_ = (((m_oMainFormObject.Controls.Find("nudRandNumber3", true)).FirstOrDefault()) as NumericUpDown);
                nudRandNumber_.Location = new Point(7, 178);


                ///空号隐藏的NumericUpDown
                for (int i_ = 4; i_ <= 5; i_++)
                {
                    // The loop bound is inclusive, so spinners 4 and 5 are hidden and only 1 to 3
                    // stay in this layout.
                    nudRandNumber_ = (((m_oMainFormObject.Controls.Find("nudRandNumber" + i_, true)).FirstOrDefault()) as NumericUpDown);
                    nudRandNumber_.Visible = false;
                }

            }

            /// <summary>
            /// 时时彩-任选三-前三-移动textbox
            /// </summary>
            private void MoveTextBox()
            {
                TextBox txtFreeMultiple_ = (((m_oMainFormObject.Controls.Find("txtFreeMultiple", true)).FirstOrDefault()) as TextBox);
                Label labPlayName_ = (((m_oMainFormObject.Controls.Find("labPlayName", true)).FirstOrDefault()) as Label);
                // Uses the same x as nudTimeVote (+320) and is one pixel lower (+363 against
                // +362), so the two controls occupy nearly the same spot.
                txtFreeMultiple_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 363);
            }

            /// <summary>
            /// 时时彩-任选三-前三-清空内容
            /// </summary>
            private void ClearContent()
            {
                Label labNoteNumberCount_ = (((m_oMainFormObject.Controls.Find("labNoteNumberCount", true)).FirstOrDefault()) as Label);
                RichTextBox rtfPreviewNumber_ = (((m_oMainFormObject.Controls.Find("rtfPreviewNumber", true)).FirstOrDefault()) as RichTextBox);

                // Resets the displayed bet count to zero notes and empties the preview, matching
                // the cleared selection below.
                labNoteNumberCount_.Text = "0 注";
                rtfPreviewNumber_.Text = "";

                // Unchecks the all-select box of each group listed, including groups that
                // ShowAndHideBar hides.
                CheckBox chkMillonAllSelect_ = (((m_oMainFormObject.Controls.Find("chkMillonAllSelect", true)).FirstOrDefault()) as CheckBox);
                chkMillonAllSelect_.Checked = false;
                CheckBox chkThousandAllSelect_ = (((m_oMainFormObject.Controls.Find("chkThousandAllSelect", true)).FirstOrDefault()) as CheckBox);
                chkThousandAllSelect_.Checked = false;
                CheckBox chkHundredAllSelect_ = (((m_oMainFormObject.Controls.Find("chkHundredAllSelect", true)).FirstOrDefault()) as CheckBox);
                chkHundredAllSelect_.Checked = false;
                CheckBox chkTenAllSelect_ = (((m_oMainFormObject.Controls.Find("chkTenAllSelect", true)).FirstOrDefault()) as CheckBox);
                chkTenAllSelect_.Checked = false;
                CheckBox chkDigitsAllSelect_ = (((m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true)).FirstOrDefault()) as CheckBox);
                chkDigitsAllSelect_.Checked = false;
                CheckBox chkSizeAllSelect1_ = (((m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true)).FirstOrDefault()) as CheckBox);
                chkSizeAllSelect1_.Checked = false;
                CheckBox chkSizeAllSelect2_ = (((m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true)).FirstOrDefault()) as CheckBox);
                chkSizeAllSelect2_.Checked = false;
                CheckBox chkAddedValueAllSelect_ = (((m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true)).FirstOrDefault()) as CheckBox);
                chkAddedValueAllSelect_.Checked = false;

                // Five positional groups, each with digits 0 to 9, are unchecked one after another
                // by the following loops.
                for (int i_ = 0; i_ < 10; i_++)
                {
                    chkAddedValueAllSelect_ = (((m_oMainFormObject.Controls.Find("chkMillon" + i_, true)).FirstOrDefault()) as CheckBox);
                    chkAddedValueAllSelect_.Checked = false;
                }
                for (int i_ = 0; i_ < 10; i_++)
                {
                    chkAddedValueAllSelect_ = (((m_oMainFormObject.Controls.Find("chkThousand" + i_, true)).FirstOrDefault()) as CheckBox);
                    chkAddedValueAllSelect_.Checked = false;
                }
                for (int i_ = 0; i_ < 10; i_++)
                {
                    chkAddedValueAllSelect_ = (((m_oMainFormObject.Controls.Find("chkHundred" + i_, true)).FirstOrDefault()) as CheckBox);
                    chkAddedValueAllSelect_.Checked = false;
                }
                for (int i_ = 0; i_ < 10; i_++)
                {
                    chkAddedValueAllSelect_ = (((m_oMainFormObject.Controls.Find("chkTen" + i_, true)).FirstOrDefault()) as CheckBox);
                    chkAddedValueAllSelect_.Checked = false;
                }
                for (int i_ = 0; i_ < 10; i_++)
                {
                    chkAddedValueAllSelect_ = (((m_oMainFormObject.Controls.Find("chkDigits" + i_, true)).FirstOrDefault()) as CheckBox);
                    chkAddedValueAllSelect_.Checked = false;
                }
                // Inclusive bound, indices 1 to 12: the same twelve boxes that ShowAndHideBar
                // hides.
                for (int i_ = 1; i_ <= 12; i_++)
                {
                    chkAddedValueAllSelect_ = (((m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i_, true)).FirstOrDefault()) as CheckBox);
                    chkAddedValueAllSelect_.Checked = false;
                }
                // Covers chkAddedValue0 to 45, 46 boxes, which is wider than the 0 to 27 range
                // hidden in ShowAndHideBar.
                for (int i_ = 0; i_ < 46; i_++)
                {
                    chkAddedValueAllSelect_ = (((m_oMainFormObject.Controls.Find("chkAddedValue" + i_, true)).FirstOrDefault()) as CheckBox);
                    chkAddedValueAllSelect_.Checked = false;
                }
            }

            #endregion private function
        }
    }
}
