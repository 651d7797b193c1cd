/*
 * Runs a WinForms bet-entry panel for three-digit lottery plays. Play classes lay out the form's
 * shared controls for a chosen play. Strategy classes turn ticked digit or sum checkboxes into a
 * bet string and a note count, stored as rows of "dgvCodeRotationNumberList". Each play class
 * fills "cboPlayDenomination" from BetData. When that selection changes, StartLayout rearranges
 * and resets the controls, unhooks the previous handlers, stores one strategy instance in
 * MainForm.m_I_CodeTransformCellClick for grid clicks and another in the static m_I_PlayStrategy,
 * and wires the latter's Execute to the add and edit buttons. A grid click parses a row's bet
 * string back into checkboxes, so each strategy's BetNumber format must match its own grid-click
 * parser. The factory classes at the end build the play classes, whose constructors perform all of
 * this setup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Management;
using CefSharp.WinForms;

namespace GameBot
{
    /// <summary>
    /// Container for the play classes, the strategy classes and their factories. Its one static
    /// field is what links the active strategy to the add and edit buttons, whichever nested play
    /// class set it.
    /// </summary>
    class P3CodeTransform
    {
        /// <summary>
        /// Strategy whose Execute is attached to the add and edit buttons. Being static, it is
        /// shared by every nested play class, so a StartLayout in one play class unhooks the
        /// handler an earlier play class attached. It is null only until the first StartLayout or
        /// PlayDenomination assigns it, and stays non-null afterwards.
        /// </summary>
        private static iPlayGameStrategy m_I_PlayStrategy=null;

        /// <summary>
        /// Holds no state; the nested classes carry the form reference and do all the work.
        /// </summary>
        public P3CodeTransform()
        {
        }

        // 傳统型三星彩 ******************專區//
        public class P3CodeTransformThreeStars : iPlayClass
        {
            /// <summary>
            /// Form whose controls this play class finds by name on every use and rearranges. The
            /// same form is handed to each strategy it creates, so layouts and strategies act on
            /// one set of controls.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Construction does the whole initial setup. It stores the form, hooks the play-type
            /// combo, then selects its first entry so the handler fills the denominations and,
            /// through them, lays out the panel.
            /// </summary>
            public P3CodeTransformThreeStars(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                // Find with true searches nested containers as well, so the combo may sit inside
                // any panel of the form. The code uses the first match and expects it to exist.
                ComboBox cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                cboPlayTypes.SelectedIndexChanged += this.cboPlayTypes_SelectedIndexChanged;
                // Set after the handler is attached so the change reaches
                // cboPlayTypes_SelectedIndexChanged.
                cboPlayTypes.SelectedIndex = 0;
            }

            /// <summary>
            /// Hooks the current strategy's Execute to both buttons; Execute tells them apart by
            /// button text. It is called last in StartLayout, after the old Execute was removed, so
            /// the buttons trade the old handler for the new one. The three-digit duplex fallback
            /// applies only while the shared field is still null.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnAddNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                // Only reached as null before any StartLayout has run, since StartLayout assigns
                // the field before calling this method.
                if (m_I_PlayStrategy is null)
                {
                    m_I_PlayStrategy = new P3CodeTransformTheThreeDuplex(this.m_oMainFormObject);
                }

                btnAddNumber.Click += m_I_PlayStrategy.Execute;
                btnEditNumber.Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// Only replaces the shared field and wires nothing. The buttons keep whatever handler
            /// they hold until PlayDenomination runs, so the old Execute must be unhooked before
            /// this call, as StartLayout does.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            //三星不同玩法
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Refills the denomination combo whenever the play type changes, then selects its
                // first entry to rebuild the layout. The names always come from one app_menu
                // entry; which entry depends on the play type and header, as below.
                ComboBox cboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> lstStBetDenomination = new List<string>();         
                // Position in app_menu of the entry used for play types other than "直选". It stays
                // 0 when nothing matches, so the first entry's names are listed in that case.
                int index = 0;

                if (cboPlayTypes.SelectedItem.ToString() == "直选")
                {
                    // For "直选" the names are the realdata method names of the first app_menu entry
                    // whose title contains the header text, in stored order. Find runs again for
                    // the bound and for each name and must return an entry, because its data is
                    // read directly.
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata.Count; i++)
                    {
                        lstStBetDenomination.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata[i].app_methodname);
                    }
                }
                else
                {
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                    {
                        // Under the header "三星" the search keys on "组选" whatever the play type
                        // says. Under any other header it keys on the play type's own text. Either
                        // way the first app_menu entry whose gtitle contains the key wins and the
                        // loop stops.
                        if (cboPlayHeader.SelectedItem.ToString() == "三星")
                        {
                            // Ordinal, case-insensitive search inside gtitle, so any gtitle that
                            // merely contains the key counts as a match.
                            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf("组选", StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                index = i;
                                break;
                            }
                        }
                        else
                        {
                            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                index = i;
                                break;
                            }
                        }
                    }

                    // Lists every method name of the chosen entry in stored order; these strings
                    // are what StartLayout's switch compares against.
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[index].data.realdata.Count; i++)
                    {
                        lstStBetDenomination.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[index].data.realdata[i].app_methodname);
                    }                        
                }

                string[] stBetDenomination = lstStBetDenomination.ToArray();
                // Clearing the items drops the selection to -1, so setting index 0 below is a real
                // change and raises StartLayout for the first name. The list needs at least one
                // name for index 0 to exist.
                cboPlayDenomination.Items.Clear();
                cboPlayDenomination.Items.AddRange(stBetDenomination);

                // Removing before adding keeps StartLayout from gaining an extra subscription each
                // time the play type changes. Removing a handler that is not attached does
                // nothing.
                cboPlayDenomination.SelectedIndexChanged -= this.StartLayout;
                cboPlayDenomination.SelectedIndexChanged += this.StartLayout;
                cboPlayDenomination.SelectedIndex = 0;               
            }

            /// <summary>
            /// Rebuilds the panel in a fixed order. It unhooks the old button strategy and
            /// grid-click object, picks the layout and a new pair of objects from the denomination
            /// text, and hooks the grid click. It then clears inputs and grid, and hooks the new
            /// Execute. The grid-click object and the button strategy are two instances of one
            /// class, each holding only the form.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox cboBetDenomination = sender as ComboBox;
                ComboBox cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                Button btnAddNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Must come before ChoiceStrategy replaces the field, because only the delegate of
                // the instance still stored can be removed from the buttons.
                if (m_I_PlayStrategy != null)
                {
                    btnAddNumber.Click -= m_I_PlayStrategy.Execute;
                    btnEditNumber.Click -= m_I_PlayStrategy.Execute;
                }

                // MainForm.m_I_CodeTransformCellClick is shared with the other play classes, so
                // whichever object hooked the grid last is the one removed here.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                // Each case pairs a layout with the strategy that reads the boxes that layout
                // shows. An unmatched name leaves the stored grid-click object and strategy
                // unchanged, and the lines after the switch hook them again.
                switch (cboBetDenomination.SelectedItem.ToString())
                {
                    case "复式":
                        this.ThreeStarsDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new P3CodeTransformTheThreeDuplex(this.m_oMainFormObject);
                        ChoiceStrategy(new P3CodeTransformTheThreeDuplex(this.m_oMainFormObject));
                        break;
                    case "和值":
                        this.ThreeStarsAddedLayout();
                        // "和值" splits on play type. The direct-sum strategy stores sums 0 to 27;
                        // the group-sum strategy stores 1 to 26. This matches how
                        // ThreeStarsAddedLayout labels the sum boxes for the same play type.
                        if (cboPlayTypes.SelectedItem.ToString() == "直选")
                        {
                            MainForm.m_I_CodeTransformCellClick = new P3CodeTransformTheThreeDirectElectionAddesValue(this.m_oMainFormObject);
                            ChoiceStrategy(new P3CodeTransformTheThreeDirectElectionAddesValue(this.m_oMainFormObject));
                        }
                        else
                        {
                            MainForm.m_I_CodeTransformCellClick = new P3CodeTransformTheThreeGroupAddesValue(this.m_oMainFormObject);
                            ChoiceStrategy(new P3CodeTransformTheThreeGroupAddesValue(this.m_oMainFormObject));
                        }
                        break;
                    // "组三" and "组六" share the single-row layout; only the strategy, and so the
                    // counting rule and digit limits, differ.
                    case "组三":
                        this.ThreeStarsGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new P3CodeTransformTheThreeGroupThree(this.m_oMainFormObject);
                        ChoiceStrategy(new P3CodeTransformTheThreeGroupThree(this.m_oMainFormObject));
                        break;
                    case "组六":
                        this.ThreeStarsGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new P3CodeTransformTheThreeGroupSix(this.m_oMainFormObject);
                        ChoiceStrategy(new P3CodeTransformTheThreeGroupSix(this.m_oMainFormObject));
                        break;
                    default:
                        break;
                }

                // Hooked after the switch so grid clicks reach the object now stored in the shared
                // MainForm field.
                dgvCodeRotationNumberList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                // Clearing also empties the grid. Rows written under the previous denomination,
                // whose bet strings may use another format, never reach the new grid-click parser.
                this.ClearContent();
                // Final step: attaches the strategy that ChoiceStrategy just stored to the add and
                // edit buttons.
                this.PlayDenomination();
            }

            //傳统型 三星彩複式
            private void ThreeStarsDuplexLayout()
            {
                // Three-row layout. Buttons move to height 350. The option combos go to 411 and
                // 441 below labInputNumber, shifted 70 to the right. Their captions go to 416 and
                // 446, 5 pixels lower, at the label's own X. The panel becomes 280 by 365 to hold
                // three rows of ten digit boxes.
                CheckBox chk;
                Label labInputNumber = this.m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                Panel pnlBetNumber = this.m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                this.MoveButton(350);
                this.MoveComboBox(labInputNumber.Location.X + 70, labInputNumber.Location.Y + 411);
                this.DuplexLabel(labInputNumber.Location.X, labInputNumber.Location.Y + 416);
                pnlBetNumber.Size = new Size(280, 365);

                // Each visible digit row gets its select-all box; the sum select-all is hidden
                // because no sum box is shown in this layout.
                chk = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;
                chk = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;
                chk = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;
                chk = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkHundred" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkTen" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkDigits" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }

                // All 28 sum boxes, chkAddedValue0 to 27, are hidden so only the digit rows take
                // input.
                for (int i = 0; i < 28; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
            }

            /// <summary>
            /// Single-row layout shared by "组三" and "组六". Only chkHundred0 to 9 and their
            /// select-all stay visible; the other rows and all sum boxes are hidden. The panel
            /// shrinks to 280 by 250. Buttons move to 220, combos to 279 and 309, and captions to
            /// 284 and 314. The group strategies read only the chkHundred row.
            /// </summary>
            private void ThreeStarsGroupDuplexLayout()
            {
                CheckBox chk;
                Label labInputNumber = this.m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                Panel pnlBetNumber = this.m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                this.MoveButton(220);
                this.MoveComboBox(labInputNumber.Location.X + 70, labInputNumber.Location.Y + 279);
                this.GroupDuplexLabel(labInputNumber.Location.X, labInputNumber.Location.Y + 284);
                pnlBetNumber.Size = new Size(280, 250);

                chk = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;
                chk = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkHundred" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkTen" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkDigits" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }

                for (int i = 0; i < 28; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
            }

            /// <summary>
            /// Sum layout. All three digit rows and their select-alls are hidden and the sum
            /// select-all is shown. The sum boxes are shown and relabelled by play type. Buttons,
            /// combos and captions take the same heights as the three-row layout. The panel size is
            /// not changed here.
            /// </summary>
            private void ThreeStarsAddedLayout()
            {
                CheckBox chk;
                ComboBox cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                Label labInputNumber = this.m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                this.MoveButton(350);
                this.MoveComboBox(labInputNumber.Location.X + 70, labInputNumber.Location.Y + 411);
                this.AddedValueLabel(labInputNumber.Location.X, labInputNumber.Location.Y + 416);

                chk = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkHundred" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkTen" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkDigits" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }


                // This switch and StartLayout's "和值" branch both read the same play type. The
                // visible sum boxes therefore always match the sum range the chosen strategy
                // reads.
                switch (cboPlayTypes.SelectedItem.ToString())
                {
                    case "直选":
                        for (int i = 0; i < 28; i++)
                        {
                            chk = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i.ToString(), true).FirstOrDefault() as CheckBox;
                            chk.Visible = true;
                            // Direct play labels box i with i, so the value stored equals the
                            // index: 0 to 27, the full range for three digits of 0 to 9.
                            chk.Text = i.ToString();
                        }
                        break;
                    case "组选":
                        for (int i = 0; i < 28; i++)
                        {
                            chk = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i.ToString(), true).FirstOrDefault() as CheckBox;
                            // Group play shows boxes 0 to 25 labelled 1 to 26 and hides the last
                            // two. Sums 0 and 27 can only come from 000 and 999, which the
                            // group-sum strategy drops as all-equal triples. Those two sums would
                            // therefore never produce a note.
                            if (i < 26)
                            {
                                chk.Visible = true;
                                chk.Text = (i + 1).ToString();
                            }
                            else
                            {
                                chk.Visible = false;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }

            //百十個
            private void DuplexLabel(int p_iXPoint, int p_iYPoint)
            {
                // Captions and option-label positions for the three-row layout; the point passed
                // in is where the rule caption goes.
                Label labHundred = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits = this.m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;

                Label labCheckNumberInfo = this.m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;

                // Captions read hundred, ten and unit place in that order. This matches the row
                // order chkHundred, chkTen, chkDigits that the duplex strategy uses when it saves
                // and parses bets.
                labHundred.Text = "百位 :";
                labTen.Text = "十位 :";
                labDigits.Text = "个位 :";
                labHundred.Visible = true;
                labTen.Visible = true;
                labDigits.Visible = true;
                labCheckNumberInfo.Visible = false;
                // The two captions sit at the given point and 30 pixels below, the same 30-pixel
                // step MoveComboBox uses, so each caption stays level with its combo.
                labChangeNumberRule.Location = new Point(p_iXPoint, p_iYPoint);
                labDoubleMode.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }

            //下脚的提示及玩法等
            private void GroupDuplexLabel(int p_iXPoint, int p_iYPoint)
            {
                Label labHundred = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits = this.m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;

                // The single-row group layouts show no row captions. The info label is not touched
                // here, so it keeps whatever visibility the previous layout left.
                labHundred.Visible = false;
                labTen.Visible = false;
                labDigits.Visible = false;
                labChangeNumberRule.Location = new Point(p_iXPoint, p_iYPoint);
                labDoubleMode.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }

            //设定百位十位个位的label
            private void AddedValueLabel(int p_iXPoint, int p_iYPoint)
            {
                Label labHundred = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits = this.m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                Label labCheckNumberInfo = this.m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;

                // All three row captions are hidden because the sum layout shows no digit rows.
                labHundred.Visible = false;
                labTen.Visible = false;
                labDigits.Visible = false;
                // The hint text is written but the label stays hidden here, so setting it has no
                // visible effect from this method.
                labCheckNumberInfo.Visible = false;
                labCheckNumberInfo.Text = "(任意选择1个或\n1个以上号码。)";
                labChangeNumberRule.Location = new Point(p_iXPoint, p_iYPoint);
                labDoubleMode.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }

            /// <summary>
            /// Puts the add, edit, delete and clear buttons on one row at the given height, keeping
            /// each button's current X position.
            /// </summary>
            private void MoveButton(int p_iYPoint)
            {
                Button btnAddNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnDeleteNumber = this.m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnClearNumber = this.m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;

                btnAddNumber.Location = new Point(btnAddNumber.Location.X, p_iYPoint);
                btnEditNumber.Location = new Point(btnEditNumber.Location.X, p_iYPoint);
                btnDeleteNumber.Location = new Point(btnDeleteNumber.Location.X, p_iYPoint);
                btnClearNumber.Location = new Point(btnClearNumber.Location.X, p_iYPoint);
            }

            /// <summary>
            /// Places the rule combo at the point and the double-mode combo 30 pixels below.
            /// Callers pass an X 70 to the right of labInputNumber so the combos sit beside the
            /// captions the label helpers place.
            /// </summary>
            private void MoveComboBox(int p_iXPoint, int p_iYPoint)
            {
                ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;

                cboBetChangeNumberRule.Location = new Point(p_iXPoint, p_iYPoint);
                cboBetDoubleMode.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }

            /// <summary>
            /// Reset for a new denomination. Both option combos go back to their first item, so
            /// each must hold at least one. Every grid row is removed, and every select-all, digit
            /// and sum box is unchecked, hidden ones included. Nothing ticked under the old layout
            /// survives into the new one.
            /// </summary>
            private void ClearContent()
            {
                CheckBox chk;
                ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                
                // Setting index 0 raises those combos' own change handlers only if the index
                // actually moves.
                cboBetChangeNumberRule.SelectedIndex = 0;
                cboBetDoubleMode.SelectedIndex = 0;
                // Removes rows from the grid only; the shared strategy and grid-click objects are
                // left for StartLayout to manage.
                dgvCodeRotationNumberList.Rows.Clear();
                               
                chk = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                chk = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                chk = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                chk = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }

                // Sum boxes are cleared here even though the duplex and group layouts hide them,
                // because switching from a sum play would otherwise leave them ticked.
                for (int i = 0; i < 28; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }
        }

        //傳统型三星彩 三星複式
        public class P3CodeTransformTheThreeDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// The only state. Every control is looked up on this form when used, so two instances
            /// behave identically; StartLayout relies on this when it makes one for the grid and
            /// one for the buttons.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Keeps the form; nothing is looked up until a handler runs.
            /// </summary>
            public P3CodeTransformTheThreeDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            //選擇號碼
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // Reloads the current row's bet into the three digit rows so the user can change
                // it and press edit.
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;

                // Row index -1 is the column-header row, so header clicks change no boxes.
                if (!e.RowIndex.Equals(-1))
                {
                    // Boxes are reloaded from the current row whenever the grid holds a row. With
                    // no rows the click just clears them.
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox chk;
                        string stBetNumber = "";
                        string stBallName = "";
                        List<string[]> lnAstselectedNumber = new List<string[]>();

                        // Column 1 holds the string BetNumber wrote, e.g. "1&2|3|4&5&6". Splitting
                        // on '|' gives one group per row in hundred, ten, unit order, and
                        // splitting each group on '&' gives the digits. That example ticks
                        // chkHundred1, chkHundred2, chkTen3 and chkDigits4 to 6.
                        stBetNumber = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        lnAstselectedNumber.Add(stBetNumber.Split('|'));

                        // Unchecks first so boxes from the row shown earlier don't stay ticked
                        // alongside the new ones.
                        this.ClearCheckBoxValue();

                        for (int i = 0; i < lnAstselectedNumber[0].Length; i++)
                        {
                            switch(i)
                            {
                                case 0:
                                    stBallName = "chkHundred";
                                    break;
                                case 1:
                                    stBallName = "chkTen";
                                    break;
                                case 2:
                                    stBallName = "chkDigits";
                                    break;
                            }
                            // An empty group is skipped: splitting "" on '&' yields one empty
                            // string, which would build a box name with no digit.
                            if (!String.IsNullOrEmpty(lnAstselectedNumber[0][i]))
                            {
                                string[] stNumber = lnAstselectedNumber[0][i].Split('&');
                                for (int j = 0; j < stNumber.Length; j++)
                                {
                                    // The box name is the row prefix plus the digit text, so the
                                    // stored digits must be 0 to 9 for a box to be found.
                                    chk = m_oMainFormObject.Controls.Find(stBallName + stNumber[j], true).FirstOrDefault() as CheckBox;
                                    chk.Checked = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        this.ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Runs for both the add and edit buttons; text "添加" adds a row, "修改" rewrites the
            /// current one, and other text passes the checks and does nothing. Order: read the
            /// ticks, require a digit in every row, refuse edit on an empty grid, then build the
            /// bet string and note count.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btn = sender as Button;
                List<string[]> lnAstCheckedstate;
                string stBetNumber = "";
                int iNoteCount;
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                lnAstCheckedstate = this.SaveCheckedState();
                // Checked before the grid, so a missing row shows the per-row alert whichever
                // button was pressed.
                if (this.CheckCheckBoxCount(lnAstCheckedstate))
                {
                    // Edit needs an existing row to overwrite; add on an empty grid is allowed.
                    if (dgvCodeRotationNumberList.RowCount < 1 && btn.Text == "修改")
                    {
                        this.m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        // Example: hundred {1,2}, ten {3}, unit {4,5,6} give "1&2|3|4&5&6", and
                        // CountNoteAmount gives 2 × 1 × 3 = 6 notes.
                        stBetNumber = this.BetNumber(lnAstCheckedstate);
                        iNoteCount = this.CountNoteAmount(lnAstCheckedstate);

                        switch (btn.Text)
                        {
                            case "添加":
                                // The count is tested before adding, so at most 30 rows are built
                                // this way; the 31st add shows the alert instead.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    this.AddBetNumber(stBetNumber, iNoteCount);
                                }
                                else
                                {
                                    this.m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }

                                break;
                            case "修改":
                                // Edit adds no row, so the 30-row cap does not apply to it.
                                this.EditBetNumber(stBetNumber, iNoteCount);
                                break;
                        }
                    }
                }
                else
                {
                    this.m_oMainFormObject.Alert("请每一列至少选择一个号码。");
                }
            }

            //增加投注資料
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Column 0 gets a 1-based sequence number, the row count before the add plus 1.
                // Column 1 gets the bet string and column 2 the note count, so the grid needs at
                // least three columns in that order.
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                // Selecting the new row and making its bet cell current means a later edit without
                // a click targets the row just added, because EditBetNumber writes to CurrentRow.
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                this.ClearCheckBoxValue();
            }

            //修改投注資料
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Overwrites the bet and note cells of the grid's current row, the row a cell
                // click or the last add made current. The sequence number in column 0 is kept.
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    // The row is taken from CurrentRow rather than from an index passed in, so the
                    // target row is whatever the grid currently has as current.
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    this.ClearCheckBoxValue();
                }
            }

            //儲存勾選狀態
            private List<string[]> SaveCheckedState()
            {
                // Returns three arrays in hundred, ten, unit order. Each lists that row's ticked
                // digits as strings, ascending. An unticked row gives an empty array rather than
                // being left out, so index i always means row i.
                List<string[]> lnAstCheckedState = new List<string[]>();
                List<string> lnLtCheckedState = new List<string>();
                string stChk = "";                
                CheckBox chk;

                // The prefix order set here is the one BetNumber and the grid-click parser assume;
                // changing it would change what each '|' group means.
                for (int i = 0; i < 3; i++)
                {
                    switch (i)
                    {
                        case 0:
                            stChk = "chkHundred";
                            break;
                        case 1:
                            stChk = "chkTen";
                            break;
                        case 2:
                            stChk = "chkDigits";
                            break;
                    }

                    for (int j = 0; j < 10; j++)
                    {
                        chk = m_oMainFormObject.Controls.Find(stChk + j, true).FirstOrDefault() as CheckBox;

                        if (chk.Checked == true)
                        {
                            lnLtCheckedState.Add(j.ToString());
                        }
                    }

                    // ToArray copies the row's digits before the reused list is cleared for the
                    // next row; without the copy all three entries would share one list.
                    lnAstCheckedState.Add(lnLtCheckedState.ToArray());
                    lnLtCheckedState.Clear();
                }

                return lnAstCheckedState;
            }

            //排列投注號碼
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Joins digits within a row with '&' and rows with '|', always writing two '|' for
                // three rows. This is the exact format the grid-click handler splits.
                string stBetNumber = "";

                for (int i = 0; i < 3; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        stBetNumber += p_nLnAstSelectedNumber[i][j];
                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            stBetNumber += "&";
                        }
                    }
                    // No trailing '|' after the last row, so the string splits into exactly three
                    // groups.
                    if (i < 2)
                    {
                        stBetNumber += "|";
                    }
                }

                return stBetNumber;
            }

            //清除checkbox的值
            private void ClearCheckBoxValue()
            {
                // Unchecks the three row select-alls and all thirty digit boxes; the sum boxes are
                // left as they are, since this play does not show them.
                CheckBox chk;

                chk = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                chk = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                chk = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }

            //檢查checkbox都有被勾一次
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Returns false as soon as any row is empty. With the three rows SaveCheckedState
                // returns, this means each row needs at least one digit.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < 1)
                    {
                        return false;
                    }
                }

                return true;
            }

            //計算本數
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                // Product of the row sizes starting from 1, one note for each way to pick one
                // digit per row. Three full rows give 10 × 10 × 10 = 1000. An empty row would give
                // 0, but Execute stops before that.
                int iNoteCount = 1;

                for (int i = 0; i < p_nLnAstBetNumber.Count; i++)
                {
                    iNoteCount *= p_nLnAstBetNumber[i].Length;
                }

                return iNoteCount;
            }

            //計算順序
            private void PlayCombinations(List<string[]> p_nLnAstBetNumber, int p_iNoteCount)
            {
                List<string> lnLtCombination = new List<string>();
                int[] iAlPositionIndex = new int[p_nLnAstBetNumber.Count];
                int iTempIndex = 0;

                for (int i = 0; i < p_nLnAstBetNumber.Count; i++)
                {
                    iAlPositionIndex[i] = 0;
                }

                for (int i = 0; i < p_iNoteCount; i++)
                {
                    lnLtCombination.Add(p_nLnAstBetNumber[iTempIndex][iAlPositionIndex[0]] + " " + p_nLnAstBetNumber[iTempIndex + 1][iAlPositionIndex[1]] + " " + p_nLnAstBetNumber[iTempIndex + 2][iAlPositionIndex[2]]);
                    iAlPositionIndex[2]++;
                    if (iAlPositionIndex[2] > p_nLnAstBetNumber[iTempIndex + 2].Length - 1)
                    {
                        iAlPositionIndex[1]++;
                        iAlPositionIndex[2] = 0;
                    }
                    if (iAlPositionIndex[1] > p_nLnAstBetNumber[iTempIndex + 1].Length - 1)
                    {
                        iAlPositionIndex[0]++;
                        iAlPositionIndex[1] = 0;
                    }
                }
            }
        }

        //傳统型三星彩 组三复式
        public class P3CodeTransformTheThreeGroupThree : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form whose single visible row, chkHundred0 to 9, this strategy reads and writes.
            /// </summary>
            private MainForm m_oMainFormObject;

            public P3CodeTransformTheThreeGroupThree(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            //選擇號碼
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox chk;
                        string stBetNumber = "";
                        List<string[]> lnAstselectedNumber = new List<string[]>();

                        // Single-row format: column 1 holds digits joined by '&', e.g. "1&4&7",
                        // and each one ticks the chkHundred box with that digit.
                        stBetNumber = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        lnAstselectedNumber.Add(stBetNumber.Split('&'));

                        this.ClearCheckBoxValue();

                        for (int i = 0; i < lnAstselectedNumber[0].Length; i++)
                        {
                            chk = m_oMainFormObject.Controls.Find("chkHundred" + lnAstselectedNumber[0][i], true).FirstOrDefault() as CheckBox;
                            chk.Checked = true;
                        }
                    }
                    else
                    {
                        this.ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Group-three bet. It needs at least two ticked digits. The note count is the number
            /// of two-digit combinations from GetAllArrange, doubled. For example 1, 2, 3 give
            /// pairs 12, 13 and 23, so 3 × 2 = 6 notes; all ten digits give 45 × 2 = 90.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btn = sender as Button;
                List<string[]> lnAstCheckedstate;
                List<string[]> lnAiAllArrange;
                string stBetNumber = "";
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                lnAstCheckedstate = this.SaveCheckedState();
                // Requiring more than one digit also ensures GetAllArrange is never asked for
                // pairs from fewer than two items.
                if (lnAstCheckedstate[0].Length > 1)
                {
                    if (dgvCodeRotationNumberList.RowCount < 1 && btn.Text == "修改")
                    {
                        this.m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        stBetNumber = this.BetNumber(lnAstCheckedstate);
                        // Only the count of the returned list is used; each entry is a pair of
                        // digit strings.
                        lnAiAllArrange = this.GetAllArrange(lnAstCheckedstate, 2);

                        switch (btn.Text)
                        {
                            case "添加":
                                // Same 30-row ceiling as the other strategies.
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    this.AddBetNumber(stBetNumber, lnAiAllArrange.Count * 2);
                                }
                                else
                                {
                                    this.m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }

                                break;
                            case "修改":
                                this.EditBetNumber(stBetNumber, lnAiAllArrange.Count * 2);
                                break;
                        }
                    }
                }
                else
                {
                    this.m_oMainFormObject.Alert("请至少勾选二个号码。");
                }
            }

            //增加投注資料
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Same row shape as the other strategies: sequence, bet string, notes. The new row
                // becomes current so the edit button acts on it.
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                this.ClearCheckBoxValue();
            }

            //修改投注資料
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Writes into whichever row is current; the guard keeps it from reaching
                // CurrentRow on an empty grid.
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    this.ClearCheckBoxValue();
                }
            }

            //儲存勾選狀態
            private List<string[]> SaveCheckedState()
            {
                // Returns a one-element list so the combination and string helpers take the same
                // shape as the multi-row strategies. Element 0 holds the ticked digits of
                // chkHundred0 to 9, ascending.
                List<string[]> lnAstCheckedState = new List<string[]>();
                List<string> lnLtCheckedState = new List<string>();
                CheckBox chk;

                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;

                    if (chk.Checked == true)
                    {
                        lnLtCheckedState.Add(i.ToString());
                    }
                }

                lnAstCheckedState.Add(lnLtCheckedState.ToArray());

                return lnAstCheckedState;
            }

            //排列投注號碼
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Writes the single row as digits joined by '&', e.g. "1&2&3", with no '|', which
                // is what the grid-click handler splits.
                string stBetNumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "&";
                    }
                }

                return stBetNumber;
            }

            //清除checkbox的值
            private void ClearCheckBoxValue()
            {
                // Unchecks only the one row this play shows and its select-all.
                CheckBox chk;

                chk = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }
            
            //獲取所有可能的排列
            private List<string[]> GetAllArrange(List<string[]> p_nLnAstSelectedNumber, int selectCount)
            {
                // Lists every selectCount-sized combination of the items in element 0, in
                // lexicographic order of positions, with arr as the current position tuple. For
                // three items and selectCount 2: [0,1], then [0,2]. The last position is now at
                // the end, so the scan moves left and raises arr[0] to 1, giving [1,2]. Then i
                // reaches 0 and the loop ends with 3 results.
                List<string[]> lnAlAllArrange = new List<string[]>();
                int length = p_nLnAstSelectedNumber[0].Length;
                int[] arr = new int[selectCount];
                int x = selectCount - 1;

                // Starts at positions 0 to selectCount-1. The list must have at least selectCount
                // items, or the first tuple already points past its end.
                for (int i = 0; i < selectCount; i++)
                {
                    arr[i] = i;
                }

                while (true)
                {
                    List<string> lnLtTempCombination = new List<string>();
                    for (int j = 0; j < selectCount; j++)
                    {
                        lnLtTempCombination.Add(p_nLnAstSelectedNumber[0][arr[j]]);
                    }
                    lnAlAllArrange.Add(lnLtTempCombination.ToArray());

                    // The last position still has room, so only it advances.
                    if (arr[x] < length - 1)
                    {
                        arr[x]++;
                    }
                    else
                    {
                        int i = x;
                        // Walks left past positions already packed against their right neighbour,
                        // which are at their highest possible value.
                        while (i > 0 && arr[i - 1] == arr[i] - 1)
                            i--;
                        // i reaching 0 means every position sits at its highest value, i.e. the
                        // last combination was just emitted.
                        if (i == 0) break;
                        arr[i - 1]++;
                        // Each position right of the one raised is reset to the next consecutive
                        // value, the smallest tuple that follows.
                        for (int j = i; j < selectCount; j++)
                        {
                            arr[j] = arr[j - 1] + 1;
                        }
                    }
                }

                return lnAlAllArrange;
            }
        }

        //傳统型三星彩 组六複式
        public class P3CodeTransformTheThreeGroupSix : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form whose chkHundred row this strategy reads and writes.
            /// </summary>
            private MainForm m_oMainFormObject;

            public P3CodeTransformTheThreeGroupSix(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            //選擇號碼
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox chk;
                        string stBetNumber = "";
                        List<string[]> lnAstselectedNumber = new List<string[]>();

                        // Reloads a stored "a&b&c..." bet into the chkHundred boxes, the only row
                        // this play shows.
                        stBetNumber = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        lnAstselectedNumber.Add(stBetNumber.Split('&'));

                        this.ClearCheckBoxValue();

                        for (int i = 0; i < lnAstselectedNumber[0].Length; i++)
                        {
                            chk = m_oMainFormObject.Controls.Find("chkHundred" + lnAstselectedNumber[0][i], true).FirstOrDefault() as CheckBox;
                            chk.Checked = true;
                        }
                    }
                    else
                    {
                        this.ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Group-six bet. It accepts from three up to limit ticked digits. The note count is
            /// the number of three-digit combinations GetAllArrange returns: four digits give 4,
            /// eight give 56, nine give 84.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btn = sender as Button;
                List<string[]> lnAstCheckedstate;
                List<string[]> lnAiAllArrange;
                string stBetNumber = "";
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                lnAstCheckedstate = this.SaveCheckedState();
                // Fewer than three digits can form no three-digit combination, so the alert is
                // shown instead.
                if (lnAstCheckedstate[0].Length > 2)
                {
                    // The cap is 8 digits, raised to 9 when UserData.Instance.P_UH_ONLY or
                    // P_M8_ONLY is true.
                    int limit = 8;
                    if (UserData.Instance.P_UH_ONLY || UserData.Instance.P_M8_ONLY)
                    {
                        limit = 9;
                    }

                    // The cap is checked before the empty-grid edit test, so an oversized pick is
                    // refused on either button.
                    if (lnAstCheckedstate[0].Length > limit)
                    {
                        this.m_oMainFormObject.Alert("组六玩法号码不可多于" + limit + "位数字。");
                    }
                    else
                    {
                        if (dgvCodeRotationNumberList.RowCount < 1 && btn.Text == "修改")
                        {
                            this.m_oMainFormObject.Alert("请先添加一组号码。");
                        }
                        else
                        {
                            stBetNumber = this.BetNumber(lnAstCheckedstate);
                            // Called with 3; the length checks above keep the item count between 3
                            // and the cap.
                            lnAiAllArrange = this.GetAllArrange(lnAstCheckedstate, 3);

                            switch (btn.Text)
                            {
                                case "添加":
                                    if (dgvCodeRotationNumberList.RowCount < 30)
                                    {
                                        // The note count is the combination count itself; unlike
                                        // group three it is not doubled.
                                        this.AddBetNumber(stBetNumber, lnAiAllArrange.Count);
                                    }
                                    else
                                    {
                                        this.m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                    }

                                    break;
                                case "修改":
                                    this.EditBetNumber(stBetNumber, lnAiAllArrange.Count);
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    this.m_oMainFormObject.Alert("请至少勾选三个号码。");
                }
            }

            //增加投注資料
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Adds sequence, bet string and notes, and makes the new row current for a
                // following edit.
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                this.ClearCheckBoxValue();
            }

            //修改投注資料
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                // Edits the current row only when the grid has rows.
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    this.ClearCheckBoxValue();
                }
            }

            //儲存勾選狀態
            private List<string[]> SaveCheckedState()
            {
                // One array of ticked chkHundred digits, ascending, wrapped in a list for the
                // shared helper shapes.
                List<string[]> lnAstCheckedState = new List<string[]>();
                List<string> lnLtCheckedState = new List<string>();
                CheckBox chk;

                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;

                    if (chk.Checked == true)
                    {
                        lnLtCheckedState.Add(i.ToString());
                    }
                }

                lnAstCheckedState.Add(lnLtCheckedState.ToArray());

                return lnAstCheckedState;
            }

            //排列投注號碼
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Digits joined by '&', the format the grid-click handler splits.
                string stBetNumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "&";
                    }
                }

                return stBetNumber;
            }

            //清除checkbox的值
            private void ClearCheckBoxValue()
            {
                // Clears the one visible row and its select-all.
                CheckBox chk;

                chk = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }

            //獲取所有可能的排列
            private List<string[]> GetAllArrange(List<string[]> p_nLnAstSelectedNumber, int selectCount)
            {
                // Same combination walk as the group-three strategy, used here with selectCount 3.
                // Items 1, 2, 3, 4 give positions [0,1,2], [0,1,3], [0,2,3] and [1,2,3], four in
                // all.
                List<string[]> lnAlAllArrange = new List<string[]>();
                int length = p_nLnAstSelectedNumber[0].Length;
                int[] arr = new int[selectCount];
                int x = selectCount - 1;

                for (int i = 0; i < selectCount; i++)
                {
                    arr[i] = i;
                }

                while (true)
                {
                    List<string> lnAltempCombination = new List<string>();
                    for (int j = 0; j < selectCount; j++)
                    {
                        lnAltempCombination.Add(p_nLnAstSelectedNumber[0][arr[j]]);
                    }
                    lnAlAllArrange.Add(lnAltempCombination.ToArray());
                    if (arr[x] < length - 1)
                    {
                        arr[x]++;
                    }
                    else
                    {
                        int i = x;
                        while (i > 0 && arr[i - 1] == arr[i] - 1)
                            i--;
                        if (i == 0) break;
                        arr[i - 1]++;
                        for (int j = i; j < selectCount; j++)
                        {
                            arr[j] = arr[j - 1] + 1;
                        }
                    }
                }

                return lnAlAllArrange;
            }
        }

        //傳统型三星彩 直選和值
        public class P3CodeTransformTheThreeDirectElectionAddesValue : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form whose sum boxes, chkAddedValue0 to 27, this strategy reads and writes.
            /// </summary>
            private MainForm m_oMainFormObject;

            public P3CodeTransformTheThreeDirectElectionAddesValue(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            //選擇號碼
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox chk;
                        string stBetNumber = "";
                        List<string[]> lnAstselectedNumber = new List<string[]>();

                        // Column 1 stores sums joined by '&', e.g. "0&13&27".
                        stBetNumber = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        lnAstselectedNumber.Add(stBetNumber.Split('&'));

                        this.ClearCheckBoxValue();

                        for (int i = 0; i < lnAstselectedNumber[0].Length; i++)
                        {
                            // Sum v ticks chkAddedValue v directly, since direct play labels box i
                            // with i.
                            chk = m_oMainFormObject.Controls.Find("chkAddedValue" + lnAstselectedNumber[0][i], true).FirstOrDefault() as CheckBox;
                            chk.Checked = true;
                        }
                    }
                    else
                    {
                        this.ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Direct-sum bet. It needs one ticked sum. For each sum it builds every ordered digit
            /// triple with that total and counts them, and the note count is the total over all
            /// sums. For example sums 0 and 1 give 1 + 3 = 4 notes: 000, then 001, 010 and 100.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btn = sender as Button;
                List<string[]> lnAstCheckedstate;
                List<string[]> lnAiCombination;
                string stBetNumber = "";
                int iNoteCount = 0;
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                lnAstCheckedstate = this.SaveCheckedState();
                // A single ticked sum is enough, since every sum from 0 to 27 has at least one
                // triple.
                if (lnAstCheckedstate[0].Length > 0)
                {
                    if (dgvCodeRotationNumberList.RowCount < 1 && btn.Text == "修改")
                    {
                        this.m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        stBetNumber = this.BetNumber(lnAstCheckedstate);
                        // PlayCombinations returns object; the cast relies on it building a
                        // List<string[]> with one array per ticked sum.
                        lnAiCombination = (List<string[]>)this.PlayCombinations(lnAstCheckedstate);
                        // Only the array lengths matter for the count; the triple text is not
                        // stored in the grid.
                        iNoteCount = this.ComputeNoteCount(lnAiCombination);

                        switch (btn.Text)
                        {
                            case "添加":
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    this.AddBetNumber(stBetNumber, iNoteCount);
                                }
                                else
                                {
                                    this.m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }

                                break;
                            case "修改":
                                this.EditBetNumber(stBetNumber, iNoteCount);
                                break;
                        }
                    }
                }
                else
                {
                    this.m_oMainFormObject.Alert("请至少勾选一个号码。");
                }
            }

            //增加投注資料
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                this.ClearCheckBoxValue();
            }

            //修改投注資料
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    this.ClearCheckBoxValue();
                }
            }

            //儲存勾選狀態
            private List<string[]> SaveCheckedState()
            {
                // Scans all 28 sum boxes and stores the box index itself, 0 to 27, as the sum.
                List<string[]> lnAstCheckedState = new List<string[]>();
                List<string> lnLtCheckedState = new List<string>();
                CheckBox chk;

                for (int i = 0; i < 28; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;

                    if (chk.Checked == true)
                    {
                        lnLtCheckedState.Add(i.ToString());
                    }
                }

                lnAstCheckedState.Add(lnLtCheckedState.ToArray());

                return lnAstCheckedState;
            }

            //排列投注號碼
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Sums joined by '&', ascending, which the grid-click handler splits back into box
                // indexes.
                string stBetNumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "&";
                    }
                }

                return stBetNumber;
            }

            //清除checkbox的值
            private void ClearCheckBoxValue()
            {
                // Clears the sum select-all and all 28 sum boxes; the digit rows are hidden in
                // this layout and are not touched.
                CheckBox chk;

                chk = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                for (int i = 0; i < 28; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }
            //計算投注順序
            private object PlayCombinations(List<string[]> p_nLnAstSelectedNumber)
            {
                // For each ticked sum, keeps the triples from the Cartesian product of three
                // 0-to-9 digit sets whose total equals the sum. They are stored as text "n  _  a
                // b  c" with a running index n, one array per sum.
                List<string[]> lnAiTempCombination = new List<string[]>();
                List<int[]> lnAiPlayAry = new List<int[]>();
                int[] iAiAry_1 = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] iAiAry_2 = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] iAiAry_3 = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                lnAiPlayAry.Add(iAiAry_1);
                lnAiPlayAry.Add(iAiAry_2);
                lnAiPlayAry.Add(iAiAry_3);

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    // A fresh list per sum holding the same three digit arrays; the arrays are
                    // only read, so sharing them across passes changes nothing.
                    List<int[]> lnAiSelectedPlayNum = new List<int[]>();
                    foreach (int[] iAiPlayAry in lnAiPlayAry)
                    {
                        lnAiSelectedPlayNum.Add(iAiPlayAry);
                    }

                    // The filter reads the loop variable i, and a for loop has one i for all
                    // passes. The query must therefore be enumerated before i moves on, which the
                    // foreach just below does. Only the triples CartesianProduct yields are used.
                    IEnumerable<IEnumerable<int>> query = Matrix.CartesianProduct(lnAiSelectedPlayNum).Where(combo => combo.Sum() == Convert.ToInt32(p_nLnAstSelectedNumber[0][i]) && combo.Sum() >= 0);

                    int iNum = 0;
                    // 1000 slots is 10 × 10 × 10, the most triples three digits can form, so no
                    // sum can fill more than the array holds.
                    string[] stCombination = new string[1000];
                    foreach (var combo in query)
                    {
                        // n counts from 0 within each sum, so every array restarts its numbering.
                        stCombination[iNum] = iNum + "  _  " + string.Join("  ", combo);
                        iNum = iNum + 1;
                    }
                    // Trims the array to the triples found, so its Length is that sum's note
                    // count.
                    Array.Resize(ref stCombination, iNum);
                    lnAiTempCombination.Add(stCombination);
                }

                return lnAiTempCombination;
            }
            //計算本數
            private int ComputeNoteCount(List<string[]> p_nLnAiCombination)
            {
                // Adds up the lengths of the per-sum arrays; arrays of 1 and 3 triples give 4.
                int iCombinationCount = 0;

                for (int i = 0; i < p_nLnAiCombination.Count; i++)
                {
                    iCombinationCount += p_nLnAiCombination[i].Length;
                }

                return iCombinationCount;
            }
        }

        //傳统型三星彩 组选和值
        public class P3CodeTransformTheThreeGroupAddesValue : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form whose visible sum boxes, chkAddedValue0 to 25, this strategy reads and writes.
            /// </summary>
            private MainForm m_oMainFormObject;

            public P3CodeTransformTheThreeGroupAddesValue(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            //選擇號碼
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox chk;
                        string stBetNumber = "";
                        List<string[]> lnAstselectedNumber = new List<string[]>();

                        // Stored sums run from 1 to 26 while boxes run from 0 to 25.
                        stBetNumber = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        lnAstselectedNumber.Add(stBetNumber.Split('&'));

                        this.ClearCheckBoxValue();

                        for (int i = 0; i < lnAstselectedNumber[0].Length; i++)
                        {
                            // Sum v ticks box v - 1, the inverse of the i + 1 mapping in
                            // SaveCheckedState; "1&26" ticks boxes 0 and 25.
                            chk = m_oMainFormObject.Controls.Find("chkAddedValue" + (Convert.ToInt32(lnAstselectedNumber[0][i]) - 1), true).FirstOrDefault() as CheckBox;
                            chk.Checked = true;
                        }
                    }
                    else
                    {
                        this.ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Group-sum bet. It needs one ticked sum. The note count is the number of distinct
            /// sorted digit triples, not all equal, whose total is a ticked sum. Sum 3 gives 003
            /// and 012, with 111 dropped, for 2 notes; sum 1 gives only 001.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btn = sender as Button;
                List<string[]> lnAstCheckedstate;
                List<string> lnAiCombination;
                string stBetNumber = "";
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                lnAstCheckedstate = this.SaveCheckedState();
                // Any visible sum from 1 to 26 yields at least one triple that is not all equal,
                // so one tick is enough.
                if (lnAstCheckedstate[0].Length > 0)
                {
                    if (dgvCodeRotationNumberList.RowCount < 1 && btn.Text == "修改")
                    {
                        this.m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        stBetNumber = this.BetNumber(lnAstCheckedstate);
                        // The cast matches the List<string> that PlayCombinations builds.
                        lnAiCombination = (List<string>)this.PlayCombinations(lnAstCheckedstate);
                        

                        switch (btn.Text)
                        {
                            case "添加":
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    // Distinct has already merged reorderings, so the list count
                                    // is the note count.
                                    this.AddBetNumber(stBetNumber, lnAiCombination.Count);
                                }
                                else
                                {
                                    this.m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }

                                break;
                            case "修改":
                                this.EditBetNumber(stBetNumber, lnAiCombination.Count);
                                break;
                        }
                    }
                }
                else
                {
                    this.m_oMainFormObject.Alert("请至少勾选一个号码。");
                }
            }

            //增加投注資料
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                this.ClearCheckBoxValue();
            }

            //修改投注資料
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    this.ClearCheckBoxValue();
                }
            }

            //儲存勾選狀態
            private List<string[]> SaveCheckedState()
            {
                // Reads boxes 0 to 25 and records box i as sum i + 1, matching the labels
                // ThreeStarsAddedLayout writes for group play.
                List<string[]> lnAiCheckedState = new List<string[]>();
                List<string> lnLnCheckedState = new List<string>();               
                CheckBox chk;
            
                for (int i = 0; i < 26; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;

                    // Only visible boxes count, so a box hidden by the layout adds no sum even
                    // when checked.
                    if (chk.Visible)
                    {
                        if (chk.Checked == true)
                        {
                            lnLnCheckedState.Add((i + 1).ToString());
                        }
                    }
                }
                             

                lnAiCheckedState.Add(lnLnCheckedState.ToArray());

                return lnAiCheckedState;
            }

            //排列投注號碼
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Sums joined by '&', e.g. "3&12", which the grid-click handler maps back to boxes
                // 2 and 11.
                string stBetNumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "&";
                    }
                }

                return stBetNumber;
            }

            //清除checkbox的值
            private void ClearCheckBoxValue()
            {
                // Clears the sum select-all and boxes 0 to 25, the ones this play shows.
                CheckBox chk;

                chk = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                for (int i = 0; i < 26; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }
            //計算投注順序
            private object PlayCombinations(List<string[]> p_nLnAstSelectedNumber)
            {
                // Gathers, across all ticked sums, each digit triple with that total as its sorted
                // digits joined by two spaces, then removes duplicates. Sorting turns 0 1 2, 2 1 0
                // and the other orders into one string, so Distinct leaves one entry per digit
                // multiset. Triples of three equal digits are skipped.
                List<string> lnLtSelectedNumber = new List<string>();
                List<int[]> lnAiPlayAry = new List<int[]>();
                string solution = "";
                int[] iAiTempSort;
                int[] iAiAry_1 = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] iAiAry_2 = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] iAiAry_3 = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                lnAiPlayAry.Add(iAiAry_1);
                lnAiPlayAry.Add(iAiAry_2);
                lnAiPlayAry.Add(iAiAry_3);

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    List<int[]> lnAiSelectedPlayNum = new List<int[]>();
                    foreach (int[] iAiPlayAry in lnAiPlayAry)
                    {
                        lnAiSelectedPlayNum.Add(iAiPlayAry);
                    }

                    // As in the direct-sum strategy, the filter captures i, so the foreach below
                    // must enumerate it within the same pass.
                    IEnumerable<IEnumerable<int>> query = Matrix.CartesianProduct(lnAiSelectedPlayNum).Where(combo => combo.Sum() == Convert.ToInt32(p_nLnAstSelectedNumber[0][i]) && combo.Sum() >= 0);

                    foreach (var combo in query)
                    {
                        iAiTempSort = combo.ToArray();
                        // Sorting makes both the equality test and the joined string independent
                        // of the order the product yields the digits in.
                        Array.Sort(iAiTempSort);
                        // Drops triples whose three digits are equal, e.g. 111 for sum 3 or 000
                        // for sum 0.
                        if (!(iAiTempSort[0] == iAiTempSort[1] && iAiTempSort[0] == iAiTempSort[2] && iAiTempSort[1] == iAiTempSort[2]))
                        {
                            solution = string.Join("  ", iAiTempSort);
                            lnLtSelectedNumber.Add(solution);
                        }
                    }
                    solution = "";
                }

                // Distinct runs over all sums, but triples with different totals never form the
                // same string, so it only merges reorderings of one triple.
                lnLtSelectedNumber = lnLtSelectedNumber.Distinct().ToList();

                return lnLtSelectedNumber;
            }
        }

        //二星彩 複式
        public class P3CodeTransformTwoStars : iPlayClass
        {
            /// <summary>
            /// Form whose first two digit rows this play class lays out for two-digit plays.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Setup order is fixed. It lists the denominations of the first app_menu entry whose
            /// title contains the header and resets the play-type combo to 0. It then refills the
            /// denomination combo, hooks StartLayout and selects index 0, which runs StartLayout
            /// because the cleared combo had no selection. The unit row and sum boxes are hidden
            /// afterwards, since StartLayout's layouts only touch the first two rows.
            /// </summary>
            public P3CodeTransformTwoStars(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;

                {
                    ComboBox cboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                    ComboBox cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                    ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                    List<string> lstStBetDenomination = new List<string>();
                    // Find runs again for the bound and for each name and must return an entry,
                    // since its data is read directly.
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata.Count; i++)
                    {
                        lstStBetDenomination.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata[i].app_methodname);
                    }

                    string[] stBetDenomination = lstStBetDenomination.ToArray();

                    cboPlayTypes.SelectedIndex = 0;
                    cboPlayDenomination.Items.Clear();
                    cboPlayDenomination.Items.AddRange(stBetDenomination);

                    cboPlayDenomination.SelectedIndexChanged += this.StartLayout;
                    cboPlayDenomination.SelectedIndex = 0;
                }

                this.HideLabel();
                this.ShowAndHideBar();
            }

            // 二星玩法
            public void PlayDenomination()
            {
                // Hooks the current strategy to both buttons. The fallback, used only while the
                // shared field is null, is the two-digit direct duplex.
                Button btnAddNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                
                if (m_I_PlayStrategy is null)
                {
                    m_I_PlayStrategy = new P3CodeTransformTheSecondDuplex(this.m_oMainFormObject);
                }

                btnAddNumber.Click += m_I_PlayStrategy.Execute;
                btnEditNumber.Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// Replaces the shared field only; StartLayout has already unhooked the old Execute.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            // 二星玩法的設定(輸入號碼的位置、玩法的位置...)
            private void StartLayout(object sender, EventArgs e)
            {
                // Same unhook, choose, hook, clear and rehook order as the three-digit class.
                // Back-two and front-two direct duplex share one layout and strategy; only the
                // captions DuplexLabel writes differ. With no default branch, an unlisted name
                // keeps the previous layout, grid-click object and strategy.
                Button btnAddNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                ComboBox cboBetDenomination = sender as ComboBox;              
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (m_I_PlayStrategy != null)
                {
                    btnAddNumber.Click -= m_I_PlayStrategy.Execute;
                    btnEditNumber.Click -= m_I_PlayStrategy.Execute;
                }

                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                switch (cboBetDenomination.SelectedItem.ToString())
                {
                    case "后二直选复式" :
                        this.TwoStarsDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new P3CodeTransformTheSecondDuplex(this.m_oMainFormObject);
                        ChoiceStrategy(new P3CodeTransformTheSecondDuplex(this.m_oMainFormObject));
                        break;

                    // Both group duplex names share one single-row layout and strategy, so their
                    // stored bets look alike.
                    case "后二组选复式":
                    case "前二组选复式":
                        this.TwoStarsGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new P3CodeTransformTheSecondGroupDuplex(this.m_oMainFormObject);
                        ChoiceStrategy(new P3CodeTransformTheSecondGroupDuplex(this.m_oMainFormObject));
                        break;
                    case "前二直选复式":
                        this.TwoStarsDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new P3CodeTransformTheSecondDuplex(this.m_oMainFormObject);
                        ChoiceStrategy(new P3CodeTransformTheSecondDuplex(this.m_oMainFormObject));
                        break;
                }

                // Hooked after the switch so the grid click reaches the object now stored.
                dgvCodeRotationNumberList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                this.ClearContent();
                this.PlayDenomination();
            }

            //移動按鈕e及下拉
            private void TwoStarsDuplexLayout()
            {
                CheckBox chk;
                Label labInputNumber = this.m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                Panel pnlBetNumber = this.m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                // Two-row layout. Buttons move to 280, combos to 341 and 371 below labInputNumber,
                // captions to 346 and 376, and the panel becomes 280 by 285. Only the hundred and
                // ten rows are shown; the unit row stays hidden from construction.
                this.MoveButton(280);
                this.MoveComboBox(labInputNumber.Location.X + 70, labInputNumber.Location.Y + 341);
                this.DuplexLabel(labInputNumber.Location.X, labInputNumber.Location.Y + 346);
                pnlBetNumber.Size = new Size(280, 285);

                chk = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;
                chk = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;
                            
                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkHundred" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }
                
                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkTen" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }
            }

            /// <summary>
            /// Single-row layout with the same positions as the three-digit group layout: buttons
            /// at 220, combos at 279, captions at 284, panel 280 by 250. Only the chkHundred row is
            /// shown.
            /// </summary>
            private void TwoStarsGroupDuplexLayout()
            {
                CheckBox chk;
                Label labInputNumber = this.m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;
                Panel pnlBetNumber = this.m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                this.MoveButton(220);
                this.MoveComboBox(labInputNumber.Location.X + 70, labInputNumber.Location.Y + 279);
                this.GroupDuplexLabel(labInputNumber.Location.X, labInputNumber.Location.Y + 284);
                pnlBetNumber.Size = new Size(280, 250);

                chk = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;
                chk = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkHundred" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkTen" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
            }

            //位置
            private void DuplexLabel(int p_iXPoint, int p_iYPoint)
            {
                Label labHundred = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labCheckNumberInfo = this.m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                // The two visible rows are always chkHundred then chkTen; only their captions
                // change. Back-two labels them "十位" and "个位", front-two "百位" and "十位". The stored
                // "a|b" therefore refers to different places depending on the denomination.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "后二直选复式":
                        labHundred.Text = "十位 :";
                        labTen.Text = "个位 :";
                        break;
                    case "前二直选复式":
                        labHundred.Text = "百位 :";
                        labTen.Text = "十位 :";
                        break;
                }
                
                // Both row captions are shown, and the info label hidden, for the two-row layout.
                labHundred.Visible = true;
                labTen.Visible = true;
                labCheckNumberInfo.Visible = false;
                labChangeNumberRule.Location = new Point(p_iXPoint, p_iYPoint);
                labDoubleMode.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }

            /// <summary>
            /// Hides both row captions for the single-row group layout and moves the option
            /// captions to the given point and 30 pixels below.
            /// </summary>
            private void GroupDuplexLabel(int p_iXPoint, int p_iYPoint)
            {
                Label labHundred = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;

                labHundred.Visible = false;
                labTen.Visible = false;
                labChangeNumberRule.Location = new Point(p_iXPoint, p_iYPoint);
                labDoubleMode.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }

            /// <summary>
            /// Hides the unit-row caption, which neither two-digit layout shows.
            /// </summary>
            private void HideLabel()
            {
                Label labDigits = this.m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                labDigits.Visible = false;
            }

            /// <summary>
            /// Hides the unit row, its select-all, the sum select-all and all 28 sum boxes. Runs
            /// once from the constructor; the two-digit layouts never show them again.
            /// </summary>
            private void ShowAndHideBar()
            {
                CheckBox chk;

                chk = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkDigits" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }

                for (int i = 0; i < 28; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
            }

            //輸入號碼的位置調整
            private void MoveButton(int p_iYPoint)
            {
                Button btnAddNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnDeleteNumber = this.m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnClearNumber = this.m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;

                btnAddNumber.Location = new Point(btnAddNumber.Location.X, p_iYPoint);
                btnEditNumber.Location = new Point(btnEditNumber.Location.X, p_iYPoint);
                btnDeleteNumber.Location = new Point(btnDeleteNumber.Location.X, p_iYPoint);
                btnClearNumber.Location = new Point(btnClearNumber.Location.X, p_iYPoint);
            }

            //玩法選擇的位置調整
            private void MoveComboBox(int p_iXPoint, int p_iYPoint)
            {
                ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;

                cboBetChangeNumberRule.Location = new Point(p_iXPoint, p_iYPoint);
                cboBetDoubleMode.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }

            /// <summary>
            /// Resets both option combos to their first item, empties the grid, and unchecks only
            /// the hundred and ten rows with their select-alls, the rows the two-digit plays read.
            /// </summary>
            private void ClearContent()
            {
                CheckBox chk;
                ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
               
                cboBetChangeNumberRule.SelectedIndex = 0;
                cboBetDoubleMode.SelectedIndex = 0;
                dgvCodeRotationNumberList.Rows.Clear();
                
                chk = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                chk = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }
        }

        //二星彩-直選複式
        public class P3CodeTransformTheSecondDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form whose chkHundred and chkTen rows this strategy reads and writes.
            /// </summary>
            private MainForm m_oMainFormObject;

            public P3CodeTransformTheSecondDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            //選擇號碼
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox chk;
                        string stBetNumber = "";
                        string stBallName = "";
                        List<string[]> lnAstselectedNumber = new List<string[]>();

                        // Two-row format: "a&b|c" splits into the chkHundred and chkTen groups, so
                        // "1&2|5" ticks chkHundred1, chkHundred2 and chkTen5.
                        stBetNumber = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        lnAstselectedNumber.Add(stBetNumber.Split('|'));

                        this.ClearCheckBoxValue();

                        for (int i = 0; i < lnAstselectedNumber[0].Length; i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    stBallName = "chkHundred";
                                    break;
                                case 1:
                                    stBallName = "chkTen";
                                    break;
                            }
                            // An empty group is skipped, as in the three-row parser; Execute never
                            // stores one, since both rows must be ticked.
                            if (!String.IsNullOrEmpty(lnAstselectedNumber[0][i]))
                            {
                                string[] stNumber = lnAstselectedNumber[0][i].Split('&');
                                for (int j = 0; j < stNumber.Length; j++)
                                {
                                    chk = m_oMainFormObject.Controls.Find(stBallName + stNumber[j], true).FirstOrDefault() as CheckBox;
                                    chk.Checked = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        this.ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Two-digit direct duplex. Each of the two rows needs a digit, and the note count is
            /// the product of the row sizes. {1,2} and {5} give "1&amp;2|5" with 2 notes; two full
            /// rows give 100.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btn = sender as Button;
                List<string[]> lnAstCheckedstate;
                string stBetNumber = "";
                int iNoteCount;
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                lnAstCheckedstate = this.SaveCheckedState();
                // Fails when either row is empty, showing the per-row alert.
                if (this.CheckCheckBoxCount(lnAstCheckedstate))
                {
                    if (dgvCodeRotationNumberList.RowCount < 1 && btn.Text == "修改")
                    {
                        this.m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        stBetNumber = this.BetNumber(lnAstCheckedstate);
                        // Multiplies the two row sizes, since each note pairs one digit from each
                        // row.
                        iNoteCount = this.CountNoteAmount(lnAstCheckedstate);

                        switch (btn.Text)
                        {
                            case "添加":
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    this.AddBetNumber(stBetNumber, iNoteCount);
                                }
                                else
                                {
                                    this.m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }

                                break;
                            case "修改":
                                this.EditBetNumber(stBetNumber, iNoteCount);
                                break;
                        }
                    }
                }
                else
                {
                    this.m_oMainFormObject.Alert("请每一列至少选择一个号码。");
                }
            }

            //增加投注資料
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                this.ClearCheckBoxValue();
            }

            //修改投注資料
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    this.ClearCheckBoxValue();
                }
            }

            //儲存勾選狀態
            private List<string[]> SaveCheckedState()
            {
                // Two arrays, hundred row then ten row, each with that row's digits ascending; an
                // empty row stays as an empty array.
                List<string[]> lnAstCheckedState = new List<string[]>();
                List<string> lnLtCheckedState = new List<string>();
                string stChk = "";
                CheckBox chk;

                for (int i = 0; i < 2; i++)
                {
                    switch (i)
                    {
                        case 0:
                            stChk = "chkHundred";
                            break;
                        case 1:
                            stChk = "chkTen";
                            break;
                    }

                    for (int j = 0; j < 10; j++)
                    {
                        chk = m_oMainFormObject.Controls.Find(stChk + j, true).FirstOrDefault() as CheckBox;

                        if (chk.Checked == true)
                        {
                            lnLtCheckedState.Add(j.ToString());
                        }
                    }
                    lnAstCheckedState.Add(lnLtCheckedState.ToArray());
                    lnLtCheckedState.Clear();
                }

                return lnAstCheckedState;
            }

            //排列投注號碼
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Writes one '|' between the two rows, the separator the grid-click handler splits
                // on.
                string stBetNumber = "";

                for (int i = 0; i < 2; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        stBetNumber += p_nLnAstSelectedNumber[i][j];
                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            stBetNumber += "&";
                        }
                    }
                    if (i < 1)
                    {
                        stBetNumber += "|";
                    }
                }

                return stBetNumber;
            }

            //清除checkbox的值
            private void ClearCheckBoxValue()
            {
                // Clears the two visible rows and their select-alls.
                CheckBox chk;

                chk = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                chk = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
                               
                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }

            //檢查checkbox都有被勾一次
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Returns false when either of the two rows is empty.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < 1)
                    {
                        return false;
                    }
                }

                return true;
            }

            //計算本數
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                // Product of the two row sizes, starting from 1.
                int iNoteCount = 1;

                for (int i = 0; i < p_nLnAstBetNumber.Count; i++)
                {
                    iNoteCount *= p_nLnAstBetNumber[i].Length;
                }

                return iNoteCount;
            }

            //計算順序
            private void PlayCombinations(List<string[]> p_nLnAstBetNumber, int p_iNoteCount)
            {
                List<string> lnLtCombination = new List<string>();
                int[] iAlPositionIndex = new int[p_nLnAstBetNumber.Count];
                int iTempIndex = 0;

                for (int i = 0; i < p_nLnAstBetNumber.Count; i++)
                {
                    iAlPositionIndex[i] = 0;
                }

                for (int i = 0; i < p_iNoteCount; i++)
                {
                    lnLtCombination.Add(p_nLnAstBetNumber[iTempIndex][iAlPositionIndex[0]] + " " + p_nLnAstBetNumber[iTempIndex + 1][iAlPositionIndex[1]] + " " + p_nLnAstBetNumber[iTempIndex + 2][iAlPositionIndex[2]]);
                    iAlPositionIndex[2]++;
                    if (iAlPositionIndex[2] > p_nLnAstBetNumber[iTempIndex + 2].Length - 1)
                    {
                        iAlPositionIndex[1]++;
                        iAlPositionIndex[2] = 0;
                    }
                    if (iAlPositionIndex[1] > p_nLnAstBetNumber[iTempIndex + 1].Length - 1)
                    {
                        iAlPositionIndex[0]++;
                        iAlPositionIndex[1] = 0;
                    }
                }
            }
        }

        //二星彩-組選複式
        public class P3CodeTransformTheSecondGroupDuplex : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form whose chkHundred row this strategy reads and writes.
            /// </summary>
            private MainForm m_oMainFormObject;

            public P3CodeTransformTheSecondGroupDuplex(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            //選擇號碼
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox chk;
                        string stBetNumber = "";
                        List<string[]> lnAstselectedNumber = new List<string[]>();

                        // Reloads a stored "a&b..." bet into the chkHundred boxes.
                        stBetNumber = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        lnAstselectedNumber.Add(stBetNumber.Split('&'));

                        this.ClearCheckBoxValue();

                        for (int i = 0; i < lnAstselectedNumber[0].Length; i++)
                        {
                            chk = m_oMainFormObject.Controls.Find("chkHundred" + lnAstselectedNumber[0][i], true).FirstOrDefault() as CheckBox;
                            chk.Checked = true;
                        }
                    }
                    else
                    {
                        this.ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Two-digit group duplex. It needs two ticked digits, and the note count is the number
            /// of two-digit combinations, not doubled as in group three. Digits 1, 2, 3 give 3
            /// notes; ten digits give 45.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btn = sender as Button;
                List<string[]> lnAstCheckedstate;
                List<string[]> lnAiAllArrange;
                string stBetNumber = "";
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                lnAstCheckedstate = this.SaveCheckedState();
                // At least two digits, so GetAllArrange always has enough items for a pair.
                if (lnAstCheckedstate[0].Length > 1)
                {
                    if (dgvCodeRotationNumberList.RowCount < 1 && btn.Text == "修改")
                    {
                        this.m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        stBetNumber = this.BetNumber(lnAstCheckedstate);
                        // Called with 2; only the count of the returned pairs is used.
                        lnAiAllArrange = this.GetAllArrange(lnAstCheckedstate, 2);

                        switch (btn.Text)
                        {
                            case "添加":
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    // The combination count goes straight into the note column.
                                    this.AddBetNumber(stBetNumber, lnAiAllArrange.Count);
                                }
                                else
                                {
                                    this.m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }

                                break;
                            case "修改":
                                this.EditBetNumber(stBetNumber, lnAiAllArrange.Count);
                                break;
                        }
                    }
                }
                else
                {
                    this.m_oMainFormObject.Alert("请至少勾选二个号码。");
                }
            }

            //增加投注資料
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                this.ClearCheckBoxValue();
            }

            //修改投注資料
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    this.ClearCheckBoxValue();
                }
            }

            //儲存勾選狀態
            private List<string[]> SaveCheckedState()
            {
                // One array of ticked chkHundred digits, ascending, wrapped in a list.
                List<string[]> lnAstCheckedState = new List<string[]>();
                List<string> lnLtCheckedState = new List<string>();
                CheckBox chk;

                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;

                    if (chk.Checked == true)
                    {
                        lnLtCheckedState.Add(i.ToString());
                    }
                }

                lnAstCheckedState.Add(lnLtCheckedState.ToArray());

                return lnAstCheckedState;
            }

            //排列投注號碼
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Digits joined by '&' with no '|'.
                string stBetNumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "&";
                    }
                }

                return stBetNumber;
            }

            //清除checkbox的值
            private void ClearCheckBoxValue()
            {
                // Clears the one visible row and its select-all.
                CheckBox chk;

                chk = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }

            //獲取所有可能的排列
            private List<string[]> GetAllArrange(List<string[]> p_nLnAstSelectedNumber, int selectCount)
            {
                // Same combination walk as the three-digit group strategies, called with
                // selectCount 2: n items give n × (n − 1) / 2 pairs.
                List<string[]> lnAlAllArrange = new List<string[]>();
                int length = p_nLnAstSelectedNumber[0].Length;
                int[] arr = new int[selectCount];
                int x = selectCount - 1;

                for (int i = 0; i < selectCount; i++)
                {
                    arr[i] = i;
                }

                while (true)
                {
                    List<string> lnLtTempCombination = new List<string>();
                    for (int j = 0; j < selectCount; j++)
                    {
                        lnLtTempCombination.Add(p_nLnAstSelectedNumber[0][arr[j]]);
                    }
                    lnAlAllArrange.Add(lnLtTempCombination.ToArray());

                    if (arr[x] < length - 1)
                    {
                        arr[x]++;
                    }
                    else
                    {
                        int i = x;
                        while (i > 0 && arr[i - 1] == arr[i] - 1)
                            i--;
                        if (i == 0) break;
                        arr[i - 1]++;
                        for (int j = i; j < selectCount; j++)
                        {
                            arr[j] = arr[j - 1] + 1;
                        }
                    }
                }

                return lnAlAllArrange;
            }
        }

        //定位膽
        public class P3CodeTransformPositioningBile: iPlayClass
        {
            /// <summary>
            /// Form this play class lays out with all three digit rows for the locate play.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Fills the denominations from the app_menu entry matching the header and resets the
            /// play type. It hooks StartLayout and selects index 0, which runs StartLayout and
            /// clears the inputs. Only then does it show the three rows and place captions, buttons
            /// and combos. That layout is fixed, so StartLayout never moves anything.
            /// </summary>
            public P3CodeTransformPositioningBile(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;
                
                {
                    ComboBox cboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                    ComboBox cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                    ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                    Label labInputNumber = this.m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;

                    List<string> lstStBetDenomination = new List<string>();
                    // Find runs again for the bound and for each name and must find an entry whose
                    // title contains the header text.
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata.Count; i++)
                    {
                        lstStBetDenomination.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata[i].app_methodname);
                    }

                    string[] stBetDenomination = lstStBetDenomination.ToArray();

                    cboPlayTypes.SelectedIndex = 0;
                    cboPlayDenomination.Items.Clear();
                    cboPlayDenomination.Items.AddRange(stBetDenomination);

                    cboPlayDenomination.SelectedIndexChanged += this.StartLayout;
                    cboPlayDenomination.SelectedIndex = 0;

                    // Runs after StartLayout has already fired from the index change, so the
                    // layout is applied to a panel whose inputs are already cleared.
                    this.ShowAndHideBar();
                    this.ShowAndModifyLabel();
                    this.MoveButton();
                    // Combos go to 411 and 441 below labInputNumber, 5 pixels above the captions
                    // ShowAndModifyLabel places at 416 and 446.
                    this.MoveComboBox(labInputNumber.Location.X + 70, labInputNumber.Location.Y + 411);
                }
            }

            /// <summary>
            /// Hooks the current strategy to both buttons; the fallback is the locate strategy, the
            /// only one this class uses.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnAddNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                
                if (m_I_PlayStrategy is null)
                {
                    m_I_PlayStrategy = new P3CodeTransformLocateBravery(this.m_oMainFormObject);
                }

                btnAddNumber.Click += m_I_PlayStrategy.Execute;
                btnEditNumber.Click += m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// Replaces the shared field; StartLayout has already unhooked the old Execute from the
            /// buttons.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            // 定位膽的設定(輸入號碼的位置、玩法的位置...)
            private void StartLayout(object sender, EventArgs e)
            {
                // Every denomination gets the same locate strategy, so the selected text is not
                // read; this only swaps handlers and resets inputs and grid.
                Button btnAddNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (m_I_PlayStrategy != null)
                {
                    btnAddNumber.Click -= m_I_PlayStrategy.Execute;
                    btnEditNumber.Click -= m_I_PlayStrategy.Execute;
                }

                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                // A new grid-click object is stored and hooked, then a separate strategy instance
                // replaces the shared field, both after the old handlers were removed above.
                MainForm.m_I_CodeTransformCellClick = new P3CodeTransformLocateBravery(this.m_oMainFormObject);
                dgvCodeRotationNumberList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                ChoiceStrategy(new P3CodeTransformLocateBravery(this.m_oMainFormObject));

                this.ClearContent();
                this.PlayDenomination();
            }

            //跟玩法有關的配置都在這
            private void ShowAndModifyLabel()
            {
                Label labHundred = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits = this.m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                Label labCheckNumberInfo = this.m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                Label labInputNumber = this.m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;

                // Captions for the hundred, ten and unit rows, which correspond to chkHundred,
                // chkTen and chkDigits in that order.
                labHundred.Text = "百位 :";
                labTen.Text = "十位 :";
                labDigits.Text = "个位 :";
                labHundred.Visible = true;
                labTen.Visible = true;
                labDigits.Visible = true;
                labCheckNumberInfo.Visible = false;
                // Caption positions are computed from labInputNumber here, with the 30-pixel step
                // between them written out as 416 and 446.
                labChangeNumberRule.Location = new Point(labInputNumber.Location.X, labInputNumber.Location.Y + 416);
                labDoubleMode.Location = new Point(labInputNumber.Location.X, labInputNumber.Location.Y + 446);
            }
            
            //隱藏和顯示checkbox
            private void ShowAndHideBar()
            {
                CheckBox chk;

                // Shows all three digit rows with their select-alls and hides the sum select-all
                // and every sum box.
                chk = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;
                chk = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;
                chk = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;
                chk = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;


                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkHundred" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkTen" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkDigits" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }

                for (int i = 0; i < 28; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
            }
            
            //輸入號碼的位置調整
            private void MoveButton()
            {
                // Buttons get fixed positions 65 pixels apart at height 350, rather than keeping
                // their current X as MoveButton does in the other play classes.
                Button btn = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                btn.Location = new Point(10, 350);
                btn = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                btn.Location = new Point(75, 350);
                btn = this.m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                btn.Location = new Point(140, 350);
                btn = this.m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                btn.Location = new Point(205, 350);
            }

            //玩法選擇的位置調整
            private void MoveComboBox(int p_iXPoint, int p_iYPoint)
            {
                ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;

                cboBetChangeNumberRule.Location = new Point(p_iXPoint, p_iYPoint);
                cboBetDoubleMode.Location = new Point(p_iXPoint, p_iYPoint + 30);
            }

            /// <summary>
            /// Resets both option combos and the grid, and unchecks the three digit rows with their
            /// select-alls. Sum boxes are not reset, since this play hides them.
            /// </summary>
            private void ClearContent()
            {
                CheckBox chk;
                ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                cboBetChangeNumberRule.SelectedIndex = 0;
                cboBetDoubleMode.SelectedIndex = 0;
                dgvCodeRotationNumberList.Rows.Clear();

                chk = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                chk = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                chk = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }
        }

        //定位膽
        public class P3CodeTransformLocateBravery : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form whose three digit rows this strategy reads and writes.
            /// </summary>
            private MainForm m_oMainFormObject;

            public P3CodeTransformLocateBravery(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            //選擇號碼
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox chk;
                        string stBetNumber = "";
                        string stBallName = "";
                        List<string[]> lnAstselectedNumber = new List<string[]>();

                        // Same three-group format as the three-digit duplex, except that groups
                        // may be empty. "1&2||5" splits into "1&2", "" and "5", and the empty
                        // middle group is skipped below.
                        stBetNumber = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        lnAstselectedNumber.Add(stBetNumber.Split('|'));

                        this.ClearCheckBoxValue();

                        for (int i = 0; i < lnAstselectedNumber[0].Length; i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    stBallName = "chkHundred";
                                    break;
                                case 1:
                                    stBallName = "chkTen";
                                    break;
                                case 2:
                                    stBallName = "chkDigits";
                                    break;
                            }
                            // Needed here because a locate bet can legitimately store an empty
                            // row.
                            if (!String.IsNullOrEmpty(lnAstselectedNumber[0][i]))
                            {
                                string[] stNumber = lnAstselectedNumber[0][i].Split('&');
                                for (int j = 0; j < stNumber.Length; j++)
                                {
                                    chk = m_oMainFormObject.Controls.Find(stBallName + stNumber[j], true).FirstOrDefault() as CheckBox;
                                    chk.Checked = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        this.ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Locate bet. Unlike the duplex play, one non-empty row is enough. The note count is
            /// the total number of digits ticked across rows: hundred {1,2} and unit {5} store
            /// "1&amp;2||5" with 3 notes.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btn = sender as Button;
                List<string[]> lnAstCheckedstate;
                string stBetNumber = "";
                int iNoteCount = 0;
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                lnAstCheckedstate = this.SaveCheckedState();
                // Passes when any of the three rows has a digit; only three empty rows show the
                // alert.
                if (lnAstCheckedstate[0].Length != 0 || lnAstCheckedstate[1].Length != 0 || lnAstCheckedstate[2].Length != 0)
                {
                    if (dgvCodeRotationNumberList.RowCount < 1 && btn.Text == "修改")
                    {
                        this.m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        stBetNumber = this.BetNumber(lnAstCheckedstate);
                        // Adds the row sizes rather than multiplying them, so an empty row
                        // contributes 0 instead of zeroing the count.
                        iNoteCount = this.CountNoteAmount(lnAstCheckedstate);

                        switch (btn.Text)
                        {
                            case "添加":
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    this.AddBetNumber(stBetNumber, iNoteCount);
                                }
                                else
                                {
                                    this.m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }

                                break;
                            case "修改":
                                this.EditBetNumber(stBetNumber, iNoteCount);
                                break;
                        }
                    }
                }
                else
                {
                    this.m_oMainFormObject.Alert("请三列中至少其中一列至少选择一个号码。");
                }
            }

            //增加投注資料
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                this.ClearCheckBoxValue();
            }

            //修改投注資料
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    this.ClearCheckBoxValue();
                }
            }

            //儲存勾選狀態
            private List<string[]> SaveCheckedState()
            {
                // Three arrays in hundred, ten, unit order; empty rows stay as empty arrays so
                // BetNumber keeps their place.
                List<string[]> lnAstCheckedState = new List<string[]>();
                List<string> lnLtCheckedState = new List<string>();
                string stChk = "";
                CheckBox chk;

                for (int i = 0; i < 3; i++)
                {
                    switch (i)
                    {
                        case 0:
                            stChk = "chkHundred";
                            break;
                        case 1:
                            stChk = "chkTen";
                            break;
                        case 2:
                            stChk = "chkDigits";
                            break;
                    }

                    for (int j = 0; j < 10; j++)
                    {
                        chk = m_oMainFormObject.Controls.Find(stChk + j, true).FirstOrDefault() as CheckBox;

                        if (chk.Checked == true)
                        {
                            lnLtCheckedState.Add(j.ToString());
                        }
                    }
                    lnAstCheckedState.Add(lnLtCheckedState.ToArray());
                    lnLtCheckedState.Clear();
                }

                return lnAstCheckedState;
            }

            //排列投注號碼
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Always writes both '|', even around empty rows, so each group keeps its row
                // position when the string is split again.
                string stBetNumber = "";

                for (int i = 0; i < 3; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        stBetNumber += p_nLnAstSelectedNumber[i][j];
                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            stBetNumber += "&";
                        }
                    }
                    if (i < 2)
                    {
                        stBetNumber += "|";
                    }
                }

                return stBetNumber;
            }

            //清除checkbox的值
            private void ClearCheckBoxValue()
            {
                // Clears the three rows and their select-alls.
                CheckBox chk;

                chk = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                chk = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;
                chk = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }
            
            //计算本数
            private int CountNoteAmount(List<string[]> p_nLnAstBetNumber)
            {
                // A sum, not a product: each ticked digit is one note in its own row, so three
                // full rows give 30.
                int iNoteCount = 0;

                for (int i = 0; i < 3; i++)
                {
                    iNoteCount += p_nLnAstBetNumber[i].Length;
                }

                return iNoteCount;
            }
        }

        //不定位
        public class P3CodeTransformNotPositioning : iPlayClass
        {
            /// <summary>
            /// Form this play class lays out with a single chkHundred row for the not-positioning
            /// play.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Same denomination setup as the other play classes, after which a fixed single-row
            /// layout is applied. Row captions are hidden, only the hundred row is shown, combos
            /// and buttons move up, and the panel becomes 280 by 250. These steps run after
            /// selecting index 0 has already raised StartLayout.
            /// </summary>
            public P3CodeTransformNotPositioning(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;

                {
                    ComboBox cboPlayHeader = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                    ComboBox cboPlayTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                    ComboBox cboPlayDenomination = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                    List<string> lstStBetDenomination = new List<string>();
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata.Count; i++)
                    {
                        lstStBetDenomination.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader.SelectedItem.ToString())).data.realdata[i].app_methodname);
                    }

                    string[] stBetDenomination = lstStBetDenomination.ToArray();

                    cboPlayTypes.SelectedIndex = 0;
                    cboPlayDenomination.Items.Clear();
                    cboPlayDenomination.Items.AddRange(stBetDenomination);

                    cboPlayDenomination.SelectedIndexChanged += this.StartLayout;
                    cboPlayDenomination.SelectedIndex = 0;
                }

                // Layout calls come after the index change, so they are applied once, whatever
                // StartLayout did.
                this.ShowAndModifyLabel();
                this.ShowAndHideBar();
                this.MoveComboBox();
                this.MoveButton();
                this.ChangePanelSize();
            }

            //不定位-定位膽
            public void PlayDenomination()
            {
                // Hooks the current strategy to both buttons; the fallback is the not-positioning
                // strategy, the only one this class uses.
                Button btnAddNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                
                if (m_I_PlayStrategy is null)
                {
                    m_I_PlayStrategy = new P3CodeTransformNotPositioningCode(this.m_oMainFormObject);
                }

                btnAddNumber.Click += m_I_PlayStrategy.Execute;
                btnEditNumber.Click += m_I_PlayStrategy.Execute;
            }

            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            // 不定位玩法的設定(輸入號碼的位置、玩法的位置...)
            private void StartLayout(object sender, EventArgs e)
            {
                // As in the locate play, every denomination gets the same strategy, and the
                // selected text is not read.
                Button btnAddNumber = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditNumber = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (m_I_PlayStrategy != null)
                {
                    btnAddNumber.Click -= m_I_PlayStrategy.Execute;
                    btnEditNumber.Click -= m_I_PlayStrategy.Execute;
                }

                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                // Stores and hooks a new grid-click object, then replaces the shared strategy with
                // a separate instance.
                MainForm.m_I_CodeTransformCellClick = new P3CodeTransformNotPositioningCode(this.m_oMainFormObject);
                dgvCodeRotationNumberList.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                ChoiceStrategy(new P3CodeTransformNotPositioningCode(this.m_oMainFormObject));

                this.ClearContent();
                this.PlayDenomination();
            }

            //跟玩法有關的配置都在這
            private void ShowAndModifyLabel()
            {
                Label labHundred = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits = this.m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;
                Label labTimesVoteInfo = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;

                Label labPlayHeader = this.m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                Label labChangeNumberRule = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                Label labDoubleMode = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;

                // Positions come from labPlayName here, not labInputNumber. Captions go to X + 4
                // at Y + 308 and + 338, 5 pixels below the combos MoveComboBox places at + 303 and
                // + 333.
                labChangeNumberRule.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 308);
                labDoubleMode.Location = new Point(labPlayName.Location.X + 4, labPlayName.Location.Y + 338);

                labHundred.Visible = false;
                labTen.Visible = false;
                labDigits.Visible = false;
            }

            //隱藏和顯示checkbox
            private void ShowAndHideBar()
            {
                CheckBox chk;

                // Shows only the hundred row and its select-all; the other rows, their select-alls
                // and all sum boxes are hidden.
                chk = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = true;
                chk = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;
                chk = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Visible = false;


                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkHundred" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkTen" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkDigits" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }

                for (int i = 0; i < 28; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i.ToString(), true).FirstOrDefault() as CheckBox;
                    chk.Visible = false;
                }
            }

            //輸入號碼的位置調整
            private void MoveButton()
            {
                // Same fixed X positions as the locate play, 65 pixels apart, but at height 220
                // for the shorter panel.
                Button btn = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                btn.Location = new Point(10, 220);
                btn = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                btn.Location = new Point(75, 220);
                btn = this.m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                btn.Location = new Point(140, 220);
                btn = this.m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                btn.Location = new Point(205, 220);
            }

            //玩法選擇的位置調整
            private void MoveComboBox()
            {
                ComboBox cbo;
                Label labPlayName = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                cbo = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                // The rule combo sits 70 to the right of labPlayName; the double-mode combo below
                // it keeps the usual 30-pixel step.
                cbo.Location = new Point(labPlayName.Location.X + 70, labPlayName.Location.Y + 303);
                cbo = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                cbo.Location = new Point(labPlayName.Location.X + 70, labPlayName.Location.Y + 333);
            }

            /// <summary>
            /// Same 280 by 250 panel size the single-row group layouts use.
            /// </summary>
            private void ChangePanelSize()
            {
                Panel pnl = this.m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                pnl.Size = new Size(280, 250);
            }

            /// <summary>
            /// Resets both option combos and the grid, and unchecks only the hundred row and its
            /// select-all, the row this play reads.
            /// </summary>
            private void ClearContent()
            {
                CheckBox chk;
                ComboBox cboBetChangeNumberRule = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                cboBetChangeNumberRule.SelectedIndex = 0;
                cboBetDoubleMode.SelectedIndex = 0;
                dgvCodeRotationNumberList.Rows.Clear();

                chk = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = this.m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }
        }

        //不定位-玩法
        public class P3CodeTransformNotPositioningCode : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Form whose chkHundred row this strategy reads and writes.
            /// </summary>
            private MainForm m_oMainFormObject;

            public P3CodeTransformNotPositioningCode(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
            }

            //選擇號碼
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvCodeRotationNumberList = sender as DataGridView;

                if (!e.RowIndex.Equals(-1))
                {
                    if (dgvCodeRotationNumberList.RowCount > 0)
                    {
                        CheckBox chk;
                        string stBetNumber = "";
                        List<string[]> lnAstselectedNumber = new List<string[]>();

                        // Reloads a stored "a&b&c" bet into the chkHundred boxes after clearing
                        // them.
                        stBetNumber = dgvCodeRotationNumberList.CurrentRow.Cells[1].Value.ToString();
                        lnAstselectedNumber.Add(stBetNumber.Split('&'));

                        ClearCheckBoxValue();
                        for (int i = 0; i < lnAstselectedNumber[0].Length; i++)
                        {
                            chk = m_oMainFormObject.Controls.Find("chkHundred" + lnAstselectedNumber[0][i], true).FirstOrDefault() as CheckBox;
                            chk.Checked = true;
                        }
                    }
                    else
                    {
                        this.ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// Not-positioning bet. It needs one ticked digit. GetAllArrange with selectCount 1
            /// returns one entry per digit, so the note count equals the number of ticked digits:
            /// 2, 5, 7 store "2&amp;5&amp;7" with 3 notes.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                Button btn = sender as Button;
                List<string[]> lnAstCheckedstate;
                List<string[]> lnAiAllArrange;
                string stBetNumber = "";
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                lnAstCheckedstate = this.SaveCheckedState();
                // One ticked digit is enough, and it also keeps GetAllArrange from running on an
                // empty list.
                if (lnAstCheckedstate[0].Length != 0)
                {
                    if (dgvCodeRotationNumberList.RowCount < 1 && btn.Text == "修改")
                    {
                        this.m_oMainFormObject.Alert("请先添加一组号码。");
                    }
                    else
                    {
                        stBetNumber = this.BetNumber(lnAstCheckedstate);
                        // Called with 1; only the count of the returned entries is used.
                        lnAiAllArrange = this.GetAllArrange(lnAstCheckedstate, 1);

                        switch (btn.Text)
                        {
                            case "添加":
                                if (dgvCodeRotationNumberList.RowCount < 30)
                                {
                                    this.AddBetNumber(stBetNumber, lnAiAllArrange.Count);
                                }
                                else
                                {
                                    this.m_oMainFormObject.Alert("投注号码不能超过30笔。");
                                }

                                break;
                            case "修改":
                                this.EditBetNumber(stBetNumber, lnAiAllArrange.Count);
                                break;
                        }
                    }
                }
                else
                {
                    this.m_oMainFormObject.Alert("请至少勾选一个号码。");
                }
            }

            //增加投注資料
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;
                dgvCodeRotationNumberList.Rows.Add(dgvCodeRotationNumberList.RowCount + 1, p_stBetnumber, p_iNoteCount);
                dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Selected = true;
                dgvCodeRotationNumberList.CurrentCell = dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.RowCount - 1].Cells[1];
                this.ClearCheckBoxValue();
            }

            //修改投注資料
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvCodeRotationNumberList = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                if (dgvCodeRotationNumberList.RowCount > 0)
                {
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvCodeRotationNumberList.Rows[dgvCodeRotationNumberList.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    this.ClearCheckBoxValue();
                }
            }

            //儲存勾選狀態
            private List<string[]> SaveCheckedState()
            {
                // One array of ticked chkHundred digits, ascending, wrapped in a list for the
                // shared helper shapes.
                List<string[]> lnAstCheckedState = new List<string[]>();
                List<string> lnLtCheckedState = new List<string>();
                CheckBox chk;

                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;

                    if (chk.Checked == true)
                    {
                        lnLtCheckedState.Add(i.ToString());
                    }
                }
                lnAstCheckedState.Add(lnLtCheckedState.ToArray());

                return lnAstCheckedState;
            }

            //排列投注號碼
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Digits joined by '&', the format the grid-click handler splits.
                string stBetNumber = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    stBetNumber += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        stBetNumber += "&";
                    }
                }

                return stBetNumber;
            }

            //清除checkbox的值
            private void ClearCheckBoxValue()
            {
                // Clears the one visible row and its select-all.
                CheckBox chk;

                chk = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chk.Checked = false;
                }
            }

            //獲取所有可能的排列
            private List<string[]> GetAllArrange(List<string[]> p_nLnAstSelectedNumber, int selectCount)
            {
                // With selectCount 1, x is 0. Each pass emits one position and advances it until
                // it reaches the last item. There i is already 0, so the loop stops, giving
                // exactly length entries.
                List<string[]> lnAlAllArrange = new List<string[]>();
                int length = p_nLnAstSelectedNumber[0].Length;
                int[] arr = new int[selectCount];
                int x = selectCount - 1;

                for (int i = 0; i < selectCount; i++)
                {
                    arr[i] = i;
                }

                while (true)
                {
                    List<string> lnLtTempCombination = new List<string>();
                    for (int j = 0; j < selectCount; j++)
                    {
                        lnLtTempCombination.Add(p_nLnAstSelectedNumber[0][arr[j]]);
                    }
                    lnAlAllArrange.Add(lnLtTempCombination.ToArray());

                    // For one position this branch is taken on every pass but the last.
                    if (arr[x] < length - 1)
                    {
                        arr[x]++;
                    }
                    else
                    {
                        int i = x;
                        while (i > 0 && arr[i - 1] == arr[i] - 1)
                            i--;
                        if (i == 0) break;
                        arr[i - 1]++;
                        for (int j = i; j < selectCount; j++)
                        {
                            arr[j] = arr[j - 1] + 1;
                        }
                    }
                }

                return lnAlAllArrange;
            }
        }        

        // 工廠方法模式
        //***************************3星//
        public class P3CodeTransformThreeStarsPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Returns a new three-digit play class. Its constructor lays out the form and wires
            /// the handlers, so calling this changes the form immediately.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new P3CodeTransform.P3CodeTransformThreeStars(p_oMainFormobject);
            }
        }

        public class P3CodeTransformTwoStarsPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Returns a new two-digit play class, whose constructor sets up the two-row plays and
            /// hides the unused controls at once.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new P3CodeTransform.P3CodeTransformTwoStars(p_oMainFormobject);
            }
        }

        public class P3CodeTransformPositioningBilePlayClass : iProducePlayClass
        {
            /// <summary>
            /// Returns a new locate play class, whose constructor applies the fixed three-row
            /// layout.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new P3CodeTransform.P3CodeTransformPositioningBile(p_oMainFormobject);
            }
        }

        public class P3CodeTransformNotPositioningPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Returns a new not-positioning play class, whose constructor applies the fixed
            /// single-row layout.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new P3CodeTransform.P3CodeTransformNotPositioning(p_oMainFormobject);
            }
        }
    }

}
