/*
 * Drives the middle-three option of the random-number mode on the shared main form. Constructing
 * it hooks the play-type combo box. Choosing a play type fills the denomination combo box with
 * method names from BetData menu entries. Choosing a denomination runs StartLayout, which unhooks
 * the current strategy, picks a layout and a new strategy, clears inputs, and hooks the new
 * strategy's Execute to the refresh and save buttons. The chosen strategy is held in the static
 * MainForm.m_I_PlayGameStrategy, so every play class working on the same form shares it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    internal partial class AlwaysColorRandNumber
    {
        /// <summary>
        /// 时时彩-任选三-中三（中任选三）
        /// </summary>
        public partial class AlwaysColorRandNumberMidThree : iPlayClass
        {
            /// <summary>
            /// Form whose control tree every lookup here searches by name with Controls.Find; it is
            /// set once in the constructor and read by all other members.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Attaches the current strategy's Execute to both the refresh button and the save
            /// button. It only adds handlers, so the caller must first remove the previous
            /// strategy's handlers, as StartLayout does, or one click would run two strategies.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnRefreshRandNumber_ = (((m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true)).FirstOrDefault()) as Button);
                // When no strategy has been chosen yet, the duplex strategy is used as a fallback,
                // so the buttons get a handler to call.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeDuplex(m_oMainFormObject);
                }
                btnRefreshRandNumber_.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// 更改时时彩-任选三-中三中的玩法类型
            /// </summary>
            /// <param name="p_I_PlayStrategy">玩法</param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only swaps the shared static reference. Events already attached to the old
                // strategy stay attached until they are removed, which is why StartLayout unhooks
                // before calling this.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            #region private function

            public AlwaysColorRandNumberMidThree(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                // Controls.Find with true searches child controls recursively; FirstOrDefault plus
                // the as cast gives null if the name is missing or the control has another type.
                ComboBox cboPlayTypes_ = (((m_oMainFormObject.Controls.Find("cboPlayTypes", true)).FirstOrDefault()) as ComboBox);
                // Removing before adding keeps this instance's handler attached only once, however
                // often this line runs for it.
                cboPlayTypes_.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                cboPlayTypes_.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                // Selecting the first play type raises SelectedIndexChanged when the index
                // actually changes. That fills the denomination list and, through it, sets the
                // layout and strategy.
                cboPlayTypes_.SelectedIndex = 0;
                ShowAndModifyLabel();

                ShowAndHideBar();
                ShowAndHideNumericUpDown();
                MoveTextBox();
            }
            /// <summary>
            /// 时时彩-任选三-中三（中任选三）-选择中三玩法（直选复式；直选和值；组三；组六；组选和值；中三组合；直选跨度；跨度；和值尾数；特殊号；和值大小单双）
            /// </summary>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                var cboPlayHeader_ = (((m_oMainFormObject.Controls.Find("cboPlayHeader", true)).FirstOrDefault()) as ComboBox);
                var cboPlayTypes_ = (((m_oMainFormObject.Controls.Find("cboPlayTypes", true)).FirstOrDefault()) as ComboBox);
                var cboPlayDenomination_ = (((m_oMainFormObject.Controls.Find("cboPlayDenomination", true)).FirstOrDefault()) as ComboBox);
                var list_ = new List<string>();

                // The direct-selection play type takes its names from the menu whose title
                // contains the header text; every other play type matches on data.gtitle instead.
                if (cboPlayTypes_.SelectedItem.ToString() == "中三直选")
                {
                    // The Find lookup is evaluated again in the loop condition and in the body on
                    // each pass, each time returning the first menu whose title contains the
                    // selected header text.
                    for (int i_1 = 0; i_1 < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i_1++)
                    {
                        list_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i_1].app_methodname);
                    }
                }
                else
                {
                    // Stays 0 when no menu matches, so an unmatched play type lists the first
                    // menu's method names. Otherwise the first match wins: with matches at 2 and
                    // 5, the result is 2.
                    int menuIndex_ = 0;
                    for (int i_1 = 0; i_1 < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i_1++)
                    {
                        // Case-insensitive substring test, so a gtitle that contains the selected
                        // text anywhere counts as a match.
                        if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i_1].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            menuIndex_ = i_1;
                            break;
                        }
                    }

                    for (int i_1 = 0; i_1 < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[menuIndex_].data.realdata.Count; i_1++)
                    {
                        list_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[menuIndex_].data.realdata[i_1].app_methodname);
                    }
                }
                string[] newitems = list_.ToArray();
                // Clearing the items resets the selection to -1, so setting index 0 below is
                // always a change and fires StartLayout. The list must hold at least one name, or
                // that assignment throws.
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(newitems);
                // Remove then add keeps StartLayout attached once, even though this handler runs
                // on every play type change.
                cboPlayDenomination_.SelectedIndexChanged -= StartLayout;
                cboPlayDenomination_.SelectedIndexChanged += StartLayout;
                cboPlayDenomination_.SelectedIndex = 0;
            }

            /// <summary>
            /// 时时彩-任选三-中三（中任选三）-选择中三玩法（直选复式；直选和值；组三；组六；组选和值；中三组合；直选跨度；跨度；和值尾数；特殊号；和值大小单双）（之后的布局）
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                var btnRefreshRandNumber_ = (((m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true)).FirstOrDefault()) as Button);
                // Used only for its selected text. This handler is wired only to the denomination
                // combo box, so sender is that box.
                var cb = sender as ComboBox;
                #region 归零 + 清空策略
                // Unhooks the outgoing strategy from both buttons before a new one replaces the
                // shared reference. This is skipped when no strategy exists yet.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber_.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
                #endregion
                AlwaysColorRandNumber.NeedsCloseObject(m_oMainFormObject);


                // Each denomination name picks one layout method and one new strategy. Several
                // names share a layout: 组三 and 组六 use the same group layout with different
                // strategies, while 直选跨度 and 跨度 share both the layout and the strategy.
                switch (cb.SelectedItem.ToString())
                {
                    case "复式":
                        {
                            TheFirstThreeDuplexLayout();
                            ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeDuplex(m_oMainFormObject));
                            break;
                        }
                    case "直选和值":
                        {
                            TheFirstThreeAddesValueLayout();
                            ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeDirectElectionAddesValue(m_oMainFormObject));
                            break;
                        }
                    case "组三":
                        {
                            TheFirstThreeGroupDuplexLayout();
                            ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeGroupThree(m_oMainFormObject));
                            break;
                        }
                    case "组六":
                        {
                            TheFirstThreeGroupDuplexLayout();
                            ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeGroupSix(m_oMainFormObject));
                            break;
                        }
                    case "组选和值":
                        {
                            TheFirstThreeAddesValueLayout();
                            ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeGroupAddesValue(m_oMainFormObject));
                            break;
                        }
                    case "中三组合":
                        {
                            TheFirstThreeDuplexLayout();
                            ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeMaTzuHe(m_oMainFormObject));
                            break;
                        }
                    case "直选跨度":
                    case "跨度":
                        {
                            TheFirstThreeGroupDuplexLayout();
                            ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeKuaDu(m_oMainFormObject));
                            break;
                        }
                    case "和值尾数":
                        {
                            TheFirstThreeGroupDuplexLayout();
                            ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeHeZhiWeiShu(m_oMainFormObject));
                            break;
                        }
                    case "特殊号":
                        {
                            TheThreeSpecialNumberLayout();
                            ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeSpecialNumber(m_oMainFormObject));
                            break;
                        }
                    case "和值大小单双":
                        {
                            TheThreeHeZhiSizeOrSingleOrDoubleLayout();
                            ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeHeZhiSizeOrSingleOrDouble(m_oMainFormObject));
                            break;
                        }
                    // An unrecognised name keeps the previous layout and strategy.
                    // PlayDenomination below then reattaches that same strategy, restoring the
                    // handlers removed above.
                    default:
                        break;
                }

                // Clears the counts, preview and checkboxes left from the previous denomination
                // before the new strategy is attached.
                ClearContent();
                PlayDenomination();
                // Removing and then re-adding puts the program-save handler at the end of the save
                // button's invocation list, so it runs after the strategy's Execute that
                // PlayDenomination just attached.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }



            #endregion private function
        }
    }
}
