/*
 * Sets up the 快三杂六 single-entry play screen and switches between its 单选 and 通选 sub-plays. The
 * constructor fills the denomination combo from the betting data, attaches StartLayout, and
 * selects index 0, which runs StartLayout once. StartLayout unhooks the current strategy from the
 * refresh and save buttons and picks a strategy and a vertical offset for the selected sub-play.
 * It then moves and shows the matching controls, clears old input, rehooks the strategy through
 * PlayDenomination, and moves the program-save handler to the end of the save button's click list.
 * The strategy lives in the static MainForm.m_I_PlayGameStrategy, shared with other play classes.
 */
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System;

namespace GameBot
{
    partial class K3RandNumber
    {
        #region 快三杂六单式玩法界面控制
        /// <summary>
        /// 快三杂六单式玩法界面控制
        /// </summary>
        public class K3RandNumberZaLiu :  iPlayClass
        {

            //***************************投注窗口样式渲染控制项*****************************//
            MainForm m_oMainFormObject;

            #region 快三杂六玩法选择
            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="p_oMainFormobject">主界面对象的后选项</param>

            public K3RandNumberZaLiu(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;
                ComboBox l_cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox l_cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox l_cboPlayDenomination = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> l_lisPlayDenomination = new List<string>();
                // The menu entry is the first app_menu item whose title contains the header's
                // selected text. Its realdata method names become the combo items, in order. If no
                // title matches, Find returns null and the loop throws.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(l_cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    l_lisPlayDenomination.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(l_cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                string[] l_strPlayDenomination_ = l_lisPlayDenomination.ToArray();

                l_cboPlayTypes_.SelectedIndex = 0;
                l_cboPlayDenomination.Items.Clear();
                l_cboPlayDenomination.Items.AddRange(l_strPlayDenomination_);
                // This handler is attached before SelectedIndex is set to 0. Items.Clear leaves
                // the index at -1, so the assignment below raises the event and runs StartLayout
                // for the first sub-play.
                l_cboPlayDenomination.SelectedIndexChanged += new System.EventHandler(StartLayout);

                // An empty realdata list makes this assignment throw ArgumentOutOfRangeException.
                l_cboPlayDenomination.SelectedIndex = 0;
            }
            #endregion

            /// <summary>
            /// 加入随机事件
            /// </summary>
            public void PlayDenomination()
            {
                Button l_btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                // A strategy is created here only when none is set. After StartLayout has called
                // ChoiceStrategy, this branch is skipped and the chosen strategy is wired instead.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new K3RandNumberZaLiuSinglePlay(m_oMainFormObject);
                }
                // Both buttons run the same strategy's Execute. Each call adds one more
                // subscription, so StartLayout removes the old ones before calling this.
                l_btnRefreshRandNumber_.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            /// <summary>
            /// 玩法类型切换控制
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Writes the static field, so the choice affects every screen that reads
                // MainForm.m_I_PlayGameStrategy.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 渲染选框 
            /// </summary>

            private void StartLayout(object sender, EventArgs e)
            {
                // The sender must be the denomination ComboBox. Any other sender makes cbo null,
                // and SelectedItem below throws.
                ComboBox cbo = sender as ComboBox;
                Button l_btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                // Removing a new delegate for the same target and method unsubscribes the earlier
                // one. This must happen before ChoiceStrategy replaces the field, because after
                // that it would target the new strategy and leave the old one hooked.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    l_btnRefreshRandNumber_.Click -= new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    m_oMainFormObject.btnSaveProgramSet.Click -= new System.EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }
               
                // flag doubles as the vertical offset passed to the layout helpers below. It is 0
                // for 单选 and -15 for 通选.
                int flag = 0;
                // An item other than the two names leaves flag at 0 and the strategy unchanged.
                // The old strategy is still rehooked by PlayDenomination, because it was only
                // unhooked above.
                switch (cbo.SelectedItem.ToString())
                {
                    //单选
                    case "单选":
                        ShowAndHideBar(0);
                        flag = 0;
                        // A new strategy object is built on every switch, even when the same
                        // sub-play is picked again.
                        ChoiceStrategy(new K3RandNumberZaLiuSinglePlay(m_oMainFormObject));
                        break;
                    //通选
                    case "通选":
                        ShowAndHideBar(1);
                        // With -15, the count label moves to (8, 80), the button to (215, 100),
                        // and the preview box to (8, 130).
                        flag = -15;
                        ChoiceStrategy(new K3RandNumberZaLiuGeneralPlay(m_oMainFormObject));
                        break;
                }
                ShowAndModifyLabel(flag);
                ShowAndHideNumericUpDown(flag);
                MoveButton(flag);
                MoveRichtextBox(flag);
                // Clearing happens after the layout changes, so the boxes just relabelled start
                // unchecked.
                ClearContent();
                // PlayDenomination must run after ChoiceStrategy. It subscribes whatever strategy
                // the static field holds at that moment.
                PlayDenomination();

                // Removing and then re-adding moves the program-save handler to the end of the
                // invocation list. It then runs after the strategy's Execute on each save click.
                // Since one is removed for each one added, repeated switches do not add extra
                // copies.
                m_oMainFormObject.btnSaveProgramSet.Click -= new System.EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                m_oMainFormObject.btnSaveProgramSet.Click += new System.EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            }

