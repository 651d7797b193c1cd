/*
 * Sets up the odd/even count play on the main form by moving three betting-option checkboxes to
 * fixed spots, hiding the checkboxes that belong to other plays, and showing and relabelling only
 * as many odd/even count boxes as the selected play can produce. Every control is found by name
 * anywhere in the form tree through the m_oMainFormObject field, which must already hold the built
 * form. The combo box cboPlayDenomination must already have a selection when the method runs,
 * because its text chooses which count boxes appear. Labels follow the pattern "odd count 单 even
 * count 双", so each play gets one box per possible number of odd digits.
 */
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using LitJson;
using CefSharp;
using CefSharp.WinForms;

namespace GameBot
{
    internal partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// 大小或者单双
        /// </summary>
        public partial class AlwaysColorCodeTransformSizeOrSingleOrDouble : iPlayClass
        {
        #region 显示 隐藏
            /// <summary>
            /// Each lookup calls Controls.Find with searchAllChildren true, so a control nested in
            /// any panel is found, and FirstOrDefault takes the first match. The "as" cast yields
            /// null when no control has that name or it is not of the cast type. The next member
            /// access then throws NullReferenceException and stops the method part-way, leaving
            /// some controls moved or hidden and others not.
            /// </summary>
            private void ShowAndHideBarForSingleDoubleNumber()
            {
                //显示/隐藏bar
                System.Windows.Forms.ComboBox cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as System.Windows.Forms.ComboBox;
                // labPlayName is the anchor for the three option checkboxes placed below. Their
                // positions are offsets from its current Location, so if the label moves, these
                // checkboxes move with it the next time this method runs.
                System.Windows.Forms.Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as System.Windows.Forms.Label;

                //选倍追号
                System.Windows.Forms.CheckBox chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                // Sits 320 pixels right of and 315 pixels below the play-name label, so a label at
                // (10, 20) puts this box at (330, 335).
                chkIsTimesVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 315);
                //重式加倍
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                // Same row as the box above but 140 pixels further right: with the label at (10,
                // 20) this lands at (470, 335).
                chkIsTimesVote.Location = new Point(labPlayName.Location.X + 320 + 140, labPlayName.Location.Y + 315);
                //翻倍追号
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                // Same column as the first box but 23 pixels lower, 338 instead of 315, forming a
                // second row: with the label at (10, 20) it lands at (330, 358).
                chkIsTimesVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 338);

                //百万
                //chkOptionalMillion
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                // The per-position option boxes for the five digit positions are hidden because
                // this play does not pick digit positions.
                chkIsTimesVote.Visible = false;
                //千
                //chkOptionalThousand
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                chkIsTimesVote.Visible = false;
                //百
                //chkOptionalHundred
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                chkIsTimesVote.Visible = false;
                //十
                //chkOptionalTen
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                chkIsTimesVote.Visible = false;
                //个
                //chkOptionalDigits
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                chkIsTimesVote.Visible = false;

                #region 新加乐选号码
                //百万
                //chkMillonAllSelect
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                // The position-wide select-all boxes are hidden together with the digit boxes they
                // would tick, so none of them stays visible without its row.
                chkIsTimesVote.Visible = false;
                //千
                //chkThousandAllSelect
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                chkIsTimesVote.Visible = false;
                //百
                //chkHundredAllSelect
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                chkIsTimesVote.Visible = false;
                //十
                //chkTenAllSelect
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                chkIsTimesVote.Visible = false;
                //个
                //chkDigitsAllSelect
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                chkIsTimesVote.Visible = false;
                #endregion

                //大小,单双
                //前三大小 
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                // Select-all boxes for the front, middle and back three size plays and for the sum
                // play are hidden, leaving those plays' rows unusable while this play is shown.
                chkIsTimesVote.Visible = false;
                //中三大小 
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                chkIsTimesVote.Visible = false;
                //后三大小 
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                chkIsTimesVote.Visible = false;
                //和值大小单双 
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                chkIsTimesVote.Visible = false;

                //百万
                for (int i = 0; i < 10; i++)
                {
                    // Each position has ten digit boxes suffixed 0 to 9, so the five loops hide 50
                    // checkboxes in all; a gap in that numbering stops the method with a null
                    // reference.
                    chkIsTimesVote = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    chkIsTimesVote.Visible = false;
                }
                //千
                for (int i = 0; i < 10; i++)
                {
                    chkIsTimesVote = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    chkIsTimesVote.Visible = false;
                }
                //百
                for (int i = 0; i < 10; i++)
                {
                    chkIsTimesVote = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    chkIsTimesVote.Visible = false;
                }
                //十
                for (int i = 0; i < 10; i++)
                {
                    chkIsTimesVote = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    chkIsTimesVote.Visible = false;
                }
                //个
                for (int i = 0; i < 10; i++)
                {
                    chkIsTimesVote = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    chkIsTimesVote.Visible = false;
                }
                //大小,单双
                for (int i = 1; i < 13; i++)
                {
                    //玩法 大小，单双
                    chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    // Size and odd/even boxes are numbered 1 to 12, so the loop starts at 1 and
                    // stops before 13.
                    chkIsTimesVote.Visible = false;
                }

