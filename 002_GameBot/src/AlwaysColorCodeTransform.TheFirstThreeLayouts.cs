/*
 * Four private layout methods set up the bet-number area of the form held in m_oMainFormObject,
 * one for each play type. Each finds the input-number label and the bet panel by name. It passes
 * positions taken from the label's location to MoveButton, MoveComboBox and either
 * GroupDuplexLabel or DuplexLabel, resizes the panel to a fixed width of 280, then sets Visible on
 * named check-box groups. Controls are looked up again on every call with a recursive
 * Controls.Find, so nothing is cached between layouts. Some groups are touched by only some
 * methods, so what stays visible after a switch depends on which layout ran before.
 */
using System.Windows.Forms;
using System.Linq;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        public partial class AlwaysColorCodeTransformTheFirstThree : iPlayClass
        {
            /// <summary>
            /// Uses a layout 30 pixels shorter than the group-duplex layout and shows only
            /// chkSizeAllSelect1 and chkSizeOrSingleOrDouble1 to 4. It hides all digit, added-value
            /// and special-number boxes. chkSizeAllSelect2 and 3, chkSizeOrSingleOrDouble5 to 12
            /// and the chkSizeNumber and chkSingleDoubleNumber groups are not touched, so they keep
            /// whatever visibility an earlier layout gave them.
            /// </summary>
            private void TheFirstThreeHeZhiSizeOrSingleOrDoubleLayout ( )
            {
                CheckBox l_oCheckBox ;

                // Controls.Find with true searches all nested containers, and FirstOrDefault gives
                // null when no control has the name. Using Location or Size on that null throws
                // NullReferenceException, and a control of another type throws
                // InvalidCastException, so both named controls must exist with these types before
                // any layout runs.
                Label l_label = (Label)m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault ( );
                Panel l_oPanel = (Panel)m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault ( );
                // Every vertical value below is the group-duplex figure minus this offset: the
                // button goes to 220 - 30 = 190, the combo box to label Y + 249, the label group
                // to label Y + 254 and the panel height to 220.
                int l_iSmallPoint = 30;
                this.MoveButton(220 - l_iSmallPoint);
                // The combo box sits 70 pixels right of the label, and the label group placed next
                // is 5 pixels below the combo box, a gap all four layouts keep.
                this.MoveComboBox(l_label.Location.X + 70, l_label.Location.Y + 279 - l_iSmallPoint);
                this.GroupDuplexLabel(l_label.Location.X, l_label.Location.Y + 284 - l_iSmallPoint);

                // The width is 280 in every layout and only the height changes, here 250 - 30 =
                // 220.
                l_oPanel.Size = new System.Drawing.Size ( 280, 250 - l_iSmallPoint );
                // Each all-select box is fetched into the same local and then hidden; a name with
                // no matching control gives null and a NullReferenceException on the Visible
                // assignment.
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault ( );
                l_oCheckBox.Visible = true ;
                // The digit boxes are found by name plus an index suffix, for example chkMillon0
                // to chkMillon9, so every loop bound must match the boxes that exist on the form.
                for ( int i = 0 ; i <= 9 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                }

                for ( int i = 0 ; i <= 9 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                }

                for ( int i = 0 ; i <= 9 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                }

                // The added-value group runs from chkAddedValue0 to chkAddedValue45, 46 boxes in
                // all, and is hidden in every layout here.
                for ( int i = 0 ; i <= 45 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                }

                for ( int i = 0 ; i <= 2 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                }
                // Only the first four size/single/double boxes are shown, counted from 1, not 0;
                // the other layouts treat this group as indices 1 to 12.
                for ( int i = 1 ; i <= 4 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = true ;
                }

            }

            /// <summary>
            /// Uses the same 30-pixel-reduced geometry as the size/single/double layout but shows
            /// the special-number group instead. chkSpecialNumberAllSelect and chkSpecialNumber0 to
            /// 2 become visible, while every digit, added-value and size/single/double box is
            /// hidden. The chkSizeNumber and chkSingleDoubleNumber groups are left as they were.
            /// </summary>
            private void TheFirstThreeSpecialNumberLayout ( )
            {
                CheckBox l_oCheckBox ;

                Label l_label = (Label)m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault ( );
                Panel l_oPanel = (Panel)m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault ( );
                int l_iSmallPoint = 30;
                this.MoveButton(220 - l_iSmallPoint);
                this.MoveComboBox(l_label.Location.X + 70, l_label.Location.Y + 279 - l_iSmallPoint);
                this.GroupDuplexLabel(l_label.Location.X, l_label.Location.Y + 284 - l_iSmallPoint);

                l_oPanel.Size = new System.Drawing.Size ( 280, 250 - l_iSmallPoint );

                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                // This is the only all-select box made visible in this layout.
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = true ;
                for ( int i = 0 ; i <= 9 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                }

                for ( int i = 0 ; i <= 9 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                }

                for ( int i = 0 ; i <= 9 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                }

                for ( int i = 0 ; i <= 45 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                }

                for ( int i = 0 ; i <= 2 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = true ;
                }
                // Unlike the size/single/double layout, this one hides all three size all-select
                // boxes and all twelve size/single/double boxes, so switching here from that
                // layout clears what it showed.
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                for ( int i = 1 ; i <= 12 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                }
            }

            /// <summary>
            /// The tallest of the four layouts: button at 350, combo box at label Y + 411, duplex
            /// label at label Y + 416 and a 280 by 365 panel. It shows the all-select box and the
            /// ten digit boxes for each of the million, thousand and hundred rows. It hides every
            /// other group it names, including the chkSizeNumber and chkSingleDoubleNumber rows
            /// that the two layouts above leave alone.
            /// </summary>
            private void TheLastThreeDuplexLayout ( )
            {
                CheckBox l_oCheckBox ;

                Label l_label = (Label)m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault ( );
                Panel l_oPanel = (Panel)m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault ( );
                // Positions here are fixed figures, not an offset from the group-duplex ones, and
                // DuplexLabel is called in place of GroupDuplexLabel.
                this.MoveButton(350);
                this.MoveComboBox(l_label.Location.X + 70, l_label.Location.Y + 411);
                this.DuplexLabel(l_label.Location.X, l_label.Location.Y + 416);

                l_oPanel.Size = new System.Drawing.Size ( 280, 365 );
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = true ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = true ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = true ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;

                // All three digit rows are shown, 30 boxes in all, each row indexed 0 to 9.
                for ( int i = 0 ; i <= 9 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = true ;
                }

                for ( int i = 0 ; i <= 9 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = true ;
                }

                for ( int i = 0 ; i <= 9 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = true ;
                }

                for ( int i = 0 ; i <= 45 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                }
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                for ( int i = 0 ; i <= 2 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                }
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                // chkSizeNumber and chkSingleDoubleNumber share the index range 0 to 5, so one
                // loop hides six boxes of each.
                for ( int i = 0 ; i <= 5 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                }
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                // Hiding all twelve boxes also removes the four that the size/single/double layout
                // shows.
                for ( int i = 1 ; i <= 12 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                }

            }

            /// <summary>
            /// Full-height counterpart of the two 30-pixel-reduced layouts: button at 220, combo
            /// box at label Y + 279, group label at label Y + 284 and a 280 by 250 panel. Only the
            /// million row is kept, chkMillonAllSelect and chkMillon0 to 9. The thousand and
            /// hundred rows and every other group it names are hidden.
            /// </summary>
            private void TheLastThreeGroupDuplexLayout ( )
            {
                CheckBox l_oCheckBox ;

                Label l_label = (Label)m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault ( );
                Panel l_oPanel = (Panel)m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault ( );

                this.MoveButton(220);
                this.MoveComboBox(l_label.Location.X + 70, l_label.Location.Y + 279);
                this.GroupDuplexLabel(l_label.Location.X, l_label.Location.Y + 284);
                l_oPanel.Size = new System.Drawing.Size ( 280, 250 );

                // chkMillonAllSelect is the only all-select box this layout leaves visible.
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = true ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;

                // Unlike the duplex layout, only the million digits are shown; the thousand and
                // hundred loops that follow hide their rows.
                for ( int i = 0 ; i <= 9 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = true ;
                }

                for ( int i = 0 ; i <= 9 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                }

                for ( int i = 0 ; i <= 9 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                }

                for ( int i = 0 ; i <= 45 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                }
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                for ( int i = 0 ; i <= 2 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                }
                // These size-number and single/double-number boxes are hidden here as in the
                // duplex layout, which matters when coming from a layout that never touches them.
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                for ( int i = 0 ; i <= 5 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                }
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;
                l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault ( );
                l_oCheckBox.Visible = false ;

                // Hiding all twelve, as the special-number and duplex layouts also do, undoes the
                // four boxes the size/single/double layout shows.
                for ( int i = 1 ; i <= 12 ; i++ )
                {
                    l_oCheckBox = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault ( );
                    l_oCheckBox.Visible = false ;
                }

            }

        }

    }
}
