/*
 * Arranges the controls of the main form for four-star betting modes by finding each control by
 * name and setting its Location, Size, Visible or Text. The form comes from m_oMainFormObject, and
 * every search includes nested child controls. The Duplex methods use fixed coordinates. The
 * GroupDuplex methods read the selected text of cboPlayDenomination and use a compact layout for
 * "组选24" and "组选6" and a taller one for every other selection. Many positions are offsets from the
 * current Location of labPlayName, so moving that label moves them too. No method takes parameters
 * or returns a value; all effects are on the form's controls.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        public partial class AlwaysColorCodeTransformFourStars:iPlayClass
        {
            /// <summary>
            /// 四星二重号选择位置CheckBox
            /// </summary>
            private void FourStarsDuplexCheckBox()
            {
                // Each lookup takes the first match anywhere in the control tree, or null through
                // the as-cast, so every named control must exist with this type; otherwise setting
                // Visible throws NullReferenceException.
                CheckBox chkBox = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = true;

                chkBox = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = true;

                chkBox = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = true;

                chkBox = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = true;

                // Each digit row is expected to hold ten check boxes with suffixes 0 to 9, for
                // example chkMillon0 through chkMillon9; a missing index stops the method partway,
                // with earlier rows already shown.
                for (int i = 0; i < 10; i++)
                {
                    chkBox = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkBox.Visible = true;
                }
                for (int i = 0; i < 10; i++)
                {
                    chkBox = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkBox.Visible = true;
                }
                for (int i = 0; i < 10; i++)
                {
                    chkBox = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkBox.Visible = true;
                }
                for (int i = 0; i < 10; i++)
                {
                    chkBox = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chkBox.Visible = true;
                }
            }
            /// <summary>
            /// 四星二重号选择按钮
            /// </summary>
            private void FourStarsDuplexButton()
            {
                // The four buttons sit on one row at a fixed y of 400, with x advancing by 65 (10,
                // 75, 140, 205), so each button must be narrower than 65 pixels to avoid overlap.
                Button btn = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                btn.Location = new Point(10, 400);

                btn = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                btn.Location = new Point(75, 400);

                btn = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                btn.Location = new Point(140, 400);

                btn = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                btn.Location = new Point(205, 400);
            }


            /// <summary>
            /// 四星二重号ComBox
            /// </summary>
            private void FourStarsDuplexComboBox()
            {
                ComboBox cboChangeNumberRule;
                ComboBox cboBetDoubleMode;
                // labPlayName is read only as an anchor point; the two combo boxes are placed
                // relative to its current Location, not at absolute form coordinates.
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                cboChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                // X is the anchor plus 72. The matching labels elsewhere use anchor plus 4, so
                // each combo box starts 68 pixels to the right of its label. The rows are 30
                // pixels apart (483 and 513).
                cboChangeNumberRule.Location = new Point(labPlayName.Location.X + 70 + 2, labPlayName.Location.Y + 483);

                cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                cboBetDoubleMode.Location = new Point(labPlayName.Location.X + 70 + 2, labPlayName.Location.Y + 513);
            }
            /// <summary>
            /// 四星组选界面整体布局
            /// </summary>
            private void FourStarsGroupDuplexLayout()
            {
                // Sizes the betting panel first and then calls the four group helpers. Each helper
                // reads the selection from cboPlayDenomination again, so the combo box must have a
                // non-null SelectedItem before this runs, or ToString throws.
                ComboBox cboPlayDrnomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Panel pannel;

                pannel = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                // The compact layouts for "组选24" and "组选6" show one digit row, and the others show
                // two. The panel is 35 pixels shorter for them: 250 against 285, at a width of
                // 298.
                switch (cboPlayDrnomination.SelectedItem.ToString())
                {
                    case "组选24":
                    case "组选6":
                        pannel.Size = new Size(298, 250);
                        break;
                    default:
                        pannel.Size = new Size(298, 285);
                        break;
                }

                // The helpers only set properties of separate controls, so their order does not
                // change the result. Keeping the calls together means labels, check boxes, buttons
                // and combo boxes all follow the same selection.
                FourStarsGroupDuplexLabel();
                FourStarsGroupDuplexCheckBox();
                FourStarsGroupDuplexButton();
                FourStarsGroupDuplexComboBox();
            }
            /// <summary>
            /// 四星组选Lable
            /// </summary>
            private void FourStarsGroupDuplexLabel()
            {
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                ComboBox cboPlayDrnomination;

                cboPlayDrnomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                // These defaults suit the two-row layout: the two visible row labels are 60 pixels
                // apart (y 155 and 215), and the rule and mode labels sit at anchor offsets 370
                // and 400. The switch below only overrides them for the compact cases.
                labMillion.Location = new Point(3, 155);
                labThousand.Location = new Point(3, 215);
                labChangeNumberRule.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 370);
                labDoubleMode.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 400);
                labMillion.Visible = true;
                labThousand.Visible = true;
                // Only the top two row labels can be shown in group mode, so the hundred and ten
                // labels are always hidden here whatever the selection.
                labHundred.Visible = false;
                labTen.Visible = false;
                switch (cboPlayDrnomination.SelectedItem.ToString())
                {
                    // Both row labels are hidden. The rule and mode labels move up by 55 pixels
                    // (370 to 315, 400 to 345) to match the shorter panel.
                    case "组选24":
                        labMillion.Visible = false;
                        labThousand.Visible = false;

                        labChangeNumberRule.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 315);
                        labDoubleMode.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 345);
                        break;
                    // One row stays visible, so only labMillion is relabelled. The labels move up
                    // by the same 55 pixels as in the "组选24" case.
                    case "组选6":
                        labThousand.Visible = false;
                        labMillion.Text = "二重号位:";

                        labChangeNumberRule.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 315);
                        labDoubleMode.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 345);
                        break;
                    // Texts are set only in this case and the next one; the other cases leave Text
                    // as an earlier call set it, which matters only where the label is visible.
                    case "组选12":
                        labMillion.Text = "二重号位:";
                        labThousand.Text = "单号位:";
                        break;
                    case "组选4":
                        labMillion.Text = "三重号位:";
                        labThousand.Text = "单号位:";
                        break;
                    // Any other selection keeps both row labels visible, with their current text
                    // and the default positions.
                    default:
                        break;
                }
            }
            /// <summary>
            /// 四星组选CheckBox
            /// </summary>
            private void FourStarsGroupDuplexCheckBox()
            {
                CheckBox chkBox;
                ComboBox cboPlayDrnomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;


                // The top row's select-all box is shown in every group selection, matching the top
                // row of digit boxes, which is always shown below.
                chkBox = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = true;

                chkBox = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                // The second row's select-all box follows the same two-way split as the panel
                // size: hidden for "组选24" and "组选6", shown for everything else.
                switch (cboPlayDrnomination.SelectedItem.ToString())
                {
                    case "组选24":
                    case "组选6":
                        chkBox.Visible = false;
                        break;
                    default:
                        chkBox.Visible = true;
                        break;
                }

                // The hundred, ten and digits select-all boxes, and their rows below, are hidden
                // in every case, so no control from an earlier layout can stay visible.
                chkBox = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = false;

                chkBox = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = false;

                chkBox = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = false;


                for (int i = 0; i < 10; i++)
                {
                    chkBox = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkBox.Visible = true;
                }
                // The switch runs once per box, ten times for the same selection, so all ten
                // chkThousand boxes get the same visibility as chkThousandAllSelect above.
                for (int i = 0; i < 10; i++)
                {
                    chkBox = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    switch (cboPlayDrnomination.SelectedItem.ToString())
                    {
                        case "组选24":
                        case "组选6":
                            chkBox.Visible = false;
                            break;
                        default:
                            chkBox.Visible = true;
                            break;
                    }
                }
                // The last three rows (hundred, ten, digits) are hidden box by box. Each needs
                // indexes 0 to 9, the same as the visible rows.
                for (int i = 0; i < 10; i++)
                {
                    chkBox = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkBox.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    chkBox = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chkBox.Visible = false;
                }
                for (int i = 0; i < 10; i++)
                {
                    chkBox = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chkBox.Visible = false;
                }
            }
            /// <summary>
            /// 四星组选Button
            /// </summary>
            private void FourStarsGroupDuplexButton()
            {
                ComboBox cboPlayDrnomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Button btn;
                // presetValue is the x of the first button, and the rest follow at steps of 65,
                // the same spacing as the duplex buttons.
                int presetValue = 10;
                int locationY = 0;

                // The compact row y of 220 is 60 pixels above the default 280, the height of the
                // one digit row that is not shown.
                switch (cboPlayDrnomination.SelectedItem.ToString())
                {
                    case "组选24":
                    case "组选6":
                        locationY = 220;
                        break;
                    default:
                        locationY = 280;
                        break;
                }

                // Unlike the duplex layout, these positions are absolute within the buttons'
                // parent and do not depend on labPlayName.
                btn = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                btn.Location = new Point(presetValue, locationY);

                btn = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                btn.Location = new Point(presetValue + 65, locationY);

                btn = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                btn.Location = new Point(presetValue + 130, locationY);

                btn = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                btn.Location = new Point(presetValue + 195, locationY);
            }

            /// <summary>
            /// 四星组选ComboBox
            /// </summary>
            private void FourStarsGroupDuplexComboBox()
            {
                ComboBox cboPlayDrnomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                ComboBox cboChangeNumberRule;
                ComboBox cboBetDoubleMode;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                int locationY=0;

                // The same 60-pixel shift as the buttons: 305 for the compact selections and 365
                // otherwise, relative to the anchor label.
                switch (cboPlayDrnomination.SelectedItem.ToString())
                {
                    case "组选24":
                    case "组选6":
                        locationY = 305;
                        break;
                    default:
                        locationY = 365;
                        break;
                }

                cboChangeNumberRule = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                cboChangeNumberRule.Location = new Point(labPlayName.Location.X + 70 + 2, labPlayName.Location.Y + locationY);

                cboBetDoubleMode = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                // The mode combo box is always 30 pixels below the rule combo box. For example,
                // the default case puts them at anchor y plus 365 and plus 395, level with the
                // labels at 370 and 400.
                cboBetDoubleMode.Location = new Point(labPlayName.Location.X + 70 + 2, labPlayName.Location.Y + locationY + 30);
            }
            /// <summary>
            /// 显示和调整通用游戏参数界面中Lable控件位置
            /// </summary>
            private void ShowAndModifyLabel()
            {
                // Positions the common parameter labels relative to labPlayName, whose own
                // Location is only read.
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label labDigits = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                Label labTimeVote = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;

                // labTimeVote sits 55 pixels right of nudTimeVote (x offset 320, set in
                // MoveNumericUpDown) at almost the same y, so the two read as one row.
                labTimeVote.Location = new Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 363);
                labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
                labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
                // labFreeDoublePrompt and labTimesVoteInfo get the same point (anchor plus 320,
                // plus 398), so they overlap whenever both are visible.
                labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);

                // The digits label is hidden because no group or duplex layout here uses the
                // digits row.
                labDigits.Visible = false;
            }
            /// <summary>
            /// 显示和调整通用游戏参数界面中bar控件位置
            /// </summary>
            private void ShowAndHideBar()
            {
                // Only check boxes are handled: three are moved into the parameter area, and many
                // others, from sets not used by these layouts, are hidden.
                CheckBox chkBox;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // The three option boxes form a grid relative to the anchor. Two share y plus 315,
                // at x plus 320 and plus 460, and the third sits below the first at y plus 338.
                chkBox = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                chkBox.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 315);

                chkBox = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                chkBox.Location = new Point(labPlayName.Location.X + 460, labPlayName.Location.Y + 315);

                chkBox = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                chkBox.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 338);

                // Every optional-position box, from million to digits, is hidden, so none of them
                // can be checked in these layouts.
                chkBox = m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = false;
                chkBox = m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = false;
                chkBox = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = false;
                chkBox = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = false;
                chkBox = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = false;
                chkBox = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = false;
                chkBox = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = false;
                chkBox = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = false;
                chkBox = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = false;
                // The digit boxes are hidden here as well as in FourStarsGroupDuplexCheckBox.
                // After this method runs, they are hidden even in duplex mode, where
                // FourStarsDuplexCheckBox does not touch them.
                for (int i = 0; i < 10; i++)
                {
                    chkBox = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chkBox.Visible = false;
                }
                chkBox = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = false;
                // This set is numbered from 1 to 12 inclusive, not from zero, so the form needs
                // chkSizeOrSingleOrDouble1 through chkSizeOrSingleOrDouble12.
                for (int i = 1; i <= 12; i++)
                {
                    chkBox = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkBox.Visible = false;
                }
                // The added-value boxes run from chkAddedValue0 to chkAddedValue45, 46 controls in
                // all; each must exist, or the loop throws partway and leaves later boxes and sets
                // unchanged.
                for (int i = 0; i < 46; i++)
                {
                    chkBox = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkBox.Visible = false;
                }
                chkBox = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = false;
                // Three special-number boxes, indexes 0 to 2.
                for (int i = 0; i < 3; i++)
                {
                    chkBox = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBox.Visible = false;
                }
                chkBox = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = false; 
                chkBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkBox.Visible = false;  
                // One loop hides two sets of six boxes, because chkSizeNumber and
                // chkSingleDoubleNumber share the index range 0 to 5.
                for (int i = 0; i < 6; i++)
                {
                    chkBox = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBox.Visible = false;
                    chkBox = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBox.Visible = false;
                }

              
            }
            /// <summary>
            /// 移动通用游戏参数界面中NumericUpDown控件位置
            /// </summary>
            private void MoveNumericUpDown()
            {
                // Moves the three numeric inputs into the parameter area; only labPlayName's
                // Location is read.
                NumericUpDown nudTimeVote = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudTimeVoteAdditional = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // The two time-vote inputs share a row at anchor y plus 362, at x plus 320 and
                // plus 415. nudLimitMaxMultiple goes 31 pixels lower at x plus 368.
                nudTimeVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 362);
                nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 415, labPlayName.Location.Y + 362);
                nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 368, labPlayName.Location.Y + 393);
            }
            /// <summary>
            /// 移动通用游戏参数界面中TextBox控件位置
            /// </summary>
            private void MoveTextBox()
            {
                // txtFreeMultiple is placed at anchor plus 320, plus 363, one pixel below
                // nudTimeVote at the same x, so the two overlap whenever both are visible.
                TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                txtFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363);
            }
        }
    }
}
