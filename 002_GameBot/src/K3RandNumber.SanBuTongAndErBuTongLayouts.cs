/*
 * Builds and switches the WinForms betting panel for two play groups, K3RandNumberSanBuTong and
 * K3RandNumberErBuTong, finding every control by name on the shared MainForm instead of keeping
 * references. Each constructor fills the denomination combo box from the BetData.Instance menu
 * entry whose title matches the selected header, hooks its StartLayout to that combo box and
 * selects the first entry, so a layout is applied at once. StartLayout first unhooks the handlers
 * tied to the current static strategy objects on MainForm. It then shows, labels and moves
 * controls for the chosen sub-play, swaps in a new strategy and re-attaches that strategy's
 * Execute to two buttons. The static fields MainForm.m_I_PlayGameStrategy,
 * m_I_DareCodeCheckedChanged and m_I_DragCodeValueChange are the state these steps share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;


namespace GameBot
{
    //快3《独一无二》
    partial class K3RandNumber
    {
        /// <summary>
        /// 《三不同号》
        /// </summary>
        public partial class K3RandNumberSanBuTong : iPlayClass
        {
            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="p_oMainFormobject">主窗体所有对象</param>
            public K3RandNumberSanBuTong(MainForm p_oMainFormobject)
            {
                // The form is kept so that every later method can look up controls by name through
                // Controls.Find with searchAllChildren set to true, which also returns matches
                // inside nested panels.
                m_oMainFormObject = p_oMainFormobject;

                // Each lookup takes the first match and casts it with as, so a missing control or
                // a control of another type gives null here and fails on first use.
                var cboPlayHeader_0 = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                var cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                var cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> l_oK3Types = new List<string>();
                // The list holds the app_methodname of every realdata item under the first
                // app_menu entry whose title contains the header's selected text; the search is
                // repeated for every bound check and every read, so a menu with 3 sub-plays runs
                // it 7 times (4 bound checks plus 3 reads).
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_0.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    l_oK3Types.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_0.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] l_oK3s = l_oK3Types.ToArray();

                // Resets the play-type combo box to its first item before the denomination list is
                // rebuilt.
                cboPlayTypes.SelectedIndex = 0;

                // Items.Clear leaves SelectedIndex at -1, so setting it to 0 below is a real
                // change and raises SelectedIndexChanged.
                cboPlayDenomination.Items.Clear();
                cboPlayDenomination.Items.AddRange(l_oK3s);
                // The handler is attached before the index is set so that the first sub-play's
                // layout runs during construction; each new K3RandNumberSanBuTong adds another
                // handler to this combo box.
                cboPlayDenomination.SelectedIndexChanged += new EventHandler(this.StartLayout);
                cboPlayDenomination.SelectedIndex = 0;
            }
            /// <summary>
            /// 投注具体细类
            /// </summary>
            public void PlayDenomination()
            {
                // Attaches the current strategy's Execute to both the refresh button and the
                // save-program button; if no strategy has been chosen yet, a
                // K3RandNumberSanBuTongSinglePlay is created first and stored in the shared static
                // field.
                var btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new K3RandNumberSanBuTongSinglePlay(m_oMainFormObject);
                }
                // WinForms runs handlers in the order they were added, so Execute goes onto the
                // save button ahead of the save-program handler that StartLayout re-adds
                // afterwards.
                btnRefreshRandNumber_.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }
            /// <summary>
            /// 选择玩法策略
            /// </summary>
            /// <param name="p_I_PlayStrategy">玩法策略</param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only the static field changes here; wiring the buttons is left to
                // PlayDenomination, which StartLayout calls after the layout switch.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy; //选择玩法模式
            }
            /// <summary>
            /// 投注板布局
            /// </summary>
            /// <param name="sender">事件对象</param>
            /// <param name="e">参数</param>
            private void StartLayout(object sender, EventArgs e)
            {
                // The sender is the denomination combo box that raised SelectedIndexChanged, and
                // its selected text picks the layout below.
                ComboBox l_cboDenomination = sender as ComboBox;
                var btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                var nudRandNumber0_ = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                //投注开始前点击“确定按钮”应该事先清除掉选择号码栏所有事件
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    // Removing with a new delegate works because delegates compare by target
                    // object and method, so this matches the handler added in PlayDenomination
                    // while the static strategy is still the same object; it must run before
                    // ChoiceStrategy replaces that object, or the old Execute would stay attached
                    // and run next to the new one.
                    btnRefreshRandNumber_.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }

                CheckBox l_chkDareCode;
                // Unhooks the shared check-changed handler from the six first-row and six
                // second-row dare checkboxes, chkDareFirst0 to 5 and chkDareSecond0 to 5; removing
                // a handler that is not attached does nothing.
                if (MainForm.m_I_DareCodeCheckedChanged != null)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        l_chkDareCode = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                        l_chkDareCode.CheckedChanged -= new EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);
                        l_chkDareCode = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                        l_chkDareCode.CheckedChanged -= new EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);
                    }
                }
                if (MainForm.m_I_DragCodeValueChange != null)
                {
                    // Drops the old ValueChanged handler from nudRandNumber0 so that only the "胆拖"
                    // branch below attaches one again.
                    nudRandNumber0_.ValueChanged -= new EventHandler(MainForm.m_I_DragCodeValueChange.nudRandNumber_ValueChanged);
                }

                // The offset is added to fixed base Y values in MoveButton (115) and
                // MoveRichtextBox (145); for an item that matches no case it stays 0, and the
                // previous control layout and strategy remain.
                int moveButtonY = 0; //确定按钮偏移值
                //具体玩法布局
                switch (l_cboDenomination.SelectedItem.ToString())
                {
                    // "单选" shows 20 fixed number combinations, with the button at Y 205 and the
                    // preview box at Y 235.
                    case "单选":
                        this.ShowAndHideBar(0);      //显示和隐藏选号区按钮
                        this.ShowAndHideNumericUpDown(0);  //显示和隐藏选定号码
                        this.ShowAndModifyLabel(0); //显示选定内容
                        moveButtonY = 90;
                        // Each layout makes a new strategy object; ChoiceStrategy only stores it,
                        // and the previous one was unhooked above.
                        this.ChoiceStrategy(new K3RandNumberSanBuTongSinglePlay(m_oMainFormObject));
                        break;
                    // "复选" shows six single numbers, with the button at Y 100 and the preview box
                    // at Y 130.
                    case "复选":
                        this.ShowAndHideBar(1);
                        this.ShowAndHideNumericUpDown(1);
                        this.ShowAndModifyLabel(1);
                        moveButtonY = -15;
                        this.ChoiceStrategy(new K3RandNumberSanBuTongComplexPlay(m_oMainFormObject));
                        break;
                    // "胆拖" shows two rows of dare checkboxes, with the button at Y 175 and the
                    // preview box at Y 205.
                    case "胆拖":
                        this.ShowAndHideBar(2);
                        this.ShowAndHideNumericUpDown(2);
                        this.ShowAndModifyLabel(2);
                        moveButtonY = 60;
                        // The ValueChanged handler on nudRandNumber0 belongs to its own
                        // K3RandNumberSanBuTongDarePlay instance, a different object from the one
                        // made the play strategy two lines below.
                        MainForm.m_I_DragCodeValueChange = new K3RandNumberSanBuTongDarePlay(m_oMainFormObject);
                        nudRandNumber0_.ValueChanged += new EventHandler(MainForm.m_I_DragCodeValueChange.nudRandNumber_ValueChanged);
                        this.ChoiceStrategy(new K3RandNumberSanBuTongDarePlay(m_oMainFormObject));
                        break;
                }
                this.MoveButton(moveButtonY);       //确认按钮Y轴位置移动
                this.MoveRichtextBox(moveButtonY);  //预览号码Y轴位置移动
                // Clearing runs after the new strategy is stored but before its Execute is
                // attached to the buttons.
                this.ClearContent();                //清除面板内容
                this.PlayDenomination();
                // Removing before re-adding stops repeated layout switches from stacking extra
                // copies, and it moves this handler to the end of the invocation list, after the
                // strategy's Execute that PlayDenomination has just added.
                m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);//保存方案按钮
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            }
            /// <summary>
            /// 隐藏和显示相应的标签
            /// </summary>
            /// <param name="flag">布局标识</param>
            private void ShowAndModifyLabel(int flag)
            {
                var labNumber = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                var labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                var labPreviewNumber = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                // labNumber is hidden in every layout, even for a flag that matches no case.
                labNumber.Visible = false;

                var labDareFirst = m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label;
                var labDareSecond = m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;

                // Flag 0 puts the count label at Y 185 and the preview label at 210, flag 1 at 80
                // and 105, and flag 2 at 155 and 180, always 25 pixels apart; only flag 2 shows
                // the dare labels and sets their texts.
                switch (flag)
                {
                    case 0:
                        labNoteNumberCount.Location = new Point(8, 185);   //注数
                        labPreviewNumber.Location = new Point(8, 210);    //预览
                        labDareFirst.Visible = false;
                        labDareSecond.Visible = false;
                        break;
                    case 1:
                        labNoteNumberCount.Location = new Point(8, 80);    //注数
                        labPreviewNumber.Location = new Point(8, 105);    //预览
                        labDareFirst.Visible = false;
                        labDareSecond.Visible = false;
                        break;
                    case 2:
                        labNoteNumberCount.Location = new Point(8, 155);    //注数
                        labPreviewNumber.Location = new Point(8, 180);    //预览
                        labDareFirst.Visible = true;
                        labDareFirst.Text = "胆码";
                        labDareSecond.Visible = true;
                        labDareSecond.Text = "拖码";
                        break;
                }
            }
            /// <summary>
            /// 显示和隐藏选号区按钮
            /// </summary>
            /// <param name="flag">隐藏或显示标识</param>
            private void ShowAndHideBar(int flag)
            {
                // Starts from a hidden state: both all-select boxes, chkNumber0 to 5 and
                // chkAddedValue0 to 19 are hidden for every flag and never shown again here, so
                // only the controls switched on below appear.
                var chkNumberAllSelect = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkNumberAllSelect.Visible = false;
                var chkAddedValueAllSelect = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkAddedValueAllSelect.Visible = false;
                for (int i = 0; i < 6; i++)
                {
                    var chkNumber = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkNumber.Visible = false;
                }
                for (int i = 0; i < 20; i++)
                {
                    var chkAddedValue = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkAddedValue.Visible = false;
                }
                // chkRadioButton0 to 29 are shared by the first two layouts; each branch relabels
                // the boxes it uses and hides the rest.
                var chkRadioButtonAllSelect = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                switch (flag)
                {
                    case 0:    //单选号码栏
                        chkRadioButtonAllSelect.Visible = true;
                        // The 20 texts are every way to pick three different numbers from 1 to 6,
                        // each written in ascending order and listed in lexical order, which is
                        // why exactly 20 boxes are used: 6·5·4 / (3·2·1) = 20.
                        for (int i = 0; i < 20; i++)
                        {
                            var chkRadioButton = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    chkRadioButton.Text = "123"; break;
                                case 1:
                                    chkRadioButton.Text = "124"; break;
                                case 2:
                                    chkRadioButton.Text = "125"; break;
                                case 3:
                                    chkRadioButton.Text = "126"; break;
                                case 4:
                                    chkRadioButton.Text = "134"; break;
                                case 5:
                                    chkRadioButton.Text = "135"; break;
                                case 6:
                                    chkRadioButton.Text = "136"; break;
                                case 7:
                                    chkRadioButton.Text = "145"; break;
                                case 8:
                                    chkRadioButton.Text = "146"; break;
                                case 9:
                                    chkRadioButton.Text = "156"; break;
                                case 10:
                                    chkRadioButton.Text = "234"; break;
                                case 11:
                                    chkRadioButton.Text = "235"; break;
                                case 12:
                                    chkRadioButton.Text = "236"; break;
                                case 13:
                                    chkRadioButton.Text = "245"; break;
                                case 14:
                                    chkRadioButton.Text = "246"; break;
                                case 15:
                                    chkRadioButton.Text = "256"; break;
                                case 16:
                                    chkRadioButton.Text = "345"; break;
                                case 17:
                                    chkRadioButton.Text = "346"; break;
                                case 18:
                                    chkRadioButton.Text = "356"; break;
                                case 19:
                                    chkRadioButton.Text = "456"; break;
                            }
                            chkRadioButton.Visible = true;
                        }
                        // chkRadioButton20 to 29 are hidden here, along with both dare all-select
                        // boxes and all twelve dare checkboxes.
                        for (int i = 20; i < 30; i++)
                        {
                            var chkRadioButton = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            chkRadioButton.Visible = false;
                        }
                        var chkDareFirstAllSelect = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                        chkDareFirstAllSelect.Visible = false;
                        var chkDareSecondAllSelect = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                        chkDareSecondAllSelect.Visible = false;
                        for (int i = 0; i < 6; i++)
                        {
                            var chkDareCode1 = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                            chkDareCode1.Visible = false;
                            var chkDareCode2 = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                            chkDareCode2.Visible = false;
                        }
                        break;
                    case 1:    //复选号码栏
                        chkRadioButtonAllSelect.Visible = true;
                        // Reuses chkRadioButton0 to 5 as the single numbers 1 to 6;
                        // chkRadioButton6 to 29 are hidden, including 6 to 19, which the "单选"
                        // layout labels.
                        for (int i = 0; i < 6; i++)
                        {
                            var chkRadioButton = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    chkRadioButton.Text = "1";
                                    break;
                                case 1:
                                    chkRadioButton.Text = "2";
                                    break;
                                case 2:
                                    chkRadioButton.Text = "3";
                                    break;
                                case 3:
                                    chkRadioButton.Text = "4";
                                    break;
                                case 4:
                                    chkRadioButton.Text = "5";
                                    break;
                                case 5:
                                    chkRadioButton.Text = "6";
                                    break;
                            }
                            chkRadioButton.Visible = true;
                        }
                        for (int i = 6; i < 30; i++)
                        {
                            var chkRadioButton = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            chkRadioButton.Visible = false;
                        }
                        var chkDareFirstAllSelect0 = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                        chkDareFirstAllSelect0.Visible = false;
                        var chkDareSecondAllSelect0 = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                        chkDareSecondAllSelect0.Visible = false;
                        for (int i = 0; i < 6; i++)
                        {
                            var chkDareCode1 = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                            chkDareCode1.Visible = false;
                            var chkDareCode2 = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                            chkDareCode2.Visible = false;
                        }
                        break;
                    case 2:    //胆拖号码栏
                        chkRadioButtonAllSelect.Visible = false;
                        // The dare layout uses none of the 30 shared checkboxes, so all of them
                        // are hidden.
                        for (int i = 0; i < 30; i++)
                        {
                            var chkRadioButton = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            chkRadioButton.Visible = false;
                        }
                        var chkDareFirstAllSelect1 = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                        chkDareFirstAllSelect1.Visible = false;
                        var chkDareSecondAllSelect1 = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                        // Of the two dare all-select boxes, only the second-row one is shown.
                        chkDareSecondAllSelect1.Visible = true;
                        for (int i = 0; i < 6; i++)
                        {
                            var chkDareCode1 = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                            // First-row boxes get the texts 1 to 6 from i + 1; second-row texts
                            // are not set here.
                            chkDareCode1.Text = (i + 1).ToString();
                            chkDareCode1.Visible = true;
                            var chkDareCode2 = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                            chkDareCode2.Visible = true;
                        }
                        break;
                }
            }
            /// <summary>
            /// 显示选定号码
            /// </summary>
            /// <param name="flag">标识</param>
            private void ShowAndHideNumericUpDown(int flag)
            {
                switch (flag)
                {
                    // nudRandNumber0 is shown in every layout and only moved; nudRandNumber1 is
                    // visible only in the dare layout, at (3, 106) below nudRandNumber0 at (3,
                    // 55).
                    case 0:    //单选显示号码选形框
                        var nudRandNumber_0 = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                        nudRandNumber_0.Location = new Point(7, 148);
                        nudRandNumber_0.Visible = true;
                        var nudRandNumber_1 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                        nudRandNumber_1.Visible = false;
                        break;
                    case 1:    //复选显示号码选形框
                        var nudRandNumber_2 = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                        nudRandNumber_2.Location = new Point(7, 43);
                        nudRandNumber_2.Visible = true;
                        var nudRandNumber_3 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                        nudRandNumber_3.Visible = false;
                        break;
                    case 2:    //胆拖显示号码选形框
                        var nudRandNumber_4 = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                        nudRandNumber_4.Location = new Point(3, 55);
                        nudRandNumber_4.Visible = true;
                        var nudRandNumber_5 = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                        nudRandNumber_5.Location = new Point(3, 106);
                        nudRandNumber_5.Visible = true;
                        break;
                }
            }
            /// <summary>
            /// 确定按钮Y轴偏移值
            /// </summary>
            /// <param name="moveY">偏移值</param>
            private void MoveButton(int moveY)
            {
                var btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // X stays at 215; only Y follows the offset passed in by StartLayout.
                btnRefreshRandNumber_.Location = new Point(215, 115 + moveY);
            }
            /// <summary>
            /// 预览框位于标签上方
            /// </summary>
            /// <param name="moveY">偏移值Y坐标</param>
            private void MoveRichtextBox(int moveY)
            {
                var rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // The preview box keeps X at 8 and sits 30 pixels below the button for the same
                // offset; for example, offset 90 gives 205 for the button and 235 here.
                rtfPreviewNumber_.Location = new Point(8, 145 + moveY);
            }
            /// <summary>
            /// 清除内容
            /// </summary>
            private void ClearContent()
            {
                var labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                var rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // Resets the note count text and empties the preview so that nothing from the
                // previous sub-play remains.
                labNoteNumberCount_.Text = "0 注";
                rtfPreviewNumber_.Text = "";
                var chkAddedValueAllSelect = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkAddedValueAllSelect.Checked = false;
                // Setting Checked to false raises CheckedChanged only for boxes that were checked;
                // the dare checkboxes and the nudRandNumber values are not reset here.
                for (int i = 0; i < 20; i++)
                {
                    var chkAddedValue = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkAddedValue.Checked = false;
                }
                var chkRadioButtonAllSelect = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                chkRadioButtonAllSelect.Checked = false;
                // All 30 shared checkboxes are cleared, including those the new layout hides.
                for (int i = 0; i < 30; i++)
                {
                    var chkRadioButton = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                    chkRadioButton.Checked = false;
                }
            }
        }
        /// <summary>
        /// 《二不同号》
        /// </summary>
        public partial class K3RandNumberErBuTong : iPlayClass
        {
            /// <summary>
            /// Shared form reference used for every Controls.Find lookup in this class.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="p_oMainFormobject">主窗体所有对象</param>
            public K3RandNumberErBuTong(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                // Same menu lookup and combo-box setup as in K3RandNumberSanBuTong: the
                // denomination combo box is refilled from the matching app_menu entry, and
                // selecting index 0 after Clear raises SelectedIndexChanged, which is hooked to
                // this class's StartLayout.
                var cboPlayHeader_0 = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                var cboPlayTypes = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                var cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> l_oK3Types = new List<string>();
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_0.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    l_oK3Types.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_0.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] l_oK3s = l_oK3Types.ToArray();

                cboPlayTypes.SelectedIndex = 0;

                cboPlayDenomination.Items.Clear();
                cboPlayDenomination.Items.AddRange(l_oK3s);
                cboPlayDenomination.SelectedIndexChanged += new EventHandler(this.StartLayout);
                cboPlayDenomination.SelectedIndex = 0;
            }
            public void PlayDenomination()
            {
                var btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // As in the other class, a first call with no chosen strategy stores a
                // K3RandNumberErBuTongSinglePlay in the shared static field, which both classes
                // read.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new K3RandNumberErBuTongSinglePlay(m_oMainFormObject);
                }
                // Both buttons get the strategy's Execute, so a later caller must remove the
                // handlers with the same strategy object before replacing it, as StartLayout does
                // in K3RandNumberSanBuTong.
                btnRefreshRandNumber_.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Replaces the strategy shared by both classes; handlers already attached to the
                // buttons keep pointing at the previous object.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy; //选择玩法模式
            }
        }
    }
}
