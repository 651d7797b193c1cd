/*
 * Rearranges the checkbox panels of the shared main form m_oMainFormObject for two kinds of bet in
 * this play class: the single/double count bets and the size/single/double bets. Each method finds
 * controls by name anywhere in the form tree and moves chkIsTimesVote, chkIsRepeatDouble and
 * chkIsFreeMultiple to fixed offsets from labPlayName. It then hides the panels that this layout
 * does not use and shows only the boxes that the selected item of cboPlayDenomination calls for.
 * Both methods change only visibility, location and text, never checked state, and keep no state
 * of their own. Each assumes that every named control exists on the form and is a CheckBox.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;


namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        /// <summary>
        /// 大小单双玩法类
        /// </summary>
        public partial class AlwaysColorRandNumberSizeOrSingleOrDouble : iPlayClass
        {
            /// <summary>
            /// 显示隐藏工具条
            /// </summary>
            private void ShowAndHideBarForSingleDoubleNumber()
            {
                #region Object
                // Sets the layout for the single/double count bets. The combo box text read here
                // decides, in the switch at the end, how many of the six chkSingleDoubleNumber
                // boxes are shown and what they read. Controls.Find with true also searches nested
                // containers, so these controls may sit inside panels, and FirstOrDefault takes
                // the first match by name.
                ComboBox oComboBoxPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Label oLabPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                CheckBox oCheckBox = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                // These checkboxes are placed relative to labPlayName rather than at absolute
                // coordinates, so they follow the label. With the label at (10, 20), this box
                // lands at (330, 335), chkIsRepeatDouble at (470, 335) on the same row, and
                // chkIsFreeMultiple at (330, 358), 23 pixels lower.
                oCheckBox.Location = new System.Drawing.Point(oLabPlayName.Location.X + 320, oLabPlayName.Location.Y + 315);

                oCheckBox = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                oCheckBox.Location = new System.Drawing.Point(oLabPlayName.Location.X + 460, oLabPlayName.Location.Y + 315);

                oCheckBox = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                oCheckBox.Location = new System.Drawing.Point(oLabPlayName.Location.X + 320, oLabPlayName.Location.Y + 338);

                // From here on, every panel that the count bets do not use is hidden: the
                // chkOptional boxes, the per-group select-all boxes, all three chkSizeAllSelect
                // boxes and chkAddedValueAllSelect.
                oCheckBox = m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                // Each of these five groups has ten boxes with suffixes 0 to 9. The names are
                // built by appending the loop index, so only exactly these suffixes are touched.
                for (int i = 0; i < 10; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                // All twelve chkSizeOrSingleOrDouble boxes, suffixes 1 to 12, are hidden here.
                // ShowAndHideBar shows 1 to 8, and shows 9 to 12 only for its three-item
                // selections.
                for (int i = 1; i < 13; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                // The chkAddedValue boxes run from suffix 0 to 45, forty-six in all.
                for (int i = 0; i < 46; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                oCheckBox = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                for (int i = 0; i < 3; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                oCheckBox = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                // The count-bet select-all box is the only box this method always shows. The count
                // boxes themselves are set case by case below.
                oCheckBox.Visible = true;
                // Only the six chkSizeNumber boxes are hidden here. The chkSingleDoubleNumber
                // boxes are not reset first, so each case below sets the visibility of all six
                // itself, and a selection matching no case leaves them as they were.
                for (int i = 0; i < 6; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                // The text of the selected item picks the case and must equal one of these literal
                // strings. Any other text matches nothing, because there is no default, and the
                // count boxes keep their previous text and visibility.
                switch (oComboBoxPlayDenomination.SelectedItem.ToString())
                {
                    // For "五星单双个数" all six boxes are shown. Boxes 1 to 4 are relabelled so that
                    // box k reads (5 − k)单k双; for example, box 2 becomes "3单2双". Box 5 reads "全双",
                    // and box 0 keeps whatever text it already has.
                    case "五星单双个数":
                        oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber0", true).FirstOrDefault() as CheckBox;
                        oCheckBox.Visible = true;
                        oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber1", true).FirstOrDefault() as CheckBox;
                        oCheckBox.Text = "4单1双";
                        oCheckBox.Visible = true;
                        oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber2", true).FirstOrDefault() as CheckBox;
                        oCheckBox.Text = "3单2双";
                        oCheckBox.Visible = true;
                        oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber3", true).FirstOrDefault() as CheckBox;
                        oCheckBox.Text = "2单3双";
                        oCheckBox.Visible = true;
                        oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber4", true).FirstOrDefault() as CheckBox;
                        oCheckBox.Text = "1单4双";
                        oCheckBox.Visible = true;
                        oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber5", true).FirstOrDefault() as CheckBox;
                        oCheckBox.Text = "全双";
                        oCheckBox.Visible = true;
                        break;
                    // For "四星单双个数" boxes 0 to 4 are shown, with box k for k from 1 to 3 reading (4
                    // − k)单k双 and box 4 reading "全双". Box 5 is hidden explicitly because it may
                    // still be visible from the "五星单双个数" case.
                    case "四星单双个数":
                        oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber0", true).FirstOrDefault() as CheckBox;
                        oCheckBox.Visible = true;
                        oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber1", true).FirstOrDefault() as CheckBox;
                        oCheckBox.Text = "3单1双";
                        oCheckBox.Visible = true;
                        oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber2", true).FirstOrDefault() as CheckBox;
                        oCheckBox.Text = "2单2双";
                        oCheckBox.Visible = true;
                        oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber3", true).FirstOrDefault() as CheckBox;
                        oCheckBox.Text = "1单3双";
                        oCheckBox.Visible = true;
                        oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber4", true).FirstOrDefault() as CheckBox;
                        oCheckBox.Text = "全双";
                        oCheckBox.Visible = true;
                        oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber5", true).FirstOrDefault() as CheckBox;
                        oCheckBox.Visible = false;
                        break;
                    // The three selections share one layout: boxes 0 to 3 are shown and box 3
                    // reads "全双". Boxes 4 and 5 are hidden so that no label left over from a
                    // longer selection stays on screen.
                    case "前三单双个数":
                    case "后三单双个数":
                    case "中三单双个数":
                        oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber0", true).FirstOrDefault() as CheckBox;
                        oCheckBox.Visible = true;
                        oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber1", true).FirstOrDefault() as CheckBox;
                        oCheckBox.Text = "2单1双";
                        oCheckBox.Visible = true;
                        oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber2", true).FirstOrDefault() as CheckBox;
                        oCheckBox.Text = "1单2双";
                        oCheckBox.Visible = true;
                        oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber3", true).FirstOrDefault() as CheckBox;
                        oCheckBox.Text = "全双";
                        oCheckBox.Visible = true;
                        oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber4", true).FirstOrDefault() as CheckBox;
                        oCheckBox.Visible = false;
                        oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber5", true).FirstOrDefault() as CheckBox;
                        oCheckBox.Visible = false;
                        break;
                }

                #endregion
            }
            /// <summary>
            /// 显示隐藏工具条
            /// </summary>
            private void ShowAndHideBar()
            {
                #region Object
                // Sets the layout for the size/single/double bets. The placement and hiding steps
                // repeat those of ShowAndHideBarForSingleDoubleNumber, but this method shows the
                // chkSizeOrSingleOrDouble boxes instead of the count boxes.
                ComboBox oComboBoxPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Label oLabPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                CheckBox oCheckBox = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                // These are the same offsets as in ShowAndHideBarForSingleDoubleNumber. Both
                // layouts therefore put these three checkboxes in the same place, and a change to
                // one offset has to be made in both methods.
                oCheckBox.Location = new System.Drawing.Point(oLabPlayName.Location.X + 320, oLabPlayName.Location.Y + 315);

                oCheckBox = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                oCheckBox.Location = new System.Drawing.Point(oLabPlayName.Location.X + 460, oLabPlayName.Location.Y + 315);

                oCheckBox = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                oCheckBox.Location = new System.Drawing.Point(oLabPlayName.Location.X + 320, oLabPlayName.Location.Y + 338);

                oCheckBox = m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                oCheckBox = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                // chkSizeAllSelect1 and chkSizeAllSelect2 are always shown here. chkSizeAllSelect3
                // is set only in the switch below, together with boxes 9 to 12.
                oCheckBox = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = true;
                oCheckBox = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = true;
                oCheckBox = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                for (int i = 0; i < 10; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                // Boxes 1 to 8 are shown for every selection. Boxes 9 to 12 are left to the
                // switch, which shows or hides them as one group of four.
                for (int i = 1; i < 9; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = true;
                }
                // The chkAddedValue boxes use the same range as in the count-bet layout, suffixes
                // 0 to 45.
                for (int i = 0; i < 46; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                oCheckBox = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                for (int i = 0; i < 3; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                oCheckBox = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                // Hiding the count-bet select-all box here, and all six chkSingleDoubleNumber
                // boxes in the loop below, undoes everything ShowAndHideBarForSingleDoubleNumber
                // shows. That keeps this layout free of count boxes whichever method ran before.
                oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                oCheckBox.Visible = false;
                // One loop with indices 0 to 5 hides both six-box sets, chkSizeNumber and
                // chkSingleDoubleNumber, since the two share the same suffix range.
                for (int i = 0; i < 6; i++)
                {
                    oCheckBox = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                    oCheckBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    oCheckBox.Visible = false;
                }
                // The selected text decides whether the third group is shown. Any text other than
                // these five strings matches no case, so chkSizeAllSelect3 and boxes 9 to 12 keep
                // the visibility they had before. After ShowAndHideBarForSingleDoubleNumber that
                // is hidden, because that method hides both.
                switch (oComboBoxPlayDenomination.SelectedItem.ToString())
                {
                    // "后二" and "前二" use only boxes 1 to 8 and chkSizeAllSelect1 and 2. So
                    // chkSizeAllSelect3 and boxes 9 to 12 are hidden explicitly, in case an
                    // earlier three-item selection left them visible.
                    case "后二":
                    case "前二":
                        oCheckBox = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                        oCheckBox.Visible = false;
                        // Suffixes 9 to 12 are exactly the four boxes that the loop above, with an
                        // upper bound of 9, left untouched.
                        for (int i = 9; i < 13; i++)
                        {
                            oCheckBox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                            oCheckBox.Visible = false;
                        }
                        break;
                    // "后三", "中三" and "前三" show all twelve boxes and all three chkSizeAllSelect
                    // boxes. The loop below turns on the four that the shared loop above did not.
                    case "后三":
                    case "中三":
                    case "前三":
                        oCheckBox = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                        oCheckBox.Visible = true;
                        for (int i = 9; i < 13; i++)
                        {
                            oCheckBox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                            oCheckBox.Visible = true;
                        }
                        break;
                }
                #endregion
            }
        }
    }
}
