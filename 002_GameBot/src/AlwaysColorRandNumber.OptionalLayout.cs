/*
 * Arranges the WinForms controls of the main form for two bet-entry layouts: a duplex layout with
 * five visible digit rows, and a positional/group duplex layout that keeps only the first row.
 * Each method finds its controls by name with a recursive Controls.Find on m_oMainFormObject,
 * casts them, and sets Location, Visible, Text or Size. Most option controls are placed as offsets
 * from labPlayName's Location, so moving that label moves them all. OptionalGroupDuplexLayout sets
 * the button, preview box and panel, then calls the four group helpers. No state is kept between
 * calls; every method looks its controls up again.
 */
using System.Linq;
using HtmlAgilityPack;
using GameBot;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        // 类AlwaysColorRandNumberOptional
        public partial class AlwaysColorRandNumberOptional : iPlayClass
        {
            /// <summary>
            /// 可选双面盘界面布局 (卡片与标签)
            /// </summary>
            private void OptionalDuplexLabel()
            {
                // 获得玩法名称标签
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                // 获得万位标签
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                // 获得千位标签
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                // 获得百位标签
                Label labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                // 获得十位标签
                Label labTen = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                // 获得个位标签
                Label labDigits = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                // 获得号码提示标签
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                // 获得预览号码标签
                Label labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                // 获得倍数次数即时选择标签
                Label labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                // 获得倍数次数提示标签
                Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                // 获得倍数次数提示标签
                Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                // 获得随机号码双倍注数提示标签
                Label labRandBetDoublePrompt = m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
                // 获得自由倍数注数双倍提示标签
                Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;

                // 布局可选手动输入下单的界面
                labMillion.Location = new Point(3, 33);
                // Row labels sit at fixed coordinates 60 pixels apart (y 33 and 93). The option
                // labels below are offsets from labPlayName: with labPlayName at (10, 20),
                // labTimeVoteSelect lands at (385, 383). labHundred, labTen and labDigits are only
                // renamed and shown, so they keep whatever Location they already had.
                labThousand.Location = new Point(3, 93);
                // The note count and preview labels sit low (y 333 and 358), below the five digit
                // rows. The group layout moves them up to 100 and 130.
                labNoteNumberCount.Location = new Point(5, 333);
                labPreviewNumber.Location = new Point(5, 358);
                labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 363);
                labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
                // labTimesVoteInfo2 is 130 pixels to the right of labTimesVoteInfo, on the same
                // row.
                labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 398);
                labRandBetDoublePrompt.Location = new Point(labPlayName.Location.X + 390, labPlayName.Location.Y + 316);
                // labFreeDoublePrompt gets the same offset as labTimesVoteInfo (+320, +398), so
                // the two share one spot. Keep them together when changing either offset.
                labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 398);
                // The texts are assigned on every call, so whatever text these labels had before
                // is replaced.
                labMillion.Text = "万位 :";
                labThousand.Text = "千位 :";
                labHundred.Text = "百位 :";
                labTen.Text = "十位 :";
                labDigits.Text = "个位 :";
                // All five position labels are shown, which reverses the Visible = false that
                // OptionalGroupDuplexLabel sets.
                labMillion.Visible = true;
                labThousand.Visible = true;
                labHundred.Visible = true;
                labTen.Visible = true;
                labDigits.Visible = true;
            }

            /// <summary>
            /// 可选双面盘界面布局 (复选框)
            /// </summary>
            private void OptionalDuplexCheckBox()
            {
                // 获得玩法名称标签
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                // 获得倍数次数选择复选框
                CheckBox chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                // 获得随机号码双倍注数复选框
                CheckBox chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                // 获得自由倍数注数双倍复选框
                CheckBox chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                // 获得万位可选手动输入
                CheckBox chkOptionalMillion = m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                // 获得千位可选手动输入
                CheckBox chkOptionalThousand = m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                // 获得百位可选手动输入
                CheckBox chkOptionalHundred = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                // 获得十位可选手动输入
                CheckBox chkOptionalTen = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                // 获得个位可选手动输入
                CheckBox chkOptionalDigits = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                // 获得万位全选
                CheckBox chkMillonAllSelect = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                // 获得千位全选
                CheckBox chkThousandAllSelect = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                // 获得百位全选
                CheckBox chkHundredAllSelect = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                // 获得十位全选
                CheckBox chkTenAllSelect = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                // 获得个位全选
                CheckBox chkDigitsAllSelect = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                // 获得复选框大小号码全选
                CheckBox chkSizeNumberAllSelect = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                // 获得复选框单双号码全选
                CheckBox chkSingleDoubleNumberAllSelect = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;


                // 布局可选手动输入下单的界面
                chkIsTimesVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 315);
                // Each lookup assumes the named control exists. If Find returns no match,
                // FirstOrDefault yields null and this assignment throws NullReferenceException.
                // chkIsRepeatDouble is 140 pixels right of chkIsTimesVote on the same row, and
                // chkIsFreeMultiple is 23 pixels below chkIsTimesVote.
                chkIsRepeatDouble.Location = new Point(labPlayName.Location.X + 460, labPlayName.Location.Y + 315);
                chkIsFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 338);
                // The per-position manual-input boxes are hidden in this layout.
                // OptionalGroupDuplexCheckBox shows them.
                chkOptionalMillion.Visible = false;
                chkOptionalThousand.Visible = false;
                chkOptionalHundred.Visible = false;
                chkOptionalTen.Visible = false;
                chkOptionalDigits.Visible = false;
                // All five all-select boxes are shown, one per digit row.
                chkMillonAllSelect.Visible = true;
                chkThousandAllSelect.Visible = true;
                chkHundredAllSelect.Visible = true;
                chkTenAllSelect.Visible = true;
                chkDigitsAllSelect.Visible = true;
                // Each row has ten digit boxes with suffixes 0 to 9, for example chkMillon0 to
                // chkMillon9. The loop reuses the all-select variable, so after it that name
                // refers to chkMillon9, not to the all-select box.
                for (int i = 0; i < 10; i++)
                {
                    chkMillonAllSelect = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkMillonAllSelect.Visible = true;
                }
                // Shows chkThousand0 to chkThousand9. After the loop, chkThousandAllSelect holds
                // the last box found.
                for (int i = 0; i < 10; i++)
                {
                    chkThousandAllSelect = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkThousandAllSelect.Visible = true;
                }
                // Shows chkHundred0 to chkHundred9, reusing chkHundredAllSelect in the same way.
                for (int i = 0; i < 10; i++)
                {
                    chkHundredAllSelect = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkHundredAllSelect.Visible = true;
                }
                // Shows chkTen0 to chkTen9, reusing chkTenAllSelect.
                for (int i = 0; i < 10; i++)
                {
                    chkTenAllSelect = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chkTenAllSelect.Visible = true;
                }
                // Shows chkDigits0 to chkDigits9, reusing chkDigitsAllSelect.
                for (int i = 0; i < 10; i++)
                {
                    chkDigitsAllSelect = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chkDigitsAllSelect.Visible = true;
                }
                // chkSizeNumberAllSelect and chkSingleDoubleNumberAllSelect are looked up again by
                // name and hidden, because this layout uses only the digit boxes.
                chkSizeNumberAllSelect = m_oMainFormObject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkSizeNumberAllSelect.Visible = false;
                chkSingleDoubleNumberAllSelect = m_oMainFormObject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkSingleDoubleNumberAllSelect.Visible = false;
                // Hides the six boxes of each kind, with suffixes 0 to 5, one of each per pass.
                // The all-select variables are reused, so after the loop they refer to
                // chkSizeNumber5 and chkSingleDoubleNumber5.
                for (int i = 0; i < 6; i++)
                {
                    chkSizeNumberAllSelect = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkSizeNumberAllSelect.Visible = false;
                    chkSingleDoubleNumberAllSelect = m_oMainFormObject.Controls.Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkSingleDoubleNumberAllSelect.Visible = false;
                }
            }

            /// <summary>
            /// 可选双面盘界面布局 (数字框)
            /// </summary>
            private void OptionalDuplexNumericUpDown()
            {
                // 获得玩法名称标签
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                // 获得次数选择数字框
                NumericUpDown nudTimeVote = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                // 获得次数选择偏差值数字框
                NumericUpDown nudTimeVoteAdditional = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                // 获得限定最大倍数数字框
                NumericUpDown nudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
                // 获得随机号码数字框
                NumericUpDown nudFreeMultiple;//定义值

                // 布局可选手动输入下单的界面
                nudTimeVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 362);//位置
                // nudTimeVote and nudTimeVoteAdditional share a row 95 pixels apart at y offset
                // +362, one pixel above labTimeVoteSelect's +363. nudLimitMaxMultiple sits 31
                // pixels lower. With labPlayName at (0, 0), nudTimeVote is at (320, 362).
                nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 415, labPlayName.Location.Y + 362);//位置
                nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 368, labPlayName.Location.Y + 393);//位置
                // Visits nudRandNumber1 to nudRandNumber5. Only the first two are moved, each 25
                // pixels below its row label: labMillion at 33 gives 58, and labThousand at 93
                // gives 118. Boxes 3 to 5 keep their existing Location.
                for (int i = 1; i <= 5; i++)
                {
                    nudFreeMultiple = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    // The first box goes under the first row label.
                    if (i == 1)
                    {
                        nudFreeMultiple.Location = new Point(7, 58);//位置
                    }

                    // The second box goes under the second row label.
                    if (i == 2)
                    {
                        nudFreeMultiple.Location = new Point(7, 118);//位置
                    }
                    // All five boxes become visible here. The group layout leaves only the first
                    // one visible.
                    nudFreeMultiple.Visible = true;
                }
            }

            /// <summary>
            /// 可选双面盘界面布局 (文本框)
            /// </summary>
            private void OptionalDuplexTextBox()
            {
                // 获得自由倍数下注文本框
                TextBox txtFreeMultiple = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;
                // 获得玩法名称标签
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // 布局可选手动输入下单的界面
                txtFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 363);//位置

            }

            /// <summary>
            /// 可选定位和组选双面盘界面布局 (注码和预望下单按钮)
            /// </summary>
            private void OptionalGroupDuplexLayout()
            {
                // 获得刷新随机号码下单按钮
                Button btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // 获得预览号码文本框
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // 获得下注号码面板
                Panel pnlBetNumber = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;


                // 布局可选定位和组选双面盘界面布局 (注码和预望下单按钮)
                btnRefreshRandNumber.Location = new Point(215,125);//位置
                // The group layout uses fixed coordinates here, not labPlayName offsets. The
                // preview box starts 30 pixels below the refresh button (y 125 to 155).
                rtfPreviewNumber.Location = new Point(8, 155);//位置
                // pnlBetNumber is resized to 298 by 210. None of the duplex methods in this file
                // sets this size.
                pnlBetNumber.Size = new System.Drawing.Size(298, 210);//大小

                // The four helpers run after the button, preview box and panel are placed. Each
                // helper looks up its own controls, and none of them moves labPlayName, so their
                // order does not change where anything lands.
                OptionalGroupDuplexLabel();
                OptionalGroupDuplexCheckBox();
                OptionalGroupDuplexNumericUpDown();
                OptionalGroupDuplexTextBox();

            }

            /// <summary>
            /// 可选定位和组选双面盘界面布局 (卡片与标签)
            /// </summary>
            private void OptionalGroupDuplexLabel()
            {
                // 获得玩法名称标签
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                // 获得万位标签
                Label labMillion = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                // 获得千位标签
                Label labThousand = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                // 获得百位标签
                Label labHundred = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                // 获得十位标签
                Label labTen = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                // 获得个位标签
                Label labDigits = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                // 获得号码提示标签
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                // 获得预览号码标签
                Label labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                // 获得倍数次数即时选择标签
                Label labTimeVoteSelect = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                // 获得倍数次数提示标签
                Label labTimesVoteInfo = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                // 获得倍数次数提示标签
                Label labTimesVoteInfo2 = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                // 获得随机号码双倍注数提示标签
                Label labRandBetDoublePrompt = m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
                // 获得自由倍数注数双倍提示标签
                Label labFreeDoublePrompt = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;

                // 布局可选定位和组选双面盘界面布局 (卡片与标签)
                labMillion.Location = new Point(3, 33);
                // The option labels sit lower than in OptionalDuplexLabel: labTimeVoteSelect at
                // +386 instead of +363, the info labels at +424 instead of +398, and
                // labRandBetDoublePrompt at +336 instead of +316.
                labThousand.Location = new Point(3, 93);
                // The note count and preview labels move up to y 100 and 130, above the preview
                // box that OptionalGroupDuplexLayout puts at y 155.
                labNoteNumberCount.Location = new Point(5, 100);
                labPreviewNumber.Location = new Point(5, 130);
                labTimeVoteSelect.Location = new Point(labPlayName.Location.X + 375, labPlayName.Location.Y + 386);
                labTimesVoteInfo.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 424);
                labTimesVoteInfo2.Location = new Point(labPlayName.Location.X + 450, labPlayName.Location.Y + 424);
                labRandBetDoublePrompt.Location = new Point(labPlayName.Location.X + 390, labPlayName.Location.Y + 336);
                // labFreeDoublePrompt is at +418 here, six pixels above the info labels. The
                // duplex layout puts it on their row.
                labFreeDoublePrompt.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 418);
                // The position labels are hidden but keep the Text and Location they were last
                // given.
                labMillion.Visible = false;
                labThousand.Visible = false;
                labHundred.Visible = false;
                labTen.Visible = false;
                labDigits.Visible = false;
            }

            /// <summary>
            /// 可选定位和组选双面盘界面布局 (复选框)
            /// </summary>
            private void OptionalGroupDuplexCheckBox()
            {
                // 获得玩法名称标签
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                // 获得倍数次数选择复选框
                CheckBox chkIsTimesVote = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                // 获得随机号码双倍注数复选框
                CheckBox chkIsRepeatDouble = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                // 获得自由倍数注数双倍复选框
                CheckBox chkIsFreeMultiple = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                // 获得万位可选手动输入
                CheckBox chkOptionalMillion = m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                // 获得千位可选手动输入
                CheckBox chkOptionalThousand = m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                // 获得百位可选手动输入
                CheckBox chkOptionalHundred = m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                // 获得十位可选手动输入
                CheckBox chkOptionalTen = m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                // 获得个位可选手动输入
                CheckBox chkOptionalDigits = m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                // 获得万位全选
                CheckBox chkMillonAllSelect = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                // 获得千位全选
                CheckBox chkThousandAllSelect = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                // 获得百位全选
                CheckBox chkHundredAllSelect = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                // 获得十位全选
                CheckBox chkTenAllSelect = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                // 获得个位全选
                CheckBox chkDigitsAllSelect = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;

                // 布局可选定位和组选双面盘界面布局 (复选框)
                chkIsTimesVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 335);
                // Each check box is 20 pixels lower than in OptionalDuplexCheckBox (335 against
                // 315, 358 against 338), in step with the lowered labels and numeric boxes.
                chkIsRepeatDouble.Location = new Point(labPlayName.Location.X + 460, labPlayName.Location.Y + 335);
                chkIsFreeMultiple.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 358);
                // The manual-input boxes for all five positions are shown here, the reverse of the
                // duplex layout.
                chkOptionalMillion.Visible = true;
                chkOptionalThousand.Visible = true;
                chkOptionalHundred.Visible = true;
                chkOptionalTen.Visible = true;
                chkOptionalDigits.Visible = true;
                // Only the first row's all-select box and digit boxes stay visible. Rows two to
                // five are hidden.
                chkMillonAllSelect.Visible = true;
                chkThousandAllSelect.Visible = false;
                chkHundredAllSelect.Visible = false;
                chkTenAllSelect.Visible = false;
                chkDigitsAllSelect.Visible = false;
                // Shows chkMillon0 to chkMillon9. As in the duplex method, the loop overwrites
                // chkMillonAllSelect.
                for (int i = 0; i < 10; i++)
                {
                    chkMillonAllSelect = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkMillonAllSelect.Visible = true;
                }
                // Hides the ten digit boxes of rows two to five. This method does not touch the
                // size and single-double boxes, so they keep whatever visibility they had.
                for (int i = 0; i < 10; i++)
                {
                    chkThousandAllSelect = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkThousandAllSelect.Visible = false;
                }
                // Hides chkHundred0 to chkHundred9.
                for (int i = 0; i < 10; i++)
                {
                    chkHundredAllSelect = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkHundredAllSelect.Visible = false;
                }
                // Hides chkTen0 to chkTen9.
                for (int i = 0; i < 10; i++)
                {
                    chkTenAllSelect = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chkTenAllSelect.Visible = false;
                }
                // Hides chkDigits0 to chkDigits9.
                for (int i = 0; i < 10; i++)
                {
                    chkDigitsAllSelect = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chkDigitsAllSelect.Visible = false;
                }
            }

            /// <summary>
            /// 可选定位和组选双面盘界面布局 (数字框)
            /// </summary>
            private void OptionalGroupDuplexNumericUpDown()
            {
                // 获得玩法名称标签
                Label labPlayName = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                // 获得次数选择数字框
                NumericUpDown nudTimeVote = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;
                // 获得次数选择偏差值数字框
                NumericUpDown nudTimeVoteAdditional = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                // 获得限定最大倍数数字框
                NumericUpDown nudLimitMaxMultiple = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
                // 获得随机号码数字框
                NumericUpDown nudFreeMultiple;

                // 布局可选定位和组选双面盘界面布局 (数字框)
                nudTimeVote.Location = new Point(labPlayName.Location.X + 320, labPlayName.Location.Y + 385);
                // The numeric boxes sit 23 pixels lower than in the duplex layout (+362 to +385,
                // +393 to +416), which keeps nudTimeVote one pixel above labTimeVoteSelect at
                // +386.
                nudTimeVoteAdditional.Location = new Point(labPlayName.Location.X + 415, labPlayName.Location.Y + 385);
                nudLimitMaxMultiple.Location = new Point(labPlayName.Location.X + 368, labPlayName.Location.Y + 416);
                // 循环最多5次
                for (int i = 1; i <= 5; i++)
                {
                    // nudRandNumber1 and nudRandNumber2 are placed at the same fixed spots as in
                    // the duplex layout.
                    nudFreeMultiple = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (i == 1)
                    {
                        nudFreeMultiple.Location = new Point(7, 58);
                    }

                    if (i == 2)
                    {
                        nudFreeMultiple.Location = new Point(7, 118);
                    }
                    
                    // 当i=1时，显示注数1
                    if (i == 1)
                    {
                        // nudRandNumber1 is the only box left visible. Boxes 2 to 5 are hidden,
                        // although box 2 still gets its position above.
                        nudFreeMultiple.Visible = true;
                    }
                    else
                    {
                        nudFreeMultiple.Visible = false;
                    }

                }
            }
        }
    }
}
