/*
 * Lays out the main form for four play types that pick from the last three digits. Each method
 * looks up the form's shared controls by name and sets their Visible, Location and, in one case,
 * Text. The controls are the three digit-row labels and checkbox rows, the added-value checkboxes,
 * the three number spinners, the special-number and size/odd/even checkboxes, and the preview
 * area. Every method sets the visibility of each of these groups, so calling any of them replaces
 * whatever the previous layout showed or hid. Checkbox positions within the digit rows are not
 * touched here and stay wherever they were put before.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using CefSharp;
using CefSharp.WinForms;
using HtmlAgilityPack;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberTheLastThree : iPlayClass
        {
            #region TheLastThree －> HeZhiSizeOrSingleOrDouble

            /// <summary>
            /// 第三方遊戲：不漏號碼 直到HIT
            /// 最後三碼 和值、大小單雙 選擇版型
            /// </summary>
            private void TheLastThreeHeZhiSizeOrSingleOrDoubleLayout()
            {
                // The locals are reused handles: each is reassigned to the control being adjusted,
                // so a later assignment only changes which control the next property write goes
                // to.
                CheckBox l_chkObj;
                NumericUpDown l_nudObj;
                Label l_labObj;
                Button l_btnObj;
                RichTextBox l_rtfObj;

                // Controls.Find with true searches the whole child tree of the main form. If no
                // control has the name, FirstOrDefault gives null, and so does an "as" cast to the
                // wrong type; the first property write on that null local then throws
                // NullReferenceException.
                Label l_labMillionObj = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label l_labThousandObj = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label l_labHundredObj = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Button l_btnRefreshRandNumberObj = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox l_rtfPreviewNumberObj = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                Label l_labNoteNumberCountObj = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label l_labPreviewNumberObj = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                // The offset is 215 - 70 = 145. It shifts the preview block up from the y
                // positions that the duplex layout uses, so the block sits just under the single
                // row at y 35.
                int l_iTopSpacing = 215 - 70;
                // Traced with the 145 offset: count label at y 70, preview label at 100, preview
                // box at 125 and refresh button at 95, all at the same x values as the duplex
                // layout.
                l_labObj = l_labNoteNumberCountObj; l_labObj.Location = new System.Drawing.Point(8, 215 - l_iTopSpacing);
                l_labObj = l_labPreviewNumberObj; l_labObj.Location = new System.Drawing.Point(8, 245 - l_iTopSpacing);
                l_rtfObj = l_rtfPreviewNumberObj; l_rtfObj.Location = new System.Drawing.Point(8, 270 - l_iTopSpacing);
                l_btnObj = l_btnRefreshRandNumberObj; l_btnObj.Location = new System.Drawing.Point(215, 240 - l_iTopSpacing);

                // The per-digit row captions are hidden because this layout has no per-position
                // rows.
                l_labMillionObj.Visible = false;
                l_labThousandObj.Visible = false;
                l_labHundredObj.Visible = false;

                // 全選功能
                l_chkObj = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox; l_chkObj.Visible = false;
                // All four all-select boxes are hidden, including the added-value one, since none
                // of their rows is shown in this layout.
                l_chkObj = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox; l_chkObj.Visible = false;
                l_chkObj = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox; l_chkObj.Visible = false;
                l_chkObj = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox; l_chkObj.Visible = false;

                // Each digit row has ten checkboxes with suffixes 0 to 9. The hundred, thousand
                // and "chkMillon" rows are hidden in turn, with that prefix spelling matched
                // exactly as the name is built.
                for (int l_iCount = 0; l_iCount < 10; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkMillon" + l_iCount.ToString(), true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = false;
                }

                for (int l_iCount = 0; l_iCount < 10; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkThousand" + l_iCount.ToString(), true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = false;
                }

                for (int l_iCount = 0; l_iCount < 10; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkHundred" + l_iCount.ToString(), true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = false;
                }

                // The added-value group is named with suffixes 0 to 45 (46 controls), and it stays
                // hidden in every layout in this file.
                for (int l_iCount = 0; l_iCount < 46; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkAddedValue" + l_iCount.ToString(), true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = false;
                }

                // 顯示共用元件
                for (int l_iCount = 1; l_iCount <= 3; l_iCount++)
                {
                    // All three spinners are moved to (7, 35), but only the first stays visible,
                    // so the two stacked under it cannot show through.
                    l_nudObj = m_oMainFormObject.Controls.Find("nudRandNumber" + l_iCount.ToString(), true).FirstOrDefault() as NumericUpDown;
                    l_nudObj.Location = new System.Drawing.Point(7, 35);
                    l_nudObj.Visible = (l_iCount == 1);
                }
                for (int l_iCount = 0; l_iCount < 3; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkSpecialNumber" + l_iCount.ToString(), true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = false;
                }
                // The reverse-select box sits at x 80, in the same row as the visible spinner.
                l_chkObj = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox; // 反向全選大小單雙
                l_chkObj.Location = new System.Drawing.Point(80, 35);
                l_chkObj.Visible = true;
                for (int l_iCount = 1; l_iCount <= 4; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + l_iCount, true).FirstOrDefault() as CheckBox;
                    // The four size/odd/even boxes are spaced 40 pixels apart: indexes 1 to 4 give
                    // x = 120, 160, 200 and 240, all at y 35, to the right of the reverse-select
                    // box at 80.
                    l_chkObj.Location = new System.Drawing.Point(80 + ( 4 *10 *l_iCount), 35);
                    l_chkObj.Visible = true;
                }
            }

            #endregion

            #region TheLastThree －> SpecialNumber

            /// <summary>
            /// 第三方遊戲：不漏號碼 直到HIT
            /// 最後三碼 特碼選擇版型
            /// </summary>
            private void TheLastThreeSpecialNumberLayout()
            {
                // Declared like the first layout; each local later points at whichever control is
                // being changed.
                CheckBox l_chkObj;
                NumericUpDown l_nudObj;
                Label l_labObj;
                Button l_btnObj;
                RichTextBox l_rtfObj;

                Label l_labMillionObj = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label l_labThousandObj = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label l_labHundredObj = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Button l_btnRefreshRandNumberObj = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox l_rtfPreviewNumberObj = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                Label l_labNoteNumberCountObj = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label l_labPreviewNumberObj = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                // Same 145-pixel upward shift as the size/odd/even layout, so the preview block
                // again lands at y 70 to 125 beneath the single row.
                int l_iTopSpacing = 215 - 70;
                l_labObj = l_labNoteNumberCountObj; l_labObj.Location = new System.Drawing.Point(8, 215 - l_iTopSpacing);
                l_labObj = l_labPreviewNumberObj; l_labObj.Location = new System.Drawing.Point(8, 245 - l_iTopSpacing);
                l_rtfObj = l_rtfPreviewNumberObj; l_rtfObj.Location = new System.Drawing.Point(8, 270 - l_iTopSpacing);
                l_btnObj = l_btnRefreshRandNumberObj; l_btnObj.Location = new System.Drawing.Point(215, 240 - l_iTopSpacing);

                // No per-position captions are needed for a single row of special-number choices.
                l_labMillionObj.Visible = false;
                l_labThousandObj.Visible = false;
                l_labHundredObj.Visible = false;

                // 全選功能
                l_chkObj = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox; l_chkObj.Visible = false;
                l_chkObj = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox; l_chkObj.Visible = false;
                l_chkObj = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox; l_chkObj.Visible = false;
                l_chkObj = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox; l_chkObj.Visible = false;

                // The three digit rows and their checkboxes are hidden, as in the size/odd/even
                // layout.
                for (int l_iCount = 0; l_iCount < 10; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkMillon" + l_iCount.ToString(), true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = false;
                }

                for (int l_iCount = 0; l_iCount < 10; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkThousand" + l_iCount.ToString(), true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = false;
                }

                for (int l_iCount = 0; l_iCount < 10; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkHundred" + l_iCount.ToString(), true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = false;
                }

                // The added-value suffixes 0 to 45 are hidden, the same as in every other layout
                // here.
                for (int l_iCount = 0; l_iCount < 46; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkAddedValue" + l_iCount.ToString(), true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = false;
                }

                // 顯示共用元件
                for (int l_iCount = 1; l_iCount <= 3; l_iCount++)
                {
                    // The spinners are placed and shown the same way as in the size/odd/even
                    // layout: only the first is visible at (7, 35).
                    l_nudObj = m_oMainFormObject.Controls.Find("nudRandNumber" + l_iCount.ToString(), true).FirstOrDefault() as NumericUpDown;
                    l_nudObj.Location = new System.Drawing.Point(7, 35);
                    l_nudObj.Visible = (l_iCount == 1);
                }
                for (int l_iCount = 0; l_iCount < 3; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkSpecialNumber" + l_iCount.ToString(), true).FirstOrDefault() as CheckBox;
                    // The three special-number boxes are placed 60 pixels apart: indexes 0, 1 and
                    // 2 give x = 85, 145 and 205 at y 35, the row used by the size/odd/even boxes
                    // in the other single-row layout.
                    l_chkObj.Location = new System.Drawing.Point(85 + (60 *l_iCount), 35);
                    l_chkObj.Visible = true;
                }
                // The size/odd/even controls share the row at y 35 with the special-number boxes,
                // so they must be hidden here or the two sets would overlap.
                l_chkObj = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox; // 反向全選大小單雙
                l_chkObj.Visible = false;
                for (int l_iCount = 1; l_iCount <= 4; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + l_iCount, true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = false;
                }
            }

            #endregion

            #region TheLastThree －> Duplex

            /// <summary>
            /// 第三方遊戲：不漏號碼 直到HIT
            /// 最後三碼 雙面盤選擇版型
            /// </summary>
            private void TheLastThreeDuplexLayout()
            {
                CheckBox l_chkObj;
                NumericUpDown l_nudObj;
                Label l_labObj;
                Button l_btnObj;
                RichTextBox l_rtfObj;

                // Duplex shows all three digit rows, so all seven shared controls are looked up
                // and adjusted below.
                Label l_labMillionObj = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label l_labThousandObj = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label l_labHundredObj = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Button l_btnRefreshRandNumberObj = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox l_rtfPreviewNumberObj = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                Label l_labNoteNumberCountObj = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label l_labPreviewNumberObj = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                // The preview block is put back at its unshifted positions (count label 215,
                // preview label 245, box 270, button 240), below the three stacked rows. The two
                // single-row layouts subtract 145 from these same numbers.
                l_labObj = l_labNoteNumberCountObj; l_labObj.Location = new System.Drawing.Point(8, 215);
                l_labObj = l_labPreviewNumberObj; l_labObj.Location = new System.Drawing.Point(8, 245);
                l_rtfObj = l_rtfPreviewNumberObj; l_rtfObj.Location = new System.Drawing.Point(8, 270);
                l_btnObj = l_btnRefreshRandNumberObj; l_btnObj.Location = new System.Drawing.Point(215, 240);

                // 重新命名
                l_labMillionObj.Text = "百位 :";
                // Only this layout sets caption text. The other three hide these labels, so
                // whatever text is left here is not seen in them.
                l_labThousandObj.Text = "十位 :";
                l_labHundredObj.Text = "个位 :";
                // 顯示
                l_labMillionObj.Visible = true;
                // The captions are made visible after their text is set, so they show the
                // hundreds, tens and units captions.
                l_labThousandObj.Visible = true;
                l_labHundredObj.Visible = true;

                // 全選功能
                l_chkObj = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox; l_chkObj.Visible = true;
                // Each shown digit row gets its all-select box. The added-value one stays hidden
                // because that group is not shown.
                l_chkObj = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox; l_chkObj.Visible = true;
                l_chkObj = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox; l_chkObj.Visible = true;
                // Hidden so that an all-select for the hidden added-value group cannot be used in
                // this layout.
                l_chkObj = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox; l_chkObj.Visible = false;

                // All ten boxes of each digit row are shown. Their positions are not set here, so
                // they keep whatever placement they had before.
                for (int l_iCount = 0; l_iCount < 10; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkMillon" + l_iCount.ToString(), true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = true;
                }

                for (int l_iCount = 0; l_iCount < 10; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkThousand" + l_iCount.ToString(), true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = true;
                }

                for (int l_iCount = 0; l_iCount < 10; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkHundred" + l_iCount.ToString(), true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = true;
                }

                // The added-value suffixes 0 to 45 stay hidden, as in the single-row layouts.
                for (int l_iCount = 0; l_iCount < 46; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkAddedValue" + l_iCount.ToString(), true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = false;
                }

                // 顯示共用元件
                for (int l_iCount = 1; l_iCount <= 3; l_iCount++)
                {
                    // Each digit row gets its own spinner, stacked 60 pixels apart.
                    l_nudObj = m_oMainFormObject.Controls.Find("nudRandNumber" + l_iCount.ToString(), true).FirstOrDefault() as NumericUpDown;
                    // Index 1 goes to y 58, index 2 to 118 and index 3 to 178. The spacing of 60
                    // matches the gap between row spinners, and 178 leaves room before the count
                    // label at 215.
                    if (l_iCount == 1)
                        l_nudObj.Location = new System.Drawing.Point(7, 58);
                    else if (l_iCount == 2)
                        l_nudObj.Location = new System.Drawing.Point(7, 118);
                    else if (l_iCount == 3)
                        l_nudObj.Location = new System.Drawing.Point(7, 178);

                    // All three spinners are visible here, unlike the other layouts, which keep
                    // only the first.
                    l_nudObj.Visible = true;
                }
                // Special-number boxes belong to another play type and are hidden so they do not
                // sit over the digit rows.
                for (int l_iCount = 0; l_iCount < 3; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkSpecialNumber" + l_iCount.ToString(), true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = false;
                }
                // The reverse-select box and the four size/odd/even boxes are hidden, since this
                // layout picks digits per position.
                l_chkObj = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox; // 反向全選大小單雙
                l_chkObj.Visible = false;
                for (int l_iCount = 1; l_iCount <= 4; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + l_iCount, true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = false;
                }
            }

            #endregion

            #region TheLastThree －> GroupDuplex

            /// <summary>
            /// 第三方遊戲：不漏號碼 直到HIT
            /// 最後三碼 組選複式選擇版型
            /// </summary>
            private void TheLastThreeGroupDuplexLayout()
            {
                CheckBox l_chkObj;
                NumericUpDown l_nudObj;
                Label l_labObj;
                Button l_btnObj;
                RichTextBox l_rtfObj;

                // Group duplex uses one shared row of ten digits instead of one row per position.
                Label l_labMillionObj = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label l_labThousandObj = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label l_labHundredObj = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Button l_btnRefreshRandNumberObj = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox l_rtfPreviewNumberObj = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                Label l_labNoteNumberCountObj = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label l_labPreviewNumberObj = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                // The captions are hidden because the single row is not tied to one position.
                l_labMillionObj.Visible = false;
                l_labThousandObj.Visible = false;
                l_labHundredObj.Visible = false;
                // 215 - 120 puts the count label at y 95. The preview label goes to 120, the box
                // to 145 and the button to 115, which lifts the block right under the one digit
                // row and its spinner at y 58.
                l_labObj = l_labNoteNumberCountObj; l_labObj.Location = new System.Drawing.Point(8, 215 - 120);
                l_labObj = l_labPreviewNumberObj; l_labObj.Location = new System.Drawing.Point(8, 120);
                l_rtfObj = l_rtfPreviewNumberObj; l_rtfObj.Location = new System.Drawing.Point(8, 145);
                l_btnObj = l_btnRefreshRandNumberObj; l_btnObj.Location = new System.Drawing.Point(215, 115);

                // 全選功能
                l_chkObj = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox; l_chkObj.Visible = true;
                // Only the "chkMillon" row is shown, so only its all-select box is made visible.
                // The other two row selectors and the added-value selector are hidden.
                l_chkObj = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox; l_chkObj.Visible = false;
                l_chkObj = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox; l_chkObj.Visible = false;
                l_chkObj = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox; l_chkObj.Visible = false;

                // The "chkMillon" row is reused as the single group row, and all ten of its boxes
                // are shown.
                for (int l_iCount = 0; l_iCount < 10; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkMillon" + l_iCount.ToString(), true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = true;
                }

                // The second and third digit rows are hidden so the group layout shows one row
                // only.
                for (int l_iCount = 0; l_iCount < 10; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkThousand" + l_iCount.ToString(), true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = false;
                }

                for (int l_iCount = 0; l_iCount < 10; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkHundred" + l_iCount.ToString(), true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = false;
                }

                // The added-value suffixes 0 to 45 stay hidden, as in every layout in this file.
                for (int l_iCount = 0; l_iCount < 46; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkAddedValue" + l_iCount.ToString(), true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = false;
                }

                // 顯示共用元件
                for (int l_iCount = 1; l_iCount <= 3; l_iCount++)
                {
                    // Only the first spinner is placed and shown, at the same (7, 58) used for the
                    // first row in the duplex layout.
                    l_nudObj = m_oMainFormObject.Controls.Find("nudRandNumber" + l_iCount.ToString(), true).FirstOrDefault() as NumericUpDown;
                    // The index-1 branch both moves and shows the spinner. Indexes 2 and 3 are
                    // only hidden and keep their last positions, which do not matter while hidden.
                    if (l_iCount == 1)
                    {
                        l_nudObj.Location = new System.Drawing.Point(7, 58);
                        l_nudObj.Visible = true;
                    }
                    else
                    {
                        // Spinners 2 and 3 are hidden rather than moved. Their duplex positions at
                        // y 118 and 178 would otherwise overlap the preview block that now starts
                        // at y 95.
                        l_nudObj.Visible = false;
                    }
                }
                // The special-number boxes are hidden, as in the duplex layout.
                for (int l_iCount = 0; l_iCount < 3; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkSpecialNumber" + l_iCount.ToString(), true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = false;
                }
                // The reverse-select box and the four size/odd/even boxes are hidden, leaving only
                // the single digit row, its spinner and the preview block visible.
                l_chkObj = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox; // 反向全選大小單雙
                l_chkObj.Visible = false;
                for (int l_iCount = 1; l_iCount <= 4; l_iCount++)
                {
                    l_chkObj = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + l_iCount, true).FirstOrDefault() as CheckBox;
                    l_chkObj.Visible = false;
                }
            }


            #endregion
        }
    }
}
