/*
 * Rearranges the shared controls of the main form for two K3 play modes whenever their play-type
 * ComboBox changes, and picks the strategy object that the refresh and save buttons run. The
 * constructor fills that ComboBox from BetData's menu data and hooks StartLayout, which does the
 * work. StartLayout detaches the current strategy, shows the right checkbox set, shifts the labels
 * and inputs by a vertical offset, clears the inputs and re-attaches the new strategy. Every play
 * class reads and replaces one static slot, MainForm.m_I_PlayGameStrategy. The detach must
 * therefore come before the slot is replaced, or the old strategy's Execute stays wired to the
 * buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3RandNumber
    {
        /*玩法 半顺*/
        public partial class K3RandNumberBanShun : iPlayClass
        {
            /*排版*/
            private void StartLayout(object sender, EventArgs e)
            {
                // Runs as the SelectedIndexChanged handler, so sender is the play-type ComboBox.
                // Every control used below is looked up by name with a recursive Controls.Find; a
                // name missing from the form gives null and the next property access throws.
                ComboBox cboPlayDenomination = sender as ComboBox;

                //先移除已订阅过的事件, 再重新订阅
                Button btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                // Detaching has to happen while the slot still holds the old strategy. A delegate
                // is removed only by matching its target instance, so once ChoiceStrategy stores a
                // new object its Execute would no longer match the handler already attached.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }//if

                //微调按键 显示排版
                int moveY = 0;
                // Only these two item texts are handled. For any other text no checkbox is shown
                // again, moveY stays 0 and the strategy slot is left as it was, but the move,
                // clear and re-wire steps still run.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "单选":
                        ShowAndHideBar(0);
                        // The offset shifts the rows below the checkbox area. With 60 the count
                        // label moves to (8,155), the preview label to (8,180), the up-down to
                        // (7,118), the button to (215,175) and the rich text box to (8,205).
                        moveY = 60;
                        ChoiceStrategy(new K3RandNumberBanShunSinglePlay(m_oMainFormObject));
                        break;
                    case "通选":
                        ShowAndHideBar(1);
                        // A negative offset moves the rows up, because only one wide checkbox is
                        // shown here. With -15 the count label sits at (8,80), the up-down at
                        // (7,43), the button at (215,100) and the rich text box at (8,130).
                        moveY = -15;
                        ChoiceStrategy(new K3RandNumberBanShunGeneralPlay(m_oMainFormObject));
                        break;
                }

                //labNumber  删除， 号码数 、 reichtext 往上
                ShowAndModifyLabel(moveY);

                // Each move helper adds moveY to a fixed base Y. The X coordinates never change.
                ShowAndHideNumericUpDown(moveY);

                MoveButton(moveY);

                MoveRichtextBox(moveY);

                //由于是切换单通，所以在因为显示的東西異動，重新清空內容
                ClearContent();


                //为了配合不同玩法的单通切换 坑爹啊
                PlayDenomination();

                //btnSaveProgramSet 重新调整
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                // Removing the handler before adding it keeps exactly one subscription however
                // often the mode is switched. Removing a handler that is not attached does nothing
                // in C#, so the first switch is covered as well.
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// 显示和修改 说明
            /// </summary>
            /// <param name="moveY"></param>
            private void ShowAndModifyLabel(int moveY)
            {
                // Hides the number caption and places the two labels at base Y 95 and 120 plus the
                // offset.
                Label labNumber = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                labNumber.Visible = false;
                labNoteNumberCount.Location = new Point(8, 95 + moveY);
                labPreviewNumber.Location = new Point(8, 120 + moveY);

                // These labels are not used by this mode, so they are always hidden.
                Label labDareFirst = m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label;
                Label labDareSecond = m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;
                labDareFirst.Visible = false;
                labDareSecond.Visible = false;
            }

            /// <summary>
            /// 显示排版
            /// </summary>
            /// <param name="flag"></param>
            private void ShowAndHideBar(int flag)
            {
                // Hides every checkbox group the form shares between play modes before this mode
                // shows its own. Leftovers from a previous mode therefore never stay visible.
                CheckBox chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkNumberAllSelect.Visible = false;

                CheckBox chkAddedValueAllSelect = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkAddedValueAllSelect.Visible = false;
                // The loop bounds (6, 20, 30 and 6) have to match how many numbered checkboxes of
                // each prefix exist on the form. A missing index throws on the Visible assignment.
                for (int count = 0; count < 6; count++)
                {
                    CheckBox chkNumberTemp = m_oMainFormObject.Controls.Find("chkNumber" + count, true).FirstOrDefault() as CheckBox;
                    chkNumberTemp.Visible = false;
                }//for

                for (int count = 0; count < 20; count++)
                {
                    CheckBox chkAddedValueTemp = m_oMainFormObject.Controls.Find("chkAddedValue" + count, true).FirstOrDefault() as CheckBox;
                    chkAddedValueTemp.Visible = false;
                }//for

                CheckBox chkRadioButtonAllSelect = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                chkRadioButtonAllSelect.Visible = false;
                for (int count = 0; count < 30; count++)
                {
                    CheckBox chkRadioButtonTemp = m_oMainFormObject.Controls.Find("chkRadioButton" + count, true).FirstOrDefault() as CheckBox;
                    chkRadioButtonTemp.Visible = false;
                }//for


                //Dare First Dare Second
                CheckBox chkDareFirstAllSelect = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                chkDareFirstAllSelect.Visible = false;

                CheckBox chkDareSecondAllSelect = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                chkDareSecondAllSelect.Visible = false;
                for (int count = 0; count < 6; count++)
                {
                    CheckBox chkDareFirstTemp = m_oMainFormObject.Controls.Find("chkDareFirst" + count, true).FirstOrDefault() as CheckBox;
                    chkDareFirstTemp.Visible = false;

                    CheckBox chkDareSecondTemp = m_oMainFormObject.Controls.Find("chkDareSecond" + count, true).FirstOrDefault() as CheckBox;
                    chkDareSecondTemp.Visible = false;

                }//for

                // Finds the same all-select control as chkRadioButtonAllSelect above; it was
                // hidden a moment ago and only flag 0 shows it again.
                CheckBox chkshow = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                // Flag 0 shows one checkbox for each combination so each can be ticked on its own.
                // Flag 1 shows a single checkbox that carries all of them. Any other value leaves
                // everything hidden.
                switch (flag)
                {
                    case 0:
                        chkshow.Visible = true;
                        // Only the first 12 radio-named checkboxes get a label and become visible.
                        // Indexes 12 to 29 stay hidden.
                        for (int count = 0; count < 12; count++)
                        {
                            CheckBox chkRadioButtonTemp = m_oMainFormObject.Controls.Find("chkRadioButton" + count, true).FirstOrDefault() as CheckBox;
                            switch (count)
                            {
                                case 0:
                                    // Only box 0 is given a position. Boxes 1 to 11 keep the
                                    // positions they already have on the form and only get new
                                    // text.
                                    chkRadioButtonTemp.Location = new System.Drawing.Point(135, 35);
                                    chkRadioButtonTemp.Text = "124";
                                    break;
                                case 1:
                                    chkRadioButtonTemp.Text = "125";
                                    break;
                                case 2:
                                    chkRadioButtonTemp.Text = "126";
                                    break;
                                case 3:
                                    chkRadioButtonTemp.Text = "134";
                                    break;
                                case 4:
                                    chkRadioButtonTemp.Text = "145";
                                    break;
                                case 5:
                                    chkRadioButtonTemp.Text = "156";
                                    break;
                                case 6:
                                    chkRadioButtonTemp.Text = "235";
                                    break;
                                case 7:
                                    chkRadioButtonTemp.Text = "236";
                                    break;
                                case 8:
                                    chkRadioButtonTemp.Text = "245";
                                    break;
                                case 9:
                                    chkRadioButtonTemp.Text = "256";
                                    break;
                                case 10:
                                    chkRadioButtonTemp.Text = "346";
                                    break;
                                case 11:
                                    chkRadioButtonTemp.Text = "356";
                                    break;
                            }

                            chkRadioButtonTemp.Visible = true;
                        }//for

                        for (int count = 12; count < 30; count++)
                        {
                            CheckBox chkRadioButtonTemp = m_oMainFormObject.Controls.Find("chkRadioButton" + count, true).FirstOrDefault() as CheckBox;
                            chkRadioButtonTemp.Visible = false;
                        }//for
                        break;
                    // In this case the one checkbox stands for the whole set, so there is no
                    // all-select.
                    case 1:
                        chkshow.Visible = false;
                        for (int count = 0; count < 1; count++)
                        {
                            CheckBox chkRadioButtonTemp = m_oMainFormObject.Controls.Find("chkRadioButton" + count, true).FirstOrDefault() as CheckBox;
                            switch (count)
                            {
                                case 0:
                                    // Box 0 is moved left to (85,35) to make room for the longer,
                                    // two-line text.
                                    chkRadioButtonTemp.Location = new System.Drawing.Point(85, 35);
                                    // The embedded newline splits the twelve combinations across
                                    // two lines, six per line.
                                    chkRadioButtonTemp.Text = "124,125,126,134,145,156,\n235,236,245,256,346,356";
                                    break;
                            }

                            chkRadioButtonTemp.Visible = true;
                        }//for

                        for (int count = 1; count < 30; count++)
                        {
                            CheckBox chkRadioButtonTemp = m_oMainFormObject.Controls.Find("chkRadioButton" + count, true).FirstOrDefault() as CheckBox;
                            chkRadioButtonTemp.Visible = false;
                        }//for
                        break;

                }
            }

            /*显示和调整 ND 排版*/
            private void ShowAndHideNumericUpDown(int moveY)
            {
                // Only the first up-down is used here, at base Y 58. With moveY 60 it goes to
                // (7,118).
                NumericUpDown nudRandNumber0 = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                nudRandNumber0.Location = new Point(7, 58 + moveY);
                nudRandNumber0.Visible = true;

                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                nudRandNumber1.Visible = false;
            }


            /*调整 Button i排版位置*/
            private void MoveButton(int moveY)
            {
                Button btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // The button's base position is (215,115). The offset moves it together with the
                // rows around it.
                btnRefreshRandNumber.Location = new Point(215, 115 + moveY);
            }

            /*调整文本框位置*/
            private void MoveRichtextBox(int moveY)
            {
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // Base Y 145 keeps the preview box below the preview label, which sits at base Y
                // 120.
                rtfPreviewNumber.Location = new Point(8, 145 + moveY);
            }

            /*清除双方的选择标签、文本内容*/
            private void ClearContent()
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Resets the bet-count label and the preview text so no result from the previous
                // mode remains after the switch.
                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";


                //加值
                CheckBox chkAddedValueAllSelect = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkAddedValueAllSelect.Checked = false;
                // Unchecks all 20 added-value boxes even though this mode keeps them hidden, so
                // hidden ticks do not carry over.
                for (int count = 0; count < 20; count++)
                {
                    CheckBox chkAddedValueTemp = m_oMainFormObject.Controls.Find("chkAddedValue" + count, true).FirstOrDefault() as CheckBox;
                    chkAddedValueTemp.Checked = false;
                }//for

                //全选 + 选择框
                CheckBox chkRadioButtonAllSelect = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                chkRadioButtonAllSelect.Checked = false;
                // Unchecks all 30 radio-named boxes, both visible and hidden, plus their
                // all-select. The number and Dare checkboxes are left untouched.
                for (int count = 0; count < 30; count++)
                {
                    CheckBox chkRadioButtonTemp = m_oMainFormObject.Controls.Find("chkRadioButton" + count, true).FirstOrDefault() as CheckBox;
                    chkRadioButtonTemp.Checked = false;
                }//for
            }
        }

       

        /*玩法 三连号*/
        public class K3RandNumberSanLianHao : iPlayClass
        {
            /// <summary>
            /// Set once in the constructor. Every control lookup in this class goes through this
            /// form.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Must run on the form's thread, after cboPlayHeader has a selected item, because it
            /// reads and writes WinForms controls directly.
            /// </summary>
            public K3RandNumberSanLianHao(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                #region 玩法设置
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                // Collects the app_methodname of each realdata entry under the first app_menu item
                // whose title contains the header ComboBox's text. If no title matches, List.Find
                // returns null and the .data access throws.
                List<string> app = new List<string>(); //应用玩法子类名（中文）
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    app.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] app_methodname_ = app.ToArray();
                // Resets the type ComboBox to its first entry before the play-type list is
                // rebuilt.
                cboPlayTypes_.SelectedIndex = 0;
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(app_methodname_);
                // The handler is attached before SelectedIndex is set. After Items.Clear the index
                // is -1, so setting it to 0 changes it, fires SelectedIndexChanged and lays the
                // form out straight away.
                cboPlayDenomination_.SelectedIndexChanged += StartLayout;

                // Throws ArgumentOutOfRangeException if realdata was empty, because index 0 then
                // does not exist.
                cboPlayDenomination_.SelectedIndex = 0;
                #endregion
            }



            /// <summary>
            /// Attaches the current strategy's Execute to the refresh and save buttons. StartLayout
            /// detaches the old strategy first, so each button ends up with one Execute handler.
            /// </summary>
            public void PlayDenomination()
            {
                //先移除已订阅过的事件, 再重新订阅
                Button btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                // Falls back to the single-selection strategy only when no strategy has been
                // chosen yet. An existing strategy is kept.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new K3RandNumberSanLianHaoSinglePlay(m_oMainFormObject);
                }
                // Uses whatever object is in the static slot at this moment. Because the slot is
                // shared, the instance attached here is the one a later StartLayout must detach.
                btnRefreshRandNumber.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// Replaces the shared static slot, not a field of this class. Every play class reads
            /// the same slot.
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /*排版*/
            private void StartLayout(object sender, EventArgs e)
            {
                // Handler for SelectedIndexChanged on the play-type ComboBox. The first call comes
                // from the constructor's SelectedIndex = 0.
                ComboBox cboPlayDenomination = sender as ComboBox;

                //先移除已订阅过的事件, 再重新订阅
                Button btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                // Same ordering rule as in the class above: the old strategy's Execute is removed
                // while it is still in the slot, before ChoiceStrategy swaps it.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }//if

                //微调按键 显示排版
                int moveY = 0;
                // Unknown item texts skip both cases, leaving moveY 0 and the previous strategy in
                // place.
                switch (cboPlayDenomination.SelectedItem.ToString())
                {
                    case "单选":
                        ShowAndHideBar(0);
                        // With moveY 0 every row stays at its base position: the count label at
                        // (8,95), the up-down at (7,58), the button at (215,115) and the rich text
                        // box at (8,145).
                        moveY = 0;
                        ChoiceStrategy(new K3RandNumberSanLianHaoSinglePlay(m_oMainFormObject));
                        break;
                    case "通选":
                        ShowAndHideBar(1);
                        // With -15 the rows move up, for example the rich text box to (8,130),
                        // because only one wide checkbox is shown.
                        moveY = -15;
                        ChoiceStrategy(new K3RandNumberSanLianHaoGeneralPlay(m_oMainFormObject));
                        break;
                }

                //labNumber  删除， 号码数 、 reichtext 往上
                ShowAndModifyLabel(moveY);

                ShowAndHideNumericUpDown(moveY);

                MoveButton(moveY);

                MoveRichtextBox(moveY);

                //由于是切换单通，所以在因为显示的東西異動，重新清空內容
                ClearContent();

                //为了配合不同玩法的单通切换 坑爹啊
                PlayDenomination();

                //btnSaveProgramSet 重新调整
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                // Detaching and then attaching keeps exactly one save handler, however many times
                // the play type changes.
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// 显示和修改 说明
            /// </summary>
            /// <param name="moveY"></param>
            private void ShowAndModifyLabel(int moveY)
            {
                Label labNumber = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                labNumber.Visible = false;
                // Base Y values 95 and 120 plus moveY, as in the other play class.
                labNoteNumberCount.Location = new Point(8, 95 + moveY);
                labPreviewNumber.Location = new Point(8, 120 + moveY);

                Label labDareFirst = m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label;
                Label labDareSecond = m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;

                labDareFirst.Visible = false;
                labDareSecond.Visible = false;
            }

            /// <summary>
            /// 显示排版
            /// </summary>
            /// <param name="flag"></param>
            private void ShowAndHideBar(int flag)
            {
                CheckBox chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkNumberAllSelect.Visible = false;

                CheckBox chkAddedValueAllSelect = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkAddedValueAllSelect.Visible = false;
                for (int count = 0; count < 6; count++)
                {
                    CheckBox chkNumberTemp = m_oMainFormObject.Controls.Find("chkNumber" + count, true).FirstOrDefault() as CheckBox;
                    chkNumberTemp.Visible = false;
                }//for

                for (int count = 0; count < 20; count++)
                {
                    CheckBox chkAddedValueTemp = m_oMainFormObject.Controls.Find("chkAddedValue" + count, true).FirstOrDefault() as CheckBox;
                    chkAddedValueTemp.Visible = false;
                }//for

                CheckBox chkRadioButtonAllSelect = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                chkRadioButtonAllSelect.Visible = false;
                for (int count = 0; count < 30; count++)
                {
                    CheckBox chkRadioButtonTemp = m_oMainFormObject.Controls.Find("chkRadioButton" + count, true).FirstOrDefault() as CheckBox;
                    chkRadioButtonTemp.Visible = false;
                }//for


                //Dare First Dare Second
                CheckBox chkDareFirstAllSelect = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                chkDareFirstAllSelect.Visible = false;

                CheckBox chkDareSecondAllSelect = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                chkDareSecondAllSelect.Visible = false;
                for (int count = 0; count < 6; count++)
                {
                    CheckBox chkDareFirstTemp = m_oMainFormObject.Controls.Find("chkDareFirst" + count, true).FirstOrDefault() as CheckBox;
                    chkDareFirstTemp.Visible = false;

                    CheckBox chkDareSecondTemp = m_oMainFormObject.Controls.Find("chkDareSecond" + count, true).FirstOrDefault() as CheckBox;
                    chkDareSecondTemp.Visible = false;

                }//for

                CheckBox chkshow = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                switch (flag)
                {
                    case 0:
                        chkshow.Visible = true;
                        // This mode shows four checkboxes, indexes 0 to 3. Indexes 4 to 29 stay
                        // hidden.
                        for (int count = 0; count < 4; count++)
                        {
                            CheckBox chkRadioButtonTemp = m_oMainFormObject.Controls.Find("chkRadioButton" + count, true).FirstOrDefault() as CheckBox;
                            switch (count)
                            {
                                case 0:
                                    // Only box 0 is repositioned. Boxes 1 to 3 keep their
                                    // positions on the form.
                                    chkRadioButtonTemp.Location = new System.Drawing.Point(135, 35);
                                    chkRadioButtonTemp.Text = "123";
                                    break;
                                case 1:
                                    chkRadioButtonTemp.Text = "234";
                                    break;
                                case 2:
                                    chkRadioButtonTemp.Text = "345";
                                    break;
                                case 3:
                                    chkRadioButtonTemp.Text = "456";
                                    break;
                            }

                            chkRadioButtonTemp.Visible = true;
                        }//for

                        for (int count = 4; count < 30; count++)
                        {
                            CheckBox chkRadioButtonTemp = m_oMainFormObject.Controls.Find("chkRadioButton" + count, true).FirstOrDefault() as CheckBox;
                            chkRadioButtonTemp.Visible = false;
                        }//for
                        break;
                    case 1:
                        chkshow.Visible = false;
                        // The loop runs once, for index 0 only, which becomes a single checkbox
                        // for the whole set.
                        for (int count = 0; count < 1; count++)
                        {
                            CheckBox chkRadioButtonTemp = m_oMainFormObject.Controls.Find("chkRadioButton" + count, true).FirstOrDefault() as CheckBox;
                            switch (count)
                            {
                                case 0:
                                    chkRadioButtonTemp.Location = new System.Drawing.Point(85, 35);
                                    // All four combinations go into one checkbox text on a single
                                    // line.
                                    chkRadioButtonTemp.Text = "123,234,345,456";
                                    break;
                            }

                            chkRadioButtonTemp.Visible = true;
                        }//for

                        for (int count = 1; count < 30; count++)
                        {
                            CheckBox chkRadioButtonTemp = m_oMainFormObject.Controls.Find("chkRadioButton" + count, true).FirstOrDefault() as CheckBox;
                            chkRadioButtonTemp.Visible = false;
                        }//for
                        break;

                }
            }

            /*显示和调整 ND 排版*/
            private void ShowAndHideNumericUpDown(int moveY)
            {
                NumericUpDown nudRandNumber0 = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // Base Y 58; with moveY -15 the up-down ends at (7,43).
                nudRandNumber0.Location = new Point(7, 58 + moveY);
                nudRandNumber0.Visible = true;

                NumericUpDown nudRandNumber1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                nudRandNumber1.Visible = false;
            }


            /*调整 Button i排版位置*/
            private void MoveButton(int moveY)
            {
                Button btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                btnRefreshRandNumber.Location = new Point(215, 115 + moveY);
            }

            /*调整文本框位置*/
            private void MoveRichtextBox(int moveY)
            {
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // Base Y 145 plus moveY, so it is (8,145) for single selection and (8,130) for the
                // combined selection.
                rtfPreviewNumber.Location = new Point(8, 145 + moveY);
            }

            /*清除双方的选择标签、文本内容*/
            private void ClearContent()
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Clears the count label and preview text so the previous sub-mode's results do
                // not remain.
                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";


                //加值
                CheckBox chkAddedValueAllSelect = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkAddedValueAllSelect.Checked = false;
                for (int count = 0; count < 20; count++)
                {
                    CheckBox chkAddedValueTemp = m_oMainFormObject.Controls.Find("chkAddedValue" + count, true).FirstOrDefault() as CheckBox;
                    chkAddedValueTemp.Checked = false;
                }//for

                //全选 + 选择框
                CheckBox chkRadioButtonAllSelect = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                chkRadioButtonAllSelect.Checked = false;
                for (int count = 0; count < 30; count++)
                {
                    CheckBox chkRadioButtonTemp = m_oMainFormObject.Controls.Find("chkRadioButton" + count, true).FirstOrDefault() as CheckBox;
                    chkRadioButtonTemp.Checked = false;
                }//for

            }
        }

        /*玩法 三不同号*/
        public partial class K3RandNumberSanBuTong : iPlayClass
        {
            /// <summary>
            /// Reference to the main form. In the other play classes this field is stored by the
            /// constructor and every control lookup goes through it.
            /// </summary>
            MainForm m_oMainFormObject;

        }//class
    }
}
