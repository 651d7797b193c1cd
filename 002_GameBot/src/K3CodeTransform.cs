/*
 * Builds the bet-entry layout of the main form for one K3 play group and switches it whenever the
 * selected play method changes. The constructor fills the method combo box from the BetData menu.
 * Each change of method or play type then runs StartLayout, which detaches the button, grid and
 * checkbox handlers tied to the previous strategy. It picks a strategy class from the selected
 * method text, moves and relabels controls, clears earlier input and attaches the new handlers.
 * Every control is found by name through Controls.Find, and the chosen strategy is kept in a
 * static field shared by all instances.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3CodeTransform
    {
        /// <summary>
        /// Shared by every instance. StartLayout replaces it through ChoiceStrategy, and
        /// PlayDenomination creates a K3CodeTransformErTongSinglePlay only while it is still null.
        /// The add and edit buttons call its Execute method, so the old Execute handlers must be
        /// detached before this field is swapped, or they stay bound to the replaced object.
        /// </summary>
        static iPlayGameStrategy m_I_PlayStrategy;

        //異形KenoTransform
        #region 异形快开快三的代码转码器 - 球号码、选择倍率
        //异形KenoTransform
        /// <summary>
        /// 异形快开 - 直选转码器
        /// </summary>
        private static int s_iCurrentlyCount = 0;

        /// <summary>
        /// Lays out the number-selection area for three method texts, 单式, 复式 and 复选. Each text maps
        /// to its own strategy class, which answers the add and edit buttons and the grid cell
        /// clicks.
        /// </summary>
        public class K3CodeTransformErTong : iPlayClass
        {
            /// <summary>
            /// Form whose controls are all looked up by name with a recursive Controls.Find. A
            /// missing name, or a control of another type, gives null through FirstOrDefault and
            /// as, and the next member access throws.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// The wiring order matters. The play-type handler is attached before its index is set,
            /// so a change to index 0 can fill the method list. StartLayout is attached before the
            /// method index is set, so the first layout gets built. The panel is resized last.
            /// </summary>
            public K3CodeTransformErTong(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;



                //资料隐形值
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;

                //游戏玩法
                #region 游戏玩法
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;

                //换位事件
                cboPlayTypes_.SelectedIndexChanged += new EventHandler(cboPlayTypes_SelectedIndexChanged);

                //先预设一次，置換當前cogo
                cboPlayTypes_.SelectedIndex = 0;
                #endregion


                //玩法下拉式选单 - 花色
                #region 玩法下拉式选单 - 花色
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                //找到點類型的名稱資料(和頭文件id做比對，再返回list)
                string[] aMethodType_;
                {
                    // Gathers app_methodname from each realdata entry of the first app_menu item
                    // whose title contains the selected header text.
                    var tGetMethodType = new System.Collections.Generic.List<string>();

                    // Find runs again on every loop test and every Add. If no title contains the
                    // header text, Find returns null and reading .data throws.
                    for (int listCount = 0; listCount < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; listCount++)
                    {
                        tGetMethodType.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[listCount].app_methodname);
                    }


                    // The order of realdata is kept, and the first name becomes the default method
                    // at index 0.
                    aMethodType_ = tGetMethodType.ToArray();
                }


                // Re-selects the first play type. Setting an index that is already current does
                // not raise SelectedIndexChanged again.
                cboPlayTypes_.SelectedIndex = 0;

                // After Clear the list has no selection, so setting index 0 below counts as a
                // change and raises SelectedIndexChanged.
                cboPlayDenomination_.Items.Clear();
                //載入玩法
                cboPlayDenomination_.Items.AddRange(aMethodType_);

                //換位時，就改變
                cboPlayDenomination_.SelectedIndexChanged += new EventHandler(StartLayout);
                // Selects the first method and so runs StartLayout. The list must hold at least
                // one name, because index 0 on an empty ComboBox throws
                // ArgumentOutOfRangeException.
                cboPlayDenomination_.SelectedIndex = 0;
                #endregion


                // Gives the number panel its fixed size once. Later method changes only move
                // controls and never resize it.
                ChangePanelSize();
            }

            //加入方式
            /// <summary>
            /// 玩法下拉式選單
            /// </summary>
            public void PlayDenomination()
            {
                // Binds the add and edit buttons to the current strategy. StartLayout calls this
                // after ChoiceStrategy, so the strategy bound is the one that matches the selected
                // method.
                Button btnAddCodeRotationNumber_ =
                    m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;

                Button btnEditCodeRotationNumber_ =
                    m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;



                // Falls back to a single-play strategy only when nothing has been chosen yet.
                // After StartLayout the field is already set, and this line does nothing.
                if (m_I_PlayStrategy == null)
                    m_I_PlayStrategy = new K3CodeTransformErTongSinglePlay(m_oMainFormObject);

                // Each call adds one more Execute subscription per button. StartLayout removes the
                // previous one just before calling here, which keeps one handler on each button.
                btnAddCodeRotationNumber_.Click += new EventHandler(m_I_PlayStrategy.Execute);
                btnEditCodeRotationNumber_.Click += new EventHandler(m_I_PlayStrategy.Execute);

            }


            //换位玩法内容
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only stores the strategy. Handler rebinding happens in StartLayout and
                // PlayDenomination, around this call.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }


            //开始布局
            void StartLayout(object sender, EventArgs e)
            {
                // The sender is cboPlayDenomination, the only control shown here that StartLayout
                // is attached to.
                ComboBox cboPlayDenomination_ = sender as ComboBox;

                Button btnAddCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;

                Button btnEditCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // A new delegate built from the same target and method compares equal to the
                // attached one, so -= detaches the Execute of the strategy still stored. This must
                // run before the switch replaces m_I_PlayStrategy, or the old handler would stay
                // on both buttons.
                if (m_I_PlayStrategy != null)
                {
                    btnAddCodeRotationNumber_.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                    btnEditCodeRotationNumber_.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                }

                // Detaches the grid click handler of the current object in the same way. This must
                // happen before the switch assigns a new m_I_CodeTransformCellClick.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList_.CellClick -=
                        new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }


                //干擾
                CheckBox tCheckBoxConfusion_;
                // Detaches the shared CheckedChanged handler from the six chkDareFirst and six
                // chkDareSecond boxes. These are the boxes the 复式 layout shows.
                if (MainForm.m_I_DareCodeCheckedChanged != null)
                {
                    for (int CheckBoxConfusion = 0; CheckBoxConfusion < 6; CheckBoxConfusion++)
                    {
                        tCheckBoxConfusion_ = m_oMainFormObject.Controls.Find("chkDareFirst" + CheckBoxConfusion, true).FirstOrDefault() as CheckBox;

                        tCheckBoxConfusion_.CheckedChanged -=
                            new EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);

                        tCheckBoxConfusion_ = m_oMainFormObject.Controls.Find("chkDareSecond" + CheckBoxConfusion, true).FirstOrDefault() as CheckBox;

                        tCheckBoxConfusion_.CheckedChanged -=
                            new EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);
                    }
                }
                // The method text chooses the vertical offset: 150 for 单式, 60 for 复式, 0 for 复选.
                // The same offset goes to the buttons, combo boxes and labels, so they move as a
                // group. Any other text changes no layout and no strategy.
                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    //直选
                    case "单式":
                        // Flag 0 shows the 30 three-digit selection boxes, the tallest layout,
                        // which is why the rows below move down by the largest offset, 150.
                        ShowAndHideBar(0);
                        MoveButton(150);
                        MoveComboBox(150);
                        ShowAndModifyLabel(150, 0);

                        // The grid click handler and the button strategy are two separate
                        // instances of the same class, each created here.
                        MainForm.m_I_CodeTransformCellClick =
                            new K3CodeTransformErTongSinglePlay(m_oMainFormObject);

                        //單式
                        ChoiceStrategy(new K3CodeTransformErTongSinglePlay(m_oMainFormObject));
                        break;

                    //組选
                    case "复式":
                        // Flag 1 shows the two rows of six pair boxes, so the rows below move by
                        // 60.
                        ShowAndHideBar(1);
                        MoveButton(60);
                        MoveComboBox(60);
                        ShowAndModifyLabel(60, 1);

                        MainForm.m_I_CodeTransformCellClick =
                            new K3CodeTransformErTongDuplexPlay(m_oMainFormObject);

                        //複式
                        ChoiceStrategy(new K3CodeTransformErTongDuplexPlay(m_oMainFormObject));
                        break;

                    //组选
                    case "复选":
                        // Flag 2 shows only six selection boxes. Buttons, combo boxes and labels
                        // keep their base positions.
                        ShowAndHideBar(2);
                        MoveButton(0);
                        MoveComboBox(0);
                        ShowAndModifyLabel(0, 2);

                        MainForm.m_I_CodeTransformCellClick =
                            new K3CodeTransformErTongComplexPlay(m_oMainFormObject);

                        //複复
                        ChoiceStrategy(new K3CodeTransformErTongComplexPlay(m_oMainFormObject));
                        break;
                }

                // Attached after the switch, so the handler of the newly chosen class is the one
                // bound. Afterwards the earlier input is cleared and the buttons are rebound
                // through PlayDenomination.
                dgvCodeRotationNumberList_.CellClick +=
                    new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);


                //清空內容
                ClearContent();

                //加入玩法
                PlayDenomination();
            }

            /// <summary>
            /// 三星快开划选择版面变更
            /// 划选择事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                //資料隐形值
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;

                //板塊內容
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;

                //遊戲方式名稱
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;


                //找到點類型的名稱資料(和頭文件id做比對，再返回list)
                string[] aMethodType_;
                {
                    // Collects the method names of the menu whose gtitle matches the selected play
                    // type.
                    var tGetMethodType = new System.Collections.Generic.List<string>();

                    // Stays 0 when no menu matches, so the first menu's methods are listed in that
                    // case.
                    var tCountNumber = 0;

                    //找到玩法菜單中的第幾對應資料
                    for (int cMenu_ = 0; cMenu_ < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; cMenu_++)
                    {
                        // A case-insensitive substring match of the play-type text in gtitle,
                        // where the first match wins. For example, if entries 0 and 1 lack the
                        // text and entry 2 contains it, tCountNumber becomes 2 and the loop stops.
                        if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[cMenu_].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            tCountNumber = cMenu_;
                            break;
                        }
                    }


                    //將數量找出來
                    for (int listCount = 0; listCount < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[tCountNumber].data.realdata.Count; listCount++)
                    {
                        // Copies the realdata method names in order. The first one becomes the
                        // default selection below.
                        tGetMethodType.Add(
                            BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[tCountNumber].data.realdata[listCount].app_methodname);
                    }

                    aMethodType_ = tGetMethodType.ToArray();
                }


                // Replaces the whole method list, and the selection goes with it.
                cboPlayDenomination_.Items.Clear();
                //載入玩法
                cboPlayDenomination_.Items.AddRange(aMethodType_);

                //換位時，就改變
                cboPlayDenomination_.SelectedIndexChanged -= new EventHandler(StartLayout);
                // The removal just before this is a no-op when the handler is absent. Together
                // they keep this method from adding StartLayout again each time the play type
                // changes.
                cboPlayDenomination_.SelectedIndexChanged += new EventHandler(StartLayout);
                // Selecting the first new method runs StartLayout, so the layout follows the new
                // play type. An empty method list makes this throw.
                cboPlayDenomination_.SelectedIndex = 0;
            }

            #region 顯示/修改 標籤
            /// <summary>
            /// moveY_ moves the rule and double-mode labels down. flag takes the same values 0, 1
            /// and 2 as in ShowAndHideBar and controls the two dare labels.
            /// </summary>
            private void ShowAndModifyLabel(int moveY_, int flag)
            {
                {
                    //號碼標籤
                    var tLab = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                    //隐形
                    tLab.Visible = false;
                }
                #region 倍数的值
                // Looked up here, but this method changes none of its properties.
                var tLabTimesVoteInfo_ = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                #endregion

                //玩法分类标签
                var tLabelPlayHeaderName_ = m_oMainFormObject.Controls.Find("labPlayHeader", true).FirstOrDefault() as Label;

                //玩法名称标签
                var tLabelPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;


                //追號规则标签
                var tLabel_ = m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                // The rule label sits 308 px below labPlayName plus the offset, 4 px to its right.
                // With moveY_ 60 it ends up 368 px below. The combo box beside it, placed by
                // MoveComboBox, uses 303, 5 px higher.
                tLabel_.Location = new Point(tLabelPlayName_.Location.X + 4, tLabelPlayName_.Location.Y + 308 + moveY_);


                //倍数模式标签
                var tLabelDoubleModel_ = m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;
                // This label is 30 px below the rule label. With moveY_ 150 it lands 488 px below
                // labPlayName, next to cboBetDoubleMode at 483.
                tLabelDoubleModel_.Location = new Point(tLabelPlayName_.Location.X + 4, tLabelPlayName_.Location.Y + 338 + moveY_);



                #region 干扰
                {
                    var tLabelToOneTooTwo_ = m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label;

                    var tLabelToTwoTooOne = m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;

                    // Flags 0 and 2 hide both dare labels. Flag 1 shows them with the texts 同号 and
                    // 不同号. Any other value leaves them as they were.
                    switch (flag)
                    {
                        case 0:
                        case 2:
                            tLabelToOneTooTwo_.Visible = false;
                            tLabelToTwoTooOne.Visible = false;
                            break;
                        case 1:
                            tLabelToOneTooTwo_.Text = "同号";
                            tLabelToOneTooTwo_.Visible = true;

                            tLabelToTwoTooOne.Text = "不同号";
                            tLabelToTwoTooOne.Visible = true;
                            break;
                    }
                }
                #endregion
            }
            #endregion 顯示/修改 標籤


            #region 顯示/隐藏 Bar(號碼界面)
            /// <summary>
            /// First hides the number and added-value boxes used by other layouts, then shows and
            /// labels the boxes that belong to the given flag.
            /// </summary>
            private void ShowAndHideBar(int flag)
            {
                CheckBox tCheckBox_;

                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                #region 先全部圖藏起來
                {
                    //隐藏全选框
                    tCheckBox_ = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                    // Hidden in every layout of this class.
                    tCheckBox_.Visible = false;


                    //隐藏全选框
                    tCheckBox_ = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                    tCheckBox_.Visible = false;

                    //显示全选框
                    tCheckBox_ = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                    // Shown for now. Each case below then sets this all-select box's final
                    // visibility.
                    tCheckBox_.Visible = true;


                    //号码
                    for (int CheckBoxNumber = 0; CheckBoxNumber < 6; CheckBoxNumber++)
                    {
                        // The six chkNumber boxes are hidden in every flag.
                        tCheckBox_ = m_oMainFormObject.Controls.Find("chkNumber" + CheckBoxNumber, true).FirstOrDefault() as CheckBox;

                        tCheckBox_.Visible = false;
                    }

                    //加值
                    for (int CheckBoxAddedValue = 0; CheckBoxAddedValue < 20; CheckBoxAddedValue++)
                    {
                        // All 20 chkAddedValue boxes are hidden as well, because none of the three
                        // layouts use them.
                        tCheckBox_ = m_oMainFormObject.Controls.Find("chkAddedValue" + CheckBoxAddedValue, true).FirstOrDefault() as CheckBox;

                        tCheckBox_.Visible = false;
                    }

                    // Looked up again because the loop left tCheckBox_ on chkAddedValue19. Each
                    // case starts by setting this box's visibility.
                    tCheckBox_ = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                }
                #endregion


                //select (flag)
                switch (flag)
                {
                    //单式
                    case 0:
                        // Flag 0 keeps the radio all-select box visible and hides all 12 dare
                        // boxes together with their all-select boxes.
                        tCheckBox_.Visible = true;

                        //隐藏


                        tCheckBox_ = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                        tCheckBox_.Visible = false;

                        tCheckBox_ = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                        tCheckBox_.Visible = false;

                        //清空 > Start <
                        for (int ClearForNumber = 0; ClearForNumber < 6; ClearForNumber++)
                        {
                            tCheckBox_ = m_oMainFormObject.Controls.Find("chkDareFirst" + ClearForNumber, true).FirstOrDefault() as CheckBox;

                            tCheckBox_.Visible = false;


                            tCheckBox_ = m_oMainFormObject.Controls.Find("chkDareSecond" + ClearForNumber, true).FirstOrDefault() as CheckBox;

                            tCheckBox_.Visible = false;
                        }
                        //清空 > End <

                        for (int CheckBoxRadioButtonNumber = 0; CheckBoxRadioButtonNumber < 30; CheckBoxRadioButtonNumber++)
                        {
                            // The 30 texts follow one pattern. For each repeated digit d from 1 to
                            // 6, the third digit runs through the other five digits in ascending
                            // order, so index = (d-1)*5 + k.
                            tCheckBox_ = m_oMainFormObject.Controls.Find("chkRadioButton" + CheckBoxRadioButtonNumber, true).FirstOrDefault() as CheckBox;

                            // Worked example: index 7 gives d = 2 and k = 2. The digits other than
                            // 2 are 1, 3, 4, 5, 6, and position 2 is 4, so the text is 224.
                            switch (CheckBoxRadioButtonNumber)
                            {
                                case 0:
                                    tCheckBox_.Text = "112";
                                    break;

                                case 1:
                                    tCheckBox_.Text = "113";
                                    break;

                                case 2:
                                    tCheckBox_.Text = "114";
                                    break;

                                case 3:
                                    tCheckBox_.Text = "115";
                                    break;

                                case 4:
                                    tCheckBox_.Text = "116";
                                    break;

                                case 5:
                                    tCheckBox_.Text = "221";
                                    break;

                                case 6:
                                    tCheckBox_.Text = "223";
                                    break;

                                case 7:
                                    tCheckBox_.Text = "224";
                                    break;

                                case 8:
                                    tCheckBox_.Text = "225";
                                    break;

                                case 9:
                                    tCheckBox_.Text = "226";
                                    break;

                                case 10:
                                    tCheckBox_.Text = "331";
                                    break;

                                case 11:
                                    tCheckBox_.Text = "332";
                                    break;

                                case 12:
                                    tCheckBox_.Text = "334";
                                    break;

                                case 13:
                                    tCheckBox_.Text = "335";
                                    break;

                                case 14:
                                    tCheckBox_.Text = "336";
                                    break;

                                case 15:
                                    tCheckBox_.Text = "441";
                                    break;

                                case 16:
                                    tCheckBox_.Text = "442";
                                    break;

                                case 17:
                                    tCheckBox_.Text = "443";
                                    break;

                                case 18:
                                    tCheckBox_.Text = "445";
                                    break;

                                case 19:
                                    tCheckBox_.Text = "446";
                                    break;

                                case 20:
                                    tCheckBox_.Text = "551";
                                    break;

                                case 21:
                                    tCheckBox_.Text = "552";
                                    break;

                                case 22:
                                    tCheckBox_.Text = "553";
                                    break;

                                case 23:
                                    tCheckBox_.Text = "554";
                                    break;

                                case 24:
                                    tCheckBox_.Text = "556";
                                    break;

                                case 25:
                                    tCheckBox_.Text = "661";
                                    break;

                                case 26:
                                    tCheckBox_.Text = "662";
                                    break;

                                case 27:
                                    tCheckBox_.Text = "663";
                                    break;

                                case 28:
                                    tCheckBox_.Text = "664";
                                    break;

                                case 29:
                                    tCheckBox_.Text = "665";
                                    break;
                            }

                            // All 30 boxes are shown in this layout, after each one gets its text.
                            tCheckBox_.Visible = true;
                        }

                        break;

                    //复式
                    case 1:
                        // Flag 1 hides the radio all-select box and all 30 radio boxes. The
                        // selection moves to the dare boxes.
                        tCheckBox_.Visible = false;


                        for (int CheckBoxRadioButtonNumber = 0; CheckBoxRadioButtonNumber < 30; CheckBoxRadioButtonNumber++)
                        {
                            tCheckBox_ = m_oMainFormObject.Controls.Find("chkRadioButton" + CheckBoxRadioButtonNumber, true).FirstOrDefault() as CheckBox;

                            //隐形胆拖
                            tCheckBox_.Visible = false;
                        }


                        //胆拖全选框
                        tCheckBox_ = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                        // Both dare all-select boxes are shown only in this layout.
                        tCheckBox_.Visible = true;

                        tCheckBox_ = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                        tCheckBox_.Visible = true;

                        //复式


                        for (int CheckBoxConfusion = 0; CheckBoxConfusion < 6; CheckBoxConfusion++)
                        {
                            // chkDareFirst0 to chkDareFirst5 get the pair texts 11 through 66, one
                            // per index.
                            tCheckBox_ = m_oMainFormObject.Controls.Find("chkDareFirst" + CheckBoxConfusion, true).FirstOrDefault() as CheckBox;

                            switch (CheckBoxConfusion)
                            {
                                case 0:
                                    tCheckBox_.Text = "11";
                                    break;

                                case 1:
                                    tCheckBox_.Text = "22";
                                    break;

                                case 2:
                                    tCheckBox_.Text = "33";
                                    break;

                                case 3:
                                    tCheckBox_.Text = "44";
                                    break;

                                case 4:
                                    tCheckBox_.Text = "55";
                                    break;

                                case 5:
                                    tCheckBox_.Text = "66";
                                    break;
                            }

                            tCheckBox_.Visible = true;



                            // The chkDareSecond boxes are shown with whatever Text they already
                            // carry. No text is set here.
                            tCheckBox_ = m_oMainFormObject.Controls.Find("chkDareSecond" + CheckBoxConfusion, true).FirstOrDefault() as CheckBox;

                            tCheckBox_.Visible = true;
                        }


                        break;
                    //复选
                    case 2:
                        //全选显示
                        tCheckBox_.Visible = true;

                        //隐藏干扰 全选
                        tCheckBox_ = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                        // Flag 2 hides both dare all-select boxes and all 12 dare boxes.
                        tCheckBox_.Visible = false;

                        tCheckBox_ = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                        tCheckBox_.Visible = false;

                        //隐藏干扰


                        for (int CheckBoxConfusion = 0; CheckBoxConfusion < 6; CheckBoxConfusion++)
                        {
                            tCheckBox_ = m_oMainFormObject.Controls.Find("chkDareFirst" + CheckBoxConfusion, true).FirstOrDefault() as CheckBox;

                            tCheckBox_.Visible = false;

                            tCheckBox_ = m_oMainFormObject.Controls.Find("chkDareSecond" + CheckBoxConfusion, true).FirstOrDefault() as CheckBox;

                            tCheckBox_.Visible = false;
                        }



                        //顯示胆拖
                        for (int CheckBoxRadioButtonNumber = 0; CheckBoxRadioButtonNumber < 6; CheckBoxRadioButtonNumber++)
                        {
                            // Only the first six radio boxes are reused, relabeled 11 through 66.
                            tCheckBox_ = m_oMainFormObject.Controls.Find("chkRadioButton" + CheckBoxRadioButtonNumber, true).FirstOrDefault() as CheckBox;

                            switch (CheckBoxRadioButtonNumber)
                            {
                                case 0:
                                    tCheckBox_.Text = "11";
                                    break;

                                case 1:
                                    tCheckBox_.Text = "22";
                                    break;

                                case 2:
                                    tCheckBox_.Text = "33";
                                    break;

                                case 3:
                                    tCheckBox_.Text = "44";
                                    break;

                                case 4:
                                    tCheckBox_.Text = "55";
                                    break;

                                case 5:
                                    tCheckBox_.Text = "66";
                                    break;
                            }

                            //顯示胆拖
                            tCheckBox_.Visible = true;
                        }


                        //隐藏胆拖
                        for (int CheckBoxRadioButtonNumber = 6; CheckBoxRadioButtonNumber < 30; CheckBoxRadioButtonNumber++)
                        {
                            // Hides boxes 6 to 29, which case 0 had labeled and shown.
                            tCheckBox_ = m_oMainFormObject.Controls.Find("chkRadioButton" + CheckBoxRadioButtonNumber, true).FirstOrDefault() as CheckBox;

                            //隐形胆拖
                            tCheckBox_.Visible = false;
                        }
                        break;
                }
            }
            #endregion


            #region 移動按鈕-變形
            /// <summary>
            /// Puts the four list buttons in one row at y = 220 + moveY_, 65 px apart starting at x
            /// 10: 10, 75, 140 and 205. With moveY_ 150 the row sits at y 370.
            /// </summary>
            private void MoveButton(int moveY_)
            {
                //加入號碼
                Button btnAddCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                btnAddCodeRotationNumber_.Location = new Point(10, 220 + moveY_);

                //修改號碼
                Button btnEditCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                btnEditCodeRotationNumber_.Location = new Point(75, 220 + moveY_);

                //删除
                Button btnDeleteCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnDeleteCodeRotationNumber", true).FirstOrDefault() as Button;
                btnDeleteCodeRotationNumber_.Location = new Point(140, 220 + moveY_);


                //清空
                Button btnClearCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnClearCodeRotationNumber", true).FirstOrDefault() as Button;
                btnClearCodeRotationNumber_.Location = new Point(205, 220+ moveY_);
            }
            #endregion


            #region 移動下拉選單
            /// <summary>
            /// Places the two bet-setting combo boxes relative to labPlayName, 70 px to its right,
            /// so they line up with the labels placed by ShowAndModifyLabel.
            /// </summary>
            private void MoveComboBox(int moveY_)
            {
                ComboBox tComboBox_;

                var tLabelPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                //加入追號規則(投注)
                tComboBox_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                // Rule combo box at 303 + moveY_ below labPlayName, 5 px above its label at 308 +
                // moveY_.
                tComboBox_.Location = new Point(tLabelPlayName_.Location.X + 70, tLabelPlayName_.Location.Y + 303 + moveY_);


                //修改倍數模式(投注)
                tComboBox_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                // Double-mode combo box at 333 + moveY_, 30 px under the rule combo box and 5 px
                // above its label.
                tComboBox_.Location = new Point(tLabelPlayName_.Location.X + 70, tLabelPlayName_.Location.Y + 333 + moveY_);
            }
            #endregion


            //改变大小框方式
            private void ChangePanelSize()
            {
                // Fixed size of 280 by 150. Only the constructor calls this, once.
                Panel tPanelBetNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                // Uses a literal size, not the layout offset, so it is the same for all three
                // methods.
                tPanelBetNumber_.Size = new Size(280, 150);
            }


            #region 重置內容
            /// <summary>
            /// Resets the input left over from the previous method. StartLayout calls it after the
            /// new layout is built and before the buttons are rebound.
            /// </summary>
            private void ClearContent()
            {
                CheckBox tCheckBox_;

                //追訊規則
                ComboBox cboBetChangeNumberRule_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;

                //倍數模式
                ComboBox cboBetDoubleMode_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;





                // Both combo boxes found above must contain at least one item, because they are
                // set to index 0 next.
                DataGridView dgvCodeRotationNumberList_ =
    m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;




                //重置追號規則
                cboBetChangeNumberRule_.SelectedIndex = 0;

                //重置倍數模式
                cboBetDoubleMode_.SelectedIndex = 0;


                //dgvCodeList_ > Start <
                dgvCodeRotationNumberList_.Rows.Clear();
                //dgvCodeList_ > End <

                #region chkAddedValueAllSelect(加值) 號碼
                {
                    //取消全选框
                    tCheckBox_ = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                    // Unchecks the added-value all-select box before its 20 boxes. This happens
                    // even though ShowAndHideBar keeps them hidden.
                    tCheckBox_.Checked = false;

                    //加值(全清空)
                    for (int CheckBoxAddedValue = 0; CheckBoxAddedValue < 20; CheckBoxAddedValue++)
                    {
                        tCheckBox_ = m_oMainFormObject.Controls.Find("chkAddedValue" + CheckBoxAddedValue, true).FirstOrDefault() as CheckBox;

                        // All 20 added-value boxes are unchecked, whatever their visibility.
                        tCheckBox_.Checked = false;
                    }
                }
                #endregion

                #region chkRadioButton(胆拖) 號碼
                {
                    //取消全选框
                    tCheckBox_ = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                    // Unchecks the radio all-select box, which 单式 and 复选 show.
                    tCheckBox_.Checked = false;

                    //最大號碼
                    for (int CheckBoxRadioButtonNumber = 0; CheckBoxRadioButtonNumber < 30; CheckBoxRadioButtonNumber++)
                    {
                        // All 30 radio boxes are unchecked, including those that flag 2 hides. A
                        // later switch back to 单式 then starts with none selected.
                        tCheckBox_ = m_oMainFormObject.Controls.Find("chkRadioButton" + CheckBoxRadioButtonNumber, true).FirstOrDefault() as CheckBox;
                        //取消胆拖
                        tCheckBox_.Checked = false;
                    }
                }
                #endregion
            }
            #endregion 重置內容
        }
        #endregion


        #region 异形快开快三的代码转码器 - 球号码、选择倍率
        //K3CodeTransformErBuTong
        /// <summary>
        /// 异形快开 - 2不同号选号
        /// </summary>
        public partial class K3CodeTransformErBuTong : iPlayClass
        {
            /// <summary>
            /// Same name and type as the form field in K3CodeTransformErTong. This declaration has
            /// no other members and does not assign it.
            /// </summary>
            private MainForm m_oMainFormObject;
        }
        #endregion
    }
}
