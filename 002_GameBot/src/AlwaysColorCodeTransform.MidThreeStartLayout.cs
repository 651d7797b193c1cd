/*
 * Configures the shared betting form for the middle-three play group by finding controls anywhere
 * under the main form by name, resetting their contents and showing only the checkbox sets the
 * chosen play uses. The constructor subscribes to the play-type combo and selects its first entry.
 * That handler fills the denomination combo from BetData menu data and selects its first entry,
 * which runs StartLayout. StartLayout unbinds the previous handlers, picks a layout and a strategy
 * object from the denomination text, rebinds the grid cell click, clears the inputs and calls
 * PlayDenomination to bind the strategy's Execute to the add and edit buttons. The instance fields
 * m_oMainFormObject and m_I_PlayStrategy and the static MainForm.m_I_CodeTransformCellClick carry
 * state between these steps, so their order matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace GameBot
{
    partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// 前三球模式
        /// </summary>
        public partial class AlwaysColorCodeTransformTheFirstThree : iPlayClass
        {
            /// <summary>
            /// Resets the bet-number area to empty: both rule combos go back to their first entry,
            /// the rotation grid loses all rows, and every all-select and per-number checkbox is
            /// unchecked. Each lookup passes searchAllChildren true, so controls nested inside
            /// panels are found. FirstOrDefault with an as cast gives null when a name is absent,
            /// and the next property assignment would then throw.
            /// </summary>
            private void ClearContent()
            {
                ComboBox cboBetChangeNumberRule_ = m_oMainFormObject.Controls.Find("cboBetChangeNumberRule", true).FirstOrDefault() as ComboBox;
                ComboBox cboBetDoubleMode_ = m_oMainFormObject.Controls.Find("cboBetDoubleMode", true).FirstOrDefault() as ComboBox;
                DataGridView dgvCodeRotationNumberList_ = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Setting SelectedIndex to 0 needs at least one item in each combo; on an empty
                // combo WinForms throws ArgumentOutOfRangeException.
                cboBetChangeNumberRule_.SelectedIndex = 0;
                cboBetDoubleMode_.SelectedIndex = 0;
                dgvCodeRotationNumberList_.Rows.Clear();

                // One variable is reused for all five all-select boxes; each Find replaces the
                // reference before it is unchecked.
                CheckBox chkAllSelect_ = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.CheckState = CheckState.Unchecked;

                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.CheckState = CheckState.Unchecked;

                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.CheckState = CheckState.Unchecked;

                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.CheckState = CheckState.Unchecked;

                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.CheckState = CheckState.Unchecked;

                // The three digit rows share one naming scheme: a prefix plus the digit 0 to 9,
                // for example chkMillon0 through chkMillon9, ten boxes per row.
                for (int j = 0; j < 10; j++)
                {
                    CheckBox chkMillonNumberList_ = m_oMainFormObject.Controls.Find("chkMillon" + j, true).FirstOrDefault() as CheckBox;
                    chkMillonNumberList_.CheckState = CheckState.Unchecked;
                }

                for (int j = 0; j < 10; j++)
                {
                    CheckBox chkThousandNumberList_ = m_oMainFormObject.Controls.Find("chkThousand" + j, true).FirstOrDefault() as CheckBox;
                    chkThousandNumberList_.CheckState = CheckState.Unchecked;
                }

                for (int j = 0; j < 10; j++)
                {
                    CheckBox chkHundredNumberList_ = m_oMainFormObject.Controls.Find("chkHundred" + j, true).FirstOrDefault() as CheckBox;
                    chkHundredNumberList_.CheckState = CheckState.Unchecked;
                }

                // The sum-value boxes run from chkAddedValue0 to chkAddedValue45, 46 in all.
                for (int j = 0; j < 46; j++)
                {
                    CheckBox chkAddedValueNumberList_ = m_oMainFormObject.Controls.Find("chkAddedValue" + j, true).FirstOrDefault() as CheckBox;
                    chkAddedValueNumberList_.CheckState = CheckState.Unchecked;
                }

                // The special-number set has only three boxes, chkSpecialNumber0 to
                // chkSpecialNumber2.
                for (int j = 0; j < 3; j++)
                {
                    CheckBox chkSpecialNumberNumberList_ = m_oMainFormObject.Controls.Find("chkSpecialNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkSpecialNumberNumberList_.CheckState = CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// 中三球模式
        /// </summary>
        public partial class AlwaysColorCodeTransformMidThree : iPlayClass
        {

            /// <summary>
            /// The form reference is stored first because every later lookup, including those in
            /// the handlers, goes through m_oMainFormObject.
            /// </summary>
            public AlwaysColorCodeTransformMidThree(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // Delegate equality compares target and method, so this removal only drops a
                // subscription made by this same instance; together with the add it keeps this
                // handler attached at most once per instance.
                cboPlayTypes_.SelectedIndexChanged -= new EventHandler(cboPlayTypes_SelectedIndexChanged);
                cboPlayTypes_.SelectedIndexChanged += new EventHandler(cboPlayTypes_SelectedIndexChanged);

                // When the index actually changes, this raises SelectedIndexChanged, so the
                // denomination list and the first layout are built before the layout calls below
                // run.
                cboPlayTypes_.SelectedIndex = 0;
                ShowAndModifyLabel();// 根据玩法布局效果
                ShowAndHideBar();
                MoveNumericUpDown();
                MoveTextBox();
            }

            /// <summary>
            /// 玩法单位
            /// </summary>
            public void PlayDenomination()
            {
                // Binds the current strategy's Execute to both the add and edit buttons, first
                // creating a TheThreeDuplex strategy if none has been chosen. StartLayout removes
                // the previous Execute handlers and calls this last, so each button ends up with
                // one Execute subscription belonging to the strategy just chosen.
                Button btnAddCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                if (m_I_PlayStrategy == null)
                {
                    m_I_PlayStrategy = new AlwaysColorCodeTransformTheThreeDuplex(m_oMainFormObject);
                }
                // The delegate's target is the strategy object itself, so StartLayout can only
                // remove it while m_I_PlayStrategy still refers to that same object, that is,
                // before ChoiceStrategy replaces it.
                btnAddCodeRotationNumber_.Click += new EventHandler(m_I_PlayStrategy.Execute);

                btnEditCodeRotationNumber_.Click += new EventHandler(m_I_PlayStrategy.Execute);
            }

            /// <summary>
            /// 选择玩法策略
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only swaps the reference and leaves button subscriptions alone; StartLayout
                // unbinds before calling this and PlayDenomination rebinds afterwards.
                m_I_PlayStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 玩法类型选择事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Rebuilds the denomination list from BetData menu data whenever the play type
                // changes, using each realdata entry's app_methodname as one combo item, and then
                // selects the first item so a layout is always applied.
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                List<string> playDenomination_ = new List<string>();
                string[] s_playdenomination_;

                // For 中三直选 the menu entry is the one whose title contains the play-header text;
                // every other type is matched against gtitle in the loop below.
                if (cboPlayTypes_.SelectedItem.ToString() == "中三直选")
                {
                    // List.Find returns the first matching entry or null; with no match the .data
                    // access throws. The same search runs again for the loop bound on every pass
                    // and once more for each item.
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                    {
                        playDenomination_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                    }
                }
                else
                {
                    // Starts at 0, so when no gtitle contains the type text the first menu entry's
                    // methods are listed. Example: with gtitles A and B and a type text found only
                    // in B, the index becomes 1; if neither matches, it stays 0.
                    int l_iplayheadertag_ = 0;

                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                    {
                        // IndexOf with OrdinalIgnoreCase is a case-insensitive substring test, and
                        // break keeps the first entry that matches.
                        if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)// 中三参数不全情况下修改判断赋值                                                  
                        {
                            l_iplayheadertag_ = i;
                            break;
                        }
                    }

                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[l_iplayheadertag_].data.realdata.Count; i++)
                    {
                        playDenomination_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[l_iplayheadertag_].data.realdata[i].app_methodname);
                    }
                }

                s_playdenomination_ = playDenomination_.ToArray();

                // Clearing the items also resets the selection to -1, so setting index 0 below is
                // always a real change and raises the event.
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(s_playdenomination_);

                // Remove-then-add keeps StartLayout attached at most once from this instance, even
                // though the play type can change many times.
                cboPlayDenomination_.SelectedIndexChanged -= new EventHandler(StartLayout);
                cboPlayDenomination_.SelectedIndexChanged += new EventHandler(StartLayout);
                // This runs StartLayout with the first method name. If the menu entry had no
                // realdata the combo is empty and setting index 0 throws.
                cboPlayDenomination_.SelectedIndex = 0;
            }

            /// <summary>
            /// 开始布局
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                // The layout is chosen from the sender's text, so this handler expects to be
                // raised by the denomination combo.
                ComboBox cboPlayDenomination_ = sender as ComboBox;
                Button btnAddCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                Button btnEditCodeRotationNumber_ = m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                Label labCheckNumberinfo_ = m_oMainFormObject.Controls.Find("labCheckNumberinfo", true).FirstOrDefault() as Label;
                DataGridView dgvCodeRotationNumberList = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                labCheckNumberinfo_.Visible = false;
                // The old Execute handlers must be removed while m_I_PlayStrategy still holds the
                // old strategy; after ChoiceStrategy the removal would no longer match and both
                // would fire.
                if (m_I_PlayStrategy != null)
                {
                    btnAddCodeRotationNumber_.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                    btnEditCodeRotationNumber_.Click -= new EventHandler(m_I_PlayStrategy.Execute);
                }

                // The cell-click handler lives in a static field on MainForm, so whichever play
                // class bound it last is unbound here before it is replaced.
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    dgvCodeRotationNumberList.CellClick -= new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                }

                NeedsCloseObject(m_oMainFormObject);

                // Each case picks a layout method and creates two separate instances of the same
                // strategy type: one goes into the static cell-click field, the other becomes the
                // button strategy, so the two do not share instance state. Example: 组六 gets the
                // group-duplex layout and two GroupSix objects. 直选跨度 and 跨度 share the KuaDu case.
                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    case "复式":
                        TheLastThreeDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeDuplex(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeDuplex(m_oMainFormObject));
                        break;

                    case "直选和值":
                        TheLastThreeAddesValueLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeDirectElectionAddesValue(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeDirectElectionAddesValue(m_oMainFormObject));
                        break;

                    case "组三":
                        TheLastThreeGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeGroupThree(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeGroupThree(m_oMainFormObject));
                        break;

                    case "组六":
                        TheLastThreeGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeGroupSix(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeGroupSix(m_oMainFormObject));
                        break;

                    case "组选和值":
                        TheLastThreeAddesValueLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeGroupAddesValue(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeGroupAddesValue(m_oMainFormObject));
                        break;

                    case "中三组合":
                        TheLastThreeDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeMaTzuHe(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeMaTzuHe(m_oMainFormObject));
                        break;

                    case "和值尾数":
                        TheLastThreeGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeHeZhiWeiShu(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeHeZhiWeiShu(m_oMainFormObject));
                        break;

                    case "直选跨度":
                    case "跨度":
                        TheLastThreeGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeKuaDu(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeKuaDu(m_oMainFormObject));
                        break;

                    case "特殊号":
                        TheThreeSpecialNumberLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeSpecialNumber(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeSpecialNumber(m_oMainFormObject));
                        break;

                    case "和值大小单双":
                        TheThreeSizeOrSingleOrDoubleLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformTheThreeHeZhiSizeOrSingleOrDouble(m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformTheThreeHeZhiSizeOrSingleOrDouble(m_oMainFormObject));
                        break;
                    // An unlisted name changes neither layout nor strategy, so the handlers
                    // removed above are bound again from the objects already held.
                    default:
                        break;
                }
                // The grid is rebound after the switch so it uses the object just stored in the
                // static field; that field must not be null at this point.
                dgvCodeRotationNumberList.CellClick += new DataGridViewCellEventHandler(MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick);
                // Inputs are cleared after the new layout is in place, and PlayDenomination runs
                // last so the buttons bind to the strategy chosen above.
                ClearContent();
                PlayDenomination();
            }

            /// <summary>
            /// 后三和值大小单双布局
            /// </summary>
            private void TheThreeSizeOrSingleOrDoubleLayout()
            {
                // Shows only the sum size and odd/even checkboxes. With n_Offset 30, the buttons
                // move to 190, the combo sits at the input label's X+70 and Y+249, the group label
                // at X and Y+254, and the bet panel becomes 280 by 220.
                CheckBox chkAllSelect_;
                Label labInputNumber_ = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;

                Panel pnlBetNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                int n_Offset = 30;

                MoveButton(220 - n_Offset);
                MoveComboBox(labInputNumber_.Location.X + 70, labInputNumber_.Location.Y + 279 - n_Offset);
                GroupDuplexLabel(labInputNumber_.Location.X, labInputNumber_.Location.Y + 284 - n_Offset);
                pnlBetNumber_.Size = new Size(280, 250 - n_Offset);

                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = false;

                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = false;

                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = false;

                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = false;

                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = false;

                // Only the first size all-select box is shown here; the second and third keep
                // whatever visibility they already had.
                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = true;

                for (int j = 0; j < 10; j++)
                {
                    CheckBox chkMillonNumberList_ = m_oMainFormObject.Controls.Find("chkMillon" + j, true).FirstOrDefault() as CheckBox;
                    chkMillonNumberList_.Visible = false;
                }

                for (int j = 0; j < 10; j++)
                {
                    CheckBox chkThousandNumberList_ = m_oMainFormObject.Controls.Find("chkThousand" + j, true).FirstOrDefault() as CheckBox;
                    chkThousandNumberList_.Visible = false;
                }

                for (int j = 0; j < 10; j++)
                {
                    CheckBox chkHundredNumberList_ = m_oMainFormObject.Controls.Find("chkHundred" + j, true).FirstOrDefault() as CheckBox;
                    chkHundredNumberList_.Visible = false;
                }

                for (int j = 0; j < 46; j++)
                {
                    CheckBox chkAddedValueNumberList_ = m_oMainFormObject.Controls.Find("chkAddedValue" + j, true).FirstOrDefault() as CheckBox;
                    chkAddedValueNumberList_.Visible = false;
                }

                for (int j = 0; j < 3; j++)
                {
                    CheckBox chkSpecialNumberNumberList_ = m_oMainFormObject.Controls.Find("chkSpecialNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkSpecialNumberNumberList_.Visible = false;
                }

                // The loop starts at 1 and stops before 5, so boxes 1 to 4 are shown, and any
                // higher-numbered boxes keep their current visibility.
                for (int j = 1; j < 5; j++)
                {
                    CheckBox chkSizeOrSingleOrDoubleNumberList_ = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + j, true).FirstOrDefault() as CheckBox;
                    chkSizeOrSingleOrDoubleNumberList_.Visible = true;
                }
            }

            /// <summary>
            /// 后三特殊号布局
            /// </summary>
            private void TheThreeSpecialNumberLayout()
            {
                // Shows the three special-number boxes and their all-select, and hides the digit,
                // sum and size sets. It uses the same offsets as the size/odd-even layout, so the
                // buttons, combo, label and panel end up in the same places.
                CheckBox chkAllSelect_;
                Label labInputNumber_ = m_oMainFormObject.Controls.Find("labInputNumber", true).FirstOrDefault() as Label;

                Panel pnlBetNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                int n_Offset = 30;

                MoveButton(220 - n_Offset);
                MoveComboBox(labInputNumber_.Location.X + 70, labInputNumber_.Location.Y + 279 - n_Offset);
                GroupDuplexLabel(labInputNumber_.Location.X, labInputNumber_.Location.Y + 284 - n_Offset);
                pnlBetNumber_.Size = new Size(280, 250 - n_Offset);

                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = false;

                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = false;

                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = false;

                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = false;

                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = true;

                for (int j = 0; j < 10; j++)
                {
                    CheckBox chkMillonNumberList_ = m_oMainFormObject.Controls.Find("chkMillon" + j, true).FirstOrDefault() as CheckBox;
                    chkMillonNumberList_.Visible = false;
                }

                for (int j = 0; j < 10; j++)
                {
                    CheckBox chkThousandNumberList_ = m_oMainFormObject.Controls.Find("chkThousand" + j, true).FirstOrDefault() as CheckBox;
                    chkThousandNumberList_.Visible = false;
                }

                for (int j = 0; j < 10; j++)
                {
                    CheckBox chkHundredNumberList_ = m_oMainFormObject.Controls.Find("chkHundred" + j, true).FirstOrDefault() as CheckBox;
                    chkHundredNumberList_.Visible = false;
                }

                for (int j = 0; j < 46; j++)
                {
                    CheckBox chkAddedValueNumberList_ = m_oMainFormObject.Controls.Find("chkAddedValue" + j, true).FirstOrDefault() as CheckBox;
                    chkAddedValueNumberList_.Visible = false;
                }

                for (int j = 0; j < 3; j++)
                {
                    CheckBox chkSpecialNumberNumberList_ = m_oMainFormObject.Controls.Find("chkSpecialNumber" + j, true).FirstOrDefault() as CheckBox;
                    chkSpecialNumberNumberList_.Visible = true;
                }

                // All three size all-select boxes are hidden because an earlier size/odd-even
                // layout may have left the first one visible.
                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = false;

                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = false;

                chkAllSelect_ = m_oMainFormObject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                chkAllSelect_.Visible = false;

                // The inclusive bound covers chkSizeOrSingleOrDouble1 to 12, twelve boxes, which
                // includes the four the size layout shows.
                for (int j = 1; j <= 12; j++)
                {
                    CheckBox chkSizeOrSingleOrDoubleNumberList_ = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + j, true).FirstOrDefault() as CheckBox;
                    chkSizeOrSingleOrDoubleNumberList_.Visible = false;
                }
            }
        }
    }
}
