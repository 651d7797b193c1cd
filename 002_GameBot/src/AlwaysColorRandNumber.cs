/*
 * Arranges the main form's controls for the five-star compound and five-star group compound
 * betting modes by setting their Location, Text, Size and Visible properties. Each method looks up
 * controls by name with Controls.Find searching all child containers, then takes the first match,
 * so every name used must exist somewhere on m_oMainFormObject or the next property assignment
 * throws NullReferenceException. FiveStarsGroupDuplexLayout reads the selected play from
 * cboPlayDenomination, places the shared button, preview box and panel, and then runs the group
 * label, checkbox and numeric up-down methods in that order. Each of those three methods reads the
 * combo again on its own. The bottom-bar methods place their controls at fixed offsets from
 * labPlayName, so moving that one label moves the whole group.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        /// <summary>
        /// 赛车-5星彩-复式
        /// </summary>
        public partial class AlwaysColorRandNumberFiveStars : iPlayClass
        {
            #region -- 私有方法 --
            /// <summary>
            /// 5星复式-中文描述
            /// </summary>
            private void FiveStarsDuplexLabel()
            {
                // Fetches the five digit-position captions plus the note-count and preview labels;
                // a missing name yields null from FirstOrDefault and the cast, and the first
                // assignment below then throws.
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;     // 万位 前
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;     // 千位
                Label labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;     // 百位
                Label labTen = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;     // 十位 后
                Label labDigits = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;     // 个位
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                // Only the first three captions are repositioned, 60 pixels apart (33, 93, 153);
                // labTen and labDigits keep whatever location they already had. The note-count and
                // preview labels drop to 333 and 358, below all five checkbox rows.
                labMillion.Location = new Point(3, 33);
                labThousand.Location = new Point(3, 93);
                labHundred.Location = new Point(3, 153);
                labNoteNumberCount.Location = new Point(5, 333);
                labPreviewNumber.Location = new Point(5, 358);

                // Captions are reset here because the group layout overwrites labMillion and
                // labThousand with multiplicity names such as 二重号位, so switching back to compound
                // mode needs the digit names restored.
                labMillion.Text = "万位 :";
                labThousand.Text = "千位 :";
                labHundred.Text = "百位 :";
                labTen.Text = "十位 :";
                labDigits.Text = "个位 :";

                // All five captions are shown, undoing the group layout, which hides the hundred,
                // ten and digit captions.
                labMillion.Visible = true;
                labThousand.Visible = true;
                labHundred.Visible = true;
                labTen.Visible = true;
                labDigits.Visible = true;
            }

            /// <summary>
            /// 5星复式-投注区域
            /// </summary>
            private void FiveStarsDuplexCheckBox()
            {
                // One variable is reused for every lookup; each row is an all-select box followed
                // by ten boxes suffixed 0 to 9, one per digit.
                CheckBox chk;

                #region -- 万位第一行可选和全选 --
                // 第一行全选
                chk = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;
                // 显示万位这一行的10个选择框
                for (int i = 0; i < 10; i++)
                {
                    // The name is built from the prefix plus the loop index, so the form must hold
                    // chkMillon0 through chkMillon9 with that exact spelling.
                    chk = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }
                #endregion

                #region -- 千位第一行可选和全选 --
                // 第一行全选
                chk = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;
                // 显示千位这一行的10个选择框
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }
                #endregion

                #region -- 百位第一行可选和全选 --
                // 第一行全选
                chk = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;
                // 显示百位这一行的10个选择框
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }
                #endregion

                #region -- 十位第一行可选和全选 --
                // 第一行全选
                chk = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;
                // 显示十位这一行的10个选择框
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }
                #endregion

                #region -- 个位第一行可选和全选 --
                // 第一行全选
                chk = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;
                // 显示个位这一行的10个选择框
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }
                #endregion

                #region -- 加奖 --
                // 隐藏加奖全选和46个选择框
                chk = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                // The bonus area does not belong to this mode, so its all-select box and the 46
                // boxes chkAddedValue0 to chkAddedValue45 are hidden.
                chk.Visible = false;
                for (int i = 0; i < 46; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
                #endregion
            }

            /// <summary>
            /// 5星复式-单选区选数框
            /// </summary>
            private void FiveStarsDuplexNumericUpDown()
            {
                NumericUpDown nud;
                // Walks nudRandNumber1 to nudRandNumber5, showing all five.
                for (int i = 1; i <= 5; i++)
                {
                    nud = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    // Only boxes 1 to 3 get a position, each 25 pixels below its caption (58, 118,
                    // 178 against 33, 93, 153); boxes 4 and 5 keep their current location.
                    if (i == 1)
                    {
                        nud.Location = new Point(7, 58);
                    }
                    if (i == 2)
                    {
                        nud.Location = new Point(7, 118);
                    }
                    if (i == 3)
                    {
                        nud.Location = new Point(7, 178);
                    }
                    nud.Visible = true;
                }
            }
            /// <summary>
            /// 5星组选复式-布局
            /// </summary>
            private void FiveStarsGroupDuplexLayout()
            {
                // btnRandNumber holds the refresh button and labPreviewNumber here holds the
                // RichTextBox rtfPreviewNumber, not the Label of the same local name used in the
                // label methods.
                Button btnRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;   // 随机生成号码按钮
                RichTextBox labPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;  // 预览号码框
                ComboBox cbo = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Panel panelNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;        // 号码面板

                // SelectedItem must be non-null, since ToString is called on it directly; the same
                // holds in each group method below.
                switch (cbo.SelectedItem.ToString())
                {
                    // 组选120 uses one selection row instead of two, so the button and preview box
                    // sit 47 pixels higher (125 vs 172, 155 vs 202) and the panel is 30 pixels
                    // shorter (210 vs 240).
                    case "组选120":
                        btnRandNumber.Location = new Point(215, 125);
                        labPreviewNumber.Location = new Point(8, 155);
                        panelNumber.Size = new Size(298, 210);
                        break;
                    // Every other play name, including ones not listed in the label method, gets
                    // the two-row layout.
                    default:
                        btnRandNumber.Location = new Point(215, 172);
                        labPreviewNumber.Location = new Point(8, 202);
                        panelNumber.Size = new Size(298, 240);
                        break;
                }

                // The three helpers each set a separate set of controls and each re-reads the
                // combo, so their order does not change the result.
                FiveStarsGroupDuplexLabel();
                FiveStarsGroupDuplexCheckBox();
                FiveStarsGroupDuplexNumericUpDown();
            }

            #region -- 五星复式-组复式 --
            /// <summary>
            /// 5星组选复式-中文描述
            /// </summary>
            private void FiveStarsGroupDuplexLabel() {
                // Same lookups as the compound label method plus the play combo, which decides the
                // caption text.
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;     // 万位 前
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;     // 千位
                Label labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;     // 百位
                Label labTen = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;     // 十位 后
                Label labDigits = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;     // 个位
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                ComboBox cbo = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                // Captions keep the compound-mode positions; the count and preview labels move up
                // to 152 and 177 because at most two rows are used.
                labMillion.Location = new Point(3, 33);
                labThousand.Location = new Point(3, 93);
                labHundred.Location = new Point(3, 153);
                labNoteNumberCount.Location = new Point(5, 152);
                labPreviewNumber.Location = new Point(5, 177);

                // Defaults for two-row plays: the first two captions visible, the other three
                // hidden; the switch below then adjusts them per play.
                labMillion.Visible = true;
                labThousand.Visible = true;
                labHundred.Visible = false;
                labTen.Visible = false;
                labDigits.Visible = false;

                // A play name with no case here leaves labMillion and labThousand with whatever
                // text they held before, such as 万位 : from the compound mode.
                switch (cbo.SelectedItem.ToString())
                {
                    // 组选120 hides both captions and moves the count and preview labels further up,
                    // to 100 and 130, matching the shorter panel. Its caption text is left
                    // unchanged.
                    case "组选120":
                        labMillion.Visible = false;
                        labThousand.Visible = false;
                        labNoteNumberCount.Location = new Point(5, 100);
                        labPreviewNumber.Location = new Point(5, 130);
                        break;
                    // 组选60 and 组选30 share captions, so the first case falls through to the second.
                    case "组选60":
                    case "组选30":
                        // The first row picks the repeated digit and the second row the single
                        // digits; the captions name the multiplicity each row stands for.
                        labMillion.Text = "二重号位:";
                        labThousand.Text = "单号位:";
                        break;
                    case "组选20":
                        labMillion.Text = "三重号位:";
                        labThousand.Text = "单号位:";
                        break;
                    // 组选10 is the only case whose second row is a pair row rather than a
                    // single-digit row.
                    case "组选10":
                        labMillion.Text = "三重号位:";
                        labThousand.Text = "二重号位:";
                        break;
                    // 组选5 pairs a four-of-a-kind row with a single-digit row.
                    case "组选5":
                        labMillion.Text = "四重号位:";
                        labThousand.Text = "单号位:";
                        break;
                }
            }

            /// <summary>
            /// 5星组选复式-投注区域
            /// </summary>
            private void FiveStarsGroupDuplexCheckBox() {
                CheckBox chk;
                // The combo is read once per checkbox below, once for the all-select box and once
                // for each of the ten boxes.
                ComboBox cbo = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                #region -- 万位第一行可选和全选 --
                // 第一行全选
                chk = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                // The first row, all-select box included, is shown for every group play.
                chk.Visible = true;
                // 显示万位这一行的10个选择框
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }
                #endregion

                #region -- 千位第一行可选和全选 --
                // 第一行全选
                chk = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                // The second row exists for every group play except 组选120, which uses one row
                // only.
                if (cbo.SelectedItem.ToString() == "组选120")
                {
                    chk.Visible = false;
                }
                else
                {
                    chk.Visible = true;
                }
                // 千位这一行的10个选择框
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    // Same rule as the all-select box above, applied to chkThousand0 through
                    // chkThousand9.
                    switch (cbo.SelectedItem.ToString())
                    {
                        case "组选120":
                            chk.Visible = false;
                            break;
                        default:
                            chk.Visible = true;
                            break;
                    }
                }
                #endregion

                #region -- 百位第一行可选和全选 --
                // 第一行全选
                chk = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                // Rows three to five are never used by group plays, so all three rows and their
                // all-select boxes are hidden.
                chk.Visible = false;
                // 隐藏百位这一行的10个选择框
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
                #endregion

                #region -- 十位第一行可选和全选 --
                // 第一行全选
                chk = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                // 隐藏十位这一行的10个选择框
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
                #endregion

                #region -- 个位第一行可选和全选 --
                // 第一行全选
                chk = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                // 隐藏个位这一行的10个选择框
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
                #endregion
            }
            /// <summary>
            /// 5星组选复式-单选区选数框
            /// </summary>
            private void FiveStarsGroupDuplexNumericUpDown() {
                NumericUpDown nud;
                ComboBox cbo = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                // Only the first two numeric boxes can be visible in group mode; box 3 is still
                // positioned but then hidden.
                for (int i = 1; i <= 5; i++)
                {
                    nud = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    // Positions match the compound method: caption Y plus 25. Boxes 4 and 5 are
                    // not moved.
                    if (i == 1)
                    {
                        nud.Location = new Point(7, 58);
                    }
                    else if (i == 2)
                    {
                        nud.Location = new Point(7, 118);
                    }
                    else if (i == 3)
                    {
                        nud.Location = new Point(7, 178);
                    }
                    // Boxes 1 and 2 are shown first and box 2 is then hidden again for 组选120,
                    // giving one box for one row and two boxes otherwise; boxes 3 to 5 are always
                    // hidden.
                    if (i <= 2)
                    {
                        nud.Visible = true;
                        if (cbo.SelectedItem.ToString() == "组选120")
                        {
                            if (i == 2)
                            {
                                nud.Visible = false;
                            }
                        }
                    }
                    else
                    {
                        nud.Visible = false;
                    }
                }
            }
            #endregion

            /// <summary>
            /// 移动底部文字标签
            /// </summary>
            private void MoveLabel()
            {
                // labPlayName is only read, as the anchor point for the five bottom labels
                // positioned below.
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label labRandBetDoublePrompt = m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
                Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;

                // Each label goes to labPlayName's location plus a fixed offset; with labPlayName
                // at (10, 20), labTimeVoteSelect lands at (388, 383).
                labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 378, labPlayName.Location.Y + 363);    // 按期追号
                // labTimesVoteInfo and labFreeDoublePrompt below both get the offset (+320, +398),
                // so they occupy the same spot.
                labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
                labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
                labRandBetDoublePrompt.Location = new Point(labPlayName.Location.X + 390, labPlayName.Location.Y + 316);
                labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
            }

            /// <summary>
            /// 移动翻倍文字标签
            /// </summary>
            private void MoveTextBox()
            {
                // The local named labTimesVoteInfo actually holds labPlayName, the same anchor
                // used by MoveLabel.
                TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // The offset (+320, +363) puts the textbox one pixel below nudTimeVote's offset
                // (+320, +362) set in MoveNumericUpDown.
                txtFreeMultiple.Location = new Point(labTimesVoteInfo.Location.X + 320, labTimesVoteInfo.Location.Y + 363);   // 自由翻倍
            }

            /// <summary>
            /// 按钮位置
            /// </summary>
            private void ShowAndHideBar()
            {
                // The anchor is again labPlayName, under the local name labTimesVoteInfo.
                Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                CheckBox chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;

                // 倍投选择框
                chkIsTimesVote.Location = new Point(labTimesVoteInfo.Location.X + 320, labTimesVoteInfo.Location.Y + 315);
                // 随机倍投选择框
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                // chkIsTimesVote is reused: it now holds chkIsRepeatDouble, placed 140 pixels
                // right of the times-vote checkbox on the same row (+315); the next lookup reuses
                // it for chkIsFreeMultiple, 23 pixels lower.
                chkIsTimesVote.Location = new Point(labTimesVoteInfo.Location.X + 460, labTimesVoteInfo.Location.Y + 315);
                // 自由翻倍选择框
                chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                chkIsTimesVote.Location = new Point(labTimesVoteInfo.Location.X + 320, labTimesVoteInfo.Location.Y + 338);

                #region -- 隐藏玩法按钮 --
                // Everything from here on is only hidden, never shown, so calling this method
                // clears the option rows of other play types.
                CheckBox chk;

                #region -- 定位万位 --
                // The five per-position option checkboxes are hidden one by one by their fixed
                // names.
                chk = m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                #endregion

                #region -- 定位全选按钮/大串号/小单双 --
                chk = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                // Indices run from 1 to 12, so the form needs chkSizeOrSingleOrDouble1 through
                // chkSizeOrSingleOrDouble12; there is no index 0 here.
                for (int i = 1; i < 13; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }

                // Repeats the bonus-box hiding also done in FiveStarsDuplexCheckBox:
                // chkAddedValue0 through chkAddedValue45.
                for (int i = 0; i < 46; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
                #endregion

                #region -- 定位全选按钮/特殊号码 --
                chk = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                // Three special-number boxes, indices 0 to 2.
                for (int i = 0; i < 3; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
                #endregion

                #region -- 定位全选按钮/大小数 --
                chk = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                // Six size boxes and, below, six odd/even boxes, each indexed 0 to 5.
                for (int i = 0; i < 6; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
                #endregion

                #region -- 定位全选按钮/单双数 --
                chk = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                for (int i = 0; i < 6; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
                #endregion

                #endregion
            }

            /// <summary>
            /// 按钮位置
            /// </summary>
            private void MoveNumericUpDown()
            {
                // Fetches the period-chase, additional and max-multiple numeric boxes; the local
                // labTimesVoteInfo below again holds labPlayName.
                NumericUpDown nudTimeVote = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;          // 按期追号
                NumericUpDown nudTimeVoteAdditional = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                NumericUpDown nudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
                Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // Period-chase and additional boxes share one row at Y offset +362, 95 pixels
                // apart horizontally.
                nudTimeVote.Location = new Point(labTimesVoteInfo.Location.X + 320, labTimesVoteInfo.Location.Y + 362);
                nudTimeVoteAdditional.Location = new Point(labTimesVoteInfo.Location.X + 415, labTimesVoteInfo.Location.Y + 362);
                // The max-multiple box sits 31 pixels lower at offset (+368, +393), near the +398
                // row of the info labels.
                nudLimitMaxMultiple.Location = new Point(labTimesVoteInfo.Location.X + 368, labTimesVoteInfo.Location.Y + 393);
            }

            #endregion
        }
    }
}
