/*
 * Rearranges one shared main form for the three-position play modes by finding controls by name
 * and changing their visibility, captions, text and positions. The three layout methods each
 * describe one screen: all three digit rows, only the first digit row, or a grid of sum
 * checkboxes. Each one sets the same families of controls (digit rows, all-select boxes, sum
 * boxes, numeric up-downs, special-number and size boxes), so whichever runs last fully decides
 * which families show. ShowAndModifyLabel places the row captions and the bet-multiple and prompt
 * labels, and hides the two lower-position captions that these modes never use.
 */
using System.Linq;
using System.Windows;
using System.Windows.Forms;
   
namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        #region  时时彩总位数方法 
     
        public partial class AlwaysColorRandNumberTheFirstThree : iPlayClass
        {

            /// <summary>
            /// Lays out the form for picking digits on all three rows: the three row captions,
            /// their ten digit checkboxes and their all-select boxes are shown, and every other
            /// selection family is hidden.
            /// </summary>
            private void TheFirstThreeDuplexLayout()
            {

                // Each lookup searches the whole control tree of the main form and takes the first
                // match; a missing name or a control of another type leaves the variable null, and
                // the first property set on it then throws a NullReferenceException.
                Label  labMillonObj = this.m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousandObj = this.m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundredObj = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Button btnRefreshRandNumberObj = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumberObj = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                Label labNoteNumberCountObj = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumberObj = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;


                // The count label, preview label and preview box sit below the third digit row, so
                // they start at y 215. The refresh button sits at the right of them.
                labNoteNumberCountObj.Location = new System.Drawing.Point(8,215);
                labPreviewNumberObj.Location = new System.Drawing.Point(8, 245);
                rtfPreviewNumberObj.Location = new System.Drawing.Point(8, 270);
                btnRefreshRandNumberObj.Location = new System.Drawing.Point(215, 240);
              
                // Sets the captions of the three rows and makes them visible; ShowAndModifyLabel
                // sets where they sit, at y 33, 93 and 153.
                labMillonObj.Text = "万位 :"; labThousandObj.Text = "千位 :"; labHundredObj.Text = "百位 :";
                labMillonObj.Visible = true; labThousandObj.Visible = true; labHundredObj.Visible = true;
                

                // One variable is reused for the four all-select boxes in turn; the three row
                // boxes are shown and the sum all-select box is hidden because no sum grid is used
                // in this layout.
                CheckBox chkGameDirectionAllSelectObj = this.m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkGameDirectionAllSelectObj.Visible = true;
                chkGameDirectionAllSelectObj = this.m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkGameDirectionAllSelectObj.Visible = true;
                chkGameDirectionAllSelectObj = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkGameDirectionAllSelectObj.Visible = true;
                chkGameDirectionAllSelectObj = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkGameDirectionAllSelectObj.Visible = false;
   
             
                // Each row has ten checkboxes named with a suffix from 0 to 9, one per digit;
                // every one must exist or the loop throws at that index.
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkMillonObj = this.m_oMainFormObject.Controls.Find("chkMillon" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chkMillonObj.Visible = true;

                } //end for

                for (int i = 0; i < 10; i++)
                {
                    CheckBox chklThousandObj = this.m_oMainFormObject.Controls.Find("chkThousand" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chklThousandObj.Visible = true;
                } //end for


                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkHundredObj = this.m_oMainFormObject.Controls.Find("chkHundred" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chkHundredObj.Visible = true;

                } //end for

                // The sum grid has 46 boxes, suffixes 0 to 45, and all of them are hidden here
                // because this layout has no sum grid.
                for (int i = 0; i < 46; i++)
                {
                    CheckBox chkAddedValueObj = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chkAddedValueObj.Visible = false;

                } //end for


                // The up-down controls are numbered from 1, not 0. Each is placed 60 px below the
                // last (58, 118, 178), the same step as the row captions at 33, 93 and 153, so
                // each one sits 25 px below its row caption.
                for (int i = 1; i <= 3; i++)
                {
                    NumericUpDown nudRandNumberObj = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i.ToString(), true).FirstOrDefault() as NumericUpDown;

                    if (i == 1)
                    {
                        nudRandNumberObj.Location = new System.Drawing.Point(7, 58);
                    }
                    else  if (i == 2)
                    {
                        nudRandNumberObj.Location = new System.Drawing.Point(7, 118);
                    }
                    else  if (i == 3)
                    {
                        nudRandNumberObj.Location = new System.Drawing.Point(7, 178);
                    }
                    nudRandNumberObj.Visible = true;

                } //end for

                // Special-number boxes 0 to 2, the size all-select box and the size/odd/even boxes
                // 1 to 4 belong to other play modes and are hidden so they don't show through from
                // an earlier layout.
                for (int i = 0; i < 3; i++)
                {
                    CheckBox chkSpecialNumberObj = this.m_oMainFormObject.Controls.Find("chkSpecialNumber" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chkSpecialNumberObj.Visible = false;

                } //end for

                CheckBox chkSizeAllSelectObj = this.m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkSizeAllSelectObj.Visible = false;

                for (int i = 1; i <= 4; i++)
                {
                    CheckBox chkSizeOrSingleOrDoubleObj = this.m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chkSizeOrSingleOrDoubleObj.Visible = false;
                } //end for
            }

            //群组时时彩复式
            private void TheFirstThreeGroupDuplexLayout()
            {

                // Takes the same controls as the full layout, but this screen uses only the first
                // digit row, so the controls below it move up.
                Label labMillonObj = this.m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousandObj = this.m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundredObj = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Button btnRefreshRandNumberObj = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumberObj = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                Label labNoteNumberCountObj = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumberObj = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                // All three row captions are hidden here, so the single digit row stands without a
                // caption.
                labMillonObj.Visible = false; labThousandObj.Visible = false; labHundredObj.Visible = false;

                // The preview block moves up by 120 px compared with the full layout (215 to 95),
                // because the space of the second and third rows is no longer used.
                labNoteNumberCountObj.Location = new System.Drawing.Point(8, 95);
                labPreviewNumberObj.Location = new System.Drawing.Point(8, 120);
                rtfPreviewNumberObj.Location = new System.Drawing.Point(8, 145);
                btnRefreshRandNumberObj.Location = new System.Drawing.Point(215, 115);

      

                // Only the first row's all-select box stays visible, to match the one digit row
                // that is shown.
                CheckBox chkGameDirectionAllSelectObj = this.m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkGameDirectionAllSelectObj.Visible = true;
                chkGameDirectionAllSelectObj = this.m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkGameDirectionAllSelectObj.Visible = false;
                chkGameDirectionAllSelectObj = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkGameDirectionAllSelectObj.Visible = false;
                chkGameDirectionAllSelectObj = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkGameDirectionAllSelectObj.Visible = false;


                // The first row's ten digit boxes are shown; the second and third rows are hidden
                // by the next two loops.
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkMillonObj = this.m_oMainFormObject.Controls.Find("chkMillon" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chkMillonObj.Visible = true;

                } //end for

                for (int i = 0; i < 10; i++)
                {
                    CheckBox chklThousandObj = this.m_oMainFormObject.Controls.Find("chkThousand" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chklThousandObj.Visible = false;
                } //end for


                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkHundredObj = this.m_oMainFormObject.Controls.Find("chkHundred" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chkHundredObj.Visible = false;

                } //end for

                for (int i = 0; i < 46; i++)
                {
                    CheckBox chkAddedValueObj = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chkAddedValueObj.Visible = false;

                } //end for


                // Only up-down 1 is shown, at the same place as in the full layout; up-downs 2 and
                // 3 are hidden and keep their last position.
                for (int i = 1; i <= 3; i++)
                {
                    NumericUpDown nudRandNumberObj = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i.ToString(), true).FirstOrDefault() as NumericUpDown;

                    if (i == 1)
                    {
                        nudRandNumberObj.Location = new System.Drawing.Point(7, 58);
                        nudRandNumberObj.Visible = true;
                    }
                    else
                    {
                        nudRandNumberObj.Visible = false; 
                    }
                  

                } //end for

                for (int i = 0; i < 3; i++)
                {
                    CheckBox chkSpecialNumberObj = this.m_oMainFormObject.Controls.Find("chkSpecialNumber" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chkSpecialNumberObj.Visible = false;

                } //end for

                CheckBox chkSizeAllSelectObj = this.m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkSizeAllSelectObj.Visible = false;

                for (int i = 1; i <= 4; i++)
                {
                    CheckBox chkSizeOrSingleOrDoubleObj = this.m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chkSizeOrSingleOrDoubleObj.Visible = false;
                } //end for
            }

            //三星时时彩和值

            private void TheFirstThreeAddesValueLayout()
            {

                // This layout swaps the digit rows for a grid of sum checkboxes, whose count and
                // labels depend on the entry chosen in the play-denomination combo box.
                Label labMillonObj = this.m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousandObj = this.m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundredObj = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Button btnRefreshRandNumberObj = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumberObj = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                Label labNoteNumberCountObj = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumberObj = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;


                // The combo box is read further down to choose how many sum boxes show and what
                // they read, so it must have an item selected when this method runs.
                ComboBox cboPlayDenominationObj = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                labMillonObj.Visible = false; labThousandObj.Visible = false; labHundredObj.Visible = false;
                 
                // The preview block sits at y 220 to 275, a few pixels lower than in the full
                // layout, leaving room for the sum grid above it.
                labNoteNumberCountObj.Location = new System.Drawing.Point(8, 220);
                labPreviewNumberObj.Location = new System.Drawing.Point(8, 250);
                rtfPreviewNumberObj.Location = new System.Drawing.Point(8, 275);
                btnRefreshRandNumberObj.Location = new System.Drawing.Point(215, 245);
               

                // Only the sum all-select box is shown; the three digit-row all-select boxes are
                // hidden along with their rows.
                CheckBox chkGameDirectionAllSelectObj = this.m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkGameDirectionAllSelectObj.Visible = false;
                chkGameDirectionAllSelectObj = this.m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkGameDirectionAllSelectObj.Visible =false;
                chkGameDirectionAllSelectObj = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkGameDirectionAllSelectObj.Visible =  false;
                chkGameDirectionAllSelectObj = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkGameDirectionAllSelectObj.Visible =true;


                
                // All three digit rows are hidden, 30 boxes in all, since the choice on this
                // screen is made on the sum grid.
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkMillonObj = this.m_oMainFormObject.Controls.Find("chkMillon" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chkMillonObj.Visible = false;

                } //end for

                for (int i = 0; i < 10; i++)
                {
                    CheckBox chklThousandObj = this.m_oMainFormObject.Controls.Find("chkThousand" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chklThousandObj.Visible = false;
                } //end for


                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkHundredObj = this.m_oMainFormObject.Controls.Find("chkHundred" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chkHundredObj.Visible = false;

                } //end for

                // SelectedItem.ToString() throws if nothing is selected. A text that matches
                // neither case changes no sum box, so the sum boxes keep the state an earlier
                // layout left.
                switch (cboPlayDenominationObj.SelectedItem.ToString())
                {
                    // Three digits from 0 to 9 add up to a sum from 0 to 27, so this case uses
                    // exactly boxes 0 to 27, and each box's caption equals its index.
                    case "直选和值":
                        // Only boxes 0 to 27 are set here; boxes 28 to 45 are not touched, so they
                        // keep whatever visibility an earlier layout gave them.
                        for (int i = 0; i < 28; i++)
                        {
                            CheckBox chkAddedValueObj = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i.ToString(), true).FirstOrDefault() as CheckBox;
                            chkAddedValueObj.Visible = true;
                            chkAddedValueObj.Text = i.ToString();
                        } //end for
                        break;

                    // This case shows 26 boxes with captions from 1 to 26, one more than their
                    // index, and hides the last two of the first 28.
                    case "组选和值":
                        for (int i = 0; i < 28; i++)
                        {
                            CheckBox chkAddedValueObj = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i.ToString(), true).FirstOrDefault() as CheckBox;

                            // For example, box 0 reads "1" and box 25 reads "26". Boxes 26 and 27
                            // fall to the else branch and are hidden.
                            if (i < 26)
                            {
                              
                                chkAddedValueObj.Visible = true;
                                // The caption is offset by one from the index, so any code that
                                // reads a chosen sum must use the Text, not the box's name suffix.
                                chkAddedValueObj.Text = (i + 1).ToString();
                            }
                            else
                            {
                                // Boxes 26 and 27 are hidden here and not just left alone, because
                                // the direct-sum case may have shown them earlier.
                                chkAddedValueObj.Visible = false;
                            }
                           

                        } //end for
                        break;
                } //end switch

              

                // Only up-down 1 is shown, moved up to y 35 because there are no digit rows above
                // the sum grid; up-downs 2 and 3 are hidden.
                for (int i = 1; i <= 3; i++)
                {
                    NumericUpDown nudRandNumberObj = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i.ToString(), true).FirstOrDefault() as NumericUpDown;

                    if (i == 1)
                    {
                        nudRandNumberObj.Location = new System.Drawing.Point(7, 35);
                        nudRandNumberObj.Visible = true;
                    }
                    else
                    {
                        nudRandNumberObj.Visible = false;
                    }


                } //end for

                // The special-number and size/odd/even controls are hidden as in the other two
                // layouts, so each layout sets these families the same way.
                for (int i = 0; i < 3; i++)
                {
                    CheckBox chkSpecialNumberObj = this.m_oMainFormObject.Controls.Find("chkSpecialNumber" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chkSpecialNumberObj.Visible = false;

                } //end for

                CheckBox chkSizeAllSelectObj = this.m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkSizeAllSelectObj.Visible = false;

                for (int i = 1; i <= 4; i++)
                {
                    CheckBox chkSizeOrSingleOrDoubleObj = this.m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chkSizeOrSingleOrDoubleObj.Visible = false;
                } //end for
            }

           
            //显示和次要修改相关聊提示
            private void ShowAndModifyLabel()
            {
                // Looks up every caption it moves. labPlayName is only read here, as the anchor
                // for the bet-multiple and prompt labels, so it must exist and be placed before
                // this runs.
                Label labPlayNameObj = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label labMillonObj = this.m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousandObj = this.m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundredObj = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTenObj = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigitsObj = this.m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                Label labTimesVoteSelectObj = this.m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                Label labTimesVoteInfoObj = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo2Obj = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label labRandDoublePromptObj = this.m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
                Label labFreeDoublePromptObj = this.m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;

                

                // The three row captions sit at x 3 with a 60 px step. The layout methods set only
                // their text and visibility, so these positions hold for every mode.
                labMillonObj.Location = new System.Drawing.Point(3, 33);
                labThousandObj.Location = new System.Drawing.Point(3, 93);
                labHundredObj.Location = new System.Drawing.Point(3, 153);
                // Each of these labels is placed by a fixed offset from labPlayName. For example,
                // a play-name label at (10, 20) puts the multiple-select label at (385, 383) and
                // the two info labels at y 418.
                labTimesVoteSelectObj.Location = new System.Drawing.Point(labPlayNameObj.Location.X + 375, labPlayNameObj.Location.Y + 363);
                labTimesVoteInfoObj.Location = new System.Drawing.Point(labPlayNameObj.Location.X + 320, labPlayNameObj.Location.Y + 398);
                labTimesVoteInfo2Obj.Location = new System.Drawing.Point(labPlayNameObj.Location.X + 450, labPlayNameObj.Location.Y + 398);
                // The random-bet prompt sits 47 px above the multiple-select label (316 against
                // 363), so it appears above the bet-multiple controls.
                labRandDoublePromptObj.Location = new System.Drawing.Point(labPlayNameObj.Location.X + 390, labPlayNameObj.Location.Y + 316);
                // The free-bet prompt gets the same point as labTimesVoteInfo, so the two overlap
                // if both are visible at the same time.
                labFreeDoublePromptObj.Location = new System.Drawing.Point(labPlayNameObj.Location.X + 320, labPlayNameObj.Location.Y + 398);

                // The ten and digits captions are hidden because these modes use only the first
                // three positions; nothing in these methods shows them again.
                labTenObj.Visible = false; labDigitsObj.Visible = false;
            } 

        }
        #endregion 时时彩总位数方法 
    }
}
