/*
 * Lays out the shared controls of the main form for several K3 bet types and wires the chosen bet
 * strategy to its buttons. Every control is looked up by name with a recursive Controls.Find, so
 * each named control must exist and be of the cast type, or the next member access throws
 * NullReferenceException. The constructors fill the cboPlayDenomination list from the BetData menu
 * entry matching the selected header, hook StartLayout, then select item 0, which raises
 * StartLayout before the layout helpers run. StartLayout swaps the static
 * MainForm.m_I_PlayGameStrategy: it detaches the old strategy's Execute from the refresh and save
 * buttons, picks a new one by item text, clears the inputs and reattaches. The layout helpers hide
 * or show checkbox groups and shift the numeric box, refresh button and preview box down by a
 * vertical offset.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

namespace GameBot
{
    /// <summary>
    /// 快3随机数
    /// </summary>
    internal partial class K3RandNumber
    {
        /// <summary>
        /// 三同号
        /// </summary>
        public partial class K3RandNumberSanTong : iPlayClass
        {
            /// <summary>
            /// 控制显示、隐藏栏位
            /// </summary>
            /// <param name="flag">0:通选;1:单选.</param>
            private void ShowAndHideBar(int flag)
            {
                // Resets the panel first: every checkbox group this method knows is hidden, so the
                // flag switch below only has to turn on what its mode needs and nothing from a
                // previous bet type stays visible.
                CheckBox t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                t_oCheckBoxAllSelect.Visible = false;

                t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                t_oCheckBoxAllSelect.Visible = false;

                // Six number boxes, chkNumber0 to chkNumber5; each loop count must match the
                // controls on the form, since a missing name yields null and the Visible
                // assignment throws.
                for (int t_i = 0; t_i < 6; t_i++)
                {
                    t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkNumber" + t_i, true).FirstOrDefault() as CheckBox;
                    t_oCheckBoxAllSelect.Visible = false;
                }

                // Twenty added-value boxes, chkAddedValue0 to chkAddedValue19.
                for (int t_i = 0; t_i < 20; t_i++)
                {
                    t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkAddedValue" + t_i, true).FirstOrDefault() as CheckBox;
                    t_oCheckBoxAllSelect.Visible = false;
                }

                t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                t_oCheckBoxAllSelect.Visible = false;

                // Thirty radio-style checkboxes, chkRadioButton0 to chkRadioButton29, which the
                // switch below reuses with new text for this bet type.
                for (int t_i = 0; t_i < 30; t_i++)
                {
                    t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkRadioButton" + t_i, true).FirstOrDefault() as CheckBox;
                    t_oCheckBoxAllSelect.Visible = false;
                }

                // Both dare all-select boxes are hidden here, and their six boxes each in the loop
                // below.
                t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                t_oCheckBoxAllSelect.Visible = false;

                t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                t_oCheckBoxAllSelect.Visible = false;

                for (int t_i = 0; t_i < 6; t_i++)
                {
                    t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkDareFirst" + t_i, true).FirstOrDefault() as CheckBox;
                    t_oCheckBoxAllSelect.Visible = false;

                    t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkDareSecond" + t_i, true).FirstOrDefault() as CheckBox;
                    t_oCheckBoxAllSelect.Visible = false;
                }

                // Fetched again so the switch can set its visibility; for a flag other than 0 or 1
                // no case runs and every group stays hidden.
                t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                switch (flag)
                {
                    // Flag 0 shows the all-select box and six separate boxes labeled 111 to 666,
                    // one box per triple.
                    case 0:
                        t_oCheckBoxAllSelect.Visible = true;
                        for (int t_i = 0; t_i < 6; t_i++)
                        {
                            t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkRadioButton" + t_i, true).FirstOrDefault() as CheckBox;
                            switch (t_i)
                            {
                                case 0:
                                    // Only the first box is moved; boxes 1 to 5 keep whatever
                                    // positions they already have.
                                    t_oCheckBoxAllSelect.Location = new System.Drawing.Point(135, 35);
                                    t_oCheckBoxAllSelect.Text = "111";
                                    break;
                                case 1:
                                    t_oCheckBoxAllSelect.Text = "222";
                                    break;
                                case 2:
                                    t_oCheckBoxAllSelect.Text = "333";
                                    break;
                                case 3:
                                    t_oCheckBoxAllSelect.Text = "444";
                                    break;
                                case 4:
                                    t_oCheckBoxAllSelect.Text = "555";
                                    break;
                                case 5:
                                    t_oCheckBoxAllSelect.Text = "666";
                                    break;
                            }
                            t_oCheckBoxAllSelect.Visible = true;
                        }
                        // Keeps boxes 6 to 29 hidden so only the six triples show.
                        for (int t_i = 6; t_i < 30; t_i++)
                        {
                            t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkRadioButton" + t_i, true).FirstOrDefault() as CheckBox;
                            t_oCheckBoxAllSelect.Visible = false;
                        }
                        break;
                    // Flag 1 hides the all-select box and shows a single box whose text lists all
                    // six triples, so one selection covers 111 through 666.
                    case 1:
                        t_oCheckBoxAllSelect.Visible = false;
                        // The loop runs once, for t_i equal to 0, so only chkRadioButton0 is
                        // changed.
                        for (int t_i = 0; t_i < 1; t_i++)
                        {
                            t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkRadioButton" + t_i, true).FirstOrDefault() as CheckBox;
                            switch (t_i)
                            {
                                case 0:
                                    // Moved left to x 85, against x 135 under flag 0, while it
                                    // carries the longer combined text.
                                    t_oCheckBoxAllSelect.Location = new System.Drawing.Point(85, 35);
                                    t_oCheckBoxAllSelect.Text = "111,222,333,444,555,666";
                                    break;
                            }
                            t_oCheckBoxAllSelect.Visible = true;
                        }
                        // Every radio box after the first is hidden, 29 in all.
                        for (int t_i = 1; t_i < 30; t_i++)
                        {
                            t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkRadioButton" + t_i, true).FirstOrDefault() as CheckBox;
                            t_oCheckBoxAllSelect.Visible = false;
                        }
                        break;
                }
            }

            /// <summary>
            /// 控制数字控件的显示
            /// </summary>
            /// <param name="moveY"></param>
            private void ShowAndHideNumericUpDown(int moveY)
            {
                // Only the first numeric box is used; it goes to y = 58 + moveY, so a moveY of 95
                // puts it at y 153, and the second numeric box is hidden.
                NumericUpDown t_nudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                t_nudRandNumber.Location = new System.Drawing.Point(7, 58 + moveY);
                t_nudRandNumber.Visible = true;

                t_nudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                t_nudRandNumber.Visible = false;
            }

            /// <summary>
            /// 控制按钮的显示（可自行建立）
            /// </summary>
            /// <param name="moveY"></param>
            private void MoveButton(int moveY)
            {
                // The refresh button's y is 115 + moveY, which keeps it 57 pixels below the
                // numeric box at any offset; with moveY 95 it lands at y 210.
                Button t_oRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                t_oRefreshRandNumber.Location = new System.Drawing.Point(215, 115 + moveY);
            }

            /// <summary>
            /// 下注预览移动
            /// </summary>
            /// <param name="moveY"></param>
            private void MoveRichtextBox(int moveY)
            {
                // The preview box sits at y 145 + moveY, 30 below the button's y; for moveY 95
                // that is y 240.
                RichTextBox t_oPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                t_oPreviewNumber.Location = new System.Drawing.Point(8, 145 + moveY);
            }

            /// <summary>
            /// 清空机器人设置界面
            /// </summary>
            private void ClearContent()
            {
                // Resets the count label and preview text so no bet from the previous mode remains
                // on screen.
                Label t_oNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox t_oPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // The literal 0 注 is the count shown before anything is selected.
                t_oNoteNumberCount.Text = "0 注";
                t_oPreviewNumber.Text = "";

                // Unchecks the added-value group and its all-select box, then the radio group and
                // its all-select box; the number and dare groups are not touched here.
                CheckBox t_oAddedValueAllSelect = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                t_oAddedValueAllSelect.Checked = false;

                for (int t_i = 0; t_i < 20; t_i++)
                {
                    t_oAddedValueAllSelect = this.m_oMainFormObject.Controls.Find("chkAddedValue" + t_i, true).FirstOrDefault() as CheckBox;
                    t_oAddedValueAllSelect.Checked = false;
                }

                t_oAddedValueAllSelect = this.m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                t_oAddedValueAllSelect.Checked = false;
                // All 30 radio boxes are cleared, not only the ones the current flag shows.
                for (int t_i = 0; t_i < 30; t_i++)
                {
                    t_oAddedValueAllSelect = this.m_oMainFormObject.Controls.Find("chkRadioButton" + t_i, true).FirstOrDefault() as CheckBox;
                    t_oAddedValueAllSelect.Checked = false;
                }
            }
        }






        /// <summary>
        /// 和值
        /// </summary>
        public class K3RandNumberHeZhi : iPlayClass
        {
            /// <summary>
            /// Main form whose controls this layout moves and whose save button gets the strategy
            /// handlers; set once in the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// K3RandNumberHeZhi
            /// </summary>
            /// <param name="p_oMainFormobject"></param>
            public K3RandNumberHeZhi(MainForm p_oMainFormobject)
            {
                // Stored first because every helper called below looks its controls up through it.
                this.m_oMainFormObject = p_oMainFormobject;
                //App Menu
                ComboBox t_oHeaderList = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox t_oKeyList = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox t_oMethodNameList = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> t_oGameNameList = new List<string>();
                // Takes the first app_menu entry whose title contains the selected header text and
                // copies the app_methodname of each realdata item into the list; the lookup is
                // repeated for the loop bound and each item, and a null header selection or no
                // matching entry throws.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(t_oHeaderList.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    t_oGameNameList.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(t_oHeaderList.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] t_EnumList = t_oGameNameList.ToArray();
                // Resets the play type list to its first item; it must hold at least one item or
                // ArgumentOutOfRangeException is thrown.
                t_oKeyList.SelectedIndex = 0;


                // Clearing leaves SelectedIndex at -1, so setting it to 0 below is a real change
                // and raises SelectedIndexChanged.
                t_oMethodNameList.Items.Clear();
                t_oMethodNameList.Items.AddRange(t_EnumList);
                // StartLayout is attached before the index is set so the first menu entry
                // immediately picks its strategy and wires the buttons; an empty menu list makes
                // the index assignment throw.
                t_oMethodNameList.SelectedIndexChanged += this.StartLayout;
                t_oMethodNameList.SelectedIndex = 0;

                // Vertical offset handed to each helper, which adds it to that control's base y;
                // for example the note count label moves from y 95 to 190.
                int t_iMoveY = 95;
                this.ShowAndModifyLabel(t_iMoveY);
                this.ShowAndHideBar();
                this.ShowAndHideNumericUpDown(t_iMoveY);
                this.MoveButton(t_iMoveY);
                this.MoveRichtextBox(t_iMoveY);
            }

            /// <summary>
            /// Attaches the current strategy's Execute to the refresh and save buttons, creating a
            /// K3RandNumberHeZhiPlay as the default when none exists; each call adds handlers, so
            /// callers detach the old ones first as StartLayout does.
            /// </summary>
            public void PlayDenomination()
            {
                Button t_oRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // Creating the default only when null means a strategy chosen in StartLayout is
                // not replaced here.
                if (MainForm.m_I_PlayGameStrategy == null) MainForm.m_I_PlayGameStrategy = new K3RandNumberHeZhiPlay(this.m_oMainFormObject);

                t_oRefreshRandNumber.Click += MainForm.m_I_PlayGameStrategy.Execute;

                // The save button is reached through a MainForm member rather than by name, so it
                // needs no Find lookup.
                this.m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// 选择代理
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // The strategy is static on MainForm, so the choice is shared by every layout
                // object and replaces whatever the previous bet type set.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// Runs whenever the denomination list selection changes, including the initial
            /// selection made in the constructor.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox t_oMethodNameList = sender as ComboBox;
                Button t_oRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // Detaches the outgoing strategy before it is replaced; once the static reference
                // points to a new object the old handlers could no longer be removed this way.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    t_oRefreshRandNumber.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    this.m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
                // Only the item text 和值 selects a strategy; any other text keeps the current one,
                // which PlayDenomination then reattaches, or creates the default when it is null.
                switch (t_oMethodNameList.SelectedItem.ToString())
                {
                    case "和值":
                        this.ChoiceStrategy(new K3RandNumberHeZhiPlay(this.m_oMainFormObject));
                        break;
                }
                // Cleared before reattaching so the new strategy starts with no checked values and
                // an empty preview.
                this.ClearContent();
                this.PlayDenomination();
                // Removing and re-adding moves btnSaveProgramSet_Click to the end of the Click
                // invocation list, so it runs after the Execute added just above, and repeated
                // selection changes do not stack copies of it; removing a handler that is not
                // attached does nothing.
                this.m_oMainFormObject.btnSaveProgramSet.Click -= this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                this.m_oMainFormObject.btnSaveProgramSet.Click += this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// 界面元素的显示与修改
            /// </summary>
            /// <param name="moveY"></param>
            private void ShowAndModifyLabel(int moveY)
            {
                // The dare labels and labNumber are hidden; the note count and preview labels stay
                // visible and are moved down by moveY.
                Label t_oNumber = this.m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                Label t_oDanTuoNumberIndiator = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label t_oDanTuoPerameterSetting = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                Label t_oTuoNumberIndiator = this.m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label;
                Label t_oTuoPerameterSetting = this.m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;
                t_oTuoNumberIndiator.Visible = false;
                t_oTuoPerameterSetting.Visible = false;
                t_oNumber.Visible = false;

                // With moveY 95 the count label goes to y 190 and the preview label to y 215, just
                // above the preview box at 240.
                t_oDanTuoNumberIndiator.Location = new System.Drawing.Point(8, 95 + moveY);
                t_oDanTuoPerameterSetting.Location = new System.Drawing.Point(8, 120 + moveY);
            }

            /// <summary>
            /// 控制显示、隐藏栏位
            /// </summary>
            private void ShowAndHideBar()
            {
                // Shows only the added-value all-select box and its 20 boxes; the number, radio
                // and dare groups and their all-select boxes are hidden.
                CheckBox t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                t_oCheckBoxAllSelect.Visible = false;
                t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                t_oCheckBoxAllSelect.Visible = true;
                for (int t_i = 0; t_i < 6; t_i++)
                {
                    t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkNumber" + t_i, true).FirstOrDefault() as CheckBox;
                    t_oCheckBoxAllSelect.Visible = false;
                }
                for (int t_i = 0; t_i < 20; t_i++)
                {
                    t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkAddedValue" + t_i, true).FirstOrDefault() as CheckBox;
                    t_oCheckBoxAllSelect.Visible = true;
                }
                t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                t_oCheckBoxAllSelect.Visible = false;
                for (int t_i = 0; t_i < 30; t_i++)
                {
                    t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkRadioButton" + t_i, true).FirstOrDefault() as CheckBox;
                    t_oCheckBoxAllSelect.Visible = false;
                }
                t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                t_oCheckBoxAllSelect.Visible = false;
                t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                t_oCheckBoxAllSelect.Visible = false;
                for (int t_i = 0; t_i < 6; t_i++)
                {
                    t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkDareFirst" + t_i, true).FirstOrDefault() as CheckBox;
                    t_oCheckBoxAllSelect.Visible = false;
                    t_oCheckBoxAllSelect = this.m_oMainFormObject.Controls.Find("chkDareSecond" + t_i, true).FirstOrDefault() as CheckBox;
                    t_oCheckBoxAllSelect.Visible = false;
                }
            }

            /// <summary>
            /// 控制数字控件的显示
            /// </summary>
            /// <param name="moveY"></param>
            private void ShowAndHideNumericUpDown(int moveY)
            {
                // Same rule as the three-same layout: y = 58 + moveY, which is 153 for the
                // constructor's 95.
                NumericUpDown t_nudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                t_nudRandNumber.Location = new System.Drawing.Point(7, 58 + moveY);
                t_nudRandNumber.Visible = true;

                t_nudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                t_nudRandNumber.Visible = false;
            }

            /// <summary>
            /// 控制按钮的显示（可自行建立）
            /// </summary>
            /// <param name="moveY"></param>
            private void MoveButton(int moveY)
            {
                // With the constructor's offset of 95 the button ends at y 210.
                Button t_oRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                t_oRefreshRandNumber.Location = new System.Drawing.Point(215, 115 + moveY);
            }

            /// <summary>
            /// 下注预览移动
            /// </summary>
            /// <param name="moveY"></param>
            private void MoveRichtextBox(int moveY)
            {
                // With the constructor's offset of 95 the preview box ends at y 240.
                RichTextBox t_oPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                t_oPreviewNumber.Location = new System.Drawing.Point(8, 145 + moveY);
            }

            /// <summary>
            /// 清空机器人设置界面
            /// </summary>
            private void ClearContent()
            {
                // Only the count label, preview text and added-value group are reset, the group
                // this layout shows.
                Label t_oNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox t_oPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                t_oNoteNumberCount.Text = "0 注";
                t_oPreviewNumber.Text = "";

                CheckBox t_oAddedValueAllSelect = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                t_oAddedValueAllSelect.Checked = false;

                for (int t_i = 0; t_i < 20; t_i++)
                {
                    t_oAddedValueAllSelect = this.m_oMainFormObject.Controls.Find("chkAddedValue" + t_i, true).FirstOrDefault() as CheckBox;
                    t_oAddedValueAllSelect.Checked = false;
                }
            }
        }

        /// <summary>
        /// 猜V不出
        /// </summary>
        public partial class K3RandNumberCaiBuChu : iPlayClass
        {
            /// <summary>
            /// Main form this layout works on; set in the constructor before any lookup.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// K3RandNumberCaiBuChu
            /// </summary>
            /// <param name="p_oMainFormobject"></param>
            public K3RandNumberCaiBuChu(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;
                //App Menu
                ComboBox t_oHeaderList = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox t_oKeyList = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox t_oMethodNameList = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> t_oGameNameList = new List<string>();
                // Same menu lookup as the sum layout: the first app_menu entry whose title
                // contains the header text supplies the method names, and no match throws.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(t_oHeaderList.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    t_oGameNameList.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(t_oHeaderList.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] t_EnumList = t_oGameNameList.ToArray();
                t_oKeyList.SelectedIndex = 0;


                t_oMethodNameList.Items.Clear();
                t_oMethodNameList.Items.AddRange(t_EnumList);
                t_oMethodNameList.SelectedIndexChanged += this.StartLayout;
                // Fires StartLayout for the first item, which picks the matching guess strategy
                // before the layout helpers run.
                t_oMethodNameList.SelectedIndex = 0;

                // These helpers take no offset, so the labels placed by ShowAndModifyLabel stay at
                // their base y of 95 and 120.
                this.ShowAndModifyLabel();
                this.ShowAndHideBar();
                this.ShowAndHideNumericUpDown();
                this.MoveButton();
                this.MoveRichtextBox();
            }

            /// <summary>
            /// If no strategy exists yet, K3RandNumberCaiOneBuChuPlay is the default; the handlers
            /// are added without removing earlier ones, so StartLayout detaches first.
            /// </summary>
            public void PlayDenomination()
            {
                Button t_oRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                if (MainForm.m_I_PlayGameStrategy == null) MainForm.m_I_PlayGameStrategy = new K3RandNumberCaiOneBuChuPlay(this.m_oMainFormObject);

                t_oRefreshRandNumber.Click += MainForm.m_I_PlayGameStrategy.Execute;

                this.m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// 选择代理
            /// </summary>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox t_oMethodNameList = sender as ComboBox;
                Button t_oRefreshRandNumber = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    t_oRefreshRandNumber.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    this.m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
                // The three item texts map to the one, two and three-number strategies; any other
                // text leaves the current strategy in place.
                switch (t_oMethodNameList.SelectedItem.ToString())
                {
                    case "猜1不出":
                        this.ChoiceStrategy(new K3RandNumberCaiOneBuChuPlay(this.m_oMainFormObject));
                        break;
                    case "猜2不出":
                        this.ChoiceStrategy(new K3RandNumberCaiTwoBuChuPlay(this.m_oMainFormObject));
                        break;
                    case "猜3不出":
                        this.ChoiceStrategy(new K3RandNumberCaiThreeBuChuPlay(this.m_oMainFormObject));
                        break;
                }
                this.ClearContent();
                this.PlayDenomination();
                // Same reordering as in the sum layout, keeping the save handler after Execute and
                // attached once by this path.
                this.m_oMainFormObject.btnSaveProgramSet.Click -= this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                this.m_oMainFormObject.btnSaveProgramSet.Click += this.m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// 界面元素的显示与修改
            /// </summary>
            private void ShowAndModifyLabel()
            {
                // Hides labNumber and both dare labels and puts the count and preview labels at
                // fixed positions with no offset.
                Label t_oNumber = this.m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                Label t_oDanTuoNumberIndiator = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label t_oDanTuoPerameterSetting = this.m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                Label t_oTuoNumberIndiator = this.m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label;
                Label t_oTuoPerameterSetting = this.m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;
                t_oTuoNumberIndiator.Visible = false;
                t_oTuoPerameterSetting.Visible = false;
                t_oNumber.Visible = false;

                t_oDanTuoNumberIndiator.Location = new System.Drawing.Point(8, 95);
                t_oDanTuoPerameterSetting.Location = new System.Drawing.Point(8, 120);
            }
        }
    }
}
