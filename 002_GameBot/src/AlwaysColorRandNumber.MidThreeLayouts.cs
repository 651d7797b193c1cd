/*
 * Switches one shared form between four play-mode layouts by showing, hiding and moving named
 * controls on m_oMainFormObject. Each private method works alone: it looks up the controls it
 * needs by name, positions the ones that stay visible, and sets Visible on every control group it
 * touches. All four methods set Visible on the same groups: the three row labels, the four
 * all-select boxes, the digit rows, the added-value boxes, the three spinners, the special-number
 * boxes and the size row. The resulting visibility therefore does not depend on which layout ran
 * before. Locations are set only for controls that end up visible, so hidden controls keep
 * whatever position they last had.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        /// <summary>
        /// 后三组三等模式
        /// </summary>
        public partial class AlwaysColorRandNumberMidThree : iPlayClass
        {
            /// <summary>
            /// 后三组三-大小单双玩法界面布局
            /// </summary>
            private void TheThreeHeZhiSizeOrSingleOrDoubleLayout()
            {
                // Controls.Find with true also searches nested containers. FirstOrDefault gives
                // null when no control has the name, so a renamed or removed control throws
                // NullReferenceException at its first use below. A control of another type with
                // that name throws InvalidCastException at the cast.
                Label labMillionObj = (Label)m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault();
                Label labThousandObj = (Label)m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault();
                Label labHundredObj = (Label)m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault();
                Button tempButton = (Button)m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault();
                RichTextBox tempRtb = (RichTextBox)m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault();
                Label labNoteNumberCountObj = (Label)m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault();
                Label labPreviewNumberObj = (Label)m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault();

                // moveX is 145 and lifts the bottom block: the note-count label goes to y 70, the
                // preview label to y 100, the preview box to y 125 and the refresh button to (215,
                // 95). The base values 215, 245, 270 and 240 are the unshifted positions used in
                // TheFirstThreeDuplexLayout.
                int moveX = 360 - 215;
                
                labNoteNumberCountObj.Location = new System.Drawing.Point(8, 215 - moveX);
                labPreviewNumberObj.Location = new System.Drawing.Point(8, 245 - moveX);
                tempRtb.Location = new System.Drawing.Point(8, 270 - moveX);
                tempButton.Location = new System.Drawing.Point(215, 240 - moveX);

                // This layout has one row of options and no per-digit rows, so the three row
                // labels are hidden rather than re-captioned.
                labMillionObj.Visible = false;
                labThousandObj.Visible = false;
                labHundredObj.Visible = false;

                // One variable is reused for every checkbox lookup, so each assignment must be
                // followed by its own Visible or Location change before the next Find.
                CheckBox tempChk;
                tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault();
                tempChk.Visible = false;
                tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault();
                tempChk.Visible = false;
                tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault();
                tempChk.Visible = false;
                tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault();
                tempChk.Visible = false;

                // Each digit row has ten boxes whose names end in 0 to 9. The loop bound must
                // match that count, or a missing name becomes a null dereference.
                for (int intCounter = 0; intCounter < 10; ++intCounter)
                {
                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + intCounter, true).FirstOrDefault();
                    tempChk.Visible = false;
                }
                for (int intCounter = 0; intCounter < 10; ++intCounter)
                {

                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkThousand" + intCounter, true).FirstOrDefault();
                    tempChk.Visible = false;
                }

                for (int intCounter = 0; intCounter < 10; ++intCounter)
                {

                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkHundred" + intCounter, true).FirstOrDefault();
                    tempChk.Visible = false;
                }

                // The added-value boxes are named with suffixes 0 to 45. Changing how many exist
                // on the form requires changing this bound in all four methods.
                for (int intCounter = 0; intCounter < 46; ++intCounter)
                {
                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + intCounter, true).FirstOrDefault();
                    tempChk.Visible = false;
                }

                NumericUpDown tempNud;
                // This loop places nudRandNumber1 at the left of the single row at y 35 and
                // hides spinners 2 and 3.
                for (int intCounter = 1; intCounter <= 3; ++intCounter)
                {

                    tempNud = (NumericUpDown)m_oMainFormObject.Controls.Find("nudRandNumber" + intCounter, true).FirstOrDefault();
                    if (intCounter == 1)
                    {
                        tempNud.Location = new System.Drawing.Point(7, 35);
                    }
                    tempNud.Visible = intCounter == 1;
                }

                // The special-number boxes are hidden here because TheThreeSpecialNumberLayout
                // places them on the same y 35 row, at x 85, 145 and 205. There they would overlap
                // the size options at x 120 to 240.
                for (int intCounter = 0; intCounter < 3; ++intCounter)
                {

                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkSpecialNumber" + intCounter, true).FirstOrDefault();
                    tempChk.Visible = false;
                }

                // The all-select box sits at x 80, to the right of the single spinner at x 7 and
                // left of the four option boxes.
                tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault();
                tempChk.Location = new System.Drawing.Point(80, 35);
                tempChk.Visible = true;

                // The suffixes run from 1 to 4, not from 0 like the other groups. The x positions
                // trace as 80 + n * 40: n = 1 gives 120 and n = 4 gives 240, a 40 px step.
                for (int intNumberOfChecked = 1; intNumberOfChecked <= 4; ++intNumberOfChecked)
                {
                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + intNumberOfChecked, true).FirstOrDefault();
                    tempChk.Location = new System.Drawing.Point(80 + intNumberOfChecked * 40, 35);
                    tempChk.Visible = true;
                }
            }

            /// <summary>
            /// 后三组三-直选特殊号布局界面
            /// </summary>
            private void TheThreeSpecialNumberLayout()
            {
                // These are the same lookups as in the size layout, with the same null and cast
                // failures if a name is missing.
                Label labMillionObj = (Label)m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault();
                Label labThousandObj = (Label)m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault();
                Label labHundredObj = (Label)m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault();
                Button tempButton = (Button)m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault();
                RichTextBox tempRtb = (RichTextBox)m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault();
                Label labNoteNumberCountObj = (Label)m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault();
                Label labPreviewNumberObj = (Label)m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault();

                // The same 145 px lift as the size layout puts the bottom block at the same
                // heights, since both layouts use only the single row at y 35.
                int moveX = 360 - 215;
                
                labNoteNumberCountObj.Location = new System.Drawing.Point(8, 215 - moveX);
                labPreviewNumberObj.Location = new System.Drawing.Point(8, 245 - moveX);
                tempRtb.Location = new System.Drawing.Point(8, 270 - moveX);
                tempButton.Location = new System.Drawing.Point(215, 240 - moveX);

                labMillionObj.Visible = false;
                labThousandObj.Visible = false;
                labHundredObj.Visible = false;

                CheckBox tempChk;
                tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault();
                tempChk.Visible = false;
                tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault();
                tempChk.Visible = false;
                tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault();
                tempChk.Visible = false;
                tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault();
                tempChk.Visible = false;

                // The digit rows and added-value boxes are hidden exactly as in the size layout,
                // because this mode also shows a single row.
                for (int intCounter = 0; intCounter < 10; ++intCounter)
                {
                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + intCounter, true).FirstOrDefault();
                    tempChk.Visible = false;
                }
                for (int intCounter = 0; intCounter < 10; ++intCounter)
                {

                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkThousand" + intCounter, true).FirstOrDefault();
                    tempChk.Visible = false;
                }

                for (int intCounter = 0; intCounter < 10; ++intCounter)
                {

                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkHundred" + intCounter, true).FirstOrDefault();
                    tempChk.Visible = false;
                }

                for (int intCounter = 0; intCounter < 46; ++intCounter)
                {
                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + intCounter, true).FirstOrDefault();
                    tempChk.Visible = false;
                }

                NumericUpDown tempNud;
                // This loop places nudRandNumber1 at the left of the single row at y 35 and
                // hides spinners 2 and 3.
                for (int intCounter = 1; intCounter <= 3; ++intCounter)
                {

                    tempNud = (NumericUpDown)m_oMainFormObject.Controls.Find("nudRandNumber" + intCounter, true).FirstOrDefault();
                    if (intCounter == 1)
                    {
                        tempNud.Location = new System.Drawing.Point(7, 35);
                    }
                    tempNud.Visible = intCounter == 1;
                }
                
                // Three boxes with suffixes 0 to 2 are placed 60 px apart at 85 + i * 60: x 85,
                // 145 and 205 on the y 35 row.
                for (int intCounter = 0; intCounter < 3; ++intCounter)
                {
                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkSpecialNumber" + intCounter, true).FirstOrDefault();
                    tempChk.Location = new System.Drawing.Point(85 + intCounter * 60, 35);
                    tempChk.Visible = true;
                }

                // The size row is hidden because it shares y 35 with the special-number boxes and
                // would show through between them.
                tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault();
                tempChk.Visible = false;

                for (int intNumberOfChecked = 1; intNumberOfChecked <= 4; ++intNumberOfChecked)
                {
                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + intNumberOfChecked, true).FirstOrDefault();
                    tempChk.Visible = false;
                }
            }

            /// <summary>
            /// 前三组选二码三单式布局界面
            /// </summary>
            private void TheFirstThreeDuplexLayout()
            {
                Label labMillionObj = (Label)m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault();
                Label labThousandObj = (Label)m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault();
                Label labHundredObj = (Label)m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault();
                Button tempButton = (Button)m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault();
                RichTextBox tempRtb = (RichTextBox)m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault();
                Label labNoteNumberCountObj = (Label)m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault();
                Label labPreviewNumberObj = (Label)m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault();

                // Unlike the two single-row layouts, no offset is applied here. The bottom block
                // stays low because the three digit rows fill the space above y 215.
                labNoteNumberCountObj.Location = new System.Drawing.Point(8, 215);
                labPreviewNumberObj.Location = new System.Drawing.Point(8, 245);
                tempRtb.Location = new System.Drawing.Point(8, 270);
                tempButton.Location = new System.Drawing.Point(215, 240);

                // This is the only place that sets the captions of the three row labels. The other
                // layouts hide these labels, so the captions set here remain on them while hidden.
                labMillionObj.Text = "千位 :";
                labThousandObj.Text = "百位 :";
                labHundredObj.Text = "十位 :";

                labMillionObj.Visible = true;
                labThousandObj.Visible = true;
                labHundredObj.Visible = true;

                CheckBox tempChk;
                // Each visible digit row gets its own all-select box. The added-value all-select
                // stays hidden because the added-value boxes are hidden in this mode.
                tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault();
                tempChk.Visible = true;
                tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault();
                tempChk.Visible = true;
                tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault();
                tempChk.Visible = true;
                tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault();
                tempChk.Visible = false;

                // None of the four methods sets a Location on the digit-row boxes, so they appear
                // at whatever positions they already have on the form.
                for (int intCounter = 0; intCounter < 10; ++intCounter)
                {
                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + intCounter, true).FirstOrDefault();
                    tempChk.Visible = true;
                }
                for (int intCounter = 0; intCounter < 10; ++intCounter)
                {

                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkThousand" + intCounter, true).FirstOrDefault();
                    tempChk.Visible = true;
                }

                for (int intCounter = 0; intCounter < 10; ++intCounter)
                {

                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkHundred" + intCounter, true).FirstOrDefault();
                    tempChk.Visible = true;
                }

                for (int intCounter = 0; intCounter < 46; ++intCounter)
                {
                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + intCounter, true).FirstOrDefault();
                    tempChk.Visible = false;
                }

                NumericUpDown tempNud;
                // The spinners are stacked 60 px apart at y 58, 118 and 178, one beside each digit
                // row, and all three are shown. Spinners 2 and 3 are positioned only here, so the
                // other layouts simply hide them.
                for (int intCounter = 1; intCounter <= 3; ++intCounter)
                {

                    tempNud = (NumericUpDown)m_oMainFormObject.Controls.Find("nudRandNumber" + intCounter, true).FirstOrDefault();
                    if (intCounter == 1)
                    {
                        tempNud.Location = new System.Drawing.Point(7, 58);
                    }
                    else if (intCounter == 2)
                    {
                        tempNud.Location = new System.Drawing.Point(7, 118);
                    }
                    else if (intCounter == 3)
                    {
                        tempNud.Location = new System.Drawing.Point(7, 178);
                    }
                    tempNud.Visible = true;
                }

                // The special-number boxes and the size row both sit at y 35 in the other layouts
                // and would overlap the first digit row, so they are hidden here.
                for (int intCounter = 0; intCounter < 3; ++intCounter)
                {

                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkSpecialNumber" + intCounter, true).FirstOrDefault();
                    tempChk.Visible = false;
                }
                tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault();
                tempChk.Visible = false;

                for (int intNumberOfChecked = 1; intNumberOfChecked <= 4; ++intNumberOfChecked)
                {
                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + intNumberOfChecked, true).FirstOrDefault();
                    tempChk.Visible = false;
                }
            }

            /// <summary>
            /// 前三组选二码三复式布局界面
            /// </summary>
            private void TheFirstThreeGroupDuplexLayout()
            {
                // These are the same lookups as in the other layouts. Only the first digit row is
                // used in this mode.
                Label labMillionObj = (Label)m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault();
                Label labThousandObj = (Label)m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault();
                Label labHundredObj = (Label)m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault();
                Button tempButton = (Button)m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault();
                RichTextBox tempRtb = (RichTextBox)m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault();
                Label labNoteNumberCountObj = (Label)m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault();
                Label labPreviewNumberObj = (Label)m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault();

                // The row labels are hidden even though the first digit row stays visible, so that
                // row has no caption in this layout.
                labMillionObj.Visible = false;
                labThousandObj.Visible = false;
                labHundredObj.Visible = false;

                // The bottom block moves up to sit under the single digit row. The labels go to y
                // 95 and 120, the preview box to y 145 and the refresh button to (215, 115).
                labNoteNumberCountObj.Location = new System.Drawing.Point(8, 95);
                labPreviewNumberObj.Location = new System.Drawing.Point(8, 120);
                tempRtb.Location = new System.Drawing.Point(8, 145);
                tempButton.Location = new System.Drawing.Point(215, 115);
                

                CheckBox tempChk;
                // Only the first row's all-select is shown, matching the one visible row of
                // chkMillon boxes. The other all-select boxes would act on hidden rows.
                tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault();
                tempChk.Visible = true;
                tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault();
                tempChk.Visible = false;
                tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault();
                tempChk.Visible = false;
                tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault();
                tempChk.Visible = false;

                // The chkMillon row is shown while the chkThousand and chkHundred rows are hidden,
                // leaving one row of ten digit boxes.
                for (int intCounter = 0; intCounter < 10; ++intCounter)
                {
                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkMillon" + intCounter, true).FirstOrDefault();
                    tempChk.Visible = true;
                }
                for (int intCounter = 0; intCounter < 10; ++intCounter)
                {

                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkThousand" + intCounter, true).FirstOrDefault();
                    tempChk.Visible = false;
                }

                for (int intCounter = 0; intCounter < 10; ++intCounter)
                {

                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkHundred" + intCounter, true).FirstOrDefault();
                    tempChk.Visible = false;
                }

                for (int intCounter = 0; intCounter < 46; ++intCounter)
                {
                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + intCounter, true).FirstOrDefault();
                    tempChk.Visible = false;
                }

                NumericUpDown tempNud;
                for (int intCounter = 1; intCounter <= 3; ++intCounter)
                {

                    tempNud = (NumericUpDown)m_oMainFormObject.Controls.Find("nudRandNumber" + intCounter, true).FirstOrDefault();
                    // Spinner 1 goes to y 58, the same height it has beside the first row in
                    // TheFirstThreeDuplexLayout. Spinners 2 and 3 are hidden because their rows
                    // are not shown.
                    if (intCounter == 1)
                    {
                        tempNud.Location = new System.Drawing.Point(7, 58);
                        tempNud.Visible = true;
                    }
                    else
                    {
                        tempNud.Visible = false;
                    }
                }

                // The special-number and size controls are hidden as in TheFirstThreeDuplexLayout,
                // so nothing else appears on the y 35 row above the digits.
                for (int intCounter = 0; intCounter < 3; ++intCounter)
                {

                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkSpecialNumber" + intCounter, true).FirstOrDefault();
                    tempChk.Visible = false;
                }
                tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault();
                tempChk.Visible = false;

                for (int intNumberOfChecked = 1; intNumberOfChecked <= 4; ++intNumberOfChecked)
                {
                    tempChk = (CheckBox)m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + intNumberOfChecked, true).FirstOrDefault();
                    tempChk.Visible = false;
                }
            }
        }
    }
}