            /// <summary>
            /// 相应控制项控件的显示和设置
            /// </summary>
            /// <param name="moveY">移动高度</param>


            private void ShowAndModifyLabel(int moveY)
            {
                // Each Controls.Find lookup is recursive and cast with as. A missing or wrongly
                // typed control gives null, and the property set that follows throws.
                Label l_labNumber_ = m_oMainFormObject.Controls.Find("labNumber", true).FirstOrDefault() as Label;
                Label l_labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label l_labPreviewNumber_ = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                l_labNumber_.Visible = false;
                // The base y values are 95 and 120, shifted by moveY. The x position stays fixed
                // at 8.
                l_labNoteNumberCount_.Location = new Point(8, 95 + moveY);
                l_labPreviewNumber_.Location = new Point(8, 120 + moveY);

                Label l_labDareFirst_ = m_oMainFormObject.Controls.Find("labDareFirst", true).FirstOrDefault() as Label;
                Label l_labDareSecond_ = m_oMainFormObject.Controls.Find("labDareSecond", true).FirstOrDefault() as Label;

                // The dare labels belong to other play types and are always hidden here.
                l_labDareFirst_.Visible = false;
                l_labDareSecond_.Visible = false;

            }

            /// <summary>
            /// 相应复选框控件的显示和隐藏
            /// </summary>
            /// <param name="flag">样式代码  0:单选 1:通选 </param>

            private void ShowAndHideBar(int flag)
            {
                // One local variable is reused for every checkbox. Each lookup repoints it, so
                // what each later Visible or Text change hits depends on the order of these
                // statements.
                CheckBox l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkNumberAllSelect_.Visible = false;

                l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkNumberAllSelect_.Visible = false;
                // All six number boxes, indices 0 to 5, are hidden for this play.
                for (int i = 0; i < 6; i++)
                {
                    l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    l_chkNumberAllSelect_.Visible = false;

                }
                // All twenty added-value boxes are hidden. Their Checked state is cleared
                // separately in ClearContent.
                for (int i = 0; i < 20; i++)
                {
                    l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    l_chkNumberAllSelect_.Visible = false;
                }

                l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkNumberAllSelect_.Visible = false;
                // All thirty radio boxes are hidden first. The switch then shows only those the
                // sub-play needs.
                for (int i = 0; i < 30; i++)
                {
                    l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                    l_chkNumberAllSelect_.Visible = false;
                }
                l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkDareFirstAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkNumberAllSelect_.Visible = false;
                l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkDareSecondAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkNumberAllSelect_.Visible = false;
                // The first and second dare groups share one loop of six indices.
                for (int i = 0; i < 6; i++)
                {
                    l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkDareFirst" + i, true).FirstOrDefault() as CheckBox;
                    l_chkNumberAllSelect_.Visible = false;
                    l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkDareSecond" + i, true).FirstOrDefault() as CheckBox;
                    l_chkNumberAllSelect_.Visible = false;
                }
                // The variable now points to the radio all-select box. The switch below sets its
                // visibility before the loops repoint the variable.
                l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;

                // A flag other than 0 or 1 leaves the all-select box and all radio boxes hidden.
                switch (flag)
                {
                    //单选
                    case 0:
                        // 单选 shows the all-select box, because each of the four combinations can
                        // be picked on its own.
                        l_chkNumberAllSelect_.Visible = true;
                        for (int i = 0; i < 4; i++)
                        {
                            l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    // Only box 0 is moved, to (135, 35). Boxes 1 to 3 keep their
                                    // designer positions, so 通选 moving box 0 to (85, 35) does not
                                    // shift them.
                                    l_chkNumberAllSelect_.Location = new Point(135, 35);
                                    l_chkNumberAllSelect_.Text = "135";
                                    break;
                                case 1:
                                    l_chkNumberAllSelect_.Text = "136";
                                    break;
                                case 2:
                                    l_chkNumberAllSelect_.Text = "146";
                                    break;
                                case 3:
                                    l_chkNumberAllSelect_.Text = "246";
                                    break;
                            }
                            // After this loop, boxes 0 to 3 show 135, 136, 146 and 246.
                            l_chkNumberAllSelect_.Visible = true;
                        }
                        for (int i = 4; i < 30; i++)
                        {
                            l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            l_chkNumberAllSelect_.Visible = false;
                        }

                        break;

                    //通选
                    case 1:
                        // 通选 hides the all-select box, because a single box covers all four
                        // combinations together.
                        l_chkNumberAllSelect_.Visible = false;
                        for (int i = 0; i < 1; i++)
                        {
                            l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            switch (i)
                            {
                                case 0:
                                    // This box gets a wider label than in 单选, so it is placed
                                    // further left at x 85.
                                    l_chkNumberAllSelect_.Location = new Point(85, 35);
                                    l_chkNumberAllSelect_.Text = "135,136,146,246";
                                    break;
                            }
                            l_chkNumberAllSelect_.Visible = true;
                        }
                        // Boxes 1 to 29 stay hidden, leaving one visible box for 通选.
                        for (int i = 1; i < 30; i++)
                        {
                            l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                            l_chkNumberAllSelect_.Visible = false;
                        }

                        break;

                }

            }

