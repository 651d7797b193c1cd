/*
 * Lays out the main form's WinForms controls for two layouts of the optional duplex play type: the
 * OptionalDuplex* methods and the OptionalGroupDuplex* set run by OptionalGroupDuplexLayout. Each
 * method looks controls up by name with Controls.Find(name, true), which also searches nested
 * containers, and casts the first match to the expected type. Most positions are offsets from
 * labPlayName's current Location, so they follow that label, while buttons and two position labels
 * use fixed coordinates. The layouts differ mainly in which digit checkbox rows are visible. Only
 * the controls on m_oMainFormObject are shared, and nothing here restores earlier values, so the
 * last method run decides the layout.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using HtmlAgilityPack;
using CefSharp;
using CefSharp.WinForms;
using LitJson;

namespace GameBot
{
    /// <summary>
    /// 一律轉色號類型
    /// </summary>
    partial class AlwaysColorCodeTransform
    {
        public partial class AlwaysColorCodeTransformOptional : iPlayClass
        {
            /// <summary>
            /// 雙面盤常用設定的CheckBox
            /// </summary>
            private void OptionalDuplexCheckBox()
            {
                // labPlayName is the anchor for every offset below and is never moved here. For
                // example, with it at (10, 20), chkIsTimesVote lands at (330, 335). If any name is
                // not found, or the control has another type, FirstOrDefault or the as cast gives
                // null and the next property access throws NullReferenceException.
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                CheckBox chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                // The three option checkboxes form a column at X+320, with chkIsRepeatDouble
                // beside the first at X+460. The Y offsets of 315 and 338 put the second row 23
                // pixels below the first.
                chkIsTimesVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 315);

                CheckBox chkIsRepeatDouble = this.m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                chkIsRepeatDouble.Location = new Point(labPlayName.Location.X + 460, labPlayName.Location.Y + 315);

                CheckBox chkIsFreeMultiple = this.m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                chkIsFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 338);

                // In this layout the per-position optional checkboxes are hidden. The group layout
                // below shows them again, so whichever method runs last decides their state.
                CheckBox chkOptionalMillion = this.m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                chkOptionalMillion.Visible = false;
                CheckBox chkOptionalThousand = this.m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                chkOptionalThousand.Visible = false;
                CheckBox chkOptionalHundred = this.m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                chkOptionalHundred.Visible = false;
                CheckBox chkOptionalTen = this.m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                chkOptionalTen.Visible = false;
                CheckBox chkOptionalDigits = this.m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                chkOptionalDigits.Visible = false;

                // All five select-all checkboxes are shown here, one per digit row. The group
                // layout keeps only chkMillonAllSelect visible.
                CheckBox chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonAllSelect.Visible = true;
                CheckBox chkThousandAllSelect = this.m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkThousandAllSelect.Visible = true;
                CheckBox chkHundredAllSelect = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkHundredAllSelect.Visible = true;
                CheckBox chkTenAllSelect = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkTenAllSelect.Visible = true;
                CheckBox chkDigitsAllSelect = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkDigitsAllSelect.Visible = true;

                // Each loop builds the names by appending 0 to 9 to a row prefix, so all 50 digit
                // checkboxes, ten in each of the five rows, must exist on the form. Every one is
                // made visible here.
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkMillon = this.m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkMillon.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkThousand = this.m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkThousand.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkHundred = this.m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkHundred.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkTen = this.m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chkTen.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkDigits = this.m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chkDigits.Visible = true;
                }

            }

            /// <summary>
            /// 雙面盤常用設定的Button
            /// </summary>
            private void OptionalDuplexButton()
            {
                // The four buttons sit on one fixed row at Y 460, 65 pixels apart (X 10, 75, 140,
                // 205). They do not depend on labPlayName, unlike the other controls.
                Button btnAddCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                btnAddCodeRotationNumber.Location = new Point(10, 460);

                Button btnEditCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                btnEditCodeRotationNumber.Location = new Point(75, 460);

                Button btnDeleteCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                btnDeleteCodeRotationNumber.Location = new Point(140, 460);

                Button btnClearCodeRotationNumber = this.m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                btnClearCodeRotationNumber.Location = new Point(205, 460);
            }

            /// <summary>
            /// 雙面盤常用設定的ComboBox
            /// </summary>
            private void OptionalDuplexComboBox()
            {
                ComboBox cb;

                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // Both combo boxes are placed at labPlayName X+72 and 30 pixels apart vertically
                // (Y+543 and Y+573). The single variable cb is reused for each lookup.
                cb = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                cb.Location = new Point(labPlayName.Location.X + 70 + 2, labPlayName.Location.Y + 543);

                cb = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                cb.Location = new Point(labPlayName.Location.X + 70 + 2, labPlayName.Location.Y + 573);
            }

            /// <summary>
            /// 雙面盤常用設定的NumericUpDown
            /// </summary>
            private void OptionalDuplexNumericUpDown()
            {
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                // These three NumericUpDown controls are found before any of them is moved. A
                // missing one throws before any position changes.
                NumericUpDown nudTimeVote = this.m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudTimeVoteAdditional = this.m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudLimitMaxMultiple = this.m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;

                // nudTimeVote and nudTimeVoteAdditional share row Y+362 at X+320 and X+415.
                // nudLimitMaxMultiple sits 31 pixels lower at X+368, between the two.
                nudTimeVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 362);
                nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 415, labPlayName.Location.Y + 362);
                nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 368, labPlayName.Location.Y + 393);
            }

            /// <summary>
            /// 雙面盤常用設定的TextBox
            /// </summary>
            private void OptionalDuplexTextBox()
            {
                TextBox txtTextBox = this.m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // txtFreeMultiple goes to X+320, Y+363. That is the same column as nudTimeVote and
                // one pixel lower, so the two controls occupy nearly the same spot.
                txtTextBox.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363);
            }

            #region 雙面盤可選類型的常用設定

            /// <summary>
            /// 雙面盤可選類型的常用設定
            /// </summary>
            private void OptionalGroupDuplexLayout()
            {
                // pnlBetNumber is resized to 298 by 250 before the sub-layouts run. The group
                // buttons later placed at Y 220 fall within that height.
                ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Panel pnlBetNumber = this.m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                pnlBetNumber.Size = new Size(298, 250);

                // The six calls each find and place their own controls and share no values with
                // each other. Their order therefore only matters where two calls touch the same
                // control, and none of them do.
                this.OptionalGroupDuplexLabel();
                this.OptionalGroupDuplexCheckBox();
                this.OptionalGroupDuplexButton();
                this.OptionalGroupDuplexComboBox();
                this.OptionalGroupDuplexNumericUpDown();
                this.OptionalGroupDuplexTextBox();
            }

            /// <summary>
            /// 雙面盤可選類型的常用設定的Label
            /// </summary>
            private void OptionalGroupDuplexLabel()
            {
                // All twelve labels are looked up first. A missing name throws before any label is
                // moved or hidden.
                Label labMillion = this.m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = this.m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits = this.m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                Label labTimeVoteSelect = this.m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo2 = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label labFreeDoublePrompt = this.m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // labMillion and labThousand get fixed coordinates 60 pixels apart, not offsets
                // from labPlayName. Both are hidden a few lines later along with the other
                // position labels.
                labMillion.Location = new Point(3, 155);
                labThousand.Location = new Point(3, 215);
                // labTimesVoteInfo and labFreeDoublePrompt are both placed at X+320, Y+424, so
                // they share one spot. labTimesVoteInfo2 sits on the same row at X+450.
                labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 386);
                labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 424);
                labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 424);
                labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 424);
                // Each label sits at X+4, 10 pixels below its combo box from
                // OptionalGroupDuplexComboBox (Y+315 against Y+305, and Y+345 against Y+335). The
                // combo boxes themselves start at X+72.
                labChangeNumberRule.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 315);
                labDoubleMode.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 345);

                // All five position labels are hidden in this layout. Neither layout in this file
                // sets them visible again.
                labMillion.Visible = false;
                labThousand.Visible = false;
                labHundred.Visible = false;
                labTen.Visible = false;
                labDigits.Visible = false;
            }

            /// <summary>
            /// 雙面盤可選類型的常用設定的CheckBox
            /// </summary>
            private void OptionalGroupDuplexCheckBox()
            {
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                CheckBox chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                // The option checkboxes sit 20 pixels lower than in the duplex layout (Y+335 and
                // Y+358 against Y+315 and Y+338). chkIsRepeatDouble moves left to X+400 from
                // X+460.
                chkIsTimesVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 335);

                CheckBox chkIsRepeatDouble = this.m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                chkIsRepeatDouble.Location = new Point(labPlayName.Location.X + 400, labPlayName.Location.Y + 335);

                CheckBox chkIsFreeMultiple = this.m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                chkIsFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 358);

                // Unlike the duplex layout, the five per-position optional checkboxes are shown
                // here.
                CheckBox chkOptionalMillion = this.m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                chkOptionalMillion.Visible = true;
                CheckBox chkOptionalThousand = this.m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                chkOptionalThousand.Visible = true;
                CheckBox chkOptionalHundred = this.m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                chkOptionalHundred.Visible = true;
                CheckBox chkOptionalTen = this.m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                chkOptionalTen.Visible = true;
                CheckBox chkOptionalDigits = this.m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                chkOptionalDigits.Visible = true;

                // Only the first row's select-all checkbox stays visible. The other four are
                // hidden to match the hidden digit rows below.
                CheckBox chkMillonAllSelect = this.m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonAllSelect.Visible = true;
                CheckBox chkThousandAllSelect = this.m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkThousandAllSelect.Visible = false;
                CheckBox chkHundredAllSelect = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkHundredAllSelect.Visible = false;
                CheckBox chkTenAllSelect = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkTenAllSelect.Visible = false;
                CheckBox chkDigitsAllSelect = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkDigitsAllSelect.Visible = false;

                // Only chkMillon0 through chkMillon9 are shown. The next four loops hide the
                // remaining 40 digit checkboxes.
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkMillon = this.m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkMillon.Visible = true;
                }

                // The Thousand, Hundred, Ten and Digits rows are hidden one checkbox at a time,
                // each by its built name. All forty of these names must still exist on the form,
                // or the lookup throws.
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkThousand = this.m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkThousand.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkHundred = this.m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkHundred.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkTen = this.m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chkTen.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkDigits = this.m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chkDigits.Visible = false;
                }
            }

            /// <summary>
            /// 雙面盤可選類型的常用設定的Button
            /// </summary>
            private void OptionalGroupDuplexButton()
            {
                Button btnTemp;

                // The buttons use a fixed base of (10, 220) and step 65 pixels in X, giving 10,
                // 75, 140 and 205. That is the same spacing as OptionalDuplexButton, but 240
                // pixels higher.
                int nLocationX = 10;
                int nLocationY = 220;

                btnTemp = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                btnTemp.Location = new Point(nLocationX, nLocationY);

                btnTemp = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                btnTemp.Location = new Point(nLocationX + 65, nLocationY);

                btnTemp = this.m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                btnTemp.Location = new Point(nLocationX + 130, nLocationY);

                btnTemp = this.m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                btnTemp.Location = new Point(nLocationX + 195, nLocationY);
            }

            /// <summary>
            /// 雙面盤可選類型的常用設定的ComboBox
            /// </summary>
            private void OptionalGroupDuplexComboBox()
            {
                ComboBox cb;

                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // nRefLocationY sets the row of the first combo box. The second is placed 30
                // pixels below it, and OptionalGroupDuplexLabel places the matching labels at 315
                // and 345, ten pixels under each box.
                int nRefLocationY = 305;

                cb = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                cb.Location = new Point(labPlayName.Location.X + 70 + 2, labPlayName.Location.Y + nRefLocationY);

                // With labPlayName at Y 20, this gives cboBetChangeNumberRule Y 325 and
                // cboBetDoubleMode Y 355.
                cb = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                cb.Location = new Point(labPlayName.Location.X + 70 + 2, labPlayName.Location.Y + nRefLocationY + 30);
            }

            /// <summary>
            /// 雙面盤可選類型的常用設定的NumericUpDown
            /// </summary>
            private void OptionalGroupDuplexNumericUpDown()
            {
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                NumericUpDown nudTimeVote = this.m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudTimeVoteAdditional = this.m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudLimitMaxMultiple = this.m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;

                // These offsets are the duplex ones (362, 362, 393) moved 23 pixels lower to 385,
                // 385 and 416. The X offsets 320, 415 and 368 are unchanged.
                nudTimeVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 385);
                nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 415, labPlayName.Location.Y + 385);
                nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 368, labPlayName.Location.Y + 416);
            }

            /// <summary>
            /// 雙面盤可選類型的常用設定的TextBox
            /// </summary>
            private void OptionalGroupDuplexTextBox()
            {
                TextBox txtTextBox = this.m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // The Y offset 383 is 20 below the duplex layout's 363. It places txtFreeMultiple
                // two pixels above nudTimeVote at X+320, so the two share nearly the same spot.
                txtTextBox.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 383);
            }
            #endregion
        }
    }
}
