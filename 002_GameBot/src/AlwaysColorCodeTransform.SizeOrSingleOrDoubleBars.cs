/*
 * Rearranges the main form for two betting layouts by looking up controls by name anywhere in
 * m_oMainFormObject's control tree and changing their visibility, position and text. Both methods
 * first move the three option check boxes to a fixed offset from labPlayName. They then hide the
 * digit-position, optional-position, added-value, special-number and single/double groups, and
 * reveal their own group. ShowAndHideBarForSizeNumber shows the chkSizeNumber boxes, with labels
 * matched to the entry selected in cboPlayDenomination. ShowAndHideBar shows the
 * chkSizeOrSingleOrDouble boxes and widens them from eight to twelve for the three-position
 * entries. Both read the selection at call time, so the layout reflects the combo box only as of
 * the last call, and every lookup expects the named control to exist as the cast type.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Dynamic;

namespace GameBot
{
    internal partial class AlwaysColorCodeTransform
    {
        public partial class AlwaysColorCodeTransformSizeOrSingleOrDouble : iPlayClass
        {
            /// <summary>
            /// Switches the panel to the size-number layout. Every competing group is hidden and
            /// chkSizeNumberAllSelect is shown. The switch then shows four or six chkSizeNumber
            /// boxes, depending on the selected entry, and their label counts add up to 5, 4 or 3.
            /// </summary>
            private void ShowAndHideBarForSizeNumber()
            {
                #region //取得各種物件
                // Controls.Find with true also searches nested containers, so these controls may
                // sit inside panels. FirstOrDefault plus the as cast gives null instead of
                // throwing when a name is absent or the control is of another type, so the failure
                // surfaces later at the first property access.
                var cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                var labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                var chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                var chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                var chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;

                #endregion

                //調整向下下注的區間
                var iBottom = labPlayName.Location.Y + 315;

                //修正有下拉選單造成的Bar被遮住
                chkIsTimesVote.Location = new Point(labPlayName.Location.X + 320, iBottom);
                // labPlayName's location is the anchor. With labPlayName at (10, 40),
                // chkIsTimesVote lands at (330, 355) and chkIsRepeatDouble at (470, 355), side by
                // side on one row.
                chkIsRepeatDouble.Location = new Point(labPlayName.Location.X + 460, iBottom);
                // The += inside the argument updates iBottom before the Point is built, so
                // chkIsFreeMultiple sits one 23-pixel row lower at X+320. In the example above
                // that is (330, 378).
                chkIsFreeMultiple.Location = new Point(labPlayName.Location.X + 320, (iBottom += 23));

                //消除被選項被遮住
                CheckBox chkTemp;

                // From here the other play groups are hidden one by one. Each lookup walks the
                // form's whole control tree again.
                chkTemp = m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                // All three chkSizeAllSelect boxes are hidden in this layout. ShowAndHideBar
                // instead shows the first two and decides the third in its switch.
                chkTemp = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                // Each of the five per-position digit groups uses suffixes 0 to 9. All ten names
                // must exist, or the loop stops with a null reference.
                for (int i = 0; i < 10; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = false;
                }

                // Suffixes 1 through 12 cover the full chkSizeOrSingleOrDouble range that
                // ShowAndHideBar can show, so none of those boxes stays visible here.
                for (int i = 1; i < 13; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = false;
                }

                // Added-value boxes run from suffix 0 to 45, which is 46 boxes.
                for (int i = 0; i < 46; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = false;
                }

                chkTemp = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                for (int i = 0; i < 3; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = false;
                }

                // This is the only all-select box left visible in this layout.
                chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = true;

                chkTemp = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                // Only the single/double boxes are hidden in bulk. chkSizeNumber0 to
                // chkSizeNumber5 are left to the switch, which sets the visibility of each one.
                for (int i = 0; i < 6; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = false;
                }

                // SelectedItem must be non-null here, or ToString throws. An entry that matches
                // none of the cases leaves the chkSizeNumber boxes with whatever visibility and
                // text an earlier call gave them.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    // Six boxes for a five-count split. Box 0 keeps its own text, and boxes 1 to 5
                    // are relabelled so the 大 count drops by one per box, ending at 全小.
                    case "五星大小个数":
                        chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber0", true).FirstOrDefault() as CheckBox;
                        chkTemp.Visible = true;

                        // The texts are reassigned on every call because the four- and three-count
                        // cases write different labels into the same boxes.
                        chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber1", true).FirstOrDefault() as CheckBox;
                        chkTemp.Text = "4大1小";
                        chkTemp.Visible = true;

                        chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber2", true).FirstOrDefault() as CheckBox;
                        chkTemp.Text = "3大2小";
                        chkTemp.Visible = true;

                        chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber3", true).FirstOrDefault() as CheckBox;
                        chkTemp.Text = "2大3小";
                        chkTemp.Visible = true;

                        chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber4", true).FirstOrDefault() as CheckBox;
                        chkTemp.Text = "1大4小";
                        chkTemp.Visible = true;

                        chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber5", true).FirstOrDefault() as CheckBox;
                        chkTemp.Text = "全小";
                        chkTemp.Visible = true;
                        break;
                    // Four-count split: boxes 0 to 4 are shown, and box 4 is relabelled 全小.
                    case "四星大小个数":
                        chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber0", true).FirstOrDefault() as CheckBox;
                        chkTemp.Visible = true;

                        chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber1", true).FirstOrDefault() as CheckBox;
                        chkTemp.Text = "3大1小";
                        chkTemp.Visible = true;

                        chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber2", true).FirstOrDefault() as CheckBox;
                        chkTemp.Text = "2大2小";
                        chkTemp.Visible = true;

                        chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber3", true).FirstOrDefault() as CheckBox;
                        chkTemp.Text = "1大3小";
                        chkTemp.Visible = true;

                        chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber4", true).FirstOrDefault() as CheckBox;
                        chkTemp.Text = "全小";
                        chkTemp.Visible = true;

                        // Box 5 is hidden explicitly because a previous five-count call may have
                        // shown it. Its old 全小 text is left in place but cannot be seen.
                        chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber5", true).FirstOrDefault() as CheckBox;
                        chkTemp.Visible = false;
                        break;
                    // The three three-position entries share one layout: boxes 0 to 3, relabelled
                    // for a three-count split.
                    case "前三大小个数":
                    case "中三大小个数":
                    case "后三大小个数":
                    chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber0", true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = true;

                    chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber1", true).FirstOrDefault() as CheckBox;
                    chkTemp.Text = "2大1小";
                    chkTemp.Visible = true;

                    chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber2", true).FirstOrDefault() as CheckBox;
                    chkTemp.Text = "1大2小";
                    chkTemp.Visible = true;

                    chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber3", true).FirstOrDefault() as CheckBox;
                    chkTemp.Text = "全小";
                    chkTemp.Visible = true;

                    // Boxes 4 and 5 are hidden because a previous four- or five-count call may
                    // have left them visible.
                    chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber4", true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = false;

                    chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber5", true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = false;
                        break;
                }
               
            }

            /// <summary>
            /// Switches the panel to the chkSizeOrSingleOrDouble layout, the reverse of
            /// ShowAndHideBarForSizeNumber. Boxes 1 to 8 and the first two size all-select boxes
            /// are shown on every call. The switch adds boxes 9 to 12 and chkSizeAllSelect3 only
            /// for the three-position entries.
            /// </summary>
            private void ShowAndHideBar()
            {
                #region //取得各種物件
                // These are the same lookups and offsets used in ShowAndHideBarForSizeNumber, so
                // the option check boxes land in the same place in both layouts.
                var cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                var labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                var chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                var chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                var chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;

                #endregion

                //調整向下下注的區間
                var iBottom = labPlayName.Location.Y + 315;

                //修正有下拉選單造成的Bar被遮住
                chkIsTimesVote.Location = new Point(labPlayName.Location.X + 320, iBottom);
                chkIsRepeatDouble.Location = new Point(labPlayName.Location.X + 460, iBottom);
                chkIsFreeMultiple.Location = new Point(labPlayName.Location.X + 320, (iBottom += 23));

                //消除被選項被遮住
                CheckBox chkTemp;

                chkTemp = m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                // The first two size all-select boxes stay visible for every selection.
                // chkSizeAllSelect3 is not touched here and is set only in the switch.
                chkTemp = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = true;

                chkTemp = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = true;

                chkTemp = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                for (int i = 0; i < 10; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = false;
                }

                // Boxes 1 to 8 form the base shared by every entry, and 9 to 12 are left to the
                // switch.
                for (int i = 1; i < 9; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = true;
                }

                for (int i = 0; i < 46; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = false;
                }

                chkTemp = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                for (int i = 0; i < 3; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = false;
                }

                chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                chkTemp = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkTemp.Visible = false;

                // One loop hides both six-box groups, chkSizeNumber and chkSingleDoubleNumber,
                // since they share suffixes 0 to 5.
                for (int i = 0; i < 6; i++)
                {
                    chkTemp = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = false;

                    chkTemp = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkTemp.Visible = false;
                }

                // A null SelectedItem throws here, as in the other method. An unlisted entry
                // leaves chkSizeAllSelect3 and boxes 9 to 12 as they were; directly after
                // ShowAndHideBarForSizeNumber, that means hidden.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    // The two-position entries hide the third all-select box and boxes 9 to 12,
                    // leaving only the eight base boxes.
                    case "后二":
                    case "前二":
                        chkTemp = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                        chkTemp.Visible = false;
                        for (int i = 9; i < 13; i++)
                        {
                            chkTemp = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                            chkTemp.Visible = false;
                        }
                        break;
                    // The three-position entries show the third all-select box and boxes 9 to 12,
                    // giving twelve boxes in all.
                    case "后三":
                    case "中三":
                    case "前三":
                        chkTemp = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                        chkTemp.Visible = true;
                        for (int i = 9; i < 13; i++)
                        {
                            chkTemp = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                            chkTemp.Visible = true;                            
                        }
                        break;
                }
            }
        }
    }
}
