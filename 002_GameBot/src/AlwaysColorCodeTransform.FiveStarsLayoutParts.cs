/*
 * Arranges the Windows Forms controls on the main form for the five-star plays. There are two
 * layouts: the straight duplex play, with five digit rows, and the group duplex plays, whose rows
 * and positions depend on the text selected in cboPlayDenomination. Each method finds controls by
 * name with Controls.Find, which also searches nested containers, and then sets their Location,
 * Text or Visible; no state is kept apart from what is written to the controls.
 * FiveStarsGroupDuplexLayout sizes pnlBetNumber and then calls the group label, check box, button
 * and combo box methods in turn. Many positions are offsets from labPlayName, so moving that label
 * moves them too.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// 始终如一彩种的代码变换类
        /// </summary>
        public partial class AlwaysColorCodeTransformFiveStars : iPlayClass
        {
            /// <summary>
            /// 五星玩法
            /// </summary>
            //------------------------------------------------------
            //复式
            //------------------------------------------------------
            /// <summary>
            /// 五星复式标签
            /// </summary>
            private void FiveStarsDuplexLabel()
            {
                // Each lookup searches every descendant of the main form and takes the first
                // match. If a named label does not exist, the cast gives null and the property
                // assignment below throws NullReferenceException, so all eight labels must be
                // present.
                Label labMillion = this.m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = this.m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits = this.m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                // labPlayName is only read here, as the anchor for the two rule labels.
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;


                // The five digit rows sit at x 3 and 60 pixels apart, from y 155 down to 395. The
                // top two rows get the same places that the group label method gives them.
                labMillion.Location = new Point(3, 155);
                labThousand.Location = new Point(3, 215);
                labHundred.Location = new Point(3, 275);
                labTen.Location = new Point(3, 335);
                labDigits.Location = new Point(3, 395);
                // These two labels are anchored to labPlayName rather than placed absolutely. With
                // labPlayName at (10, 20), they land at (14, 568) and (14, 598), which is 30
                // pixels apart and below all five rows.
                labChangeNumberRule.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 548);
                labDoubleMode.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 578);

                // All five captions are written again here. This undoes the repeated-digit and
                // single-digit captions that the group label method puts into labMillion and
                // labThousand.
                labMillion.Text = "万位 :";
                labThousand.Text = "千位 :";
                labHundred.Text = "百位 :";
                labTen.Text = "十位 :";
                labDigits.Text = "个位 :";

                // This method only ever turns rows on. Together with the caption reset, it brings
                // back the full five-row view after the group layout has hidden three rows or all
                // of them.
                labMillion.Visible = true;
                labThousand.Visible = true;
                labHundred.Visible = true;
                labTen.Visible = true;
                labDigits.Visible = true;
            }
            /// <summary>
            /// 五星复式复选框
            /// </summary>
            private void FiveStarsDuplexCheckBox()
            {
                // The same variable is reused for every check box below. After each Find it refers
                // to a different control, whatever its name says.
                CheckBox chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;

                chkMillonAllSelect.Visible = true;

                chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonAllSelect.Visible = true;

                chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonAllSelect.Visible = true;

                chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonAllSelect.Visible = true;

                chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonAllSelect.Visible = true;

                // Each row has ten numbered boxes, named by appending 0 through 9 to the row
                // prefix (for example chkTen7). A missing index gives null and the Visible
                // assignment throws.
                for (int iLoop = 0; iLoop < 10; iLoop++)
                {
                    chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkMillon" + iLoop, true).FirstOrDefault() as CheckBox;
                    chkMillonAllSelect.Visible = true;
                }

                for (int iLoop = 0; iLoop < 10; iLoop++)
                {
                    chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkThousand" + iLoop, true).FirstOrDefault() as CheckBox;
                    chkMillonAllSelect.Visible = true;
                }

                for (int iLoop = 0; iLoop < 10; iLoop++)
                {
                    chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkHundred" + iLoop, true).FirstOrDefault() as CheckBox;
                    chkMillonAllSelect.Visible = true;
                }

                for (int iLoop = 0; iLoop < 10; iLoop++)
                {
                    chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkTen" + iLoop, true).FirstOrDefault() as CheckBox;
                    chkMillonAllSelect.Visible = true;
                }

                for (int iLoop = 0; iLoop < 10; iLoop++)
                {
                    chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkDigits" + iLoop, true).FirstOrDefault() as CheckBox;
                    chkMillonAllSelect.Visible = true;
                }
            }
            /// <summary>
            /// 五星复式按钮
            /// </summary>
            private void FiveStarsDuplexButton()
            {
                // The four buttons form one row at absolute y 460, 65 pixels apart starting at x
                // 10: 10, 75, 140 and 205. The one variable is reassigned to each button in turn.
                Button btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                btnAddCodeRotationNumber.Location = new Point(10, 460);

                btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                btnAddCodeRotationNumber.Location = new Point(75, 460);

                btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                btnAddCodeRotationNumber.Location = new Point(140, 460);

                btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                btnAddCodeRotationNumber.Location = new Point(205, 460);
            }
            /// <summary>
            /// 五星复式下拉
            /// </summary>
            private void FiveStarsDuplexComboBox()
            {
                ComboBox cboBetChangeNumberRule;

                // labPlayName anchors both combo boxes, just as it anchors their captions in
                // FiveStarsDuplexLabel.
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                // Each box sits at labPlayName.X + 72, which is 68 pixels right of its caption at
                // X + 4, and 5 pixels higher (Y + 543 against the caption's Y + 548). Changing one
                // offset without the other breaks that pairing.
                cboBetChangeNumberRule.Location = new Point(labPlayName.Location.X + 70 + 2, labPlayName.Location.Y + 543);


                cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                // The box is 30 pixels below the first one, matching the 30-pixel gap between the
                // two caption labels.
                cboBetChangeNumberRule.Location = new Point(labPlayName.Location.X + 70 + 2, labPlayName.Location.Y + 573);

            }


            //------------------------------------------------------
            //组选复式
            //------------------------------------------------------
            /// <summary>
            /// 五星组选复式布局
            /// </summary>
            private void FiveStarsGroupDuplexLayout()
            {
                // SelectedItem must not be null, or ToString throws. The switch below compares the
                // item's exact text.
                ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Panel pnlBetNumber = this.m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                // Only 组选120 gets the shorter panel, 250 instead of 285 pixels high. This matches
                // the single number row it leaves visible.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "组选120":
                        pnlBetNumber.Size = new Size(298, 250);
                        break;
                    default:
                        pnlBetNumber.Size = new Size(298, 285);
                        break;
                }
                // Each of the four calls reads the selection again and writes a separate set of
                // controls (labels, check boxes, buttons, combo boxes), so their order does not
                // change the result.
                this.FiveStarsGroupDuplexLabel();
                this.FiveStarsGroupDuplexCheckBox();
                this.FiveStarsGroupDuplexButton();
                this.FiveStarsGroupDuplexComboBox();
            }
            /// <summary>
            /// 五星组选标签
            /// </summary>
            private void FiveStarsGroupDuplexLabel()
            {
                Label labMillion = this.m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = this.m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits = this.m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                // Default positions are set first and changed for 组选120 in the switch. By default
                // the rule labels go to Y + 370 and Y + 400, which is 178 pixels higher than in
                // the straight duplex layout.
                labMillion.Location = new Point(3, 155);
                labThousand.Location = new Point(3, 215);
                labChangeNumberRule.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 370);
                labDoubleMode.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 400);

                // Group plays use at most the top two rows. The three lower captions are always
                // hidden here.
                labMillion.Visible = true;
                labThousand.Visible = true;
                labHundred.Visible = false;
                labTen.Visible = false;
                labDigits.Visible = false;
                // There is no default branch. Any selection not listed keeps whatever captions the
                // labels already hold, for example 万位 : and 千位 : left from the straight duplex
                // view.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    // With both captions hidden, the rule labels move up another 55 pixels, to Y +
                    // 315 and Y + 345.
                    case "组选120":
                        labMillion.Visible = false;
                        labThousand.Visible = false;
                        labChangeNumberRule.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 315);
                        labDoubleMode.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 345);
                        break;
                    // The top caption names the digit repeated two, three or four times, and the
                    // bottom caption names the single or double digit. 组选60 and 组选30 share the
                    // same pair.
                    case "组选60":
                    case "组选30":
                        labMillion.Text = "二重号位:";
                        labThousand.Text = "单号位:";
                        break;
                    case "组选20":
                        labMillion.Text = "三重号位:";
                        labThousand.Text = "单号位:";
                        break;
                    case "组选10":
                        labMillion.Text = "三重号位:";
                        labThousand.Text = "二重号位:";
                        break;
                    case "组选5":
                        labMillion.Text = "四重号位:";
                        labThousand.Text = "单号位:";
                        break;

                }
            }
            /// <summary>
            /// 五星组选复选框
            /// </summary>
            private void FiveStarsGroupDuplexCheckBox()
            {
                CheckBox chkMillonAllSelect;

                ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                // The top row's select-all box stays visible for every group play.
                chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonAllSelect.Visible = true;

                chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                // The second row's select-all box is hidden only for 组选120, matching the one
                // visible row set by the label method.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "组选120":
                        chkMillonAllSelect.Visible = false;
                        break;
                    default:
                        chkMillonAllSelect.Visible = true;
                        break;
                }

                // The select-all boxes of the three lower rows are always hidden in group plays.
                chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonAllSelect.Visible = false;

                chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonAllSelect.Visible = false;

                chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonAllSelect.Visible = false;

                // All ten boxes of the top row are shown for every group play.
                for (int iLoop = 0; iLoop < 10; iLoop++)
                {
                    chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkMillon" + iLoop, true).FirstOrDefault() as CheckBox;
                    chkMillonAllSelect.Visible = true;
                }

                for (int iLoop = 0; iLoop < 10; iLoop++)
                {
                    chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkThousand" + iLoop, true).FirstOrDefault() as CheckBox;
                    // The selection is read again for each of the ten boxes and gives the same
                    // answer every time: hidden for 组选120, shown for everything else.
                    switch (cboPlayDenomination.SelectedItem.ToString())
                    {
                        case "组选120":
                            chkMillonAllSelect.Visible = false;
                            break;
                        default:
                            chkMillonAllSelect.Visible = true;
                            break;
                    }
                }

                // The numbered boxes of the three lower rows are hidden, matching their hidden
                // captions and select-all boxes.
                for (int iLoop = 0; iLoop < 10; iLoop++)
                {
                    chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkHundred" + iLoop, true).FirstOrDefault() as CheckBox;
                    chkMillonAllSelect.Visible = false;
                }

                for (int iLoop = 0; iLoop < 10; iLoop++)
                {
                    chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkTen" + iLoop, true).FirstOrDefault() as CheckBox;
                    chkMillonAllSelect.Visible = false;
                }

                for (int iLoop = 0; iLoop < 10; iLoop++)
                {
                    chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkDigits" + iLoop, true).FirstOrDefault() as CheckBox;
                    chkMillonAllSelect.Visible = false;
                }


            }
            /// <summary>
            /// 五星组选按钮
            /// </summary>
            private void FiveStarsGroupDuplexButton()
            {
                ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Button btnAddCodeRotationNumber;
                // The buttons keep the 65-pixel spacing of the straight duplex layout, at x 10,
                // 75, 140 and 205. Only the row height changes.
                int nLocationX = 10;
                int nLocationY = 0;
                // 组选120 puts the row at y 220, which is 60 pixels above the default 280, in line
                // with its shorter panel.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "组选120":
                        nLocationY = 220;
                        break;
                    default:
                        nLocationY = 280;
                        break;
                }

                btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                btnAddCodeRotationNumber.Location = new Point(nLocationX, nLocationY);

                btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                btnAddCodeRotationNumber.Location = new Point(nLocationX + 65, nLocationY);

                btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                btnAddCodeRotationNumber.Location = new Point(nLocationX + 130, nLocationY);

                btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                btnAddCodeRotationNumber.Location = new Point(nLocationX + 195, nLocationY);
            }
            /// <summary>
            /// 五星组选下拉
            /// </summary>
            private void FiveStarsGroupDuplexComboBox()
            {
                ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                ComboBox cboBetChangeNumberRule;

                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                int nLocationY = 0;
                // The offsets are added to labPlayName.Y. With labPlayName at y 20, the default
                // puts the rule box at 385 and the double-mode box at 415. Compared with the
                // captions, the boxes sit 5 pixels higher by default (365 against 370) and 10
                // pixels higher for 组选120 (305 against 315).
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "组选120":
                        nLocationY = 305;
                        break;
                    default:
                        nLocationY = 365;
                        break;
                }

                cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                // The x offset of 72 is the same as in the straight duplex layout, so only the
                // vertical position depends on the selection.
                cboBetChangeNumberRule.Location = new Point(labPlayName.Location.X + 70 + 2, labPlayName.Location.Y + nLocationY);


                cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                cboBetChangeNumberRule.Location = new Point(labPlayName.Location.X + 70 + 2, labPlayName.Location.Y + nLocationY + 30);


            }




            //------------------------------------

            private void MoveLabel()
            {
                //计划信息布局移动
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                // The four labels are placed relative to labPlayName. labTimesVoteInfo and
                // labFreeDoublePrompt both get the point (X + 320, Y + 398), and labTimesVoteInfo2
                // sits 130 pixels further right on the same line.
                Label labTimeVoteSelect = this.m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo2 = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label labFreeDoublePrompt = this.m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;

                // labTimeVoteSelect sits 35 pixels above that shared line and 55 pixels right of
                // its start.
                labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 363);
                labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
                labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
                labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);

            }




        }
    }
}
