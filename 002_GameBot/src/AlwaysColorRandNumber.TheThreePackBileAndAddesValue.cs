/*
 * Implements several three-digit play strategies as classes nested in AlwaysColorRandNumber, each
 * driven through iPlayGameStrategy.Execute. Each Execute follows the same path: read the main
 * form's checkboxes into one string array per visible nudRandNumber control, require at least one
 * checked value per group and a pick count no larger than that group, then draw that many distinct
 * values at random. The drawn values feed a note count written to labNoteNumberCount and a preview
 * written to rtfPreviewNumber; a failed check clears both and shows an alert through
 * MainForm.Alert. The two sum strategies count notes by enumerating digit triples from three 0–9
 * sets whose total equals each drawn sum. Controls are looked up by name at each call, so the only
 * state a class keeps is its MainForm reference.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

// 常態性隨機號碼
namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberTheThreeGroupSix : iPlayGameStrategy
        {
            //Preview number
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Writes the combinations into the preview box, one per line, replacing whatever
                // text was there before.
                RichTextBox l_oRtbPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber" , true).FirstOrDefault() as RichTextBox ;
                l_oRtbPreviewNumber.Text = ""; 

                // Only the first 50 entries are shown: 120 combinations give 50 lines, while 7
                // combinations give all 7 lines.
                int l_iEndLine = 50;
                if(p_nLstCombinations.Count <= 50)
                {
                    l_iEndLine = p_nLstCombinations.Count;
                }

                for(int l_iCombinations = 0 ; l_iCombinations < l_iEndLine ; l_iCombinations++)
                {
                    l_oRtbPreviewNumber.Text += p_nLstCombinations[l_iCombinations];
                    // A newline goes only between entries, so the box has no trailing empty line.
                    if(l_iCombinations < (l_iEndLine - 1))
                    {
                        l_oRtbPreviewNumber.Text += "\n";
                    }
                }
            }

            private void ClearPreviewNumber()
            { 
                // Resets the note count label to zero notes and empties the preview. The Execute
                // methods call this before every alert, so a failed run leaves no stale result on
                // screen.
                Label l_oLabNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount" , true).FirstOrDefault() as Label;
                RichTextBox l_oRtbPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber" , true).FirstOrDefault() as RichTextBox ;
                l_oLabNoteNumberCount.Text = "0 注";
                l_oRtbPreviewNumber.Text = "";
            }
        }


        /// <summary>
        /// Strategy whose note count is fixed and whose preview shows the single digit drawn from
        /// the first checkbox group.
        /// </summary>
        public class AlwaysColorRandNumberTheThreePackBile : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;
            
            /// <summary>
            /// Pins nudRandNumber1 to exactly 1 when the strategy is created, so RandSelectNumber
            /// draws one value from the first group.
            /// </summary>
            public AlwaysColorRandNumberTheThreePackBile( MainForm p_oMainFormObject )
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown l_oNudRandNumber1 = this.m_oMainFormObject.Controls.Find("nudRandNumber1" , true).FirstOrDefault() as NumericUpDown;
                // CheckCheckBoxCount compares each group's checked count against this Minimum, so
                // setting it to 1 makes any group with nothing checked fail validation.
                l_oNudRandNumber1.Maximum = 1;
                l_oNudRandNumber1.Minimum = 1;
                l_oNudRandNumber1.Value = 1;
            }
            
            //Execute thie strategy
            public void Execute( object sender , EventArgs e )
            {
                // Runs the checks in order: the checked-count test must pass before the pick-count
                // test, and both must pass before any random draw, because RandSelectNumber
                // indexes into each group and assumes it has enough entries.
                List<string[]> l_nLnAstCheckedState = new List<string[]>();
                List<string[]> l_nLnAstRandNumber = new List<string[]>();
                int l_iNoteAmount = 0;

                // One string array per visible nudRandNumber control, each holding the checked
                // digits of the matching row of checkboxes.
                l_nLnAstCheckedState = this.SaveCheckedState();

                //Check checkbox count.
                if( this.CheckCheckBoxCount(l_nLnAstCheckedState) )
                {
                    //Check select count.
                    if( this.CheckSelectCount(l_nLnAstCheckedState) )
                    {
                        //Random
                        l_nLnAstRandNumber = this.RandSelectNumber(l_nLnAstCheckedState);

                        //Count note amount.
                        l_iNoteAmount = this.CountNoteAmount(l_nLnAstRandNumber);
                        // The note amount is passed along, but the preview is built only from the
                        // drawn values.
                        this.PlayCombinations(l_nLnAstRandNumber , l_iNoteAmount);
                    }
                    else
                    {
                        // Reached when some group has fewer checked values than its nudRandNumber
                        // asks for; the alert says the pick count must not exceed the checked
                        // count.
                        this.ClearPreviewNumber();
                        this.m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    this.ClearPreviewNumber();
                    this.m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }

            //Save numberic up down的 data
            private List<string[]> SaveCheckedState() 
            {
                // Builds the checked state group by group. The number of groups equals the number
                // of visible nudRandNumber1–5 controls, and group i is read from the checkbox row
                // picked by the switch below.
                List<string[]> l_nLnAstCheckedState = new List<string[]>();
                List<string> l_nLstCheckedIndex = new List<string>();
                NumericUpDown l_oNudRandNumber;
                CheckBox l_oChkRandNum;
                int l_iAmountOfRandNum = 0;
                string l_stChkObjectClassName = "";

                //Count visible numericupdown
                for(int l_iCount = 1 ; l_iCount <= 5 ; l_iCount++)
                {
                    // Counts visible controls only; a hidden nudRandNumber reduces the number of
                    // groups returned.
                    l_oNudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + l_iCount , true).FirstOrDefault() as NumericUpDown;
                    if(l_oNudRandNumber.Visible)
                    {
                        l_iAmountOfRandNum++;
                    }
                }
                
                //Find numericupdown value
                for(int l_iCount = 0 ; l_iCount < l_iAmountOfRandNum ; l_iCount++)
                {

                    // Maps group index to the checkbox name prefix: 0 to chkMillon, 1 to
                    // chkThousand, 2 to chkHundred, 3 to chkTen, 4 to chkDigits. Two visible
                    // controls therefore read the chkMillon and chkThousand rows.
                    switch(l_iCount)
                    {
                        case 0:
                            l_stChkObjectClassName = "chkMillon";
                            break;
                        case 1:
                            l_stChkObjectClassName = "chkThousand";
                            break;
                        case 2:
                            l_stChkObjectClassName = "chkHundred";
                            break;
                        case 3:
                            l_stChkObjectClassName = "chkTen";
                            break;
                        case 4:
                            l_stChkObjectClassName = "chkDigits";
                            break;
                    }

                    //Cycle while checkbox
                    for(int l_iCheckBoxCount = 0 ; l_iCheckBoxCount < 10 ; l_iCheckBoxCount++)
                    {
                            // Each row has ten checkboxes suffixed 0–9; the suffix of a checked
                            // box is stored as the digit string, so checking chkTen3 and chkTen7
                            // yields {"3","7"}.
                            l_oChkRandNum = this.m_oMainFormObject.Controls.Find(l_stChkObjectClassName + l_iCheckBoxCount , true).FirstOrDefault() as CheckBox;
                            if(l_oChkRandNum.Checked)
                            {
                                l_nLstCheckedIndex.Add(l_iCheckBoxCount.ToString());
                            }
                    }
                    // ToArray copies the collected digits before Clear, so the stored array keeps
                    // its contents while the list is reused for the next group.
                    l_nLnAstCheckedState.Add(l_nLstCheckedIndex.ToArray());
                    l_nLstCheckedIndex.Clear();
                }

                return l_nLnAstCheckedState;
            }

            //Check checkbox amount
            private Boolean CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Returns false as soon as any group has fewer checked entries than
                // nudRandNumber1.Minimum. The constructor sets that minimum to 1, so this rejects
                // any empty group.
                NumericUpDown l_oNudSelectRange = this.m_oMainFormObject.Controls.Find("nudRandNumber1" , true).FirstOrDefault() as NumericUpDown;
                for(int l_iAmount = 0 ; l_iAmount < p_nLnAstCheckedState.Count ; l_iAmount++)
                {
                    // With Minimum 1, a group {"3"} passes and an empty group {} fails.
                    if(p_nLnAstCheckedState[l_iAmount].Length < l_oNudSelectRange.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            //Check select count if > checkbox count
            private Boolean CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown l_oNudSelectRange;
                for(int l_iAmount = 0 ; l_iAmount < p_nLnAstCheckedState.Count ; l_iAmount++)
                {
                    // Group i is checked against nudRandNumber(i+1): asking for 3 from a group
                    // with {"1","4"} returns false, which guarantees RandSelectNumber never draws
                    // from an exhausted group.
                    l_oNudSelectRange = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (l_iAmount + 1) , true).FirstOrDefault() as NumericUpDown;
                    // Equal counts pass, so asking for 2 from {"1","4"} is allowed and takes both.
                    if(l_oNudSelectRange.Value > p_nLnAstCheckedState[l_iAmount].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            //Random numeric updown number
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                // Draws, for each group, as many distinct values as its nudRandNumber asks for.
                // Drawing is without replacement: each chosen value is removed from the group
                // before the next draw. The caller's list is modified in place, so afterwards its
                // arrays hold only the values that were not drawn.
                List<string[]> l_nLnAstRandNumber = new List<string[]>(); 
                // A new Random is created on every call, seeded from the hash of a freshly
                // generated GUID.
                Random l_oRandomSeed = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> l_oNudSelectRange = new List<NumericUpDown>();
                List<string> l_nLstTmpRandnubmer_ = new List<string>();
                int l_iRandIndex = 0;

                //Check nud
                for(int l_iAmount = 1 ; l_iAmount <= p_nLnAstCheckedState.Count ; l_iAmount++)
                {
                    // nudRandNumber1 pairs with group 0, nudRandNumber2 with group 1, and so on,
                    // matching the order SaveCheckedState used.
                    l_oNudSelectRange.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + l_iAmount , true).FirstOrDefault() as NumericUpDown);
                }
                
                for(int l_iAtGroup = 0 ; l_iAtGroup < p_nLnAstCheckedState.Count ; l_iAtGroup++)
                {
                    for(int l_iSelectAmount = 0 ; l_iSelectAmount < l_oNudSelectRange[l_iAtGroup].Value ; l_iSelectAmount++)
                    {
                        //Rand select number index.
                        l_iRandIndex = l_oRandomSeed.Next(0 , p_nLnAstCheckedState[l_iAtGroup].Length);

                        // The drawn value is appended and then filtered out of the group by value;
                        // the values in a group are distinct checkbox suffixes, so exactly one
                        // entry is removed. Because the temporary list is cleared for every group,
                        // index l_iSelectAmount always points to the value just added. Drawing 2
                        // from {"1","4","7"} might take "4", leaving {"1","7"}, and then take "1".
                        l_nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[l_iAtGroup][l_iRandIndex]);
                        
                        //Remove exist number
                        p_nLnAstCheckedState[l_iAtGroup] = p_nLnAstCheckedState[l_iAtGroup].Where( val => val != l_nLstTmpRandnubmer_[l_iSelectAmount]).ToArray(); 
                    }
                    
                    // Copied before Clear so the stored picks survive reuse of the temporary list.
                    l_nLnAstRandNumber.Add(l_nLstTmpRandnubmer_.ToArray());
                    l_nLstTmpRandnubmer_.Clear();
                }
                return l_nLnAstRandNumber;
            }

            //Count note amount
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                // The count is the fixed product 1 × 9 × 6 = 54, regardless of which values were
                // drawn, and is written to the label before being returned.
                int l_iNoteAmount = 1 * 9 * 6;
                Label l_oLabNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount" , true).FirstOrDefault() as Label;
                l_oLabNoteNumberCount.Text = l_iNoteAmount + " 注";
                return l_iNoteAmount;
            }

            //Go to play combinations
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber , int p_iNoteAmount)
            {
                // Collects every value drawn for the first group only; with nudRandNumber1 fixed
                // at 1, that is a single digit such as "7".
                List<string> l_nLstCombinations = new List<string>();

                for(int l_iInnerCount = 0 ; l_iInnerCount < (p_nLnAstRandNumber[0].Length) ; l_iInnerCount++)
                {
                    l_nLstCombinations.Add(p_nLnAstRandNumber[0][l_iInnerCount]);
                }


                this.DisplayPreviewNumber(l_nLstCombinations);
            }

            //Preview number
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Same preview writer as above but without the 50-line cap: every entry is shown,
                // separated by newlines.
                RichTextBox l_oRtbPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber" , true).FirstOrDefault() as RichTextBox ;
                l_oRtbPreviewNumber.Text = ""; 

                for(int l_iCombinations = 0 ; l_iCombinations < p_nLstCombinations.Count ; l_iCombinations++)
                {
                    l_oRtbPreviewNumber.Text += p_nLstCombinations[l_iCombinations];
                    if(l_iCombinations < (p_nLstCombinations.Count - 1))
                    {
                        l_oRtbPreviewNumber.Text += "\n";
                    }
                }
            }

            private void ClearPreviewNumber()
            { 
                // Resets the label to zero notes and empties the preview before an alert is shown.
                Label l_oLabNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount" , true).FirstOrDefault() as Label;
                RichTextBox l_oRtbPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber" , true).FirstOrDefault() as RichTextBox ;
                l_oLabNoteNumberCount.Text = "0 注";
                l_oRtbPreviewNumber.Text = "";
            }
        }




        // 直选和值
        public class AlwaysColorRandNumberTheThreeDirectElectionAddesValue : iPlayGameStrategy
        {
            /// <summary>
            /// Set once by the constructor and used to find every control by name.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Direct sum strategy: the user checks target sums, a number of them are drawn at
            /// random, and the note count is the number of ordered digit triples that add up to the
            /// drawn sums.
            /// </summary>
            public AlwaysColorRandNumberTheThreeDirectElectionAddesValue(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown l_oNudRandNumber1 = this.m_oMainFormObject.Controls.Find("nudRandNumber1" , true).FirstOrDefault() as NumericUpDown;
                // Allows drawing up to 28 sums, one for each of the chkAddedValue0–27 checkboxes
                // read by SaveCheckedState.
                l_oNudRandNumber1.Maximum = 28;
                l_oNudRandNumber1.Minimum = 1;
                l_oNudRandNumber1.Value = 1;
            }
            
            //Execute thie strategy
            public void Execute( object sender , EventArgs e )
            {
                // Same check-then-draw order as the other strategies; the note count is written
                // inside CountNoteAmount instead of being returned.
                List<string[]> l_nLnAstCheckedState = new List<string[]>();
                List<string[]> l_nLnAstRandNumber = new List<string[]>();

                l_nLnAstCheckedState = this.SaveCheckedState();

                //Check checkbox count.
                if( this.CheckCheckBoxCount(l_nLnAstCheckedState) )
                {
                    //Check select count.
                    if( this.CheckSelectCount(l_nLnAstCheckedState) )
                    {
                        //Random
                        l_nLnAstRandNumber = this.RandSelectNumber(l_nLnAstCheckedState);

                        //Count note amount.
                        this.CountNoteAmount(l_nLnAstRandNumber);
                        // The preview receives the drawn sums themselves, not the digit triples
                        // enumerated for the note count.
                        this.DisplayPreviewNumber(l_nLnAstRandNumber);
                    }
                    else
                    {
                        this.ClearPreviewNumber();
                        this.m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    this.ClearPreviewNumber();
                    this.m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }

            //Save numberic up down的 data
            private List<string[]> SaveCheckedState() 
            {
                // Unlike the digit strategy, every group reads the same chkAddedValue row, so two
                // visible nudRandNumber controls yield two identical copies of the checked sums.
                List<string[]> l_nLnAstCheckedState = new List<string[]>();
                List<string> l_nLstCheckedIndex = new List<string>();
                NumericUpDown l_oNudRandNumber;
                CheckBox l_oChkRandNum;
                int l_iAmountOfRandNum = 0;
                string l_stChkObjectClassName = "chkAddedValue";

                //Count visible numericupdown
                for(int l_iCount = 1 ; l_iCount <= 5 ; l_iCount++)
                {
                    l_oNudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + l_iCount , true).FirstOrDefault() as NumericUpDown;
                    if(l_oNudRandNumber.Visible)
                    {
                        l_iAmountOfRandNum++;
                    }
                }
                
                //Find numericupdown value
                for(int l_iCount = 0 ; l_iCount < l_iAmountOfRandNum ; l_iCount++)
                {
                    //Cycle while checkbox
                    for(int l_iCheckBoxCount = 0 ; l_iCheckBoxCount < 28 ; l_iCheckBoxCount++)
                    {
                            // The checkbox suffix is the sum itself: chkAddedValue0 stands for 0
                            // and chkAddedValue27 for 27, which covers every total three digits
                            // can reach.
                            l_oChkRandNum = this.m_oMainFormObject.Controls.Find(l_stChkObjectClassName + l_iCheckBoxCount , true).FirstOrDefault() as CheckBox;
                            if(l_oChkRandNum.Checked)
                            {
                                l_nLstCheckedIndex.Add(l_iCheckBoxCount.ToString());
                            }
                    }
                    l_nLnAstCheckedState.Add(l_nLstCheckedIndex.ToArray());
                    l_nLstCheckedIndex.Clear();
                }

                return l_nLnAstCheckedState;
            }

            //Check checkbox amount
            private Boolean CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Rejects the run if any group has fewer checked sums than nudRandNumber1.Minimum,
                // which the constructor sets to 1.
                NumericUpDown l_oNudSelectRange = this.m_oMainFormObject.Controls.Find("nudRandNumber1" , true).FirstOrDefault() as NumericUpDown;
                for(int l_iAmount = 0 ; l_iAmount < p_nLnAstCheckedState.Count ; l_iAmount++)
                {
                    if(p_nLnAstCheckedState[l_iAmount].Length < l_oNudSelectRange.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            //Check select count if > checkbox count
            private Boolean CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown l_oNudSelectRange;
                for(int l_iAmount = 0 ; l_iAmount < p_nLnAstCheckedState.Count ; l_iAmount++)
                {
                    // Group i must contain at least as many checked sums as nudRandNumber(i+1)
                    // asks for, so the draw never runs out.
                    l_oNudSelectRange = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (l_iAmount + 1) , true).FirstOrDefault() as NumericUpDown;
                    if(l_oNudSelectRange.Value > p_nLnAstCheckedState[l_iAmount].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            //Random numeric updown number
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                // Draws distinct sums without replacement from each group and returns them per
                // group, leaving only the undrawn values in the caller's arrays.
                List<string[]> l_nLnAstRandNumber = new List<string[]>(); 
                Random l_oRandomSeed = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> l_oNudSelectRange = new List<NumericUpDown>();
                List<string> l_nLstTmpRandnubmer_ = new List<string>();
                int l_iRandIndex = 0;

                //Check nud
                for(int l_iAmount = 1 ; l_iAmount <= p_nLnAstCheckedState.Count ; l_iAmount++)
                {
                    l_oNudSelectRange.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + l_iAmount , true).FirstOrDefault() as NumericUpDown);
                }
                
                for(int l_iAtGroup = 0 ; l_iAtGroup < p_nLnAstCheckedState.Count ; l_iAtGroup++)
                {
                    for(int l_iSelectAmount = 0 ; l_iSelectAmount < l_oNudSelectRange[l_iAtGroup].Value ; l_iSelectAmount++)
                    {
                        //Rand select number index.
                        l_iRandIndex = l_oRandomSeed.Next(0 , p_nLnAstCheckedState[l_iAtGroup].Length);

                        // Each drawn sum is removed from the group by value, so it cannot be drawn
                        // twice; index l_iSelectAmount always refers to the value just added
                        // because the temporary list is cleared per group.
                        l_nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[l_iAtGroup][l_iRandIndex]);
                        
                        //Remove exist number
                        p_nLnAstCheckedState[l_iAtGroup] = p_nLnAstCheckedState[l_iAtGroup].Where( val => val != l_nLstTmpRandnubmer_[l_iSelectAmount]).ToArray(); 
                    }
                    
                    l_nLnAstRandNumber.Add(l_nLstTmpRandnubmer_.ToArray());
                    l_nLstTmpRandnubmer_.Clear();
                }
                return l_nLnAstRandNumber;
            }

            //Count note amount
            private void CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                // Counts notes by enumerating triples for the first group's drawn sums and adding
                // up the lengths of the per-sum arrays that PlayCombinations returns.
                int l_iNoteAmount = 0;
                Label l_oLabNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount" , true).FirstOrDefault() as Label;
                List<string[]> l_nLnAstCombinations = new List<string[]>();
                // PlayCombinations is declared dynamic, so the assignment to List<string[]> is
                // checked only at run time.
                l_nLnAstCombinations = this.PlayCombinations(p_nLnAstRandNumber[0]);
                for(int l_iAtGroup = 0 ; l_iAtGroup < l_nLnAstCombinations.Count ; l_iAtGroup++)
                {
                    // If sum 0 and sum 1 were drawn, the arrays have 1 and 3 entries, giving 4
                    // notes, assuming every ordered triple is enumerated.
                    l_iNoteAmount += l_nLnAstCombinations[l_iAtGroup].Length;
                }
                l_oLabNoteNumberCount.Text = l_iNoteAmount + " 注";
            }

            //Go to play combinations
            private dynamic PlayCombinations(string[] p_stInputNo)
            {
                // Returns one string array per drawn sum, each listing the digit triples from
                // three 0–9 sets whose total equals that sum.
                List<string[]> l_nLnAstResult = new List<string[]>();
                List<int[]> l_nLstInputData = new List<int[]>();
                // One set of the digits 0–9 for each of the three positions; the rows produced
                // from them are triples of one digit per position.
                int[] l_iDataSetHund = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 ,8,9 };
                int[] l_iDataSetTen  = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8,9 };
                int[] l_iDataSetDigits  = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 ,9 };
                l_nLstInputData.Add(l_iDataSetHund);
                l_nLstInputData.Add(l_iDataSetTen);
                l_nLstInputData.Add(l_iDataSetDigits);
                
                //Cycle added value.
                for(int l_iAddedValueCount = 0 ; l_iAddedValueCount < p_stInputNo.Count() ; l_iAddedValueCount++)
                {
                    // A new list holding the same three arrays is built for each target sum.
                    List<int[]> l_oDataSource = new List<int[]>();
                    foreach(int[] data in l_nLstInputData)
                    {
                        l_oDataSource.Add(data);
                    }

                    //Run combinations.
                    var combos =
                    from combo in Matrix.CartesianProduct(l_oDataSource)
                    where combo.Sum() == Convert.ToInt32(p_stInputNo[l_iAddedValueCount])
                    where combo.Sum() >= 0
                    select combo;

                     //Output
                    int index = 0;
                    // Sized for 1000 entries, the number of possible three-digit triples, which is
                    // more than any single sum can match; the array is trimmed afterwards.
                    string[] l_nLstCombinations = new string[1000];
                    foreach (var combo in combos)
                    {
                        string tmp = String.Join("  ", combo);
                        // Each entry is numbered from zero within its sum, for example "0  _  0  0
                        // 1" for the first matching triple of sum 1.
                        l_nLstCombinations[index] = index + "  _  " + string.Join("  ", combo);
                        index++;
                    }
                    // Trims the array to the matches actually found, so Length gives the note
                    // count for this sum: 1 for sum 0 or 27, and 3 for sum 1 if every ordered
                    // triple is produced.
                    Array.Resize(ref l_nLstCombinations , index); 
                    l_nLnAstResult.Add(l_nLstCombinations);
                }


                return l_nLnAstResult;
            }


            //Preview number
            private void DisplayPreviewNumber(List<string[]> p_nLstCombinations)
            {
                // Writes the first group's drawn sums into the preview, one per line, with no line
                // cap.
                RichTextBox l_oRtbPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber" , true).FirstOrDefault() as RichTextBox ;
                l_oRtbPreviewNumber.Text = ""; 

                // Only group 0 is shown; the copies of the same checkbox row in any other groups
                // are ignored.
                for(int l_iCombinations = 0 ; l_iCombinations < p_nLstCombinations[0].Length ; l_iCombinations++)
                {
                    l_oRtbPreviewNumber.Text += p_nLstCombinations[0][l_iCombinations];
                    if(l_iCombinations < (p_nLstCombinations[0].Length - 1))
                    {
                        l_oRtbPreviewNumber.Text += "\n";
                    }
                }
            }

            private void ClearPreviewNumber()
            { 
                Label l_oLabNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount" , true).FirstOrDefault() as Label;
                RichTextBox l_oRtbPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber" , true).FirstOrDefault() as RichTextBox ;
                l_oLabNoteNumberCount.Text = "0 注";
                l_oRtbPreviewNumber.Text = "";
            }
        }



        // 组选和值
        public partial class AlwaysColorRandNumberTheThreeGroupAddesValue : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Group sum strategy: notes are distinct unordered digit triples for the drawn sums,
            /// with triples of three equal digits left out.
            /// </summary>
            public AlwaysColorRandNumberTheThreeGroupAddesValue(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown l_oNudRandNumber1 = this.m_oMainFormObject.Controls.Find("nudRandNumber1" , true).FirstOrDefault() as NumericUpDown;
                // Allows drawing up to 26 sums.
                l_oNudRandNumber1.Maximum = 26;
                l_oNudRandNumber1.Minimum = 1;
                l_oNudRandNumber1.Value = 1;
            }
            
            //Execute thie strategy
            public void Execute( object sender , EventArgs e )
            {
                List<string[]> l_nLnAstCheckedState = new List<string[]>();
                List<string[]> l_nLnAstRandNumber = new List<string[]>();

                // Follows the same validate, draw, count, preview order as the direct sum
                // strategy.
                l_nLnAstCheckedState = this.SaveCheckedState();

                //Check checkbox count.
                if( this.CheckCheckBoxCount(l_nLnAstCheckedState) )
                {
                    //Check select count.
                    if( this.CheckSelectCount(l_nLnAstCheckedState) )
                    {
                        //Random
                        l_nLnAstRandNumber = this.RandSelectNumber(l_nLnAstCheckedState);

                        //Count note amount.
                        this.CountNoteAmount(l_nLnAstRandNumber);
                        this.DisplayPreviewNumber(l_nLnAstRandNumber);
                    }
                    else
                    {
                        this.ClearPreviewNumber();
                        this.m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    this.ClearPreviewNumber();
                    this.m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }

            //Save numberic up down的 data
            private List<string[]> SaveCheckedState() 
            {
                List<string[]> l_nLnAstCheckedState = new List<string[]>();
                List<string> l_nLstCheckedIndex = new List<string>();
                NumericUpDown l_oNudRandNumber;
                CheckBox l_oChkRandNum;
                int l_iAmountOfRandNum = 0;
                // Every group reads the same chkAddedValue row, as in the direct sum strategy.
                string l_stChkObjectClassName = "chkAddedValue";

                //Count visible numericupdown
                for(int l_iCount = 1 ; l_iCount <= 5 ; l_iCount++)
                {
                    l_oNudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + l_iCount , true).FirstOrDefault() as NumericUpDown;
                    if(l_oNudRandNumber.Visible)
                    {
                        l_iAmountOfRandNum++;
                    }
                }
                
                //Find numericupdown value
                for(int l_iCount = 0 ; l_iCount < l_iAmountOfRandNum ; l_iCount++)
                {
                    //Cycle while checkbox
                    for(int l_iCheckBoxCount = 0 ; l_iCheckBoxCount < 28 ; l_iCheckBoxCount++)
                    {
                            l_oChkRandNum = this.m_oMainFormObject.Controls.Find(l_stChkObjectClassName + l_iCheckBoxCount , true).FirstOrDefault() as CheckBox;
                            // Hidden checkboxes are skipped, so only visible sums can be
                            // collected.
                            if(l_oChkRandNum.Visible)
                            {
                                if(l_oChkRandNum.Checked)
                                {
                                    // The stored value is the suffix plus one, so chkAddedValue0
                                    // means a target sum of 1 and chkAddedValue25 means 26.
                                    l_nLstCheckedIndex.Add((l_iCheckBoxCount+1).ToString());
                                }
                            }
                    }
                    l_nLnAstCheckedState.Add(l_nLstCheckedIndex.ToArray());
                    l_nLstCheckedIndex.Clear();
                }

                return l_nLnAstCheckedState;
            }

            //Check checkbox amount
            private Boolean CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Rejects the run if any group has fewer checked visible sums than
                // nudRandNumber1.Minimum, which is 1 here.
                NumericUpDown l_oNudSelectRange = this.m_oMainFormObject.Controls.Find("nudRandNumber1" , true).FirstOrDefault() as NumericUpDown;
                for(int l_iAmount = 0 ; l_iAmount < p_nLnAstCheckedState.Count ; l_iAmount++)
                {
                    if(p_nLnAstCheckedState[l_iAmount].Length < l_oNudSelectRange.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            //Check select count if > checkbox count
            private Boolean CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown l_oNudSelectRange;
                for(int l_iAmount = 0 ; l_iAmount < p_nLnAstCheckedState.Count ; l_iAmount++)
                {
                    // Ensures nudRandNumber(i+1) does not ask for more sums than group i has
                    // checked.
                    l_oNudSelectRange = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (l_iAmount + 1) , true).FirstOrDefault() as NumericUpDown;
                    if(l_oNudSelectRange.Value > p_nLnAstCheckedState[l_iAmount].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            //Random numeric updown number
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                // Draws distinct sums without replacement per group; the caller's arrays are left
                // holding only the undrawn values.
                List<string[]> l_nLnAstRandNumber = new List<string[]>(); 
                Random l_oRandomSeed = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> l_oNudSelectRange = new List<NumericUpDown>();
                List<string> l_nLstTmpRandnubmer_ = new List<string>();
                int l_iRandIndex = 0;

                //Check nud
                for(int l_iAmount = 1 ; l_iAmount <= p_nLnAstCheckedState.Count ; l_iAmount++)
                {
                    l_oNudSelectRange.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + l_iAmount , true).FirstOrDefault() as NumericUpDown);
                }
                
                for(int l_iAtGroup = 0 ; l_iAtGroup < p_nLnAstCheckedState.Count ; l_iAtGroup++)
                {
                    for(int l_iSelectAmount = 0 ; l_iSelectAmount < l_oNudSelectRange[l_iAtGroup].Value ; l_iSelectAmount++)
                    {
                        //Rand select number index.
                        l_iRandIndex = l_oRandomSeed.Next(0 , p_nLnAstCheckedState[l_iAtGroup].Length);

                        // The drawn sum is removed by value before the next draw, so a sum is
                        // never picked twice for a group.
                        l_nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[l_iAtGroup][l_iRandIndex]);
                        
                        //Remove exist number
                        p_nLnAstCheckedState[l_iAtGroup] = p_nLnAstCheckedState[l_iAtGroup].Where( val => val != l_nLstTmpRandnubmer_[l_iSelectAmount]).ToArray(); 
                    }
                    
                    l_nLnAstRandNumber.Add(l_nLstTmpRandnubmer_.ToArray());
                    l_nLstTmpRandnubmer_.Clear();
                }
                return l_nLnAstRandNumber;
            }

            //Count note amount
            private void CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                // The note count is the number of entries PlayCombinations returns for the first
                // group's drawn sums; those entries are already deduplicated.
                int l_iNoteAmount = 0;
                Label l_oLabNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount" , true).FirstOrDefault() as Label;
                List<string> l_nLstCombinations = new List<string>();
                // PlayCombinations returns a List<string> through a dynamic return type; the types
                // are matched only at run time.
                l_nLstCombinations = this.PlayCombinations(p_nLnAstRandNumber[0]);
                l_iNoteAmount = l_nLstCombinations.Count;
                l_oLabNoteNumberCount.Text = l_iNoteAmount + " 注";
            }

            //Go to play combinations
            private dynamic PlayCombinations(string[] p_stInputNo)
            {
                // Builds a flat list of sorted triple strings across all drawn sums, so duplicates
                // can be removed over the whole result.
                List<string> l_nLnAstResult = new List<string>();
                List<int[]> l_nLstInputData = new List<int[]>();
                string l_stTmp="";
                int[] l_iDataSetHund = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 ,8,9 };
                int[] l_iDataSetTen  = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 ,8,9 };
                int[] l_iDataSetDigits  = new int[] { 0, 1, 2, 3, 4, 5, 6, 7 ,8,9 };
                l_nLstInputData.Add(l_iDataSetHund);
                l_nLstInputData.Add(l_iDataSetTen);
                l_nLstInputData.Add(l_iDataSetDigits);

                //Cycle added value.
                for(int l_iAddedValueCount = 0 ; l_iAddedValueCount < p_stInputNo.Count() ; l_iAddedValueCount++)
                {
                    List<int[]> l_oDataSource = new List<int[]>();
                    foreach(int[] data in l_nLstInputData)
                    {
                        l_oDataSource.Add(data);
                    }

                    //Run combinations.
                    var combos =
                    from combo in Matrix.CartesianProduct(l_oDataSource)
                    where combo.Sum() == Convert.ToInt32(p_stInputNo[l_iAddedValueCount])
                    where combo.Sum() >= 0
                    select combo;

                    //Ouput
                    int[] l_stOutputBacklist;
                    // Each matching triple is copied, sorted ascending, and skipped when all three
                    // digits are equal. For sum 3 this keeps "0  0  3" and "0  1  2" but drops "1
                    // 1  1"; sum 1 keeps only "0  0  1".
                    foreach (var combo in combos)
                    {
                        //String to int
                        l_stOutputBacklist = combo.ToArray();
                        
                        //Rooting
                        Array.Sort(l_stOutputBacklist);

                        //Count identical value group
                        if(!((l_stOutputBacklist[0] == l_stOutputBacklist[1]) && (l_stOutputBacklist[0] == l_stOutputBacklist[2]) && (l_stOutputBacklist[1] == l_stOutputBacklist[2])))
                        {
                            //Format string
                            l_stTmp = String.Join("  ", l_stOutputBacklist);
                            
                            //Finally save.
                            l_nLnAstResult.Add(l_stTmp);
                        }
                    }
                    // The temporary string is reset before the next target sum is processed.
                    l_stTmp = "";
                }
                //Remove the same number ~
                l_nLnAstResult = l_nLnAstResult.Distinct().ToList();


                // Distinct has already been applied above, so orderings like 0,1,2 and 2,1,0 that
                // sort to the same text appear once. Sum 3 therefore gives 2 entries and sum 2
                // gives 2 ("0  0  2", "0  1  1"); different sums cannot produce the same sorted
                // triple.
                return l_nLnAstResult;
            }
        }
    }
    
}
