/*
 * Rearranges the shared main form's WinForms controls for the last-three play. Each method looks
 * controls up by name across all nested containers, then moves, hides, shows, relabels or unchecks
 * them. TheLastThreeAddesValueLayout shows the sum-value checkboxes that match the selected play.
 * ShowAndModifyLabel, ShowAndHideBar, ShowAndHideNumericUpDown and MoveTextBox position the shared
 * labels, checkboxes, spinners and text box and hide the ones that belong to other plays, and
 * ClearContent resets the selections. Several methods write the same controls, such as the
 * chkAddedValue boxes and nudRandNumber1, so what ends up on screen depends on which of them runs
 * last.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    /// <summary>
    /// 【整合开彩后选择号码】-【彩种时时彩的【后三】玩法的数据】
    /// </summary>
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberTheLastThree : iPlayClass
        {
            /// <summary>
            /// 显示跟后三玩法对应的【投注项】
            /// </summary>
            private void TheLastThreeAddesValueLayout()
            {
                #region 控制万千百的Label显示隐藏
                // Controls.Find with true searches every nested container. FirstOrDefault gives
                // null when no control has that name, and the as cast gives null for a control of
                // another type. So every name used in this class must exist on the main form as
                // that control type, or the next member access throws NullReferenceException.
                Label labMillion = this.m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = this.m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;

                // The row captions for the ten-thousands, thousands and hundreds rows are hidden
                // because this play picks sums, not digits per position. ShowAndModifyLabel
                // positions these labels but never makes them visible again.
                labMillion.Visible = false;
                labThousand.Visible = false;
                labHundred.Visible = false;
                #endregion

                #region 控制投注号码、选号个数、清空面板三个控件的布局
                Button btnRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                // These are fixed pixel positions inside the parent container. The count label,
                // preview caption and preview box stack downward at y 220, 250 and 275, and the
                // refresh button sits at x 215, level with the preview caption.
                labNoteNumberCount.Location = new Point(8, 220);
                labPreviewNumber.Location = new Point(8, 250);
                rtfPreviewNumber.Location = new Point(8, 275);
                btnRefreshRandNumber.Location = new Point(215,245);
                #endregion

                #region 全选
                CheckBox chkAllSelect = this.m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Visible = false;

                chkAllSelect = this.m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Visible = false;

                chkAllSelect = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Visible = false;

                // Of the four all-select boxes touched here, only the one for the sum-value group
                // stays visible.
                chkAllSelect = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Visible = true;
                #endregion

                #region 显示后三对应的【点击图片投注】控件
                // Hides digit boxes 0 to 9 in each of the three positional rows, which leaves only
                // the sum boxes selectable.
                for (int iIndex = 0; iIndex < 10; ++iIndex)
                {
                    CheckBox chkItem = this.m_oMainFormObject.Controls.Find("chkMillon" + iIndex, true).FirstOrDefault() as CheckBox;
                    chkItem.Visible = false;
                }
                for (int iIndex = 0; iIndex < 10; ++iIndex)
                {
                    CheckBox chkItem = this.m_oMainFormObject.Controls.Find("chkThousand" + iIndex, true).FirstOrDefault() as CheckBox;
                    chkItem.Visible = false;
                }
                for (int iIndex = 0; iIndex < 10; ++iIndex)
                {
                    CheckBox chkItem = this.m_oMainFormObject.Controls.Find("chkHundred" + iIndex, true).FirstOrDefault() as CheckBox;
                    chkItem.Visible = false;
                }
                #endregion

                #region 设置CheckBox的Text属性，也就是投注项的个数。
                // SelectedItem must be non-null here, or ToString throws. Any text other than the
                // two cases leaves the chkAddedValue boxes as earlier calls left them.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "直选和值":
                        {
                            // Three digits of 0 to 9 add up to 0 through 27, so 28 boxes are shown
                            // and box n is captioned n; for example, chkAddedValue27 reads 27.
                            for (int iIndex = 0; iIndex < 28; ++iIndex)
                            {
                                CheckBox chkItem = this.m_oMainFormObject.Controls.Find("chkAddedValue" + iIndex, true).FirstOrDefault() as CheckBox;
                                chkItem.Visible = true;
                                chkItem.Text = iIndex.ToString();
                            }
                        }
                        break;
                    case "组选和值":
                        {
                            for (int iIndex = 0; iIndex < 28; ++iIndex)
                            {
                                CheckBox chkItem = this.m_oMainFormObject.Controls.Find("chkAddedValue" + iIndex, true).FirstOrDefault() as CheckBox;
                                // The caption is shifted by one: chkAddedValue0 reads 1 and
                                // chkAddedValue25 reads 26. chkAddedValue26 and chkAddedValue27
                                // are hidden, which leaves 26 boxes for sums 1 to 26. Boxes 28 to
                                // 45 are not touched in either case.
                                if (iIndex < 26)
                                {
                                    chkItem.Visible = true;
                                    chkItem.Text = (iIndex + 1).ToString();
                                }
                                else
                                {
                                    chkItem.Visible = false;
                                }
                            }
                        }
                        break;
                }
                #endregion

                #region 设置随机数的NumericUpDown数量和是否显示
                // Only the first random-count spinner is used in this play. It is moved to (7, 35)
                // and spinners 2 and 3 are hidden. ShowAndHideNumericUpDown moves the same spinner
                // to (7, 58), so whichever of the two runs later decides where it sits.
                for (int iIndex = 1; iIndex <= 3; ++iIndex)
                {
                    NumericUpDown nudItem = this.m_oMainFormObject.Controls.Find("nudRandNumber" + iIndex, true).FirstOrDefault() as NumericUpDown;
                    if (iIndex == 1)
                    {
                        nudItem.Location = new Point(7, 35);
                        nudItem.Visible = true;
                    }
                    else
                    {
                        nudItem.Visible = false;
                    }
                }
                #endregion

                #region 设置跟【直选/单式】对应的点击图片选择的投注项
                // Hides special-number boxes 0 to 2; ShowAndHideBar hides the same three boxes.
                for (int iIndex = 0; iIndex < 3; ++iIndex)
                {
                    CheckBox chkItem = this.m_oMainFormObject.Controls.Find("chkSpecialNumber" + iIndex, true).FirstOrDefault() as CheckBox;
                    chkItem.Visible = false;
                }
                #endregion

                #region 设置跟【组三】和【组六】对应的点击图片选择的投注项
                // Only the first size all-select box and size/odd/even boxes 1 to 4 are hidden
                // here; ShowAndHideBar covers boxes 1 to 12.
                CheckBox chkSizeAll = this.m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkSizeAll.Visible = false;
                for (int iIndex = 1; iIndex <= 4; ++iIndex)
                {
                    CheckBox chkItem = this.m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + iIndex, true).FirstOrDefault() as CheckBox;
                    chkItem.Visible = false;
                }
                #endregion
            }

            /// <summary>
            /// 显示和隐藏和彩种相关
            /// </summary>
            private void ShowAndModifyLabel()
            {
                #region  设置彩种的LabelShow
                // labPlayName is only read, as an anchor. The vote and prompt labels below are
                // placed at fixed offsets from its location, so moving the play-name label moves
                // all of them.
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label labMillion = this.m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand = this.m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits = this.m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                Label labTimeVoteSelect = this.m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo2 = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label labRandBetDoublePrompt = this.m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
                Label labFreeDoublePrompt = this.m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;

                // The row captions sit 60 pixels apart (33, 93, 153), the same spacing as the
                // random-count spinners in ShowAndHideNumericUpDown, which sit 25 pixels lower at
                // 58, 118 and 178.
                labMillion.Location = new Point(3, 33);
                labThousand.Location = new Point(3, 93);
                labHundred.Location = new Point(3, 153);
                // With labPlayName at (10, 5), this puts labTimeVoteSelect at (385, 368) and
                // labTimesVoteInfo at (330, 403). labTimesVoteInfo and labFreeDoublePrompt get the
                // same offset (320, 398), so they share one spot.
                labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 363);
                labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
                labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
                labRandBetDoublePrompt.Location = new Point(labPlayName.Location.X + 390, labPlayName.Location.Y + 316);
                labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);

                // The tens and units captions are hidden because this play has no rows for those
                // positions.
                labTen.Visible = false;
                labDigits.Visible = false;
                #endregion
            }

            /// <summary>
            /// 显示和隐藏复选框
            /// </summary>
            private void ShowAndHideBar()
            {
                #region 设置彩种的CheckBoxShow
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                CheckBox chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                // The variable chkIsTimesVote is reused for every later lookup, so from the next
                // assignment on it no longer refers to that checkbox. chkIsTimesVote and
                // chkIsRepeatDouble share the row at Y + 315, 140 pixels apart, and
                // chkIsFreeMultiple sits 23 pixels below the first.
                chkIsTimesVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 315);
                chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                chkIsTimesVote.Location = new Point(labPlayName.Location.X + 460, labPlayName.Location.Y + 315);
                chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                chkIsTimesVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 338);

                // Hides all five chkOptional boxes, Million through Digits.
                chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                chkIsTimesVote.Visible = false;
                chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                chkIsTimesVote.Visible = false;
                chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                chkIsTimesVote.Visible = false;
                chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                chkIsTimesVote.Visible = false;
                chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                chkIsTimesVote.Visible = false;

                // Hides the tens and units all-select boxes and all three size all-select boxes.
                chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkIsTimesVote.Visible = false;
                chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkIsTimesVote.Visible = false;
                chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkIsTimesVote.Visible = false;
                chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                chkIsTimesVote.Visible = false;
                chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                chkIsTimesVote.Visible = false;
                // Tens and units digit boxes 0 to 9 are hidden here. The other three digit rows
                // are hidden in TheLastThreeAddesValueLayout.
                for (int iIndex = 0; iIndex < 10; ++iIndex)
                {
                    chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkTen" + iIndex, true).FirstOrDefault() as CheckBox;
                    chkIsTimesVote.Visible = false;
                }
                for (int iIndex = 0; iIndex < 10; ++iIndex)
                {
                    chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkDigits" + iIndex, true).FirstOrDefault() as CheckBox;
                    chkIsTimesVote.Visible = false;
                }
                // These names are numbered from 1 to 12, matching the range that ClearContent
                // unchecks.
                for (int iIndex = 1; iIndex < 13; ++iIndex)
                {
                    chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + iIndex, true).FirstOrDefault() as CheckBox;
                    chkIsTimesVote.Visible = false;
                }
                // Hides all 46 sum boxes, indices 0 to 45, which is more than this play ever
                // shows. If this method runs after TheLastThreeAddesValueLayout, the sum boxes end
                // up hidden.
                for (int iIndex = 0; iIndex < 46; ++iIndex)
                {
                    chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkAddedValue" + iIndex, true).FirstOrDefault() as CheckBox;
                    chkIsTimesVote.Visible = false;
                }

                /**5字位置开始**/
                chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                // Hides the special-number group: its all-select box and boxes 0 to 2.
                chkIsTimesVote.Visible = false;
                for (int iIndex = 0; iIndex < 3; ++iIndex)
                {
                    chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkSpecialNumber" + iIndex, true).FirstOrDefault() as CheckBox;
                    chkIsTimesVote.Visible = false;
                }
                chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkIsTimesVote.Visible = false;
                chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkIsTimesVote.Visible = false;
                // One loop covers both the size group and the odd/even group, because each has six
                // boxes numbered 0 to 5.
                for (int iIndex = 0; iIndex < 6; ++iIndex)
                {
                    chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkSizeNumber" + iIndex, true).FirstOrDefault() as CheckBox;
                    chkIsTimesVote.Visible = false;
                    chkIsTimesVote = this.m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + iIndex, true).FirstOrDefault() as CheckBox;
                    chkIsTimesVote.Visible = false;
                }
                /*5字位置结束*/
                #endregion
            }

            /// <summary>
            /// 显示和隐藏其他控件
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                #region 设置彩种的NumericUpDownShow
                //随机号码个数
                NumericUpDown nudItem;

                //指定的投注号码
                NumericUpDown nudTimeVote = this.m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudTimeVoteAdditional = this.m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;

                //最大复式注数的NumericUpDown
                NumericUpDown nudLimitMaxMultiple = this.m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;

                //彩种ShowLabel
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                // With labPlayName at (10, 5), the times-vote spinner and its additional spinner
                // land at (330, 367) and (425, 367), 95 pixels apart. The max-multiple spinner
                // lands at (378, 398).
                nudTimeVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 362);
                nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 415, labPlayName.Location.Y + 362);
                nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 368, labPlayName.Location.Y + 393);

                // Places the three random-count spinners 60 pixels apart, level with the three
                // positional rows. TheLastThreeAddesValueLayout moves the first one again.
                nudItem = this.m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                nudItem.Location = new Point(7, 58);
                nudItem = this.m_oMainFormObject.Controls.Find("nudRandNumber2", true).FirstOrDefault() as NumericUpDown;
                nudItem.Location = new Point(7, 118);
                nudItem = this.m_oMainFormObject.Controls.Find("nudRandNumber3", true).FirstOrDefault() as NumericUpDown;
                nudItem.Location = new Point(7, 178);

                // Spinners 4 and 5 are hidden. Spinners 1 to 3 keep whatever visibility they
                // already had.
                for (int iIndex = 4; iIndex <= 5; ++iIndex)
                {
                    nudItem = this.m_oMainFormObject.Controls.Find("nudRandNumber" + iIndex, true).FirstOrDefault() as NumericUpDown;
                    nudItem.Visible = false;
                }
                #endregion
            }

            /// <summary>
            /// 移动文本框的位置
            /// </summary>
            private void MoveTextBox()
            {
                #region 设置彩种的TextBoxShow
                TextBox txtFreeMultiple = this.m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                // The free-multiple text box gets the offset (320, 363) from labPlayName, almost
                // the same spot as nudTimeVote at (320, 362) in ShowAndHideNumericUpDown.
                txtFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363);
                #endregion
            }

            /// <summary>
            /// 清空投注号码
            /// </summary>
            private void ClearContent()
            {
                #region 清空一切玩法投注面板的标识
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Resets the count to zero bets and empties the preview;
                // TheLastThreeAddesValueLayout positions these same two controls.
                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";


                // All-select boxes are unchecked first, then each individual box in the groups
                // below.
                CheckBox chkAllSelect = this.m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;

                chkAllSelect = this.m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;

                chkAllSelect = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;

                chkAllSelect = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;

                chkAllSelect = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;

                chkAllSelect = this.m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;

                chkAllSelect = this.m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;

                chkAllSelect = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect.Checked = false;

                //万
                for (int iIndex = 0; iIndex < 10; ++iIndex)
                {
                    // Digits 0 to 9 are unchecked in every position row, including rows this play
                    // hides, so no selection remains in them when another layout shows them again.
                    CheckBox chkItem = this.m_oMainFormObject.Controls.Find("chkMillon" + iIndex, true).FirstOrDefault() as CheckBox;
                    chkItem.Checked = false;
                }

                //千
                for (int iIndex = 0; iIndex < 10; ++iIndex)
                {
                    CheckBox chkItem = this.m_oMainFormObject.Controls.Find("chkThousand" + iIndex, true).FirstOrDefault() as CheckBox;
                    chkItem.Checked = false;
                }

                //百
                for (int iIndex = 0; iIndex < 10; ++iIndex)
                {
                    CheckBox chkItem = this.m_oMainFormObject.Controls.Find("chkHundred" + iIndex, true).FirstOrDefault() as CheckBox;
                    chkItem.Checked = false;
                }

                //十
                for (int iIndex = 0; iIndex < 10; ++iIndex)
                {
                    CheckBox chkItem = this.m_oMainFormObject.Controls.Find("chkTen" + iIndex, true).FirstOrDefault() as CheckBox;
                    chkItem.Checked = false;
                }

                //个
                for (int iIndex = 0; iIndex < 10; ++iIndex)
                {
                    CheckBox chkItem = this.m_oMainFormObject.Controls.Find("chkDigits" + iIndex, true).FirstOrDefault() as CheckBox;
                    chkItem.Checked = false;
                }

                //大小单双
                for (int iIndex = 1; iIndex <= 12; ++iIndex)
                {
                    // Uses the same 1-to-12 numbering that ShowAndHideBar hides.
                    CheckBox chkItem = this.m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + iIndex, true).FirstOrDefault() as CheckBox;
                    chkItem.Checked = false;
                }

                //和值
                for (int iIndex = 0; iIndex < 46; ++iIndex)
                {
                    // Clears all 46 sum boxes, including those past index 27, which this play
                    // never shows.
                    CheckBox chkItem = this.m_oMainFormObject.Controls.Find("chkAddedValue" + iIndex, true).FirstOrDefault() as CheckBox;
                    chkItem.Checked = false;
                }
                #endregion
            }
        }
    }
}