                //和值单双大小 
                for (int i = 0; i < 46; i++)
                {
                    // Sum-value boxes are numbered 0 to 45, so the loop runs 46 times.
                    chkIsTimesVote = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    chkIsTimesVote.Visible = false;
                }

                //特殊号 
                //chkSpecialNumberAllSelect
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                chkIsTimesVote.Visible = false;
                // Special-number boxes are numbered 0 to 2, three in all.
                for (int i = 0; i < 3; i++)
                {
                    //玩法
                    chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    chkIsTimesVote.Visible = false;
                }

                //大小单双 
                //chkSizeNumberAllSelect
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                chkIsTimesVote.Visible = false;

                // This select-all is the only one the method makes visible, since it belongs to
                // the odd/even count play set up below.
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                chkIsTimesVote.Visible = true;

                // The six size-number boxes, 0 to 5, are hidden. The six odd/even count boxes are
                // not hidden here; the switch below sets each of them itself.
                for (int i = 0; i < 6; i++)
                {
                    //玩法
                    chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    chkIsTimesVote.Visible = false;
                }

                #region  chkSingleDoubleNumber0-5
                // Every case sets Visible on all six chkSingleDoubleNumber boxes, so leftovers
                // from an earlier play are cleared. A selection matching no case changes none of
                // them, and they keep whatever visibility and text they had before. A null
                // SelectedItem throws here, after all the hiding above has already happened.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "五星单双个数":
                        // Box 0 is shown in every case, but its Text is never set, so it keeps the
                        // caption it already has.
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber0", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber1", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        // Five digits can hold zero to five odd digits, so this play uses all six
                        // boxes. Boxes 1 to 5 are labelled from four odd down to none: box 1 reads
                        // 4单1双 and box 5 reads 全双, meaning all even.
                        chkIsTimesVote.Text = "4单1双";
                         chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber2", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Text = "3单2双";
                         chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber3", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Text = "2单3双";
                          chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber4", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Text = "1单4双";
                          chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber5", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Text = "全双";
                        chkIsTimesVote.Visible = true;
                        break;
                    // Four digits give five outcomes, so boxes 0 to 4 are shown. Box 4 becomes 全双
                    // here, which is the caption box 5 had in the five-digit case.
                    case "四星单双个数":
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber0", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber1", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Text = "3单1双";
                        chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber2", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Text = "2单2双";
                        chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber3", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Text = "1单3双";
                        chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber4", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Text = "全双";
                        chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber5", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        // Box 5 is hidden so that its caption from a previous five-digit setup
                        // does not stay on screen.
                        chkIsTimesVote.Visible = false;
                        break;
                    // Three digits give four outcomes, so boxes 0 to 3 are shown, box 3 is
                    // labelled 全双, and boxes 4 and 5 are hidden.
                    case "前三单双个数":
                         chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber0", true).FirstOrDefault() as System.Windows.Forms.CheckBox;                        
                        chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber1", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Text = "2单1双";
                        chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber2", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Text = "1单2双";
                        chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber3", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Text = "全双";
                        chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber4", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        // Boxes 4 and 5 are hidden but not relabelled, so they keep their old
                        // captions until a four- or five-digit play sets them again.
                        chkIsTimesVote.Visible = false;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber5", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Visible = false;
                        break;
                    // The middle-three case sets exactly the same boxes and captions as the
                    // front-three case; only the combo text that selects it differs.
                    case "中三单双个数":
                         chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber0", true).FirstOrDefault() as System.Windows.Forms.CheckBox;                        
                        chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber1", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Text = "2单1双";
                        chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber2", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Text = "1单2双";
                        chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber3", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Text = "全双";
                        chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber4", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Visible = false;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber5", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Visible = false;
                        break;
                    // The back-three case repeats the front-three setup as well, so any change to
                    // the three-digit captions has to be made in all three cases.
                    case "后三单双个数":
                          chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber0", true).FirstOrDefault() as System.Windows.Forms.CheckBox;                        
                        chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber1", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Text = "2单1双";
                        chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber2", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Text = "1单2双";
                        chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber3", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Text = "全双";
                        chkIsTimesVote.Visible = true;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber4", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Visible = false;
                        chkIsTimesVote = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber5", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkIsTimesVote.Visible = false;
                        break;
                }
                #endregion
            }
            #endregion
        }
    }
}
