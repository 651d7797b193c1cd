/*
 * Builds the Windows Forms layout for two dice-lottery play groups and chooses which betting
 * strategy the form's buttons run. For each group, the constructor fills the combo boxes from the
 * lottery menu in BetData and hooks their SelectedIndexChanged events, so a selection flows on
 * into StartLayout. StartLayout unhooks the current strategy's Execute from the refresh and save
 * buttons. It then shows, hides, relabels and moves controls found by name, and stores a new
 * strategy in the static MainForm.m_I_PlayGameStrategy. PlayDenomination then hooks that strategy
 * back onto both buttons. The strategy slot is static and shared, so the unhook step must run
 * before the slot is replaced, or the old strategy stays subscribed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;


namespace GameBot
{
    partial class K3RandNumber
    {
        /// <summary>
        /// Empty constructor; the nested classes below do the work, and each one takes the form
        /// itself.
        /// </summary>
        public K3RandNumber()
        { }
        #region 游戏事件工厂类---二同号
        /// <summary>
        /// Layout controller for the group named in the region title. Its sub-plays "单式", "复式" and
        /// "复选" each map to their own strategy class.
        /// </summary>
        public class K3RandNumberErTong : iPlayClass
        {
            /// <summary>
            /// Form whose control tree is searched by name for every control this class touches; it
            /// is set once in the constructor.
            /// </summary>
            MainForm m_oMainFormObject;

            public K3RandNumberErTong(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                // Controls.Find with true also searches nested containers. FirstOrDefault and the
                // as cast give null when no control of that name and type exists, so each control
                // named here must exist on the form.
                ComboBox cboPlayHeader_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("cboPlayHeader", true)) as ComboBox;
                ComboBox cboPlayTypes_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("cboPlayTypes", true)) as ComboBox;
                ComboBox cboPlayDenomination_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("cboPlayDenomination", true)) as ComboBox;

                List<string> p_oplayDenominationList = new List<string>();

                // Finds the first menu entry whose title contains the header combo's selected text
                // (List.Find runs again on every iteration) and collects the app_methodname of
                // each of its realdata items.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    p_oplayDenominationList.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] cboPlayDenominationStr_ = p_oplayDenominationList.ToArray();


                //===================事件变更
                cboPlayTypes_.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                // Removing before adding means this instance's handler is attached at most once.
                // The removal only matches a delegate bound to this same instance.
                cboPlayTypes_.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;

                // Setting index 0 raises SelectedIndexChanged only when the index actually
                // changes. The handler then fills the sub-play list and cascades into the layout;
                // if the combo is already at 0, no event fires.
                cboPlayTypes_.SelectedIndex = 0;
            }


            // //玩法功能按钮特效
            public void PlayDenomination()
            {
                // Attaches the current strategy's Execute to the refresh button and the save
                // button with += only. The caller must have detached the previous strategy first,
                // as StartLayout does, or each click would run Execute once per subscription.
                Button btnRefreshRandNumber_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true)) as Button;

                // A default single-play strategy is created only when the static slot is still
                // empty; after a matched StartLayout case, the slot already holds the chosen
                // strategy.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new K3RandNumberErTongSinglePlay(m_oMainFormObject);
                }
                btnRefreshRandNumber_.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// 策略选择
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only replaces the shared static reference. Unhooking and hooking the button
                // events is left to StartLayout and PlayDenomination, before and after this call.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }


            #region 事件
            /// <summary>
            /// 选择 玩法类型
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Rebuilds the sub-play list for the selected play type and hooks the layout
                // handler to it.
                ComboBox cboPlayHeader_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("cboPlayHeader", true)) as ComboBox;
                ComboBox cboPlayTypes_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("cboPlayTypes", true)) as ComboBox;
                ComboBox cboPlayDenomination_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("cboPlayDenomination", true)) as ComboBox;

                List<string> p_oplayDenominationList = new List<string>();
                int controlFindNumber_ = 0;
                // Linear search for the first menu entry whose data.gtitle contains the selected
                // play-type text, ignoring case. If none matches, controlFindNumber_ stays 0 and
                // the first menu entry is used.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                {
                    if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        controlFindNumber_ = i;
                        break;
                    }
                }
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[controlFindNumber_].data.realdata.Count; i++)
                {
                    p_oplayDenominationList.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[controlFindNumber_].data.realdata[i].app_methodname);
                }
                string[] cboPlayDenominationStr_ = p_oplayDenominationList.ToArray();


                // Clearing before AddRange keeps names from the previous play type from piling up.
                // The items follow realdata order.
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(cboPlayDenominationStr_);

                //===================事件变更
                cboPlayDenomination_.SelectedIndexChanged -= this.StartLayout;
                // This handler runs on every play-type change, so the removal before adding keeps
                // StartLayout attached once for this instance rather than once per change.
                cboPlayDenomination_.SelectedIndexChanged += this.StartLayout;

                // Items.Clear resets the selection to -1, so this assignment counts as a change
                // and raises StartLayout for the first sub-play. An empty realdata list leaves no
                // item at index 0, and the setter then throws.
                cboPlayDenomination_.SelectedIndex = 0;
            }


            /// <summary>
            /// 布局
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                // sender is the sub-play combo box; the method needs it to be a ComboBox with a
                // selected item.
                ComboBox cboPlayDenomination_ = sender as ComboBox;
                Button btnRefreshRandNumber_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true)) as Button;

                // Unhooks the outgoing strategy from both buttons before the slot is replaced
                // below. Without this, PlayDenomination would add the new strategy next to the old
                // one and both would run on each click.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber_.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                //=== 如果有骰宝控件存在
                if (MainForm.m_I_DareCodeCheckedChanged != null)
                {
                    // Detaches the shared dare-code handler from chkDareFirst0–5 and
                    // chkDareSecond0–5, six pairs for i = 0..5. This method does not re-attach it.
                    CheckBox chkTemp_;
                    for (int i = 0; i < 6; i++)
                    {
                        chkTemp_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkDareFirst" + i, true)) as CheckBox;
                        chkTemp_.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;

                        chkTemp_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkDareSecond" + i, true)) as CheckBox;
                        chkTemp_.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                    }
                }

                // moveY_ is the vertical offset applied to the lower controls. It stays 0 when the
                // selected text matches none of the cases; the strategy is then unchanged but is
                // still re-hooked by PlayDenomination.
                int moveY_ = 0;
                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    // "单式" shows the 30 pair-plus-single boxes with offset 180. Traced: count
                    // label at y 95+180=275, preview label at 300, nudRandNumber0 at 238, refresh
                    // button at 295, preview box at 325.
                    case "单式":
                        //=== 数据盘的显示与隐藏
                        ShowAndHideBar(0);

                        //=== 下面控件上移
                        moveY_ = 180;

                        //=== lab显示与修改
                        ShowAndModifyLabel(moveY_, 0);


                        //=== 显示输入框
                        ShowAndHideNumericUpDown(moveY_, 0);


                        //=== 产生策略
                        ChoiceStrategy(new K3RandNumberErTongSinglePlay(m_oMainFormObject));

                        break;
                    // "复式" shows the pair and single check rows with offset 50. nudRandNumber0
                    // sits at y 53, nudRandNumber1 at 108, the refresh button at 165 and the
                    // preview box at 195.
                    case "复式":
                        //=== 数据盘的显示与隐藏
                        ShowAndHideBar(1);

                        //=== 下面控件下移
                        moveY_ = 50;

                        //=== lab显示与修改
                        ShowAndModifyLabel(moveY_, 1);

                        //=== 显示输入框
                        ShowAndHideNumericUpDown(moveY_, 1);


                        //=== 产生策略
                        ChoiceStrategy(new K3RandNumberErTongDuplexPlay(m_oMainFormObject));

                        break;
                    // "复选" shows only six pair boxes with offset 0, leaving nudRandNumber0 at y 58
                    // and the refresh button at 115.
                    case "复选":
                        //=== 数据盘的显示与隐藏
                        ShowAndHideBar(2);

                        //=== 下面控件下移
                        moveY_ = 0;

                        //=== lab显示与修改
                        ShowAndModifyLabel(moveY_, 2);

                        //=== 显示输入框
                        ShowAndHideNumericUpDown(moveY_, 2);


                        //=== 产生策略
                        ChoiceStrategy(new K3RandNumberErTongComplexPlay(m_oMainFormObject));

                        break;
                }

                //=== 按钮移位置
                MoveButton(moveY_);

                //=== 文本框移位置
                MoveRichtextBox(moveY_);

                //=== 清除内容
                ClearContent();

                //=== 玩法功能按钮特效
                PlayDenomination();

                //====油水出入
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                // Re-subscribing the save handler after PlayDenomination puts it last in the Click
                // invocation list, so it runs after the strategy's Execute. The removal first
                // keeps it from being attached twice.
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }


            /// <summary>
            /// lab显示与修改
            /// </summary>
            /// <param name="moveY"></param>
            /// <param name="flag">0：单式/复选，1：复式</param> 
            private void ShowAndModifyLabel(int moveY, int flag)
            {
                // Hides labNumber and places the note-count and preview labels at x 8, at y 95 and
                // 120 plus moveY. With moveY 50 they land at 145 and 170.
                Label labNumber_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("labNumber", true)) as Label;
                Label labNoteNumberCount_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("labNoteNumberCount", true)) as Label;
                Label labPreNumber_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("labPreviewNumber", true)) as Label;

                labNumber_.Visible = false;
                labNoteNumberCount_.Location = new Point(8, 95 + moveY);
                labPreNumber_.Location = new Point(8, 120 + moveY);

                //====
                Label labDareFirst_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("labDareFirst", true)) as Label;
                Label labDareSecond_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("labDareSecond", true)) as Label;
                // Only flag 1 shows the two dare labels and sets their captions. Flags 0 and 2
                // hide both, and any other value leaves them as they were.
                switch (flag)
                {
                    case 0:
                        labDareFirst_.Visible = false;
                        labDareSecond_.Visible = false;
                        break;
                    case 1:
                        labDareFirst_.Visible = true;
                        labDareFirst_.Text = "同号";
                        labDareSecond_.Visible = true;
                        labDareSecond_.Text = "不同号";
                        break;
                    case 2:
                        labDareFirst_.Visible = false;
                        labDareSecond_.Visible = false;
                        break;
                }

            }

            /// <summary>
            /// 数据盘的显示与隐藏
            /// </summary>
            /// <param name="flag">0：单式，1：复式，2：复选</param>
            private void ShowAndHideBar(int flag)
            {
                // First hides every board control a play may use: the number and added-value
                // all-select boxes, chkNumber0–5, chkAddedValue0–19, chkRadioButtonAllSelect and
                // chkRadioButton0–29. Each case below therefore starts from a blank board.
                Control control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkNumberAllSelect", true));
                control_.Visible = false;
                control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true));
                control_.Visible = false;
                for (int i = 0; i < 6; i++)
                {
                    control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkNumber" + i, true));
                    control_.Visible = false;
                }
                for (int i = 0; i < 20; i++)
                {
                    control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkAddedValue" + i, true));
                    control_.Visible = false;
                }
                control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true));
                control_.Visible = false;
                for (int i = 0; i < 30; i++)
                {
                    control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkRadioButton" + i, true));
                    control_.Visible = false;
                }


                // The same all-select box hidden above; the cases below decide whether it is
                // shown.
                control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true));
                CheckBox chk_ = control_ as CheckBox;
                switch (flag)
                {
                    //=== 单式显示
                    case 0:
                        chk_.Visible = true;
                        control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true));
                        control_.Visible = false;
                        control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true));
                        control_.Visible = false;

                        for (int i = 0; i < 6; i++)
                        {
                            control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkDareFirst" + i, true));
                            control_.Visible = false;

                            control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkDareSecond" + i, true));
                            control_.Visible = false;
                        }

                        // Labels the 30 boxes with each pair plus one different digit, six pairs
                        // times five other digits. For example, i = 5 gives "221", and "222" is
                        // skipped. Only box 0 is moved to (135, 35); the rest keep their current
                        // locations.
                        for (int i = 0; i < 30; i++)
                        {
                            control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkRadioButton" + i, true));
                            switch (i)
                            {
                                case 0: control_.Location = new Point(135, 35); control_.Text = "112"; break;
                                case 1: control_.Text = "113"; break;
                                case 2: control_.Text = "114"; break;
                                case 3: control_.Text = "115"; break;
                                case 4: control_.Text = "116"; break;
                                case 5: control_.Text = "221"; break;
                                case 6: control_.Text = "223"; break;
                                case 7: control_.Text = "224"; break;
                                case 8: control_.Text = "225"; break;
                                case 9: control_.Text = "226"; break;

                                case 10: control_.Text = "331"; break;
                                case 11: control_.Text = "332"; break;
                                case 12: control_.Text = "334"; break;
                                case 13: control_.Text = "335"; break;
                                case 14: control_.Text = "336"; break;

                                case 15: control_.Text = "441"; break;
                                case 16: control_.Text = "442"; break;
                                case 17: control_.Text = "443"; break;
                                case 18: control_.Text = "445"; break;
                                case 19: control_.Text = "446"; break;

                                case 20: control_.Text = "551"; break;
                                case 21: control_.Text = "552"; break;
                                case 22: control_.Text = "553"; break;
                                case 23: control_.Text = "554"; break;
                                case 24: control_.Text = "556"; break;

                                case 25: control_.Text = "661"; break;
                                case 26: control_.Text = "662"; break;
                                case 27: control_.Text = "663"; break;
                                case 28: control_.Text = "664"; break;
                                case 29: control_.Text = "665"; break;

                            }
                            control_.Visible = true;

                        }
                        break;
                    //=== 复式显示
                    case 1:
                        chk_.Visible = false;
                        // The radio boxes were already hidden at the top; in this case the dare
                        // rows take their place.
                        for (int i = 0; i < 30; i++)
                        {
                            control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkRadioButton" + i, true));
                            control_.Visible = false;
                        }
                        control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true));
                        control_.Visible = true;
                        control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true));
                        control_.Visible = true;

                        for (int i = 0; i < 6; i++)
                        {
                            control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkDareFirst" + i, true));
                            // chkDareFirst captions become the doubled digit, so i = 2 gives "33".
                            // chkDareSecond captions are left unchanged.
                            control_.Text = (i + 1).ToString() + (i + 1).ToString();
                            control_.Visible = true;

                            control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkDareSecond" + i, true));
                            control_.Visible = true;
                        }

                        break;
                    //=== 复选显示
                    case 2:
                        chk_.Visible = true;

                        control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true));
                        control_.Visible = false;
                        control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true));
                        control_.Visible = false;

                        for (int i = 0; i < 6; i++)
                        {
                            control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkDareFirst" + i, true));
                            control_.Visible = false;

                            control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkDareSecond" + i, true));
                            control_.Visible = false;
                        }

                        // Reuses boxes 0–5 as the six pairs "11" to "66", again moving box 0 to
                        // (135, 35), and then hides 6–29. The "单式" case writes three-digit
                        // captions into the same boxes, so the captions reflect whichever layout
                        // ran last.
                        for (int i = 0; i < 6; i++)
                        {
                            control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkRadioButton" + i, true));
                            switch (i)
                            {
                                case 0: control_.Location = new Point(135, 35); control_.Text = "11"; break;
                                case 1: control_.Text = "22"; break;
                                case 2: control_.Text = "33"; break;
                                case 3: control_.Text = "44"; break;
                                case 4: control_.Text = "55"; break;
                                case 5: control_.Text = "66"; break;

                            }
                            control_.Visible = true;

                        }
                        for (int i = 6; i < 30; i++)
                        {
                            control_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkRadioButton" + i, true));
                            control_.Visible = false;
                        }
                        break;
                }
            }


            /// <summary>
            /// 显示输入框
            /// </summary>
            /// <param name="moveY"></param>
            /// <param name="flag">0：单式/复选，1：复式</param>
            private void ShowAndHideNumericUpDown(int moveY, int flag)
            {
                NumericUpDown numericUpDown_ = null;
                // Flags 0 and 2 show one spinner at y 58 + moveY and hide the second. Flag 1 shows
                // both, 55 pixels apart, at 3 + moveY and 58 + moveY. Any other flag changes
                // nothing.
                switch (flag)
                {
                    case 0:
                    case 2:
                        numericUpDown_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("nudRandNumber0", true)) as NumericUpDown;
                        numericUpDown_.Location = new Point(7, 58 + moveY);
                        numericUpDown_.Visible = true;
                        numericUpDown_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("nudRandNumber1", true)) as NumericUpDown;
                        numericUpDown_.Visible = false;
                        break;
                    case 1:
                        numericUpDown_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("nudRandNumber0", true)) as NumericUpDown;
                        numericUpDown_.Location = new Point(7, 3 + moveY);
                        numericUpDown_.Visible = true;
                        numericUpDown_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("nudRandNumber1", true)) as NumericUpDown;
                        numericUpDown_.Location = new Point(7, 58 + moveY);
                        numericUpDown_.Visible = true;
                        break;
                }
            }


            /// <summary>
            /// 按钮移位置
            /// </summary>
            /// <param name="moveY"></param>
            private void MoveButton(int moveY)
            {
                Button btnRefreshRandNumber_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true)) as Button;
                // Keeps the button 20 pixels below the note-count label, which sits at 95 + moveY.
                btnRefreshRandNumber_.Location = new Point(215, 115 + moveY);

            }
            /// <summary>
            /// 文本框移位置
            /// </summary>
            /// <param name="moveY"></param>
            private void MoveRichtextBox(int moveY)
            {
                RichTextBox rtfPreNumber_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("rtfPreviewNumber", true)) as RichTextBox;
                // Keeps the preview box 25 pixels below the preview label, which sits at 120 +
                // moveY.
                rtfPreNumber_.Location = new Point(8, 145 + moveY);
            }

            /// <summary>
            /// 清除内容
            /// </summary>
            private void ClearContent()
            {
                // Resets the note counter text and the preview box, then unchecks the added-value
                // and radio-button groups. The chkNumber and dare boxes are not touched here.
                Label labNotNumberCount_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("labNoteNumberCount", true)) as Label;
                RichTextBox rtfPreNumber_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("rtfPreviewNumber", true)) as RichTextBox;
                labNotNumberCount_.Text = "0 注";
                rtfPreNumber_.Text = "";

                CheckBox chkAddedValueAllSelect_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true)) as CheckBox;
                // Changing Checked raises CheckedChanged on any box that was checked, so handlers
                // attached to these boxes run during the reset.
                chkAddedValueAllSelect_.Checked = false;
                for (int i = 0; i < 20; i++)
                {
                    chkAddedValueAllSelect_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkAddedValue" + i, true)) as CheckBox;
                    chkAddedValueAllSelect_.Checked = false;
                }
                chkAddedValueAllSelect_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true)) as CheckBox;
                chkAddedValueAllSelect_.Checked = false;
                for (int i = 0; i < 30; i++)
                {
                    chkAddedValueAllSelect_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("chkRadioButton" + i, true)) as CheckBox;
                    chkAddedValueAllSelect_.Checked = false;
                }

            }
            #endregion
        }



        #endregion

        #region 游戏事件工厂类---红黑
        public partial class K3RandNumberColor : iPlayClass
        {
            /// <summary>
            /// Form searched by name for every control this class touches; it is set once in the
            /// constructor.
            /// </summary>
            MainForm m_oMainFormObject;

            public K3RandNumberColor(MainForm p_oMainFormobject)
            {
                // This group sets play type 0 first and fills the sub-play list directly from the
                // header's menu entry. It subscribes StartLayout with += only, so each instance
                // built on the same form adds its own subscription.
                m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlayHeader_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("cboPlayHeader", true)) as ComboBox;
                ComboBox cboPlayTypes_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("cboPlayTypes", true)) as ComboBox;
                ComboBox cboPlayDenomination_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("cboPlayDenomination", true)) as ComboBox;

                List<string> p_oplayDenominationList = new List<string>();

                // Collects the app_methodname of each realdata item under the first menu entry
                // whose title contains the header combo's selected text.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    p_oplayDenominationList.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] cboPlayDenominationStr_ = p_oplayDenominationList.ToArray();


                // Setting play type 0 may raise SelectedIndexChanged on that combo. Any handlers
                // attached to it run before the sub-play list below is built.
                cboPlayTypes_.SelectedIndex = 0;
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(cboPlayDenominationStr_);

                //===================事件变更
                cboPlayDenomination_.SelectedIndexChanged += this.StartLayout;

                // Items.Clear has reset the selection, so index 0 counts as a change and raises
                // StartLayout for the first sub-play.
                cboPlayDenomination_.SelectedIndex = 0;
            }

            // //玩法功能按钮特效
            public void PlayDenomination()
            {
                // Same hooking as the other group, with a red-play strategy as the default when
                // the static slot is empty.
                Button btnRefreshRandNumber_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true)) as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new K3RandNumberRedPlay(m_oMainFormObject);
                }
                btnRefreshRandNumber_.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }


            /// <summary>
            /// 策略选择
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            #region 事件
            /// <summary>
            /// 布局
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                // Mirrors the other group's layout pass, but with two sub-plays and without
                // touching the dare checkboxes.
                ComboBox cboPlayDenomination_ = sender as ComboBox;
                Button btnRefreshRandNumber_ = Enumerable.FirstOrDefault(m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true)) as Button;

                // Unhooks the outgoing strategy before it is replaced, so that PlayDenomination
                // leaves only the new one attached.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber_.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                // Both cases use -15, so the lower controls shift up 15 pixels whichever one is
                // chosen. Text that matches no case leaves 0 and keeps the previous strategy.
                int moveY_ = 0;
                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    // "全红" uses board layout 0 and the red strategy; "全黑" below uses layout 1 and
                    // the black strategy.
                    case "全红":
                        //=== 数据盘的显示与隐藏
                        ShowAndHideBar(0);

                        //=== 下面控件上移
                        moveY_ = -15;

                        //=== 产生策略
                        ChoiceStrategy(new K3RandNumberRedPlay(m_oMainFormObject));

                        break;
                    case "全黑":
                        //=== 数据盘的显示与隐藏
                        ShowAndHideBar(1);

                        //=== 下面控件上移
                        moveY_ = -15;

                        //=== 产生策略
                        ChoiceStrategy(new K3RandNumberBlackPlay(m_oMainFormObject));

                        break;
                }

                //=== lab显示与修改
                ShowAndModifyLabel(moveY_);

                //=== 显示输入框
                ShowAndHideNumericUpDown(moveY_);

                //=== 按钮移位置
                MoveButton(moveY_);

                //=== 文本框移位置
                MoveRichtextBox(moveY_);

                //=== 清除内容
                ClearContent();

                //=== 玩法功能按钮特效
                PlayDenomination();

                //====油水出入
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                // As in the other group, the save handler is re-added after the strategy so it
                // runs last on each click. The removal before it keeps a single subscription.
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }
            #endregion
        }



        #endregion
    }
}
