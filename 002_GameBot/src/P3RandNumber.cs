/*
 * Builds the random-pick panel for three-digit lottery play types on the shared MainForm, and
 * computes the bet count and preview for each pick. Four iPlayClass types rearrange the form's
 * named controls for one family of play types. When the denomination combo changes, they swap the
 * static MainForm.m_I_PlayGameStrategy for a matching iPlayGameStrategy. Each strategy's Execute
 * runs the same pipeline: read the checked boxes per row, validate them against the NumericUpDown
 * counts, draw that many numbers at random, write the bet count into labNoteNumberCount and fill
 * rtfPreviewNumber. The swap order matters: the old Execute is detached from both buttons, the
 * strategy changes, PlayDenomination attaches the new Execute, and btnSaveProgramSet_Click is
 * re-attached so it runs after Execute. The four factory classes at the end only construct a play
 * class, whose constructor does all of this wiring.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    /// <summary>
    /// Acts only as a container. Its empty constructor does nothing, and all behavior lives in the
    /// nested play classes, strategies and factories, which reach the form only through the
    /// MainForm instance passed to them.
    /// </summary>
    class P3RandNumber
    {
        /// <summary>
        /// 排3單式基本雛型.
        /// </summary>
        public P3RandNumber()
        {
        }

        #region 前三直選
        /// <summary>
        /// 三星_v1
        /// </summary>
        public class P3RandNumberThreeStars : iPlayClass
        {
            /// <summary>
            /// Form whose controls every method here looks up by name with Controls.Find(name,
            /// true), which also searches nested child controls. A name that matches no control, or
            /// a control of another type, comes back null through FirstOrDefault and the as cast,
            /// and the next member access throws NullReferenceException. So each name used below
            /// must exist on the form with the expected control type.
            /// </summary>
            MainForm m_oMainFormObject = null;
            public P3RandNumberThreeStars(MainForm p_oMainFormobject)
            {
                // Stored before anything else because the handler wired next reads the form as
                // soon as the play-type index is assigned.
                this.m_oMainFormObject = p_oMainFormobject;

                // 給玩法加事件.
                ComboBox cboTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // Subscribed with += only, so constructing this class twice against the same form
                // leaves two handlers on cboPlayTypes, and both lay out the panel on each change.
                cboTypes.SelectedIndexChanged += new EventHandler(cboPlayTypes_SelectedIndexChanged);
                // Assigning the index raises SelectedIndexChanged when the index actually changes,
                // which runs the handler above. That handler fills the denomination list, which in
                // turn triggers StartLayout, so the panel is laid out and a strategy chosen before
                // the constructor returns.
                cboTypes.SelectedIndex = 0;
            }

            /// <summary>
            /// 對玩法元件定義事件，並對應的註冊實現.
            /// </summary>
            public void PlayDenomination()
            {
                // Attaches the current strategy's Execute to the refresh button and to
                // btnSaveProgramSet. If no strategy has been chosen yet, a three-row direct duplex
                // strategy is created as the default. StartLayout detaches the previous Execute
                // before calling this, so each button carries one Execute after every switch.
                Button btnRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new P3RandNumber.P3RandNumberTheThreeDuplex(this.m_oMainFormObject);
                }

                // The delegate is bound to the instance now held in the static field. Replacing
                // the field later does not rebind it, which is why StartLayout removes it through
                // that same instance before the field changes. Removing with a new delegate for
                // the same instance and method matches the earlier subscription.
                btnRefreshRandNumber.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                this.m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            /// <summary>
            /// Only stores the strategy in the static field shared with MainForm. It does not touch
            /// event subscriptions, so callers detach the old Execute before calling it and call
            /// PlayDenomination after it.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 改變玩法類別.
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Refills cboPlayDenomination from BetData. For 直选 it takes the realdata method
                // names of the first app_menu entry whose title contains the selected header text.
                // For any other play type it takes the entry at app_menu[1]. If no title matches,
                // Find returns null and the chained .data access throws.
                ComboBox cboPlayHeader_ = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;

                ComboBox cboTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboDenomination_ = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                
                    List<string> lstTmpPlayDemonitation = new List<string>();
                    string[] stPlayDemonitation;
               
                // Compares the exact item text, so every other play type, including 组选, takes the
                // else branch.
                if (cboTypes.SelectedItem.ToString() == "直选")
                {
                    // The Find call is evaluated again on every loop test and every body pass.
                    // Each call resolves the same entry as long as the header selection does not
                    // change in between.
                    for (int cnt = 0; cnt < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; cnt++)
                    {
                        lstTmpPlayDemonitation.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[cnt].app_methodname);
                    }
                }
                else
                {
                    // Index 1 is a fixed position, so app_menu must hold at least two entries when
                    // a non-直选 type is selected.
                    for (int cnt = 0; cnt < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[1].data.realdata.Count; cnt++)
                    {
                        lstTmpPlayDemonitation.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[1].data.realdata[cnt].app_methodname);
                    }

                }
                stPlayDemonitation = lstTmpPlayDemonitation.ToArray();
                // Items.Clear drops the previous selection. The SelectedIndex = 0 below therefore
                // counts as a change and raises SelectedIndexChanged even when the old index was
                // also 0.
                cboDenomination_.Items.Clear();
                cboDenomination_.Items.AddRange(stPlayDemonitation);
                // This handler runs again every time the play type changes. Removing before adding
                // keeps exactly one StartLayout subscription from this instance, and removing a
                // handler that is not attached has no effect.
                cboDenomination_.SelectedIndexChanged -= StartLayout;
                cboDenomination_.SelectedIndexChanged += StartLayout;
                // Fires StartLayout for the first denomination. An empty realdata list leaves no
                // item 0, and the assignment then throws ArgumentOutOfRangeException.
                cboDenomination_.SelectedIndex = 0;
            }

            private void StartLayout(object sender, EventArgs e)
            {
                // Handles a denomination change. It rearranges the panel, picks the strategy that
                // matches the denomination text (and, for 和值, the play type), resets the
                // selections and rewires the buttons. sender is the denomination combo. Text that
                // matches no case leaves both layout and strategy as they were, yet the detach and
                // attach pair still runs, so the previous Execute is attached again.
                Button btnRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                ComboBox cboTmpPlayTypes = sender as ComboBox;

                ComboBox cboTmpPlayTypes_ = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;


                // Detaching must go through the instance PlayDenomination attached. Once
                // ChoiceStrategy replaces the field, that instance can no longer be reached to
                // remove its handler. The null check covers the first call, when no strategy
                // exists yet.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    this.m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                switch (cboTmpPlayTypes.SelectedItem.ToString())
                {
                    case "复式":
                        // Layout runs before the strategy is built because the strategy
                        // constructors rewrite the NumericUpDown ranges. SaveCheckedState later
                        // counts rows from the NumericUpDown visibility that the layout sets.
                        ThreeStarsDuplexLayout();
                        ChoiceStrategy(new P3RandNumber.P3RandNumberTheThreeDuplex(m_oMainFormObject));
                        break;
                    case "和值":
                        // 和值 shares one layout, which itself reads cboPlayTypes to caption the sum
                        // boxes 0–27 or 1–26. The strategy is then chosen on the same play type,
                        // so captions and strategy stay in step.
                        ThreeStarsAddedLayout();
                        if (cboTmpPlayTypes_.SelectedItem.ToString() == "直选")
                        {
                            ChoiceStrategy(new P3RandNumber.P3RandNumberTheThreeDirectElectionAddesValue(m_oMainFormObject));
                        }
                        else
                        {
                            ChoiceStrategy(new P3RandNumber.P3RandNumberTheThreeGroupAddesValue(m_oMainFormObject));
                        }
                        break;
                    case "组三":
                        // 组三 and 组六 share the single-row layout and differ only in strategy. The
                        // strategy sets the minimum pick count to 2 or 3 respectively.
                        ThreeStarsGroupDuplexLayout();
                        ChoiceStrategy(new P3RandNumber.P3RandNumberTheThreeGroupThree(m_oMainFormObject));
                        break;
                    case "组六":
                        ThreeStarsGroupDuplexLayout();
                        ChoiceStrategy(new P3RandNumber.P3RandNumberTheThreeGroupSix(m_oMainFormObject));
                        break;
                }

                // Clears every check and the preview so that no selection made under the previous
                // layout feeds the new strategy.
                ClearContent();
                // Must follow ChoiceStrategy so the Execute attached is the new strategy's.
                PlayDenomination();
                // Removing and re-adding moves btnSaveProgramSet_Click to the end of the Click
                // invocation list. On a click, the Execute that PlayDenomination just added
                // therefore runs first, and the save handler sees the refreshed count and preview.
                // The removal also stops this handler from piling up across switches.
                this.m_oMainFormObject.btnSaveProgramSet.Click -= this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                this.m_oMainFormObject.btnSaveProgramSet.Click += this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// 直选復式介面.
            /// </summary>
            private void ThreeStarsDuplexLayout()
            {
                // Direct duplex layout: shows the three digit rows (百, 十, 个), their all-select
                // boxes and all three NumericUpDowns, and hides the 28 sum boxes. It moves the
                // count label, preview and refresh button below the third row. Three visible
                // NumericUpDowns make SaveCheckedState read three rows.
                CheckBox tmpCheckBox = null;
                NumericUpDown tmpNumericUpDown = null;

                Label labHundred_ = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen_ = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits_ = this.m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;

                Button btnRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                Label labPreviewNumber = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                // These coordinates put the footer under the third row. The single-row layouts use
                // y values of 95–145 and the sum layout 220–275.
                labNoteNumberCount.Location = new System.Drawing.Point(8, 215);
                labPreviewNumber.Location = new System.Drawing.Point(8, 245);

                rtfPreviewNumber.Location = new System.Drawing.Point(8, 270);

                btnRefreshRandNumber.Location = new System.Drawing.Point(215, 240);

                // Captions are rewritten because the two-digit play class may have changed them to
                // 十位/个位.
                labHundred_.Text = "百位 :";
                labTen_.Text = "十位 :";
                labDigits_.Text = "个位 :";
                labHundred_.Visible = true;
                labTen_.Visible = true;
                labDigits_.Visible = true;


                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = true;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = true;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = true;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = false;

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = true;
                }

                // Indexes 0–27 cover every sum checkbox, and each of them must exist on the form.
                for (int i = 0; i < 28; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = false;
                }

                for (int i = 1; i <= 3; i++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (i == 1)
                    {
                        // Only the first NumericUpDown moves. The sum layout lifts it to y 35, and
                        // this returns it to the row position at y 58.
                        tmpNumericUpDown.Location = new Point(7, 58);
                    }
                    tmpNumericUpDown.Visible = true;
                }


            }

            private void ThreeStarsGroupDuplexLayout()
            {
                // Single-row layout for 组三 and 组六. Only the 百位 boxes and their all-select stay
                // visible, the row captions are hidden, and only nudRandNumber1 is shown. The
                // strategy therefore receives a single row of checked digits. The footer moves up
                // to sit under that row.
                CheckBox tmpCheckBox = null;
                NumericUpDown tmpNumericUpDown = null;

                Label labHundred_ = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen_ = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits_ = this.m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;

                Button btnRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                Label labPreviewNumber = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                labHundred_.Visible = false;
                labTen_.Visible = false;
                labDigits_.Visible = false;

                labNoteNumberCount.Location = new System.Drawing.Point(8, 95);
                labPreviewNumber.Location = new System.Drawing.Point(8, 120);
                rtfPreviewNumber.Location = new System.Drawing.Point(8, 145);

                btnRefreshRandNumber.Location = new System.Drawing.Point(215, 115);

                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                // The hundreds all-select stays visible because it is the all-select for the only
                // row left.
                tmpCheckBox.Visible = true;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = false;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = false;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = false;

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = false;
                }

                for (int i = 0; i < 28; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = false;
                }

                for (int i = 1; i <= 3; i++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (i == 1)
                    {
                        // Hiding nudRandNumber2 and 3 is what limits SaveCheckedState to one row.
                        // Their values are then never read.
                        tmpNumericUpDown.Location = new Point(7, 58);
                        tmpNumericUpDown.Visible = true;
                    }
                    else
                    {

                        tmpNumericUpDown.Visible = false;
                    }
                }

            }

            private void ThreeStarsAddedLayout()
            {
                // Sum layout for 和值. It hides all digit rows and their all-select boxes and shows
                // the sum boxes, captioned by play type. nudRandNumber1 is lifted to y 35 as the
                // only count box, and the footer moves below the sum grid.
                CheckBox tmpCheckBox = null;
                NumericUpDown tmpNumericUpDown = null;

                ComboBox cboTypes_ = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;

                Label labHundred_ = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen_ = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits_ = this.m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;

                Button btnRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                Label labPreviewNumber = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                labHundred_.Visible = false;
                labTen_.Visible = false;
                labDigits_.Visible = false;

                labNoteNumberCount.Location = new System.Drawing.Point(8, 220);
                labPreviewNumber.Location = new System.Drawing.Point(8, 250);
                rtfPreviewNumber.Location = new System.Drawing.Point(8, 275);

                btnRefreshRandNumber.Location = new System.Drawing.Point(215, 245);

                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = false;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = false;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = false;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = true;

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = false;
                }

                // Reads the play type that StartLayout also checks. A value other than 直选 or 组选
                // leaves the sum boxes exactly as they were.
                switch (cboTypes_.SelectedItem.ToString())
                {
                    case "直选":

                        // 直选: all 28 boxes are shown and captioned 0–27. These match the values j
                        // that the direct sum strategy reads from box j.
                        for (int i = 0; i < 28; i++)
                        {
                            tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                            tmpCheckBox.Visible = true;
                            tmpCheckBox.Text = i.ToString();
                        }

                        break;
                    case "组选":

                        // 组选: boxes 0–25 are captioned 1–26 and the last two are hidden. The group
                        // sum strategy reads only visible boxes and adds one to the index, so box
                        // 0 stands for sum 1 and box 25 for sum 26.
                        for (int i = 0; i < 28; i++)
                        {
                            tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;

                            if (i < 26)
                            {
                                tmpCheckBox.Visible = true;
                                tmpCheckBox.Text = (i + 1).ToString();
                            }
                            else
                            {
                                tmpCheckBox.Visible = false;
                            }

                        }



                        break;
                }

                for (int i = 1; i <= 3; i++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (i == 1)
                    {
                        // Placed higher than in the digit layouts because no row caption sits
                        // above the sum grid.
                        tmpNumericUpDown.Location = new Point(7, 35);
                        tmpNumericUpDown.Visible = true;
                    }
                    else
                    {

                        tmpNumericUpDown.Visible = false;
                    }
                }

            }

            /// <summary>
            /// 清除選取與預覽.
            /// </summary>
            private void ClearContent()
            {
                // Resets the count label to 0 注, empties the preview, and unchecks every row box,
                // every sum box and the four all-select boxes. Hidden boxes are unchecked too, so
                // a later layout that shows them starts clean.
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";

                rtfPreviewNumber.Text = "";

                CheckBox tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Checked = false;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Checked = false;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Checked = false;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Checked = false;
                }

                for (int i = 0; i < 28; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// 單式，組選_v1，組六，組三
        /// </summary>
        public class P3RandNumberTheThreeDuplex : iPlayGameStrategy
        {
            /// <summary>
            /// Form whose controls this strategy reads and writes. The selection and results live
            /// in those controls, not in this object.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            ///  複式. 基本3,則列可選？，### → 前三、組三、組六. 
            /// </summary>
            public P3RandNumberTheThreeDuplex(MainForm p_oMainFormObject)
            {
                // Three-row direct duplex. All three NumericUpDowns run 1–10 and start at 1, so by
                // default one number is drawn per row. Maximum is assigned before Minimum, and the
                // final Value assignment leaves a known starting value whatever clamping the range
                // change caused.
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown tmpNumericUpDoen;

                for (int i = 1; i <= 3; i++)
                {
                    tmpNumericUpDoen = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    tmpNumericUpDoen.Maximum = 10;
                    tmpNumericUpDoen.Minimum = 1;
                    tmpNumericUpDoen.Value = 1;
                }
            }

            //玩法新增的時候把他宣告為變數並賦予他方法
            //佈階MainForm所有的抽獎號碼的動作.方法都由玩法處理

            public void Execute(object sender, EventArgs e)
            {
                //1.存Check.value
                List<string[]> lstTmpEverySelect = new List<string[]>();
                //1.5.隨機如果沒東西就提醒選號
                List<string[]> lstTmpEveryRandomSelect = new List<string[]>();
                // One click runs this pipeline. SaveCheckedState gives the checked digits per row.
                // CheckCheckBoxCount requires each row to have one, and CheckSelectCount requires
                // each row's draw count to fit its checks. RandSelectNumber then draws,
                // CountNoteAmount sets the label and returns the product, and PlayCombinations
                // lists the combinations. Either failed check clears the label and preview before
                // alerting.
                int iTmpTotalNoteCount = 0;
                lstTmpEverySelect = SaveCheckedState();

                // Row presence is checked before counts, so an empty row reports the 0注 message
                // rather than the count message.
                if (CheckCheckBoxCount(lstTmpEverySelect))
                {
                    //2.檢查勾選數是否大於隨機選數，並警告
                    if (CheckSelectCount(lstTmpEverySelect))
                    {
                        lstTmpEveryRandomSelect = RandSelectNumber(lstTmpEverySelect);

                        // The returned product is exactly how many lines PlayCombinations
                        // generates.
                        iTmpTotalNoteCount = CountNoteAmount(lstTmpEveryRandomSelect);

                        PlayCombinations(lstTmpEveryRandomSelect, iTmpTotalNoteCount);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请每一列至少勾选一个号码。");
                    //3.如沒達到投注要求提示0注
                }
            }

            private List<string[]> SaveCheckedState()
            {
                // Builds one string array per visible NumericUpDown, in row order 百, 十, 个. Each
                // array holds the checked digits 0–9 as strings in ascending order; for example,
                // 1, 4 and 7 checked in the hundreds row give {"1","4","7"}. Control.Visible reads
                // false while any parent is hidden, so the row count depends on the panel being
                // shown.
                List<string[]> lstAstCheckedState = new List<string[]>();
                List<string> lstCheckedState = new List<string>();
                NumericUpDown tmpNumericUpDown;
                CheckBox tmpCheckBox;
                int iBarAmount = 0;
                string strKindofBar = "";

                // How many rows are read depends on the visible count boxes, not on the visible
                // checkboxes.
                for (int i = 1; i <= 3; i++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (tmpNumericUpDown.Visible)
                    {
                        iBarAmount += 1;
                    }
                }
                for (int i = 0; i < iBarAmount; i++)
                {
                    // The three cases cover every possible row index, because three NumericUpDowns
                    // cap iBarAmount at 3.
                    switch (i)
                    {
                        case 0:
                            strKindofBar = "chkHundred";
                            break;
                        case 1:
                            strKindofBar = "chkTen";
                            break;
                        case 2:
                            strKindofBar = "chkDigits";
                            break;
                    }

                    for (int j = 0; j < 10; j++)
                    {
                        tmpCheckBox = this.m_oMainFormObject.Controls.Find(strKindofBar + j, true).FirstOrDefault() as CheckBox;
                        if (tmpCheckBox.Checked)
                        {
                            lstCheckedState.Add(j.ToString());
                        }
                    }

                    // ToArray copies the row before the shared buffer is cleared for the next row.
                    lstAstCheckedState.Add(lstCheckedState.ToArray());
                    lstCheckedState.Clear();
                }
                return lstAstCheckedState;
            }

            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Passes only when every row has at least one checked digit. A list with no rows
                // passes, since the loop never runs.
                for (int tmpIndex = 0; tmpIndex < p_nLnAstCheckedState.Count; tmpIndex++)
                {
                    if (p_nLnAstCheckedState[tmpIndex].Length < 1)
                    {
                        return false;
                    }
                }
                return true;
            }

            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                // Rejects the click when any row's NumericUpDown asks for more numbers than that
                // row has checked. Row i pairs with nudRandNumber(i+1), so value 3 with only two
                // hundreds digits checked fails.
                NumericUpDown tmpNumericUpDown;

                for (int tmpIndex = 0; tmpIndex < p_nLnAstCheckedState.Count; tmpIndex++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (tmpIndex + 1), true).FirstOrDefault() as NumericUpDown;
                    if (tmpNumericUpDown.Value > p_nLnAstCheckedState[tmpIndex].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                // Draws, for each row, as many distinct checked values as its NumericUpDown asks
                // for, without replacement. The shrunken arrays are written back into the caller's
                // list, so that list no longer holds the full selection afterwards.
                List<string[]> lstCheckRet = new List<string[]>();

                // Seeding from a fresh Guid's hash stops two Random instances created in quick
                // succession from sharing a time-based seed and repeating the same draw.
                Random tmpRandom = new Random(Guid.NewGuid().GetHashCode());

                List<NumericUpDown> lstTmpNumeric = new List<NumericUpDown>();

                List<string> nLstTmpRandnubmer_ = new List<string>();

                int ranIndex = 0;

                for (int cnt = 1; cnt <= p_nLnAstCheckedState.Count; cnt++)
                {
                    // Count boxes are collected in row order, so lstTmpNumeric[outter] belongs to
                    // row outter.
                    lstTmpNumeric.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + cnt, true).FirstOrDefault() as NumericUpDown);
                }

                for (int outter = 0; outter < p_nLnAstCheckedState.Count; outter++)
                {
                    for (int inner = 0; inner < lstTmpNumeric[outter].Value; inner++)
                    {
                        // Next's upper bound is exclusive and the array shrinks after each draw,
                        // so ranIndex always lands on a remaining value. Trace: row {"1","4","7"}
                        // with value 2. Index 1 gives "4" and leaves {"1","7"}, then index 0 gives
                        // "1", so the row result is {"4","1"} in draw order.
                        ranIndex = tmpRandom.Next(0, p_nLnAstCheckedState[outter].Length);

                        //回傳給每個選取號碼陣列.
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[outter][ranIndex]);

                        //移除抽選到號碼.
                        p_nLnAstCheckedState[outter] = p_nLnAstCheckedState[outter].Where(val => val != nLstTmpRandnubmer_[inner]).ToArray();
                    }

                    // nLstTmpRandnubmer_[inner] in the removal filter is the value just added,
                    // because the buffer restarts at index 0 for every row. ToArray also runs the
                    // filter at once, before inner moves on. The copy here is taken before the
                    // buffer is cleared.
                    lstCheckRet.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }


                return lstCheckRet;
            }

            /// <summary>
            /// 計算可組合注數
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                // Bets for a direct multi-pick are the product of the drawn row sizes. Rows of 2,
                // 3 and 1 numbers give 2 × 3 × 1 = 6, written as "6 注". Starting at 1 makes a
                // single row return its own size. The maximum is 10 × 10 × 10 = 1000.
                int iAmount_ = 1;

                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                for (int tmpIndex = 0; tmpIndex < p_nLnAstRandNumber.Count; tmpIndex++)
                {
                    iAmount_ = iAmount_ * p_nLnAstRandNumber[tmpIndex].Length;
                }

                labNoteNumberCount.Text = iAmount_ + " 注";

                return iAmount_;
            }

            /// <summary>
            /// 兩兩之間做排列組合
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
            {
                // Walks the three drawn rows like an odometer and emits p_iNoteAmount strings of
                // the form "a b c". arrIndex[2] advances fastest and carries into arrIndex[1],
                // which carries into arrIndex[0]. Rows 0, 1 and 2 are read directly, so exactly
                // three rows are needed.
                List<string> lstCombinations = new List<string>();

                List<int> lstTmpCombinations = new List<int>();

                int[] arrIndex = new int[p_nLnAstRandNumber.Count];

                int iBeginingNumber = 0;

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    arrIndex[i] = 0;
                }

                for (int outter = 0; outter < p_iNoteAmount; outter++)
                {
                    // Trace with rows {"4","1"}, {"0","9"}, {"5"}: "4 0 5", "4 9 5", "1 0 5", "1 9
                    // 5". The carry after the last line pushes arrIndex[0] past the end, but the
                    // loop runs exactly p_iNoteAmount times and stops before reading it.
                    lstCombinations.Add(
                        p_nLnAstRandNumber[iBeginingNumber][arrIndex[0]] + " "
                        + p_nLnAstRandNumber[iBeginingNumber + 1][arrIndex[1]] + " "
                        + p_nLnAstRandNumber[iBeginingNumber + 2][arrIndex[2]]
                        );

                    arrIndex[2]++;
                    if (arrIndex[2] > p_nLnAstRandNumber[iBeginingNumber + 2].Length - 1)
                    {
                        arrIndex[1]++;
                        arrIndex[2] = 0;
                    }
                    // Checked after the first carry, so a wrap of the middle index cascades into
                    // the first index in the same step.
                    if (arrIndex[1] > p_nLnAstRandNumber[iBeginingNumber + 1].Length - 1)
                    {
                        arrIndex[0]++;
                        arrIndex[1] = 0;
                    }
                }

                // Only the preview is filled here; the label was set by CountNoteAmount.
                DisplayPreviewNumber(lstCombinations);

            }

            /// <summary>
            /// 預覽號碼
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Writes at most the first 50 combinations, one per line with no trailing newline.
                // The count label still shows the full total, so 1000 bets appear as 1000 注 over a
                // 50-line preview. An empty list leaves the box empty.
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumber.Text = "";
                int iMaxCount = 50;
                if (!(p_nLstCombinations.Count() > 50))
                {
                    iMaxCount = p_nLstCombinations.Count();
                }
                for (int i = 0; i < iMaxCount; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < iMaxCount - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清除預覽號碼.
            /// </summary>
            private void ClearPreviewNumber()
            {
                // Used when a check fails, so no stale count or preview stays beside the alert.
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }

        public class P3RandNumberTheThreeGroupThree : iPlayGameStrategy
        {
            MainForm m_oMainFormObject;

            /// <summary>
            ///  複式. 基本3,則列可選？，### → 前三、組三、組六. 
            /// </summary>
            public P3RandNumberTheThreeGroupThree(MainForm p_oMainFormObject)
            {
                // 组三 needs at least two numbers, so nudRandNumber1 runs 2–10 and starts at 2.
                // CheckCheckBoxCount reads this Minimum back as the required number of checked
                // boxes.
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumber_ = this.m_oMainFormObject.Controls.Find("nudRandNumber" + 1, true).FirstOrDefault() as NumericUpDown;
                nudRandNumber_.Maximum = 10;
                nudRandNumber_.Minimum = 2;
                nudRandNumber_.Value = 2;

            }

            //玩法新增的時候把他宣告為變數並賦予他方法
            //佈階MainForm所有的抽獎號碼的動作.方法都由玩法處理

            public void Execute(object sender, EventArgs e)
            {
                //1.存Check.value
                List<string[]> lstTmpEverySelect = new List<string[]>();
                //1.5.隨機如果沒東西就提醒選號
                List<string[]> lstTmpEveryRandomSelect = new List<string[]>();
                // Same pipeline as the three-row duplex, on the single 百位 row. The group layout
                // leaves only nudRandNumber1 visible, so every list passed along holds one array.
                int iTmpTotalNoteCount = 0;
                lstTmpEverySelect = SaveCheckedState();

                if (CheckCheckBoxCount(lstTmpEverySelect))
                {
                    //2.檢查勾選數是否大於隨機選數，並警告
                    if (CheckSelectCount(lstTmpEverySelect))
                    {
                        lstTmpEveryRandomSelect = RandSelectNumber(lstTmpEverySelect);

                        iTmpTotalNoteCount = CountNoteAmount(lstTmpEveryRandomSelect);

                        PlayCombinations(lstTmpEveryRandomSelect, iTmpTotalNoteCount);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请至少勾选二个号码。");
                    //3.如沒達到投注要求提示0注
                }
            }

            private List<string[]> SaveCheckedState()
            {
                // Same row reader as the duplex strategy. Here it yields one row, the checked 百位
                // digits, because only nudRandNumber1 is visible.
                List<string[]> lstAstCheckedState = new List<string[]>();
                List<string> lstCheckedState = new List<string>();
                NumericUpDown tmpNumericUpDown;
                CheckBox tmpCheckBox;
                int iBarAmount = 0;
                string strKindofBar = "";

                for (int i = 1; i <= 3; i++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (tmpNumericUpDown.Visible)
                    {
                        iBarAmount += 1;
                    }
                }
                for (int i = 0; i < iBarAmount; i++)
                {
                    switch (i)
                    {
                        case 0:
                            strKindofBar = "chkHundred";
                            break;
                        case 1:
                            strKindofBar = "chkTen";
                            break;
                        case 2:
                            strKindofBar = "chkDigits";
                            break;
                    }

                    for (int j = 0; j < 10; j++)
                    {
                        tmpCheckBox = this.m_oMainFormObject.Controls.Find(strKindofBar + j, true).FirstOrDefault() as CheckBox;
                        if (tmpCheckBox.Checked)
                        {
                            lstCheckedState.Add(j.ToString());
                        }
                    }

                    lstAstCheckedState.Add(lstCheckedState.ToArray());
                    lstCheckedState.Clear();
                }
                return lstAstCheckedState;
            }

            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Requires at least Minimum (2) checked digits per row, so a single check also
                // gets the 0注 alert.
                NumericUpDown tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + 1, true).FirstOrDefault() as NumericUpDown;

                for (int tmpIndex = 0; tmpIndex < p_nLnAstCheckedState.Count; tmpIndex++)
                {
                    if (p_nLnAstCheckedState[tmpIndex].Length < tmpNumericUpDown.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                // With one row, this compares nudRandNumber1's value with the checked count: four
                // requested from three checked fails.
                NumericUpDown tmpNumericUpDown;

                for (int tmpIndex = 0; tmpIndex < p_nLnAstCheckedState.Count; tmpIndex++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (tmpIndex + 1), true).FirstOrDefault() as NumericUpDown;
                    if (tmpNumericUpDown.Value > p_nLnAstCheckedState[tmpIndex].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                // Draws value-many distinct digits from the checked ones. The drawn row, not the
                // full checked set, feeds the count and the pair list.
                List<string[]> lstCheckRet = new List<string[]>();

                Random tmpRandom = new Random(Guid.NewGuid().GetHashCode());

                List<NumericUpDown> lstTmpNumeric = new List<NumericUpDown>();

                List<string> nLstTmpRandnubmer_ = new List<string>();

                int ranIndex = 0;

                for (int cnt = 1; cnt <= p_nLnAstCheckedState.Count; cnt++)
                {
                    lstTmpNumeric.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + cnt, true).FirstOrDefault() as NumericUpDown);
                }

                for (int outter = 0; outter < p_nLnAstCheckedState.Count; outter++)
                {
                    for (int inner = 0; inner < lstTmpNumeric[outter].Value; inner++)
                    {
                        ranIndex = tmpRandom.Next(0, p_nLnAstCheckedState[outter].Length);

                        //回傳給每個選取號碼陣列.
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[outter][ranIndex]);

                        //移除抽選到號碼.
                        p_nLnAstCheckedState[outter] = p_nLnAstCheckedState[outter].Where(val => val != nLstTmpRandnubmer_[inner]).ToArray();
                    }

                    lstCheckRet.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }


                return lstCheckRet;
            }

            /// <summary>
            /// 計算可組合注數
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                // Computes n!/(n−2)! = n(n−1) for the n drawn digits. The first loop builds n!,
                // and the second divides by 1 through n−2, each step leaving an exact integer. For
                // n = 4: 24, then /1 /2 gives 12 注. With n ≤ 10 the largest intermediate, 10! =
                // 3,628,800, fits in an int.
                int iAmount_ = 1;

                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                for (int tmpIndex = 1; tmpIndex <= p_nLnAstRandNumber[0].Length; tmpIndex++)
                {
                    iAmount_ = iAmount_ * tmpIndex;
                }
                for (int tmpIndex = 1; tmpIndex <= p_nLnAstRandNumber[0].Length - 2; tmpIndex++)
                {
                    iAmount_ = iAmount_ / tmpIndex;
                }

                labNoteNumberCount.Text = iAmount_ + " 注";

                return iAmount_;
            }

            /// <summary>
            /// 兩兩之間做排列組合
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
            {
                // Lists each unordered pair x < y of the drawn digits once. The loop runs
                // p_iNoteAmount / 2 = n(n−1)/2 times, so the preview shows half as many lines as
                // the label counts. For drawn {"3","7","1"}: "3 7", "3 1", "7 1" against 6 注.
                // Pairs follow draw order, not numeric order.
                List<string> lstCombinations = new List<string>();

                int x = 0;
                int y = x + 1;

                for (int outter = 0; outter < p_iNoteAmount / 2; outter++)
                {
                    lstCombinations.Add(
                        p_nLnAstRandNumber[0][x] + " " + p_nLnAstRandNumber[0][y]
                        );

                    y++;
                    // When y runs off the end, x moves right and y restarts just after it. After
                    // the last pair x advances again, but the loop count ends before it is used.
                    if (y > p_nLnAstRandNumber[0].Length - 1)
                    {
                        x++;
                        y = x + 1;
                    }
                }

                DisplayPreviewNumber(lstCombinations);
            }

            /// <summary>
            /// 預覽號碼
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Same 50-line cap as the duplex preview. At most 45 pairs come from 10 digits, so
                // the cap is never reached here.
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumber.Text = "";
                int iMaxCount = 50;
                if (!(p_nLstCombinations.Count() > 50))
                {
                    iMaxCount = p_nLstCombinations.Count();
                }
                for (int i = 0; i < iMaxCount; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < iMaxCount - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清除預覽號碼.
            /// </summary>
            private void ClearPreviewNumber()
            {
                // Called only on a failed check, leaving 0 注 and an empty preview.
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }

        public class P3RandNumberTheThreeGroupSix : iPlayGameStrategy
        {
            MainForm m_oMainFormObject;

            /// <summary>
            ///  複式. 基本3,則列可選？，### → 前三、組三、組六. 
            /// </summary>
            public P3RandNumberTheThreeGroupSix(MainForm p_oMainFormObject)
            {
                // 组六 needs three distinct numbers, so nudRandNumber1 runs 3–10 and starts at 3.
                // That Minimum is also the per-row check count CheckCheckBoxCount demands.
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumber_ = this.m_oMainFormObject.Controls.Find("nudRandNumber" + 1, true).FirstOrDefault() as NumericUpDown;
                nudRandNumber_.Maximum = 10;
                nudRandNumber_.Minimum = 3;
                nudRandNumber_.Value = 3;
            }

            //玩法新增的時候把他宣告為變數並賦予他方法
            //佈階MainForm所有的抽獎號碼的動作.方法都由玩法處理

            public void Execute(object sender, EventArgs e)
            {
                //1.存Check.value
                List<string[]> lstTmpEverySelect = new List<string[]>();
                //1.5.隨機如果沒東西就提醒選號
                List<string[]> lstTmpEveryRandomSelect = new List<string[]>();
                // Same single-row flow as 组三. CountNoteAmount returns C(n,3), and the subset
                // generator emits exactly that many triples, so label and list agree.
                int iTmpTotalNoteCount = 0;
                lstTmpEverySelect = SaveCheckedState();

                if (CheckCheckBoxCount(lstTmpEverySelect))
                {
                    //2.檢查勾選數是否大於隨機選數，並警告
                    if (CheckSelectCount(lstTmpEverySelect))
                    {
                        lstTmpEveryRandomSelect = RandSelectNumber(lstTmpEverySelect);

                        iTmpTotalNoteCount = CountNoteAmount(lstTmpEveryRandomSelect);

                        PlayCombinations(lstTmpEveryRandomSelect, iTmpTotalNoteCount);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请至少勾选三个号码。");
                    //3.如沒達到投注要求提示0注
                }
            }

            private List<string[]> SaveCheckedState()
            {
                // Reads the single visible row of 百位 digits, as in the other single-row
                // strategies.
                List<string[]> lstAstCheckedState = new List<string[]>();
                List<string> lstCheckedState = new List<string>();
                NumericUpDown tmpNumericUpDown;
                CheckBox tmpCheckBox;
                int iBarAmount = 0;
                string strKindofBar = "";

                for (int i = 1; i <= 3; i++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (tmpNumericUpDown.Visible)
                    {
                        iBarAmount += 1;
                    }
                }
                for (int i = 0; i < iBarAmount; i++)
                {
                    switch (i)
                    {
                        case 0:
                            strKindofBar = "chkHundred";
                            break;
                        case 1:
                            strKindofBar = "chkTen";
                            break;
                        case 2:
                            strKindofBar = "chkDigits";
                            break;
                    }

                    for (int j = 0; j < 10; j++)
                    {
                        tmpCheckBox = this.m_oMainFormObject.Controls.Find(strKindofBar + j, true).FirstOrDefault() as CheckBox;
                        if (tmpCheckBox.Checked)
                        {
                            lstCheckedState.Add(j.ToString());
                        }
                    }

                    lstAstCheckedState.Add(lstCheckedState.ToArray());
                    lstCheckedState.Clear();
                }
                return lstAstCheckedState;
            }

            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Fewer than three checked digits fails with the three-number alert.
                NumericUpDown tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + 1, true).FirstOrDefault() as NumericUpDown;

                for (int tmpIndex = 0; tmpIndex < p_nLnAstCheckedState.Count; tmpIndex++)
                {
                    if (p_nLnAstCheckedState[tmpIndex].Length < tmpNumericUpDown.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown tmpNumericUpDown;

                for (int tmpIndex = 0; tmpIndex < p_nLnAstCheckedState.Count; tmpIndex++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (tmpIndex + 1), true).FirstOrDefault() as NumericUpDown;
                    if (tmpNumericUpDown.Value > p_nLnAstCheckedState[tmpIndex].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> lstCheckRet = new List<string[]>();

                // Drawn digits keep their draw order, and the subset generator later uses their
                // positions in that order.
                Random tmpRandom = new Random(Guid.NewGuid().GetHashCode());

                List<NumericUpDown> lstTmpNumeric = new List<NumericUpDown>();

                List<string> nLstTmpRandnubmer_ = new List<string>();

                int ranIndex = 0;

                for (int cnt = 1; cnt <= p_nLnAstCheckedState.Count; cnt++)
                {
                    lstTmpNumeric.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + cnt, true).FirstOrDefault() as NumericUpDown);
                }

                for (int outter = 0; outter < p_nLnAstCheckedState.Count; outter++)
                {
                    for (int inner = 0; inner < lstTmpNumeric[outter].Value; inner++)
                    {
                        ranIndex = tmpRandom.Next(0, p_nLnAstCheckedState[outter].Length);

                        //回傳給每個選取號碼陣列.
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[outter][ranIndex]);

                        //移除抽選到號碼.
                        p_nLnAstCheckedState[outter] = p_nLnAstCheckedState[outter].Where(val => val != nLstTmpRandnubmer_[inner]).ToArray();
                    }

                    lstCheckRet.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }


                return lstCheckRet;
            }

            /// <summary>
            /// 計算可組合注數
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                // Computes C(n,3) in three steps: n!, then division by 1 through n−3 to give
                // n!/(n−3)!, then division by 3! = 6. For n = 5: 120, then 120/1/2 = 60, then 60/6
                // = 10 注. Each intermediate division is exact.
                int iAmount_ = 1;

                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                for (int tmpIndex = 1; tmpIndex <= p_nLnAstRandNumber[0].Length; tmpIndex++)
                {
                    iAmount_ = iAmount_ * tmpIndex;
                }
                for (int tmpIndex = 1; tmpIndex <= p_nLnAstRandNumber[0].Length - 3; tmpIndex++)
                {
                    iAmount_ = iAmount_ / tmpIndex;
                }
                iAmount_ = iAmount_ / (3 * 2 * 1);

                labNoteNumberCount.Text = iAmount_ + " 注";

                return iAmount_;
            }

            /// <summary>
            /// 兩兩之間做排列組合
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
            {
                // Generates every 3-element subset of the drawn row in lexicographic order of
                // positions, starting from indices 0, 1, 2. Each pass joins the three values with
                // spaces. It then either bumps the last index or, once that index sits at n−1,
                // finds the rightmost index outside the consecutive run ending at the end,
                // increments it and restarts the indices after it. For n = 3 only "a b c" is
                // produced.
                List<string> lstCombinations = new List<string>();

                List<string[]> lstTmpCombinations = new List<string[]>();

                // arr is the single drawn row; rows after the first are not read.
                var arr = p_nLnAstRandNumber[0];
                var k = 3;

                int n = arr.Length;
                int[] indices = new int[k];
                int r = k - 1;
                string strCombination = "";

                for (int i = 0; i < k; ++i)
                    indices[i] = i;

                while (true)
                {
                    //Display the current combination.
                     List<string> emptyCombination = new List<string>();

                    for (int i = 0; i < k; ++i)
                    {
                        strCombination += arr[indices[i]];
                        if (i < k - 1)
                        {
                            strCombination += " ";
                        }
                    }
                    lstCombinations.Add(strCombination);
                    strCombination = "";

                    //Try to get the next combination.
                    if (indices[r] < n - 1)
                    {
                        // The last index still has room, so only it moves, e.g. (0,1,2) to
                        // (0,1,3).
                        indices[r] += 1;
                        continue;
                    }
                    else
                    {
                        int j;

                        // Trace with n = 5: from (0,3,4) the scan passes j = 2 because 3 = 4−1,
                        // then stops at j = 1 because 0 ≠ 2, so the next tuple is (1,2,3). From
                        // (0,2,4) it stops at j = 2 and gives (0,3,4).
                        for (j = r; j > 0; j--)
                        {
                            if (indices[j - 1] == indices[j] - 1)
                            {
                                continue;
                            }
                            else
                            {
                                break;
                            }

                        }
                        // j reaching 0 means the indices are the run n−3, n−2, n−1, which is the
                        // last subset, so generation ends. For n = 5 that happens after C(5,3) =
                        // 10 tuples.
                        if (j == 0)
                        {
                            break;      //No more combinations.
                        }
                        // Indices after j−1 restart as a consecutive run. This keeps each tuple
                        // strictly increasing, so no subset repeats.
                        indices[j - 1] += 1;

                        for (int i = j; i < k; ++i)
                        {
                            indices[i] = indices[i - 1] + 1;
                        }
                    }
                }

                // The label was already set by CountNoteAmount. C(10,3) = 120 triples exceed the
                // 50-line preview cap.
                DisplayPreviewNumber(lstCombinations);
            }

            /// <summary>
            /// 預覽號碼
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Same 50-line cap; from six drawn digits on (C(6,3) = 20, C(7,3) = 35, C(8,3) =
                // 56), eight or more digits are cut off.
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumber.Text = "";
                int iMaxCount = 50;
                if (!(p_nLstCombinations.Count() > 50))
                {
                    iMaxCount = p_nLstCombinations.Count();
                }
                for (int i = 0; i < iMaxCount; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < iMaxCount - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清除預覽號碼.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }

        public class P3RandNumberTheThreeDirectElectionAddesValue : iPlayGameStrategy
        {
            MainForm m_oMainFormObject;

            /// <summary>
            ///  複式. 基本3,則列可選？，### → 前三、組三、組六. 
            /// </summary>
            public P3RandNumberTheThreeDirectElectionAddesValue(MainForm p_oMainFormObject)
            {
                // Direct sum play works on sums. nudRandNumber1 runs 1–28, one per sum box, and
                // starts at 1.
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumber_ = this.m_oMainFormObject.Controls.Find("nudRandNumber" + 1, true).FirstOrDefault() as NumericUpDown;
                nudRandNumber_.Maximum = 28;
                nudRandNumber_.Minimum = 1;
                nudRandNumber_.Value = 1;

            }

            //玩法新增的時候把他宣告為變數並賦予他方法
            //佈階MainForm所有的抽獎號碼的動作.方法都由玩法處理

            public void Execute(object sender, EventArgs e)
            {
                //1.存Check.value
                List<string[]> lstTmpEverySelect = new List<string[]>();
                //1.5.隨機如果沒東西就提醒選號
                List<string[]> lstTmpEveryRandomSelect = new List<string[]>();

                // Checked sums are read, validated and drawn like digits. CountNoteAmount then
                // expands each drawn sum into digit triples to count bets, while
                // DisplayPreviewNumber receives the drawn sums themselves, so the preview lists
                // those sums one per line.
                lstTmpEverySelect = SaveCheckedState();

                if (CheckCheckBoxCount(lstTmpEverySelect))
                {
                    //2.檢查勾選數是否大於隨機選數，並警告
                    if (CheckSelectCount(lstTmpEverySelect))
                    {
                        lstTmpEveryRandomSelect = RandSelectNumber(lstTmpEverySelect);

                        CountNoteAmount(lstTmpEveryRandomSelect);

                        DisplayPreviewNumber(lstTmpEveryRandomSelect);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                    //3.如沒達到投注要求提示0注
                }
            }

            private List<string[]> SaveCheckedState()
            {
                // Reads the 28 sum boxes instead of a digit row, once per visible NumericUpDown;
                // under the sum layout that is a single pass. Box j yields the string j, matching
                // its 0–27 caption in the direct sum layout. Visibility of the boxes is not
                // checked here.
                List<string[]> lstAstCheckedState = new List<string[]>();
                List<string> lstCheckedState = new List<string>();
                NumericUpDown tmpNumericUpDown;
                CheckBox tmpCheckBox;
                int iBarAmount = 0;
                string strKindofBar = "chkAddedValue";

                for (int i = 1; i <= 3; i++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (tmpNumericUpDown.Visible)
                    {
                        iBarAmount += 1;
                    }
                }
                // Each pass reads the same 28 boxes, so more visible count boxes would only repeat
                // identical rows.
                for (int i = 0; i < iBarAmount; i++)
                {
                    for (int j = 0; j < 28; j++)
                    {
                        tmpCheckBox = this.m_oMainFormObject.Controls.Find(strKindofBar + j, true).FirstOrDefault() as CheckBox;
                        if (tmpCheckBox.Checked)
                        {
                            lstCheckedState.Add(j.ToString());
                        }
                    }

                    lstAstCheckedState.Add(lstCheckedState.ToArray());
                    lstCheckedState.Clear();
                }
                return lstAstCheckedState;
            }

            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Minimum is 1 here, so at least one checked sum per row is required.
                NumericUpDown tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + 1, true).FirstOrDefault() as NumericUpDown;

                for (int tmpIndex = 0; tmpIndex < p_nLnAstCheckedState.Count; tmpIndex++)
                {
                    if (p_nLnAstCheckedState[tmpIndex].Length < tmpNumericUpDown.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown tmpNumericUpDown;

                for (int tmpIndex = 0; tmpIndex < p_nLnAstCheckedState.Count; tmpIndex++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (tmpIndex + 1), true).FirstOrDefault() as NumericUpDown;
                    if (tmpNumericUpDown.Value > p_nLnAstCheckedState[tmpIndex].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> lstCheckRet = new List<string[]>();

                // Draws distinct sums from the checked ones. For example, checked {"5","9","12"}
                // with value 2 may return {"12","5"}.
                Random tmpRandom = new Random(Guid.NewGuid().GetHashCode());

                List<NumericUpDown> lstTmpNumeric = new List<NumericUpDown>();

                List<string> nLstTmpRandnubmer_ = new List<string>();

                int ranIndex = 0;

                for (int cnt = 1; cnt <= p_nLnAstCheckedState.Count; cnt++)
                {
                    lstTmpNumeric.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + cnt, true).FirstOrDefault() as NumericUpDown);
                }

                for (int outter = 0; outter < p_nLnAstCheckedState.Count; outter++)
                {
                    for (int inner = 0; inner < lstTmpNumeric[outter].Value; inner++)
                    {
                        ranIndex = tmpRandom.Next(0, p_nLnAstCheckedState[outter].Length);

                        //回傳給每個選取號碼陣列.
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[outter][ranIndex]);

                        //移除抽選到號碼.
                        p_nLnAstCheckedState[outter] = p_nLnAstCheckedState[outter].Where(val => val != nLstTmpRandnubmer_[inner]).ToArray();
                    }

                    lstCheckRet.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }


                return lstCheckRet;
            }

            /// <summary>
            /// 計算可組合注數
            /// </summary>
            private void CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {

                // Totals the digit triples for all drawn sums. PlayCombinations returns one string
                // array per sum, and the label shows their summed lengths. The total is used only
                // for the label.
                int iAmount_ = 0;
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                List<string[]> lstTmpCombinations = new List<string[]>();
                // PlayCombinations returns object. The as cast recovers the List<string[]> it
                // builds, which it always returns.
                lstTmpCombinations = PlayCombinations(p_nLnAstRandNumber[0]) as List<string[]>;

                for (int outter = 0; outter < lstTmpCombinations.Count; outter++)
                {
                    iAmount_ += lstTmpCombinations[outter].Length;
                }

                labNoteNumberCount.Text = iAmount_ + " 注";

            }

            /// <summary>
            /// 兩兩之間做排列組合
            /// </summary>
            private object PlayCombinations(string[] p_stInputNo)
            {
                // For each drawn sum, enumerates the combos yielded by CartesianProduct over three
                // copies of 0–9 and keeps those whose digits add up to the sum. Each kept combo is
                // formatted as a running index, "_", and the digits joined by two spaces, e.g. "0
                // _  0  0  1".
                List<string[]> retLstAnwser = new List<string[]>();

                List<int[]> tmpValues = new List<int[]>();
                int[] Values1 = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] Values2 = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] Values3 = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                tmpValues.Add(Values1);
                tmpValues.Add(Values2);
                tmpValues.Add(Values3);

                for (int cnt = 0; cnt < p_stInputNo.Count(); cnt++)
                {
                    // The same three arrays are gathered into a fresh list for each sum, so each
                    // query starts from its own list.
                    var newList = new List<int[]>();
                    foreach (var item in tmpValues)
                    {
                        newList.Add(item);
                    }

                    // The query is lazy and is enumerated by the foreach below in the same pass,
                    // so the captured cnt still names the current sum when the filter runs. The
                    // sum strings come from SaveCheckedState as digit text, which Convert.ToInt32
                    // parses.
                    var combinationsMatrix =
                        newList.CartesianProduct()
                            .Where(combo => combo.Sum() == Convert.ToInt32(p_stInputNo[cnt]))
                            .Where(combo => combo.Sum() >= 0);

                    int i = 0;
                    // Results fill a 1000-slot buffer indexed by i, the same counter that numbers
                    // each formatted line.
                    string[] str = new string[1000];
                    foreach (var combo in combinationsMatrix)
                    {
                        string strShowString = string.Join("  ", combo);

                        str[i] = i.ToString() + "  _  " + string.Join("  ", combo);
                        i += 1;
                    }
                    // Trims the buffer to the i entries filled, so each sum's array length equals
                    // its number of matching combos, which is what CountNoteAmount adds up.
                    Array.Resize(ref str, i);
                    retLstAnwser.Add(str);
                }

                return retLstAnwser;
            }

            /// <summary>
            /// 預覽號碼
            /// </summary>
            private void DisplayPreviewNumber(List<string[]> p_nLstCombinations)
            {

                // Prints every entry of the first array, one per line, with no cap. Coming from
                // Execute, that array holds the drawn sums.
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumber.Text = "";

                for (int i = 0; i < p_nLstCombinations[0].Length; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[0][i];
                    if (i < p_nLstCombinations[0].Length - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }

            }

            /// <summary>
            /// 清除預覽號碼.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }

        public class P3RandNumberTheThreeGroupAddesValue : iPlayGameStrategy
        {
            MainForm m_oMainFormObject;

            /// <summary>
            ///  複式. 基本3,則列可選？，### → 前三、組三、組六. 
            /// </summary>
            public P3RandNumberTheThreeGroupAddesValue(MainForm p_oMainFormObject)
            {
                // Group sum play uses sums 1–26, and the group layout shows 26 boxes, so the count
                // box is capped at 26 and starts at 1.
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumber_ = this.m_oMainFormObject.Controls.Find("nudRandNumber" + 1, true).FirstOrDefault() as NumericUpDown;
                nudRandNumber_.Maximum = 26;
                nudRandNumber_.Minimum = 1;
                nudRandNumber_.Value = 1;

            }

            //玩法新增的時候把他宣告為變數並賦予他方法
            //佈階MainForm所有的抽獎號碼的動作.方法都由玩法處理

            public void Execute(object sender, EventArgs e)
            {
                //1.存Check.value
                List<string[]> lstTmpEverySelect = new List<string[]>();
                //1.5.隨機如果沒東西就提醒選號
                List<string[]> lstTmpEveryRandomSelect = new List<string[]>();

                // Same flow as the direct sum strategy. The count comes from distinct sorted
                // triples, and the preview again lists the drawn sums.
                lstTmpEverySelect = SaveCheckedState();

                if (CheckCheckBoxCount(lstTmpEverySelect))
                {
                    //2.檢查勾選數是否大於隨機選數，並警告
                    if (CheckSelectCount(lstTmpEverySelect))
                    {
                        lstTmpEveryRandomSelect = RandSelectNumber(lstTmpEverySelect);

                        CountNoteAmount(lstTmpEveryRandomSelect);

                        DisplayPreviewNumber(lstTmpEveryRandomSelect);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                    //3.如沒達到投注要求提示0注
                }
            }

            private List<string[]> SaveCheckedState()
            {
                // Only visible sum boxes count, and box j yields j + 1, matching the 1–26 captions
                // the group sum layout gives boxes 0–25. The hidden boxes 26 and 27 are skipped
                // even if they are checked.
                List<string[]> lstAstCheckedState = new List<string[]>();
                List<string> lstCheckedState = new List<string>();
                NumericUpDown tmpNumericUpDown;
                CheckBox tmpCheckBox;
                int iBarAmount = 0;
                string strKindofBar = "chkAddedValue";

                for (int i = 1; i <= 3; i++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (tmpNumericUpDown.Visible)
                    {
                        iBarAmount += 1;
                    }
                }
                for (int i = 0; i < iBarAmount; i++)
                {
                    for (int j = 0; j < 28; j++)
                    {
                        tmpCheckBox = this.m_oMainFormObject.Controls.Find(strKindofBar + j, true).FirstOrDefault() as CheckBox;
                        if (tmpCheckBox.Visible)
                        {
                            if (tmpCheckBox.Checked)
                            {
                                lstCheckedState.Add((j + 1).ToString());
                            }
                        }
                    }

                    lstAstCheckedState.Add(lstCheckedState.ToArray());
                    lstCheckedState.Clear();
                }
                return lstAstCheckedState;
            }

            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Minimum is 1, so one visible checked sum is enough.
                NumericUpDown tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + 1, true).FirstOrDefault() as NumericUpDown;

                for (int tmpIndex = 0; tmpIndex < p_nLnAstCheckedState.Count; tmpIndex++)
                {
                    if (p_nLnAstCheckedState[tmpIndex].Length < tmpNumericUpDown.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown tmpNumericUpDown;

                for (int tmpIndex = 0; tmpIndex < p_nLnAstCheckedState.Count; tmpIndex++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (tmpIndex + 1), true).FirstOrDefault() as NumericUpDown;
                    if (tmpNumericUpDown.Value > p_nLnAstCheckedState[tmpIndex].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> lstCheckRet = new List<string[]>();

                // Same Guid-seeded draw without replacement as the other strategies, applied to
                // sum values 1–26.
                Random tmpRandom = new Random(Guid.NewGuid().GetHashCode());

                List<NumericUpDown> lstTmpNumeric = new List<NumericUpDown>();

                List<string> nLstTmpRandnubmer_ = new List<string>();

                int ranIndex = 0;

                for (int cnt = 1; cnt <= p_nLnAstCheckedState.Count; cnt++)
                {
                    lstTmpNumeric.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + cnt, true).FirstOrDefault() as NumericUpDown);
                }

                for (int outter = 0; outter < p_nLnAstCheckedState.Count; outter++)
                {
                    for (int inner = 0; inner < lstTmpNumeric[outter].Value; inner++)
                    {
                        ranIndex = tmpRandom.Next(0, p_nLnAstCheckedState[outter].Length);

                        //回傳給每個選取號碼陣列.
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[outter][ranIndex]);

                        //移除抽選到號碼.
                        p_nLnAstCheckedState[outter] = p_nLnAstCheckedState[outter].Where(val => val != nLstTmpRandnubmer_[inner]).ToArray();
                    }

                    lstCheckRet.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }


                return lstCheckRet;
            }

            /// <summary>
            /// 計算可組合注數
            /// </summary>
            private void CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {

                // The label shows how many distinct group triples exist across all drawn sums.
                int iAmount_ = 0;
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                List<string> lstTmp = new List<string>();
                // PlayCombinations returns object; the cast recovers the List<string> it builds.
                lstTmp = PlayCombinations(p_nLnAstRandNumber[0]) as List<string>;
                iAmount_ += lstTmp.Count;
                labNoteNumberCount.Text = iAmount_ + " 注";

            }

            /// <summary>
            /// 兩兩之間做排列組合
            /// </summary>
            private object PlayCombinations(string[] p_stInputNo)
            {
                // For each drawn sum, keeps the combos whose digits add up to it and sorts each
                // combo ascending so that permutations coincide. Combos with all three digits
                // equal are skipped, and the rest are added as "a  b  c". Distinct then collapses
                // the permutations: for sum 3, both 1,0,2 and 2,1,0 become "0  1  2", and "1  1
                // 1" is left out.
                List<string> retLstAnwser = new List<string>();
                string strTmpAns = "";
                List<int[]> tmpValues = new List<int[]>();
                int[] Values1 = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] Values2 = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] Values3 = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                tmpValues.Add(Values1);
                tmpValues.Add(Values2);
                tmpValues.Add(Values3);

                for (int cnt = 0; cnt < p_stInputNo.Count(); cnt++)
                {
                    var newList = new List<int[]>();
                    foreach (var item in tmpValues)
                    {
                        newList.Add(item);
                    }

                    var combinationsMatrix =
                        newList.CartesianProduct()
                            .Where(combo => combo.Sum() == Convert.ToInt32(p_stInputNo[cnt]))
                            .Where(combo => combo.Sum() >= 0);

                    foreach (var combo in combinationsMatrix)
                    {
                        var test = combo.ToArray();
                        // Sorting a copy makes the key independent of digit order, which is what
                        // lets Distinct merge permutations.
                        Array.Sort(test);

                        // True only when all three digits are equal. Such combos record nothing;
                        // only the else branch adds a triple.
                        if ((test[0] == test[1] && test[0] == test[2]) && ((test[1] == test[2])))
                        {
                        }
                        else
                        {
                            strTmpAns = string.Join("  ", test);
                            retLstAnwser.Add(strTmpAns);
                        }

                    }

                    strTmpAns = "";

                }

                // Triples with different sums can never be equal, so Distinct only merges
                // permutations within one sum.
                retLstAnwser = retLstAnwser.Distinct().ToList();

                return retLstAnwser;
            }

            /// <summary>
            /// 預覽號碼
            /// </summary>
            private void DisplayPreviewNumber(List<string[]> p_nLstCombinations)
            {

                // Prints the drawn sums from the first array, not the triples, with no line cap.
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumber.Text = "";

                for (int i = 0; i < p_nLstCombinations[0].Length; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[0][i];
                    if (i < p_nLstCombinations[0].Length - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }

            }

            /// <summary>
            /// 清除預覽號碼.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }
        #endregion

        #region 前兩直選
        /// <summary>
        /// 三星_第2版
        /// </summary>
        public class P3RandNumberTwoStars : iPlayClass
        {
            MainForm m_oMainFormObject = null;
            public P3RandNumberTwoStars(MainForm p_oMainFormobject)
            {
                // Loads the two-digit denominations from the app_menu entry whose title contains
                // the header text and selects the first play type. It subscribes StartLayout
                // before selecting the first denomination, so the first layout and strategy are
                // set up. The three helpers then hide the third row, the sum boxes and
                // nudRandNumber3; hiding nudRandNumber3 limits SaveCheckedState to at most two
                // rows.
                this.m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlayHeader_ = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboDenomination_ = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> lstTmpPlayDemonitation = new List<string>();
                string[] stPlayDemonitation;
                // Find runs on every loop test and body; a header that matches no title makes the
                // .data access throw.
                for (int cnt = 0; cnt < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; cnt++)
                {
                    lstTmpPlayDemonitation.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[cnt].app_methodname);
                }
                stPlayDemonitation = lstTmpPlayDemonitation.ToArray();
                // cboPlayTypes is reset to its first entry; this class does not subscribe to that
                // combo itself.
                cboTypes.SelectedIndex = 0;
                cboDenomination_.Items.Clear();
                cboDenomination_.Items.AddRange(stPlayDemonitation);
                // Subscribed with += only, without the prior removal the three-star class does, so
                // each construction adds one more handler to the shared combo.
                cboDenomination_.SelectedIndexChanged += StartLayout;

                // With the items just cleared, index 0 is a change and runs StartLayout. An empty
                // denomination list makes the assignment throw.
                cboDenomination_.SelectedIndex = 0;

                HideLabel();
                ShowAndHideBar();
                ShowAndHideNumericUpDown();
            }

            /// <summary>
            /// 對玩法元件定義事件，並對應的註冊實現.
            /// </summary>
            public void PlayDenomination()
            {
                // Same wiring as in the three-star class, but the fallback strategy is the two-row
                // direct duplex.
                Button btnRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new P3RandNumber.P3RandNumberTheSecondDuplex(this.m_oMainFormObject);
                }

                btnRefreshRandNumber.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                this.m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Stores the strategy only; StartLayout handles detaching and reattaching around
                // it.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            private void StartLayout(object sender, EventArgs e)
            {
                // The front (前二) and back (后二) variants share a layout and a strategy. They differ
                // only in the row captions TwoStarsDuplexLayout sets. Any other denomination
                // leaves strategy and layout unchanged and reattaches the current Execute.
                Button btnRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                ComboBox cboTmpPlayTypes = sender as ComboBox;

                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    this.m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
                switch (cboTmpPlayTypes.SelectedItem.ToString())
                {
                    case "后二直选复式":
                    case "前二直选复式":
                        // Layout runs first so the strategy constructor sets ranges on
                        // NumericUpDowns whose visibility is already final.
                        TwoStarsDuplexLayout();
                        ChoiceStrategy(new P3RandNumber.P3RandNumberTheSecondDuplex(m_oMainFormObject));
                        break;
                    case "后二组选复式":
                    case "前二组选复式":
                        TwoStarsGroupDuplexLayout();
                        ChoiceStrategy(new P3RandNumber.P3RandNumberTheSecondGroupDuplex(m_oMainFormObject));
                        break;

                }
                // Clears the first two rows so checks from the previous denomination are not read
                // by the new strategy.
                ClearContent();
                PlayDenomination();
                // Same reordering as in the three-star class: the save handler is moved after the
                // freshly attached Execute.
                this.m_oMainFormObject.btnSaveProgramSet.Click -= this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                this.m_oMainFormObject.btnSaveProgramSet.Click += this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            private void TwoStarsDuplexLayout()
            {
                // Shows two digit rows and both nudRandNumber1 and 2. The first row is always the
                // chkHundred boxes and the second the chkTen boxes. For 后二 only the captions
                // change, to 十位/个位, so the strategy still reads the hundreds and tens boxes.
                CheckBox tmpCheckBox = null;

                Label labHundred_ = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen_ = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;

                Label labNoteCount_ = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                Label labPreviewNumber_ = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                ComboBox cboPlayDenomination_ = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                Button btnRefreshRandNumber_ = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                RichTextBox rtfPreviewNumber_ = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // Any other denomination text leaves the captions as they were.
                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    case "后二直选复式":
                        labHundred_.Text = "十位 :";
                        labTen_.Text = "个位 :";
                        break;
                    case "前二直选复式":
                        labHundred_.Text = "百位 :";
                        labTen_.Text = "十位 :";
                        break;
                }

                labHundred_.Visible = true;
                labTen_.Visible = true;

                // Footer sits under the second row, between the two-row positions of the three-row
                // and single-row layouts.
                labNoteCount_.Location = new System.Drawing.Point(5, 152);
                labPreviewNumber_.Location = new System.Drawing.Point(5, 177);
                btnRefreshRandNumber_.Location = new System.Drawing.Point(215, 172);
                rtfPreviewNumber_.Location = new System.Drawing.Point(8, 202);

                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = true;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = true;


                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = true;
                }
                NumericUpDown tmpNumericUpDown = null;

                // nudRandNumber3 is not touched; it stays hidden from the constructor's
                // ShowAndHideNumericUpDown.
                for (int i = 1; i <= 2; i++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    tmpNumericUpDown.Visible = true;
                }
            }

            private void TwoStarsGroupDuplexLayout()
            {
                // One-row layout for two-digit group play. Only the chkHundred boxes and
                // nudRandNumber1 are shown, so the strategy receives a single row.
                CheckBox tmpCheckBox;

                Label labHundred_ = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen_ = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;

                Label labNoteCount_ = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                Label labPreviewNumber_ = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                Button btnRefreshRandNumber_ = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                RichTextBox rtfPreviewNumber_ = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labHundred_.Visible = false;
                labTen_.Visible = false;

                labNoteCount_.Location = new System.Drawing.Point(5, 100);
                labPreviewNumber_.Location = new System.Drawing.Point(5, 130);
                btnRefreshRandNumber_.Location = new System.Drawing.Point(215, 125);
                rtfPreviewNumber_.Location = new System.Drawing.Point(8, 155);

                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = true;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = false;

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = false;
                }
                NumericUpDown tmpNumericUpDown = null;

                for (int i = 1; i <= 2; i++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (i == 1)
                    {
                        // Showing only nudRandNumber1 is what reduces SaveCheckedState to one row
                        // for the group strategy.
                        tmpNumericUpDown.Visible = true;
                    }
                    else
                    {
                        tmpNumericUpDown.Visible = false;
                    }
                }
            }

            private void HideLabel()
            {
                // Called once from the constructor. No layout in this class shows labDigits again.
                Label labDigits_ = this.m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;

                labDigits_.Visible = false;
            }


            private void ShowAndHideBar()
            {
                // Hides the 个位 row and all sum controls once, at construction. The two layouts
                // manage only the first two rows.
                CheckBox tmpCheckBox;

                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = false;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = false;

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = false;
                }

                for (int i = 0; i < 28; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = false;
                }

            }

            private void ShowAndHideNumericUpDown()
            {
                // Puts nudRandNumber1 at the row position used by the digit layouts and hides
                // nudRandNumber3, so SaveCheckedState reads at most two rows.
                NumericUpDown tmpNumericUpDown;

                tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + 1, true).FirstOrDefault() as NumericUpDown;

                tmpNumericUpDown.Location = new Point(7, 58);

                tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + 3, true).FirstOrDefault() as NumericUpDown;
                tmpNumericUpDown.Visible = false;
            }

            /// <summary>
            /// 清除選取與預覽.
            /// </summary>
            private void ClearContent()
            {
                // Clears only the first two rows and their all-select boxes. The 个位 and sum boxes
                // stay hidden in this mode, and SaveCheckedState never reaches them because at
                // most two rows are counted.
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";

                rtfPreviewNumber.Text = "";

                CheckBox tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Checked = false;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Checked = false;
                }
            }

        }

        /// <summary>
        /// 前後二單式
        /// </summary>
        public class P3RandNumberTheSecondDuplex : iPlayGameStrategy
        {
            MainForm m_oMainFormObject;

            public P3RandNumberTheSecondDuplex(MainForm p_oMainFormObject)
            {
                // Two-digit direct duplex. nudRandNumber1 and 2 run 1–10 with one draw per row by
                // default; nudRandNumber3 keeps whatever range it had, since it is hidden.
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown tmpNumericUpDoen;

                for (int i = 1; i <= 2; i++)
                {
                    tmpNumericUpDoen = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    tmpNumericUpDoen.Maximum = 10;
                    tmpNumericUpDoen.Minimum = 1;
                    tmpNumericUpDoen.Value = 1;
                }
            }

            public void Execute(object sender, EventArgs e)
            {
                //1.存Check.vaule
                List<string[]> lstTmpEverySelect = new List<string[]>();
                //1.5.隨機如果沒東西就提醒選號
                List<string[]> lstTmpEveryRandomSelect = new List<string[]>();
                // Same pipeline as the three-row duplex, on two rows; the count is the product of
                // the two drawn row sizes.
                int iTmpTotalNoteCount = 0;
                lstTmpEverySelect = SaveCheckedState();

                if (CheckCheckBoxCount(lstTmpEverySelect))
                {
                    //2.檢查勾選數是否大於隨機選數，並警告
                    if (CheckSelectCount(lstTmpEverySelect))
                    {
                        lstTmpEveryRandomSelect = RandSelectNumber(lstTmpEverySelect);

                        iTmpTotalNoteCount = CountNoteAmount(lstTmpEveryRandomSelect);

                        PlayCombinations(lstTmpEveryRandomSelect, iTmpTotalNoteCount);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请每一列至少勾选一个号码。");
                    //3.如沒達到投注要求提示0注
                }
            }

            private List<string[]> SaveCheckedState()
            {
                // With nudRandNumber3 hidden, two rows are read: the hundreds boxes and then the
                // tens boxes, whatever captions the layout shows.
                List<string[]> lstAstCheckedState = new List<string[]>();
                List<string> lstCheckedState = new List<string>();
                NumericUpDown tmpNumericUpDown;
                CheckBox tmpCheckBox;
                int iBarAmount = 0;
                string strKindofBar = "";

                for (int i = 1; i <= 3; i++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (tmpNumericUpDown.Visible)
                    {
                        iBarAmount += 1;
                    }
                }
                for (int i = 0; i < iBarAmount; i++)
                {
                    switch (i)
                    {
                        case 0:
                            strKindofBar = "chkHundred";
                            break;
                        case 1:
                            strKindofBar = "chkTen";
                            break;
                        case 2:
                            strKindofBar = "chkDigits";
                            break;
                    }

                    for (int j = 0; j < 10; j++)
                    {
                        tmpCheckBox = this.m_oMainFormObject.Controls.Find(strKindofBar + j, true).FirstOrDefault() as CheckBox;
                        if (tmpCheckBox.Checked)
                        {
                            lstCheckedState.Add(j.ToString());
                        }
                    }

                    lstAstCheckedState.Add(lstCheckedState.ToArray());
                    lstCheckedState.Clear();
                }

                return lstAstCheckedState;
            }

            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Each row needs at least one checked digit.
                for (int tmpIndex = 0; tmpIndex < p_nLnAstCheckedState.Count; tmpIndex++)
                {
                    if (p_nLnAstCheckedState[tmpIndex].Length < 1)
                    {
                        return false;
                    }
                }

                return true;
            }

            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                // Row i must not request more numbers than it has checked; for example, 3
                // requested from 2 tens digits fails.
                NumericUpDown tmpNumericUpDown;

                for (int tmpIndex = 0; tmpIndex < p_nLnAstCheckedState.Count; tmpIndex++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (tmpIndex + 1), true).FirstOrDefault() as NumericUpDown;
                    if (tmpNumericUpDown.Value > p_nLnAstCheckedState[tmpIndex].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> lstCheckRet = new List<string[]>();

                // Fresh Guid-based seed per call, as in the other strategies.
                Random tmpRandom = new Random(Guid.NewGuid().GetHashCode());

                List<NumericUpDown> lstTmpNumeric = new List<NumericUpDown>();

                List<string> nLstTmpRandnubmer_ = new List<string>();

                int ranIndex = 0;

                for (int cnt = 1; cnt <= p_nLnAstCheckedState.Count; cnt++)
                {
                    lstTmpNumeric.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + cnt, true).FirstOrDefault() as NumericUpDown);
                }

                for (int outter = 0; outter < p_nLnAstCheckedState.Count; outter++)
                {
                    for (int inner = 0; inner < lstTmpNumeric[outter].Value; inner++)
                    {
                        ranIndex = tmpRandom.Next(0, p_nLnAstCheckedState[outter].Length);

                        //回傳給每個選取號碼陣列.
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[outter][ranIndex]);

                        //移除抽選到號碼.
                        p_nLnAstCheckedState[outter] = p_nLnAstCheckedState[outter].Where(val => val != nLstTmpRandnubmer_[inner]).ToArray();
                    }

                    lstCheckRet.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return lstCheckRet;
            }

            /// <summary>
            /// 計算可組合注數
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                // Product of the drawn row sizes; drawn rows of 2 and 3 numbers give 6 注, and the
                // maximum is 10 × 10 = 100.
                int iAmount_ = 1;

                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                for (int tmpIndex = 0; tmpIndex < p_nLnAstRandNumber.Count; tmpIndex++)
                {
                    iAmount_ = iAmount_ * p_nLnAstRandNumber[tmpIndex].Length;
                }

                labNoteNumberCount.Text = iAmount_ + " 注";

                return iAmount_;
            }

            /// <summary>
            /// 兩兩之間做排列組合
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iNoteAmount)
            {
                // Two-position odometer over rows 0 and 1, with the second index moving fastest.
                // Rows {"3","8"} and {"1","5","6"} give "3 1", "3 5", "3 6", "8 1", "8 5", "8 6",
                // the six that CountNoteAmount counts. Only rows 0 and 1 are read.
                List<string> lstCombinations = new List<string>();

                List<int> lstTmpCombinations = new List<int>();

                int[] arrIndex = new int[p_nLnAstRandNumber.Count];

                int iBeginingNumber = 0;

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    arrIndex[i] = 0;
                }

                for (int outter = 0; outter < p_iNoteAmount; outter++)
                {
                    lstCombinations.Add(p_nLnAstRandNumber[iBeginingNumber][arrIndex[0]] + " " + p_nLnAstRandNumber[iBeginingNumber + 1][arrIndex[1]]);

                    arrIndex[1]++;
                    // When the second index wraps, the first advances; after the last pair it
                    // steps past the end, but the loop has already made p_iNoteAmount entries.
                    if (arrIndex[1] > p_nLnAstRandNumber[iBeginingNumber + 1].Length - 1)
                    {
                        arrIndex[0]++;
                        arrIndex[1] = 0;
                    }
                }

                DisplayPreviewNumber(lstCombinations);

            }

            /// <summary>
            /// 預覽號碼
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                // Up to 50 lines; 100 pairs from two full rows are cut to the first 50 while the
                // label shows 100 注.
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumber.Text = "";
                int iMaxCount = 50;
                if (!(p_nLstCombinations.Count() > 50))
                {
                    iMaxCount = p_nLstCombinations.Count();
                }
                for (int i = 0; i < iMaxCount; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < iMaxCount - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清除預覽號碼.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }

        /// <summary>
        /// 前後二組選複式
        /// </summary>
        public class P3RandNumberTheSecondGroupDuplex : iPlayGameStrategy
        {

            MainForm m_oMainFormObject;

            public P3RandNumberTheSecondGroupDuplex(MainForm p_oMainFormObject)
            {
                // Two-digit group duplex. nudRandNumber1 runs 2–10 and starts at 2. The Minimum of
                // 2 doubles as the subset size in PlayCombinations and as the per-row check count.
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumber_ = this.m_oMainFormObject.Controls.Find("nudRandNumber" + 1, true).FirstOrDefault() as NumericUpDown;
                nudRandNumber_.Maximum = 10;
                nudRandNumber_.Minimum = 2;
                nudRandNumber_.Value = 2;
            }

            public void Execute(object sender, EventArgs e)
            {
                //1.存Check.value
                List<string[]> lstTmpEverySelect = new List<string[]>();
                //1.5.隨機如果沒東西就提醒選號
                List<string[]> lstTmpEveryRandomSelect = new List<string[]>();

                // Unlike the product-based strategies, the count is set inside PlayCombinations
                // from the number of pairs produced. The alert text quotes nudRandNumber1.Minimum,
                // so it follows any change to that range.
                NumericUpDown nudRandNumber_ = this.m_oMainFormObject.Controls.Find("nudRandNumber" + 1, true).FirstOrDefault() as NumericUpDown;

                lstTmpEverySelect = SaveCheckedState();

                if (CheckCheckBoxCount(lstTmpEverySelect))
                {
                    //2.檢查勾選數是否大於隨機選數，並警告
                    if (CheckSelectCount(lstTmpEverySelect))
                    {
                        lstTmpEveryRandomSelect = RandSelectNumber(lstTmpEverySelect);

                        PlayCombinations(lstTmpEveryRandomSelect);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请至少勾选" + nudRandNumber_.Minimum + "个号码。");
                    //3.如沒達到投注要求提示0注
                }
            }

            private List<string[]> SaveCheckedState()
            {
                // Reads the single visible row of hundreds boxes under the group layout.
                List<string[]> lstAstCheckedState = new List<string[]>();
                List<string> lstCheckedState = new List<string>();
                NumericUpDown tmpNumericUpDown;
                CheckBox tmpCheckBox;
                int iBarAmount = 0;
                string strKindofBar = "";

                for (int i = 1; i <= 3; i++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (tmpNumericUpDown.Visible)
                    {
                        iBarAmount += 1;
                    }
                }
                for (int i = 0; i < iBarAmount; i++)
                {
                    switch (i)
                    {
                        case 0:
                            strKindofBar = "chkHundred";
                            break;
                        case 1:
                            strKindofBar = "chkTen";
                            break;
                        case 2:
                            strKindofBar = "chkDigits";
                            break;
                    }

                    for (int j = 0; j < 10; j++)
                    {
                        tmpCheckBox = this.m_oMainFormObject.Controls.Find(strKindofBar + j, true).FirstOrDefault() as CheckBox;
                        if (tmpCheckBox.Checked)
                        {
                            lstCheckedState.Add(j.ToString());
                        }
                    }

                    lstAstCheckedState.Add(lstCheckedState.ToArray());
                    lstCheckedState.Clear();
                }

                return lstAstCheckedState;
            }

            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // At least Minimum (2) checked digits per row.
                NumericUpDown tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + 1, true).FirstOrDefault() as NumericUpDown;

                for (int tmpIndex = 0; tmpIndex < p_nLnAstCheckedState.Count; tmpIndex++)
                {
                    if (p_nLnAstCheckedState[tmpIndex].Length < tmpNumericUpDown.Minimum)
                    {
                        return false;
                    }
                }

                return true;
            }

            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown tmpNumericUpDown;

                for (int tmpIndex = 0; tmpIndex < p_nLnAstCheckedState.Count; tmpIndex++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (tmpIndex + 1), true).FirstOrDefault() as NumericUpDown;
                    if (tmpNumericUpDown.Value > p_nLnAstCheckedState[tmpIndex].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> lstCheckRet = new List<string[]>();

                // Draws value-many distinct digits; the pairs are then formed only from these.
                Random tmpRandom = new Random(Guid.NewGuid().GetHashCode());

                List<NumericUpDown> lstTmpNumeric = new List<NumericUpDown>();

                List<string> nLstTmpRandnubmer_ = new List<string>();

                int ranIndex = 0;

                for (int cnt = 1; cnt <= p_nLnAstCheckedState.Count; cnt++)
                {
                    lstTmpNumeric.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + cnt, true).FirstOrDefault() as NumericUpDown);
                }

                for (int outter = 0; outter < p_nLnAstCheckedState.Count; outter++)
                {
                    for (int inner = 0; inner < lstTmpNumeric[outter].Value; inner++)
                    {
                        ranIndex = tmpRandom.Next(0, p_nLnAstCheckedState[outter].Length);

                        //回傳給每個選取號碼陣列.
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[outter][ranIndex]);

                        //移除抽選到號碼.
                        p_nLnAstCheckedState[outter] = p_nLnAstCheckedState[outter].Where(val => val != nLstTmpRandnubmer_[inner]).ToArray();
                    }

                    lstCheckRet.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return lstCheckRet;
            }

            /// <summary>
            /// 計算可組合注數
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                // The count is the number of generated combination strings.
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                labNoteNumberCount.Text = p_nLstCombinations.Count + " 注";
            }

            /// <summary>
            /// 兩兩之間做排列組合
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                // Uses the same lexicographic subset generator as 组六, with k read from
                // nudRandNumber1.Minimum, which is 2 here. For drawn {"4","0","7"} it emits "4 0",
                // "4 7", "0 7", and the label shows 3 注. Both the count and the preview come from
                // that one list.
                List<string> lstCombinations = new List<string>();

                List<string[]> lstTmpCombinations = new List<string[]>();

                NumericUpDown nudRandNumber_ = this.m_oMainFormObject.Controls.Find("nudRandNumber" + 1, true).FirstOrDefault() as NumericUpDown;
                // Converts the decimal Minimum into the subset size, so changing Minimum changes
                // the tuple length.
                int k = Convert.ToInt32(nudRandNumber_.Minimum);

                int n = p_nLnAstRandNumber[0].Length;
                int[] indices = new int[k];
                int r = k - 1;
                string strCombination = "";

                for (int i = 0; i < k; ++i)
                    indices[i] = i;

                while (true)
                {
                    //Display the current combination.
                    List<string> emptyCombination = new List<string>();

                    for (int i = 0; i < k; ++i)
                    {
                        strCombination += p_nLnAstRandNumber[0][indices[i]];
                        if (i < k - 1)
                        {
                            strCombination += " ";
                        }
                    }
                    lstCombinations.Add(strCombination);
                    strCombination = "";

                    //Try to get the next combination.
                    if (indices[r] < n - 1)
                    {
                        indices[r] += 1;
                        continue;
                    }
                    else
                    {
                        int j;

                        for (j = r; j > 0; j--)
                        {
                            if (indices[j - 1] == indices[j] - 1)
                            {
                                continue;
                            }
                            else
                            {
                                break;
                            }

                        }
                        // For k = 2 the final state is indices (n−2, n−1), where the scan runs
                        // down to j = 0.
                        if (j == 0)
                        {
                            break;      //No more combinations.
                        }
                        indices[j - 1] += 1;

                        for (int i = j; i < k; ++i)
                        {
                            indices[i] = indices[i - 1] + 1;
                        }
                    }
                }

                CountNoteAmount(lstCombinations);

                DisplayPreviewNumber(lstCombinations);

            }

            /// <summary>
            /// 預覽號碼
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {

                // Writes every pair without a cap; at most C(10,2) = 45 lines.
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumber.Text = "";

                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }

            }

            /// <summary>
            /// 清除預覽號碼.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }

        }
        #endregion

        #region 五星_定位膽
        public class P3RandNumberPositioningBile : iPlayClass
        {
            MainForm m_oMainFormObject = null;
            public P3RandNumberPositioningBile(MainForm p_oMainFormobject)
            {
                // Fills the denomination list for the header and subscribes StartLayout before
                // selecting item 0, which installs the positional strategy. The helpers after it
                // show all three digit rows, three NumericUpDowns and their captions, and move the
                // footer. Every denomination maps to the same strategy.
                this.m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlayHeader_ = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboDenomination_ = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> lstTmpPlayDemonitation = new List<string>();
                string[] stPlayDemonitation;
                // Same repeated menu lookup as the other play classes; the header must match some
                // app_menu title.
                for (int cnt = 0; cnt < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; cnt++)
                {
                    lstTmpPlayDemonitation.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[cnt].app_methodname);
                }
                stPlayDemonitation = lstTmpPlayDemonitation.ToArray();
                cboTypes.SelectedIndex = 0;
                cboDenomination_.Items.Clear();
                cboDenomination_.Items.AddRange(stPlayDemonitation);
                cboDenomination_.SelectedIndexChanged += StartLayout;
                cboDenomination_.SelectedIndex = 0;
                // Runs after StartLayout. The three count boxes that ShowAndHideNumericUpDown
                // shows are what make the strategy read three rows on the next click.
                ShowAndHideBar();
                ShowAndModifyLabel();
                ShowAndHideNumericUpDown();
                MoveButton();
                MoveRichtextBox();
            }

            /// <summary>
            /// 對玩法元件定義事件，並對應的註冊實現.
            /// </summary>
            public void PlayDenomination()
            {
                // Falls back to the positional strategy when none is set, then attaches its
                // Execute to both buttons.
                Button btnRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new P3RandNumber.P3RandNumberLocateBravery(this.m_oMainFormObject);
                }

                btnRefreshRandNumber.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                this.m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            private void StartLayout(object sender, EventArgs e)
            {
                // Ignores which denomination was chosen. It always clears the panel and installs a
                // new P3RandNumberLocateBravery, which resets all three NumericUpDowns to 0. The
                // detach, swap, attach and save-handler reordering follow the same order as in the
                // other play classes.
                Button btnRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    this.m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                ClearContent();
                ChoiceStrategy(new P3RandNumber.P3RandNumberLocateBravery(m_oMainFormObject));
                PlayDenomination();
                this.m_oMainFormObject.btnSaveProgramSet.Click -= this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                this.m_oMainFormObject.btnSaveProgramSet.Click += this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }


            private void ShowAndModifyLabel()
            {
                // Restores the 百/十/个 captions, shows them, and places the count and preview labels
                // under the third row. The preview box and the button are moved separately by
                // MoveRichtextBox and MoveButton.
                Label labHundred_ = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen_ = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits_ = this.m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;

                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                Label labPreviewNumber = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                labNoteNumberCount.Location = new System.Drawing.Point(8, 215);
                labPreviewNumber.Location = new System.Drawing.Point(8, 245);

                labHundred_.Text = "百位 :";
                labTen_.Text = "十位 :";
                labDigits_.Text = "个位 :";
                labHundred_.Visible = true;
                labTen_.Visible = true;
                labDigits_.Visible = true;
            }

            private void ShowAndHideBar()
            {

                // Shows the three digit rows and their all-select boxes and hides the sum grid,
                // matching the three-row direct duplex layout.
                CheckBox tmpCheckBox = null;

                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = true;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = true;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = true;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = false;

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = true;
                }

                for (int i = 0; i < 28; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = false;
                }

            }

            private void ShowAndHideNumericUpDown()
            {
                // All three count boxes are shown, so each position can draw its own count,
                // including zero.
                NumericUpDown tmpNumericUpDown;

                for (int i = 1; i <= 3; i++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (i == 1)
                    {
                        tmpNumericUpDown.Location = new Point(7, 58);
                    }
                    tmpNumericUpDown.Visible = true;
                }
            }

            private void MoveButton()
            {
                Button btnRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                // Same button position as the three-row direct duplex layout.
                btnRefreshRandNumber.Location = new System.Drawing.Point(215, 240);
            }

            private void MoveRichtextBox()
            {
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                rtfPreviewNumber.Location = new System.Drawing.Point(8, 270);
            }

            /// <summary>
            /// 清除選取與預覽.
            /// </summary>
            private void ClearContent()
            {
                // Resets the label and preview and unchecks every row, sum and all-select box.
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";

                rtfPreviewNumber.Text = "";

                CheckBox tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Checked = false;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Checked = false;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Checked = false;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Checked = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Checked = false;
                }

                for (int i = 0; i < 28; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// 五星定位膽
        /// </summary>
        public class P3RandNumberLocateBravery : iPlayGameStrategy
        {

            MainForm m_oMainFormObject;

            /// <summary>
            ///  定位膽. 
            /// </summary>
            public P3RandNumberLocateBravery(MainForm p_oMainFormObject)
            {
                // Positional play lets rows be skipped. All three NumericUpDowns run 0–10 and
                // start at 0, so a click before any count is raised fails CheckCheckBoxCount.
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown tmpNumericUpDoen;

                for (int i = 1; i <= 3; i++)
                {
                    tmpNumericUpDoen = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    tmpNumericUpDoen.Maximum = 10;
                    tmpNumericUpDoen.Minimum = 0;
                    tmpNumericUpDoen.Value = 0;
                }

            }

            public void Execute(object sender, EventArgs e)
            {
                //1.存Check.value
                List<string[]> lstTmpEverySelect = new List<string[]>();
                //1.5.隨機如果沒東西就提醒選號
                List<string[]> lstTmpEveryRandomSelect = new List<string[]>();
                // CheckCheckBoxCount here needs only one usable row. The preview is built directly
                // from the drawn rows, one line per drawn number with its position marked.
                int iTmpTotalNoteCount = 0;
                lstTmpEverySelect = SaveCheckedState();



                //2.檢查勾選數是否大於隨機選數，並警告

                if (CheckCheckBoxCount(lstTmpEverySelect))
                {
                    if (CheckSelectCount(lstTmpEverySelect))
                    {
                        lstTmpEveryRandomSelect = RandSelectNumber(lstTmpEverySelect);

                        iTmpTotalNoteCount = CountNoteAmount(lstTmpEveryRandomSelect);

                        DisplayPreviewNumber(lstTmpEveryRandomSelect);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，請三列中至少一列中最少勾选一个号码，從有勾选号码的列中至少一个选取个数要大于0。");
                    //3.如沒達到投注要求提示0注
                }
            }

            private List<string[]> SaveCheckedState()
            {
                List<string[]> lstAstCheckedState = new List<string[]>();
                List<string> lstCheckedState = new List<string>();
                NumericUpDown tmpNumericUpDown;
                CheckBox tmpCheckBox;
                int iBarAmount = 0;
                string strKindofBar = "";

                for (int i = 1; i <= 3; i++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    // All three count boxes are visible in this mode, so three rows are read,
                    // including rows with no checks.
                    if (tmpNumericUpDown.Visible)
                    {
                        iBarAmount += 1;
                    }
                }
                for (int i = 0; i < iBarAmount; i++)
                {
                    switch (i)
                    {
                        case 0:
                            strKindofBar = "chkHundred";
                            break;
                        case 1:
                            strKindofBar = "chkTen";
                            break;
                        case 2:
                            strKindofBar = "chkDigits";
                            break;
                    }

                    for (int j = 0; j < 10; j++)
                    {
                        tmpCheckBox = this.m_oMainFormObject.Controls.Find(strKindofBar + j, true).FirstOrDefault() as CheckBox;
                        if (tmpCheckBox.Checked)
                        {
                            lstCheckedState.Add(j.ToString());
                        }
                    }

                    lstAstCheckedState.Add(lstCheckedState.ToArray());
                    lstCheckedState.Clear();
                }

                return lstAstCheckedState;
            }

            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Opposite in sense to the other strategies: it passes as soon as any row has a
                // checked digit and a draw count above 0, and fails only when no row has both.
                // Hundreds with 2 checked and value 1 passes even when the other rows are empty
                // with value 0.
                NumericUpDown tmpNumericUpDown;

                for (int tmpIndex = 0; tmpIndex < p_nLnAstCheckedState.Count; tmpIndex++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (tmpIndex + 1), true).FirstOrDefault() as NumericUpDown;
                    if (p_nLnAstCheckedState[tmpIndex].Length != 0 && tmpNumericUpDown.Value > 0)
                    {
                        return true;
                    }
                }
                return false;
            }

            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                // Still applied per row. A row with no checks must keep its value at 0, since any
                // positive value exceeds its checked count of 0.
                NumericUpDown tmpNumericUpDown;

                for (int tmpIndex = 0; tmpIndex < p_nLnAstCheckedState.Count; tmpIndex++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (tmpIndex + 1), true).FirstOrDefault() as NumericUpDown;
                    if (tmpNumericUpDown.Value > p_nLnAstCheckedState[tmpIndex].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                // Rows with value 0 give empty arrays, which keep their place so that the row
                // index still identifies the digit position.
                List<string[]> lstCheckRet = new List<string[]>();

                Random tmpRandom = new Random(Guid.NewGuid().GetHashCode());

                List<NumericUpDown> lstTmpNumeric = new List<NumericUpDown>();

                List<string> nLstTmpRandnubmer_ = new List<string>();

                int ranIndex = 0;

                for (int cnt = 1; cnt <= p_nLnAstCheckedState.Count; cnt++)
                {
                    lstTmpNumeric.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + cnt, true).FirstOrDefault() as NumericUpDown);
                }

                for (int outter = 0; outter < p_nLnAstCheckedState.Count; outter++)
                {
                    for (int inner = 0; inner < lstTmpNumeric[outter].Value; inner++)
                    {
                        ranIndex = tmpRandom.Next(0, p_nLnAstCheckedState[outter].Length);

                        //回傳給每個選取號碼陣列.
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[outter][ranIndex]);

                        //移除抽選到號碼.
                        p_nLnAstCheckedState[outter] = p_nLnAstCheckedState[outter].Where(val => val != nLstTmpRandnubmer_[inner]).ToArray();
                    }

                    lstCheckRet.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }


                return lstCheckRet;
            }

            /// <summary>
            /// 計算可組合注數
            /// </summary>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                // Sums the drawn counts instead of multiplying them, one bet per drawn number.
                // Drawn {"2"}, {}, {"7","1"} give 1 + 0 + 2 = 3 注.
                int iAmount_ = 0;

                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                for (int tmpIndex = 0; tmpIndex < p_nLnAstRandNumber.Count; tmpIndex++)
                {
                    iAmount_ += p_nLnAstRandNumber[tmpIndex].Length;
                }

                labNoteNumberCount.Text = iAmount_ + " 注";

                return iAmount_;
            }


            /// <summary>
            /// 預覽號碼
            /// </summary>
            private void DisplayPreviewNumber(List<string[]> p_nLnAstRandNumber)
            {

                // Formats each drawn number as a three-position entry with dashes for the other
                // positions: row 0 as "d,-,-", row 1 as "-,d,-" and row 2 as "-,-,d". The example
                // above yields "2,-,-", "-,-,7", "-,-,1". There is no line cap; at most 30 lines
                // appear.
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumber.Text = "";
                string strTmpText = "";
                for (int iBufferSectionIndex = 0; iBufferSectionIndex < p_nLnAstRandNumber.Count; iBufferSectionIndex++)
                {
                    for (int iBufferDetailIndex = 0; iBufferDetailIndex < p_nLnAstRandNumber[iBufferSectionIndex].Length; iBufferDetailIndex++)
                    {
                        switch (iBufferSectionIndex)
                        {
                            case 0:
                                rtfPreviewNumber.Text = rtfPreviewNumber.Text + p_nLnAstRandNumber[iBufferSectionIndex][iBufferDetailIndex] + ",-,-\n";
                                break;
                            case 1:
                                rtfPreviewNumber.Text = rtfPreviewNumber.Text + "-," + p_nLnAstRandNumber[iBufferSectionIndex][iBufferDetailIndex] + ",-\n";
                                break;
                            case 2:
                                rtfPreviewNumber.Text = rtfPreviewNumber.Text + "-,-," + p_nLnAstRandNumber[iBufferSectionIndex][iBufferDetailIndex] + "\n";
                                break;
                        }
                    }
                }
                // Every line was written with a trailing newline, so cutting at the last newline
                // removes only the final one. An empty preview contains none and is left alone.
                if (rtfPreviewNumber.Text.LastIndexOf("\n") > -1)
                {
                    rtfPreviewNumber.Text = rtfPreviewNumber.Text.Substring(0, rtfPreviewNumber.Text.LastIndexOf("\n"));
                }
            }

            /// <summary>
            /// 清除預覽號碼.
            /// </summary>
            private void ClearPreviewNumber()
            {
                // Clears the count and preview after a failed check.
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }

        }
        #endregion

        #region 五星_不定位膽
        public class P3RandNumberNotPositioning : iPlayClass
        {
            MainForm m_oMainFormObject = null;
            public P3RandNumberNotPositioning(MainForm p_oMainFormobject)
            {
                // Same setup as the other play classes for this header. It then shows only the 百位
                // row and nudRandNumber1, hides the row captions and moves the footer up. The
                // single visible NumericUpDown makes the strategy read one row.
                this.m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlayHeader_ = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboTypes = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboDenomination_ = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> lstTmpPlayDemonitation = new List<string>();
                string[] stPlayDemonitation;
                for (int cnt = 0; cnt < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; cnt++)
                {
                    lstTmpPlayDemonitation.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[cnt].app_methodname);
                }
                stPlayDemonitation = lstTmpPlayDemonitation.ToArray();
                cboTypes.SelectedIndex = 0;
                cboDenomination_.Items.Clear();
                cboDenomination_.Items.AddRange(stPlayDemonitation);
                cboDenomination_.SelectedIndexChanged += StartLayout;
                cboDenomination_.SelectedIndex = 0;
                ShowAndModifyLabel();
                ShowAndHideBar();
                ShowAndHideNumericUpDown();
                MoveButton();
                MoveRichtextBox();
            }

            /// <summary>
            /// 對玩法元件定義事件，並對應的註冊實現.
            /// </summary>
            public void PlayDenomination()
            {
                // Falls back to the not-positioning strategy when none is set, then attaches its
                // Execute to both buttons.
                Button btnRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new P3RandNumber.P3RandNumberNotPositioningCode(this.m_oMainFormObject);
                }

                btnRefreshRandNumber.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                this.m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            private void StartLayout(object sender, EventArgs e)
            {
                // Always installs P3RandNumberNotPositioningCode, whatever denomination is
                // selected, after clearing the hundreds row and preview.
                Button btnRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    this.m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                ClearContent();
                ChoiceStrategy(new P3RandNumber.P3RandNumberNotPositioningCode(m_oMainFormObject));
                PlayDenomination();
                this.m_oMainFormObject.btnSaveProgramSet.Click -= this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                this.m_oMainFormObject.btnSaveProgramSet.Click += this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            private void ShowAndModifyLabel()
            {
                // Hides all three row captions and lifts the count and preview labels to the
                // single-row positions.
                Label labHundred_ = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen_ = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labDigits_ = this.m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;

                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                Label labPreviewNumber = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                labHundred_.Visible = false;
                labTen_.Visible = false;
                labDigits_.Visible = false;

                labNoteNumberCount.Location = new System.Drawing.Point(8, 95);
                labPreviewNumber.Location = new System.Drawing.Point(8, 120);
            }

            private void ShowAndHideBar()
            {

                // Only the hundreds row and its all-select stay visible; the other rows and the
                // sum grid are hidden.
                CheckBox tmpCheckBox = null;

                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = true;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = false;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = false;
                tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Visible = false;

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = true;
                }

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = false;
                }

                for (int i = 0; i < 28; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Visible = false;
                }

            }

            private void ShowAndHideNumericUpDown()
            {
                // Only nudRandNumber1 stays visible, which is what makes SaveCheckedState read one
                // row.
                NumericUpDown tmpNumericUpDown;

                for (int i = 1; i <= 3; i++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (i == 1)
                    {
                        tmpNumericUpDown.Location = new Point(7, 58);
                        tmpNumericUpDown.Visible = true;
                    }
                    else
                    {

                        tmpNumericUpDown.Visible = false;
                    }
                }
            }

            private void MoveButton()
            {
                Button btnRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                // Matches the single-row footer of the three-star group layout.
                btnRefreshRandNumber.Location = new System.Drawing.Point(215, 115);
            }

            private void MoveRichtextBox()
            {
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                rtfPreviewNumber.Location = new System.Drawing.Point(8, 145);
            }

            /// <summary>
            /// 清除選取與預覽.
            /// </summary>
            private void ClearContent()
            {
                // Only the hundreds row and its all-select are cleared, since that is the only row
                // this mode reads.
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";

                rtfPreviewNumber.Text = "";

                CheckBox tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                tmpCheckBox.Checked = false;

                for (int i = 0; i < 10; i++)
                {
                    tmpCheckBox = this.m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    tmpCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// 五星不定位膽
        /// </summary>
        public class P3RandNumberNotPositioningCode : iPlayGameStrategy
        {

            MainForm m_oMainFormObject;

            public P3RandNumberNotPositioningCode(MainForm p_oMainFormObject)
            {
                // nudRandNumber1 runs 1–10 and starts at 1. The Minimum of 1 is both the required
                // check count and the subset size in PlayCombinations.
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumber_ = this.m_oMainFormObject.Controls.Find("nudRandNumber" + 1, true).FirstOrDefault() as NumericUpDown;
                nudRandNumber_.Maximum = 10;
                nudRandNumber_.Minimum = 1;
                nudRandNumber_.Value = 1;

            }

            public void Execute(object sender, EventArgs e)
            {
                //1.存Check.value
                List<string[]> lstTmpEverySelect = new List<string[]>();
                //1.5.隨機如果沒東西就提醒選號
                List<string[]> lstTmpEveryRandomSelect = new List<string[]>();

                // The count is set inside PlayCombinations from the list it builds, as in the
                // two-digit group strategy.
                lstTmpEverySelect = SaveCheckedState();

                if (CheckCheckBoxCount(lstTmpEverySelect))
                {
                    //2.檢查勾選數是否大於隨機選數，並警告
                    if (CheckSelectCount(lstTmpEverySelect))
                    {
                        lstTmpEveryRandomSelect = RandSelectNumber(lstTmpEverySelect);

                        PlayCombinations(lstTmpEveryRandomSelect);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                    //3.如沒達到投注要求提示0注
                }
            }

            private List<string[]> SaveCheckedState()
            {
                List<string[]> lstAstCheckedState = new List<string[]>();
                List<string> lstCheckedState = new List<string>();
                NumericUpDown tmpNumericUpDown;
                CheckBox tmpCheckBox;
                int iBarAmount = 0;
                string strKindofBar = "";

                for (int i = 1; i <= 3; i++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (tmpNumericUpDown.Visible)
                    {
                        iBarAmount += 1;
                    }
                }
                for (int i = 0; i < iBarAmount; i++)
                {
                    switch (i)
                    {
                        case 0:
                            strKindofBar = "chkHundred";
                            break;
                        case 1:
                            strKindofBar = "chkTen";
                            break;
                        case 2:
                            strKindofBar = "chkDigits";
                            break;
                    }

                    for (int j = 0; j < 10; j++)
                    {
                        tmpCheckBox = this.m_oMainFormObject.Controls.Find(strKindofBar + j, true).FirstOrDefault() as CheckBox;
                        if (tmpCheckBox.Checked)
                        {
                            lstCheckedState.Add(j.ToString());
                        }
                    }

                    lstAstCheckedState.Add(lstCheckedState.ToArray());
                    lstCheckedState.Clear();
                }

                return lstAstCheckedState;
            }

            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // At least Minimum (1) checked digit is required.
                NumericUpDown tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + 1, true).FirstOrDefault() as NumericUpDown;

                for (int tmpIndex = 0; tmpIndex < p_nLnAstCheckedState.Count; tmpIndex++)
                {
                    if (p_nLnAstCheckedState[tmpIndex].Length < tmpNumericUpDown.Minimum)
                    {
                        return false;
                    }
                }

                return true;
            }

            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown tmpNumericUpDown;

                for (int tmpIndex = 0; tmpIndex < p_nLnAstCheckedState.Count; tmpIndex++)
                {
                    tmpNumericUpDown = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (tmpIndex + 1), true).FirstOrDefault() as NumericUpDown;
                    if (tmpNumericUpDown.Value > p_nLnAstCheckedState[tmpIndex].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> lstCheckRet = new List<string[]>();

                // Value-many distinct digits are drawn from the checked hundreds row.
                Random tmpRandom = new Random(Guid.NewGuid().GetHashCode());

                List<NumericUpDown> lstTmpNumeric = new List<NumericUpDown>();

                List<string> nLstTmpRandnubmer_ = new List<string>();

                int ranIndex = 0;

                for (int cnt = 1; cnt <= p_nLnAstCheckedState.Count; cnt++)
                {
                    lstTmpNumeric.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + cnt, true).FirstOrDefault() as NumericUpDown);
                }

                for (int outter = 0; outter < p_nLnAstCheckedState.Count; outter++)
                {
                    for (int inner = 0; inner < lstTmpNumeric[outter].Value; inner++)
                    {
                        ranIndex = tmpRandom.Next(0, p_nLnAstCheckedState[outter].Length);

                        //回傳給每個選取號碼陣列.
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[outter][ranIndex]);

                        //移除抽選到號碼.
                        p_nLnAstCheckedState[outter] = p_nLnAstCheckedState[outter].Where(val => val != nLstTmpRandnubmer_[inner]).ToArray();
                    }

                    lstCheckRet.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return lstCheckRet;
            }

            /// <summary>
            /// 計算可組合注數
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                // The count equals the number of entries generated.
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                labNoteNumberCount.Text = p_nLstCombinations.Count + " 注";
            }

            /// <summary>
            /// 兩兩之間做排列組合
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                // With k = Minimum = 1, the subset generator puts each drawn digit on its own
                // line. indices[0] walks from 0 to n−1; at n−1 the scan loop does not run because
                // r = 0, so j is 0 and generation stops. Drawn {"6","2","9"} give three lines and
                // 3 注.
                List<string> lstCombinations = new List<string>();

                List<string[]> lstTmpCombinations = new List<string[]>();

                NumericUpDown nudRandNumber_ = this.m_oMainFormObject.Controls.Find("nudRandNumber" + 1, true).FirstOrDefault() as NumericUpDown;
                // Converting the decimal Minimum gives the tuple length; here it is 1, a single
                // digit per entry.
                int k = Convert.ToInt32(nudRandNumber_.Minimum);

                int n = p_nLnAstRandNumber[0].Length;
                int[] indices = new int[k];
                int r = k - 1;
                string strCombination = "";

                for (int i = 0; i < k; ++i)
                    indices[i] = i;

                while (true)
                {
                    //Display the current combination.
                    List<string> emptyCombination = new List<string>();

                    for (int i = 0; i < k; ++i)
                    {
                        strCombination += p_nLnAstRandNumber[0][indices[i]];
                        if (i < k - 1)
                        {
                            strCombination += " ";
                        }
                    }
                    lstCombinations.Add(strCombination);
                    strCombination = "";

                    //Try to get the next combination.
                    if (indices[r] < n - 1)
                    {
                        indices[r] += 1;
                        continue;
                    }
                    else
                    {
                        int j;

                        for (j = r; j > 0; j--)
                        {
                            if (indices[j - 1] == indices[j] - 1)
                            {
                                continue;
                            }
                            else
                            {
                                break;
                            }

                        }
                        if (j == 0)
                        {
                            break;      //No more combinations.
                        }
                        indices[j - 1] += 1;

                        for (int i = j; i < k; ++i)
                        {
                            indices[i] = indices[i - 1] + 1;
                        }
                    }
                }

                CountNoteAmount(lstCombinations);

                DisplayPreviewNumber(lstCombinations);

            }

            /// <summary>
            /// 預覽號碼
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {

                // Writes every entry with no cap; at most 10 lines.
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumber.Text = "";

                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }

            }

            /// <summary>
            /// 清除預覽號碼.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }
        #endregion
        #region Class public class P3RandNumberXXXPlayClass 註冊用

        
        /// <summary>
        /// Each factory only constructs its play class. Construction itself hooks events, selects
        /// combo entries and lays out the form, so calling ProducePlayClass has immediate effects
        /// on the UI and on the shared strategy field.
        /// </summary>
        public class P3RandNumberThreeStarsPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new P3RandNumber.P3RandNumberThreeStars(p_oMainFormobject);
            }
        }

        public class P3RandNumberTwoStarsPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Returns a new two-digit play class, which fills the denomination list and hides the
            /// third row as it is built.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new P3RandNumber.P3RandNumberTwoStars(p_oMainFormobject);
            }
        }

        public class P3RandNumberPositioningBilePlayClass : iProducePlayClass
        {
            /// <summary>
            /// Returns a new positional play class, which installs the positional strategy while it
            /// is built.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new P3RandNumber.P3RandNumberPositioningBile(p_oMainFormobject);
            }
        }

        public class P3RandNumberNotPositioningPlayClass : iProducePlayClass
        {
            /// <summary>
            /// Returns a new not-positioning play class, which shows only the hundreds row while it
            /// is built.
            /// </summary>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new P3RandNumber.P3RandNumberNotPositioning(p_oMainFormobject);
            }
        }
        #endregion
    }
}
