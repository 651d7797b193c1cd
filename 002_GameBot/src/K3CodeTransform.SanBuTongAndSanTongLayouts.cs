/*
 * Rebuilds the shared betting panel on MainForm when the play type changes between 单选, 复选 and 胆拖.
 * StartLayout is the entry point. It first detaches the button, grid and checkbox handlers wired
 * for the previous type. The layout helpers then show the checkboxes that type uses and shift the
 * rows below them by a vertical offset chosen per type. New handler objects are stored in the
 * static MainForm fields, ClearContent resets the inputs, and PlayDenomination attaches the chosen
 * strategy's Execute to the add and edit buttons. Every control is looked up by name with a
 * recursive Controls.Find on each call rather than kept in a field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Windows;
using System.Drawing;
using System.Management;
using System.Management.Instrumentation;

namespace GameBot
{
    partial class K3CodeTransform
    {
        public partial class K3CodeTransformSanBuTong : iPlayClass
        {
            /// <summary>
            /// Handles a play-type change, and the order of its steps matters. The old strategy and
            /// handlers have to be detached while the fields still refer to them, before the switch
            /// replaces them with new objects. The offsets passed to the layout helpers are 90 for
            /// 单选, 0 for 复选 and 60 for 胆拖. For 单选, for example, the button row lands at y = 220 +
            /// 90 = 310.
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                ComboBox cboPlayTypes_ = sender as ComboBox;
                //修改元素位置
                Button btnAddCodeRotationNumber_ = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber_ = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                DataGridView dgvCodeRotationNumberList_ = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Removing the old Execute keeps the add and edit buttons from calling two
                // strategies once PlayDenomination subscribes the new one. Removing a delegate
                // that was never added does nothing.
                if(m_I_PlayStrategy != null)
                {
                    btnAddCodeRotationNumber_.Click -= m_I_PlayStrategy.Execute;
                    btnEditCodeRotationNumber_.Click -= m_I_PlayStrategy.Execute;
                }

                // The static dare handler field keeps its last value after the type leaves 胆拖, so
                // this loop also runs on later switches. It covers the 12 boxes chkDareFirst0..5
                // and chkDareSecond0..5.
                if(MainForm.m_I_DareCodeCheckedChanged != null)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        CheckBox chkDareCode_ = this.m_oMainFormObject.Controls.Find($"chkDareFirst{i}", true).FirstOrDefault() as CheckBox;
                        chkDareCode_.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                        chkDareCode_ = this.m_oMainFormObject.Controls.Find($"chkDareSecond{i}", true).FirstOrDefault() as CheckBox;
                        chkDareCode_.CheckedChanged -= MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                    }
                }
                if(MainForm.m_I_CodeTransformCellClick != null)
                {
                    // Detached before MainForm.m_I_CodeTransformCellClick is replaced, because
                    // after that the old delegate could no longer be named for removal.
                    dgvCodeRotationNumberList_.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }
                // The text switched on here comes from the sender. ShowAndModifyLabel reads
                // cboPlayDenomination by name instead, so the two agree only when that combo box
                // raised the event.
                switch (cboPlayTypes_.SelectedItem.ToString())
                {
                    case "单选":                        
                        ShowAndHideBar(0);
                        MoveButton(90);
                        MoveComboBox(90);
                        ShowAndModifyLabel(90);

                        // Each case creates separate instances of the play class: one becomes the
                        // grid's cell-click handler and another becomes the strategy for the
                        // buttons.
                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformSanBuTongSinglePlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformSanBuTongSinglePlay(m_oMainFormObject));
                        break;
                    case "复选":                        
                        ShowAndHideBar(1);
                        MoveButton(0);
                        MoveComboBox(0);
                        ShowAndModifyLabel(0);

                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformSanBuTongComplexPlay(m_oMainFormObject);
                        ChoiceStrategy(new K3CodeTransformSanBuTongComplexPlay(m_oMainFormObject));
                        break;
                    case "胆拖":                        
                        ShowAndHideBar(2);
                        MoveButton(60);
                        MoveComboBox(60);
                        ShowAndModifyLabel(60);

                        MainForm.m_I_CodeTransformCellClick = new K3CodeTransformSanBuTongDarePlay(m_oMainFormObject);
                        // Kept in the static field so that the next StartLayout call can detach it
                        // from the 12 dare boxes before a new type is laid out. It is a third
                        // instance, separate from the cell-click handler and from the strategy.
                        MainForm.m_I_DareCodeCheckedChanged = new K3CodeTransformSanBuTongDarePlay(m_oMainFormObject);
                        // Subscribes the same handler object to both rows of six dare boxes, so
                        // ticks in the first and second row reach one object.
                        for (int i = 0; i < 6; i++)
                        {
                            CheckBox chkDareCodeFirst_ = this.m_oMainFormObject.Controls.Find($"chkDareFirst{i}", true).FirstOrDefault() as CheckBox;
                            chkDareCodeFirst_.CheckedChanged += MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                            CheckBox chkDareCodeSecond_ = this.m_oMainFormObject.Controls.Find($"chkDareSecond{i}", true).FirstOrDefault() as CheckBox;
                            chkDareCodeSecond_.CheckedChanged += MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged;
                        }
                        ChoiceStrategy(new K3CodeTransformSanBuTongDarePlay(m_oMainFormObject));
                        break;
                }
                // Attached after the switch for every case. If the text matched none of the cases,
                // the field still holds the previous object, and that object is attached again.
                dgvCodeRotationNumberList_.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                // The dare handlers hooked above are already attached when ClearContent unchecks
                // the dare boxes, so they receive CheckedChanged for any box that was ticked. The
                // count reset on the next line comes after this, so it overwrites any change made
                // to the count during the clear.
                ClearContent();
                // No dare box is ticked after the clear, so the shared dare count starts again.
                s_iCurrentlyCount = 0;
                // Runs after ChoiceStrategy, so it subscribes the strategy that was just chosen
                // rather than the old one.
                PlayDenomination();
            }
            /// <summary>
            /// 修改号码label位置、玩法类型
            /// </summary>
            /// <param name="moveY_"></param>
            private void ShowAndModifyLabel(int moveY_)
            {
                //号码label
                Label labNumber_ = this.m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                // The number label is hidden for all three play types.
                labNumber_.Visible = false;
                //次数label
                Label labTimesVoteInfo_ = this.m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                //投注号码label
                Label labPlayHeader_ = this.m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;
                //玩法label
                Label labPlayName_ = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                //直选 变码label
                Label labChangeNumberRule_ = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                // Rows are placed relative to labPlayName and sit 30 pixels apart (308 and 338).
                // Each label is 5 pixels below the combo box that MoveComboBox puts on the same
                // row (303 against 308), so both helpers must get the same moveY_. With moveY_ 60,
                // for example, this label sits at labPlayName.Y + 368.
                labChangeNumberRule_.Location = new Point(labPlayName_.Location.X + 4, labPlayName_.Location.Y + 308 + moveY_);
                //倍投方式label
                Label labDoubleMode_ = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                labDoubleMode_.Location = new Point(labPlayName_.Location.X + 4, labPlayName_.Location.Y + 338 + moveY_);
                //玩法选择cbo
                ComboBox cboPlayDenomination_ = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                //胆码拖码label
                Label labDareFirst_ = this.m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label;
                Label labDareSecond_ = this.m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;
                // Only 胆拖 shows the two dare labels and gives them their texts. 单选 and 复选 hide
                // them, and any other text leaves them as they were.
                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    case "单选":
                        labDareFirst_.Visible = false;
                        labDareSecond_.Visible = false;
                        break;
                    case "复选":
                        labDareFirst_.Visible = false;
                        labDareSecond_.Visible = false;
                        break;
                    case "胆拖":
                        labDareFirst_.Visible = true;
                        labDareFirst_.Text = "胆码";
                        labDareSecond_.Visible = true;
                        labDareSecond_.Text = "拖码";
                        break;
                }
            }
            /// <summary>
            /// 显示与隐藏全选、号码选项等方法
            /// </summary>
            /// <param name="flag"></param>
            private void ShowAndHideBar(int flag)
            {
                CheckBox chkDareControl_;
                //玩法选择cbo
                ComboBox cboPlayDenomination_ = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                // Everything before the switch runs for every flag: the number and added-value
                // boxes are hidden, the first-row dare all-select is unchecked, and the radio
                // all-select is shown. A flag outside 0 to 2 stops after these steps.
                CheckBox chkNumberAllSelect_ = this.m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkNumberAllSelect_.Visible = false;
                CheckBox chkAddedValueAllSelect_ = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkAddedValueAllSelect_.Visible = false;
                CheckBox chkDareFirstAllSelect_ = this.m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                chkDareFirstAllSelect_.Checked = false;
                for (int i = 0; i < 6; i++)
                {
                    CheckBox chkNumber_ = this.m_oMainFormObject.Controls.Find($"chkNumber{i}", true).FirstOrDefault() as CheckBox;
                    chkNumber_.Visible = false;
                }
                for (int i = 0; i < 20; i++)
                {
                    CheckBox chkAddedValue_ = this.m_oMainFormObject.Controls.Find($"chkAddedValue{i}", true).FirstOrDefault() as CheckBox;
                    chkAddedValue_.Visible = false;
                }
                CheckBox chkRadioButtonAllSelect_ = this.m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                chkRadioButtonAllSelect_.Visible = true;

                switch (flag)
                {
                    // Labels 20 buttons with every way to pick three different digits from 1 to 6
                    // (6·5·4 / 3! = 20), in ascending order. Index 0 becomes 123, index 9 becomes
                    // 156 and index 19 becomes 456.
                    case 0:
                        //号码单选
                        //全选
                        chkRadioButtonAllSelect_ = this.m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                        chkRadioButtonAllSelect_.Visible = true;
                        for (int i = 0; i < 20; i++)
                        {
                            // The variable named for the all-select box is reused here for each
                            // individual chkRadioButton{i}, so after the loop it no longer refers
                            // to the all-select box.
                            chkRadioButtonAllSelect_ = this.m_oMainFormObject.Controls.Find($"chkRadioButton{i}", true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    chkRadioButtonAllSelect_.Text = "123";
                                    break;
                                case 1:
                                    chkRadioButtonAllSelect_.Text = "124";
                                    break;
                                case 2:
                                    chkRadioButtonAllSelect_.Text = "125";
                                    break;
                                case 3:
                                    chkRadioButtonAllSelect_.Text = "126";
                                    break;
                                case 4:
                                    chkRadioButtonAllSelect_.Text = "134";
                                    break;
                                case 5:
                                    chkRadioButtonAllSelect_.Text = "135";
                                    break;
                                case 6:
                                    chkRadioButtonAllSelect_.Text = "136";
                                    break;
                                case 7:
                                    chkRadioButtonAllSelect_.Text = "145";
                                    break;
                                case 8:
                                    chkRadioButtonAllSelect_.Text = "146";
                                    break;
                                case 9:
                                    chkRadioButtonAllSelect_.Text = "156";
                                    break;
                                case 10:
                                    chkRadioButtonAllSelect_.Text = "234";
                                    break;
                                case 11:
                                    chkRadioButtonAllSelect_.Text = "235";
                                    break;
                                case 12:
                                    chkRadioButtonAllSelect_.Text = "236";
                                    break;
                                case 13:
                                    chkRadioButtonAllSelect_.Text = "245";
                                    break;
                                case 14:
                                    chkRadioButtonAllSelect_.Text = "246";
                                    break;
                                case 15:
                                    chkRadioButtonAllSelect_.Text = "256";
                                    break;
                                case 16:
                                    chkRadioButtonAllSelect_.Text = "345";
                                    break;
                                case 17:
                                    chkRadioButtonAllSelect_.Text = "346";
                                    break;
                                case 18:
                                    chkRadioButtonAllSelect_.Text = "356";
                                    break;
                                case 19:
                                    chkRadioButtonAllSelect_.Text = "456";
                                    break;
                            }
                            chkRadioButtonAllSelect_.Visible = true;
                        }
                        // Buttons 20 to 29 are hidden, so 30 chkRadioButton controls are expected
                        // on the form in all.
                        for (int i = 20; i < 30; i++)
                        {
                            chkRadioButtonAllSelect_ = this.m_oMainFormObject.Controls.Find($"chkRadioButton{i}", true).FirstOrDefault() as CheckBox;
                            chkRadioButtonAllSelect_.Visible = false;
                        }
                        // Single pick uses no dare boxes, so the second-row all-select and both
                        // rows of six are hidden.
                        chkDareControl_ = this.m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                        chkDareControl_.Visible = false;
                        for (int i = 0; i < 6; i++)
                        {
                            chkDareControl_ = this.m_oMainFormObject.Controls.Find($"chkDareFirst{i}", true).FirstOrDefault() as CheckBox;
                            chkDareControl_.Visible = false;
                            chkDareControl_ = this.m_oMainFormObject.Controls.Find($"chkDareSecond{i}", true).FirstOrDefault() as CheckBox;
                            chkDareControl_.Visible = false;
                        }
                        break;
                    case 1:
                        //是复式
                        chkRadioButtonAllSelect_ = this.m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                        chkRadioButtonAllSelect_.Visible = true;
                        // Multiple pick uses only the first six buttons, one per digit from 1 to
                        // 6, and hides buttons 6 to 29.
                        for (int i = 0; i < 6; i++)
                        {
                            chkRadioButtonAllSelect_ = this.m_oMainFormObject.Controls.Find($"chkRadioButton{i}", true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    chkRadioButtonAllSelect_.Text = "1";
                                    break;
                                case 1:
                                    chkRadioButtonAllSelect_.Text = "2";
                                    break;
                                case 2:
                                    chkRadioButtonAllSelect_.Text = "3";
                                    break;
                                case 3:
                                    chkRadioButtonAllSelect_.Text = "4";
                                    break;
                                case 4:
                                    chkRadioButtonAllSelect_.Text = "5";
                                    break;
                                case 5:
                                    chkRadioButtonAllSelect_.Text = "6";
                                    break;
                            }
                            chkRadioButtonAllSelect_.Visible = true;
                        }
                        for (int i = 6; i < 30; i++)
                        {
                            chkRadioButtonAllSelect_ = this.m_oMainFormObject.Controls.Find($"chkRadioButton{i}", true).FirstOrDefault() as CheckBox;
                            chkRadioButtonAllSelect_.Visible = false;
                        }
                        chkDareControl_ = this.m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                        chkDareControl_.Visible = false;
                        for (int i = 0; i < 6; i++)
                        {
                            chkDareControl_ = this.m_oMainFormObject.Controls.Find($"chkDareFirst{i}", true).FirstOrDefault() as CheckBox;
                            chkDareControl_.Visible = false;
                            chkDareControl_ = this.m_oMainFormObject.Controls.Find($"chkDareSecond{i}", true).FirstOrDefault() as CheckBox;
                            chkDareControl_.Visible = false;
                        }
                        break;
                    case 2:
                        //是胆拖
                        chkRadioButtonAllSelect_ = this.m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                        // The radio grid is replaced by two rows of six dare boxes. Only the first
                        // row gets digit labels here, and only the second row's all-select box is
                        // shown.
                        chkRadioButtonAllSelect_.Visible = false;
                        for (int i = 0; i < 30; i++)
                        {
                            chkRadioButtonAllSelect_ = this.m_oMainFormObject.Controls.Find($"chkRadioButton{i}", true).FirstOrDefault() as CheckBox;
                            chkRadioButtonAllSelect_.Visible = false;
                        }
                        chkDareControl_ = this.m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                        chkDareControl_.Visible = false;
                        chkDareControl_ = this.m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                        chkDareControl_.Visible = true;
                        for (int i = 0; i < 6; i++)
                        {
                            chkDareControl_ = this.m_oMainFormObject.Controls.Find($"chkDareFirst{i}", true).FirstOrDefault() as CheckBox;
                            // i + 1 turns indexes 0 to 5 into the texts 1 to 6.
                            chkDareControl_.Text = (i + 1).ToString();
                            chkDareControl_.Visible = true;
                            chkDareControl_ = this.m_oMainFormObject.Controls.Find($"chkDareSecond{i}", true).FirstOrDefault() as CheckBox;
                            chkDareControl_.Visible = true;
                        }
                        break;
                }
            }
            /// <summary>
            /// 移动按钮位置
            /// </summary>
            /// <param name="moveY_"></param>
            private void MoveButton(int moveY_)
            {
                Button btnAddCodeRotationNumber_ = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                // The four buttons share one row at y = 220 + moveY_, spaced 65 pixels apart
                // starting at x = 10 (10, 75, 140, 205). With moveY_ 0, used for 复选, the row sits
                // at 220.
                btnAddCodeRotationNumber_.Location = new Point(10, 220 + moveY_);
                Button btnEditCodeRotationNumber_ = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                btnEditCodeRotationNumber_.Location = new Point(75, 220 + moveY_);
                Button btnDeleteCodeRotationNumber_ = this.m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                btnDeleteCodeRotationNumber_.Location = new Point(140, 220 + moveY_);
                Button btnClearCodeRotationNumber_ = this.m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                btnClearCodeRotationNumber_.Location = new Point(205, 220 + moveY_);
            }
            /// <summary>
            /// 移动下拉选择框的位置
            /// </summary>
            /// <param name="moveY_"></param>
            private void MoveComboBox(int moveY_)
            {
                Label labPlayName_ = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;
                ComboBox cboBetChangeNumberRule_ = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                // Placed 70 pixels right of labPlayName and 5 pixels above the label that
                // ShowAndModifyLabel puts on the same row. The second combo box is 30 pixels
                // lower, matching the label spacing.
                cboBetChangeNumberRule_.Location = new Point(labPlayName_.Location.X + 70, labPlayName_.Location.Y + 303 + moveY_);
                ComboBox cboBetDoubleMode_ = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                cboBetDoubleMode_.Location = new Point(labPlayName_.Location.X + 70, labPlayName_.Location.Y + 333 + moveY_);
            }
            /// <summary>
            /// 改变panel大小
            /// </summary>
            private void ChangePanelSize()
            {
                // Sets a fixed size of 280 by 150, whatever the play type.
                Panel type_ = this.m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;
                type_.Size = new Size(280, 150);
            }
            private void ClearContent()
            {
                ComboBox cboBetChangeNumberRule_ = this.m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode_ = this.m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList_ = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Selecting index 0 needs each combo box to hold at least one item. It also raises
                // SelectedIndexChanged whenever the index actually changes.
                cboBetChangeNumberRule_.SelectedIndex = 0;
                cboBetDoubleMode_.SelectedIndex = 0;
                dgvCodeRotationNumberList_.Rows.Clear();

                // Unchecks each group's all-select box and its members: 20 added-value boxes, 30
                // radio buttons and the 12 dare boxes. chkDareFirstAllSelect is not touched here
                // because ShowAndHideBar, which runs earlier in StartLayout, unchecks it.
                CheckBox control_ = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                control_.Checked = false;
                for (int i = 0; i < 20; i++)
                {
                    control_ = this.m_oMainFormObject.Controls.Find($"chkAddedValue{i}", true).FirstOrDefault() as CheckBox;
                    control_.Checked = false;
                }
                control_ = this.m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                control_.Checked = false;
                for (int i = 0; i < 30; i++)
                {
                    control_ = this.m_oMainFormObject.Controls.Find($"chkRadioButton{i}", true).FirstOrDefault() as CheckBox;
                    control_.Checked = false;
                }
                control_ = this.m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                control_.Checked = false;
                for (int i = 0; i < 6; i++)
                {
                    control_ = this.m_oMainFormObject.Controls.Find($"chkDareFirst{i}", true).FirstOrDefault() as CheckBox;
                    control_.Checked = false;
                    control_ = this.m_oMainFormObject.Controls.Find($"chkDareSecond{i}", true).FirstOrDefault() as CheckBox;
                    control_.Checked = false;
                }
            }
        }
        public partial class K3CodeTransformSanTong : iPlayClass
        {
            /// <summary>
            /// 主窗口对象
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Fills cboPlayDenomination with the method names of the menu entry whose title
            /// contains the header text chosen in cboPlayHeader, then selects the first name to
            /// trigger the first layout. The list needs at least one name, because index 0 must
            /// exist when it is selected. ChangePanelSize runs last, after that first layout has
            /// already been built.
            /// </summary>
            public K3CodeTransformSanTong(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;
                ComboBox cboPlayHeader_ = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                //加载玩法
                List<string> playDataArrary_ = new List<string>();
                // List.Find returns the first menu entry whose title contains the header text. The
                // same search is repeated for the loop bound and for each element read.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    playDataArrary_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] list_ = playDataArrary_.ToArray();
                // cboPlayTypes is reset to its first item before the method list is filled.
                cboPlayTypes_.SelectedIndex = 0;
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(list_);
                // Hooked before SelectedIndex is set. After Items.Clear the index is -1, so the
                // change to 0 raises SelectedIndexChanged and runs StartLayout once. Hooking
                // afterwards would skip that first layout.
                cboPlayDenomination_.SelectedIndexChanged += new EventHandler(StartLayout);
                cboPlayDenomination_.SelectedIndex = 0;

                this.ChangePanelSize();
            }
            /// <summary>
            /// 修改购买按钮
            /// </summary>
            public void PlayDenomination()
            {
                Button btnAddCodeRotationNumber_ = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber_ = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                // Falls back to the single-pick strategy when none has been chosen yet, so the
                // buttons get a handler even before any layout switch.
                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new K3CodeTransformSanTongSinglePlay(this.m_oMainFormObject);
                }
                // This method only subscribes and never removes. The previous Execute must already
                // be detached, otherwise one click runs Execute once per subscription.
                btnAddCodeRotationNumber_.Click += m_I_PlayStrategy.Execute;
                btnEditCodeRotationNumber_.Click += m_I_PlayStrategy.Execute;
            }
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only stores the strategy. The buttons are wired to it later, when
                // PlayDenomination runs.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }
        }
    }    
}