            //键盘输入控制
            private void ShowAndHideNumericUpDown(int moveY)
            {

                // The numeric box follows the same offset. With 0 it sits at (7, 58), and with -15
                // at (7, 43).
                NumericUpDown l_udpMultiple_ = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                l_udpMultiple_.Location = new Point(7, 58 + moveY);
                l_udpMultiple_.Visible = true;

                // The second numeric box is not used by 杂六 and is hidden.
                l_udpMultiple_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                l_udpMultiple_.Visible = false;
            }

            /// <summary>
            /// 移动按钮
            /// </summary>
            /// <param name="moveY">移动高度</param>

            private void MoveButton(int moveY)
            {

                Button l_btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                // The base y is 115, so 单选 puts the button at y 115 and 通选 at y 100.
                l_btnRefreshRandNumber_.Location = new Point(215, 115 + moveY);
            }

            /// <summary>
            /// 移动文本框
            /// </summary>
            /// <param name="moveY">移动高度</param>

            private void MoveRichtextBox(int moveY)
            {
                RichTextBox l_rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // The preview box stays 25 pixels below the preview label for any offset, at y 145
                // against 120.
                l_rtfPreviewNumber_.Location = new Point(8, 145 + moveY);

            }

            /// <summary>
            /// 自定义函数+清除界面上的内容
            /// </summary>

            private void ClearContent()
            {
                Label l_labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox l_rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // The count shows zero 注 and the preview is emptied, so the new sub-play starts
                // with no leftover numbers.
                l_labNoteNumberCount_.Text = "0 注";
                l_rtfPreviewNumber_.Text = "";

                CheckBox l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkNumberAllSelect_.Checked = false;
                // The twenty added-value boxes are unchecked here. Number and dare boxes are not
                // touched and stay hidden.
                for (int i = 0; i < 20; i++)
                {
                    l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    l_chkNumberAllSelect_.Checked = false;
                }

                l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkRadioButtonAllSelect", true).FirstOrDefault() as CheckBox;
                l_chkNumberAllSelect_.Checked = false;
                // All thirty radio boxes are unchecked, including those hidden by the current
                // sub-play. Switching back does not bring back old selections.
                for (int i = 0; i < 30; i++)
                {
                    l_chkNumberAllSelect_ = m_oMainFormObject.Controls.Find("chkRadioButton" + i, true).FirstOrDefault() as CheckBox;
                    l_chkNumberAllSelect_.Checked = false;
                }
            }
            //***************************投注窗口样式渲染控制项*****************************//
        }
        #endregion
    }
}
