/*
 * Drives the front-three play selection on the main form. The constructor wires the play-type
 * combo box and selects its first entry, which fills the denomination combo box from the lottery
 * menu data in BetData. Selecting a denomination rearranges the shared controls and installs a
 * matching strategy in the static MainForm.m_I_PlayGameStrategy. Each switch first detaches the
 * old strategy's Execute from the refresh and save buttons, then PlayDenomination attaches the new
 * one. Every control is found by name with a recursive Controls.Find, so the named controls must
 * exist on the form. Two layout methods reposition the same controls for the sum size/odd-even and
 * special-number plays.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {        
        public partial class AlwaysColorRandNumberTheFirstThree : iPlayClass
        {
            /// <summary>
            /// Main form that supplies every control this class reads or rearranges; it is set once
            /// in the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;


            /// <param name="p_oMainFormobject">主程式物件</param>
            public AlwaysColorRandNumberTheFirstThree(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;

                cboPlayTypes_.SelectedIndexChanged -= new EventHandler(cboPlayTypes_SelectedIndexChanged);
                cboPlayTypes_.SelectedIndexChanged += new EventHandler(cboPlayTypes_SelectedIndexChanged);

                // Selecting the first play type runs cboPlayTypes_SelectedIndexChanged whenever
                // the index actually changes, and that handler fills the denominations and builds
                // the first layout.
                cboPlayTypes_.SelectedIndex = 0;

                // These calls run after the first selection, so their setup follows the layout
                // that StartLayout has already applied.
                ShowAndModifyLabel();
                ShowAndHideBar();
                ShowAndHideNumericUpDown();
                MoveTextBox();
            }


            /// <summary>
            /// 玩法角度
            /// </summary>
            public void PlayDenomination()
            {
                // Attaches the current strategy's Execute to both the refresh button and the
                // save-program button. Each call adds another subscription, so StartLayout
                // detaches the previous strategy before calling this again.
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;          

                // 判斷物件為空
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    // With no strategy chosen yet, the front-three duplex strategy is used as the
                    // default, so the buttons always have a handler to attach.
                    MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumberTheThreeDuplex(m_oMainFormObject);
                }

                btnRefreshRandNumber_.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                // StartLayout re-adds the program save handler after this line, so that handler
                // runs after Execute on a save click.
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }


            /// <summary>
            /// 切換策略
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only replaces the shared static reference. Detaching the previous strategy's
                // click handlers is left to StartLayout.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            #region 選擇玩法
            /// <summary>
            /// 下拉式選單修改之後的動作
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Builds the denomination list for the chosen play type from BetData's menu
                // entries and then hands off to StartLayout through the denomination combo box.
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<String> list = new List<String>();

                #region 前三直选
                // For 前三直选, the method names come from the menu entry matched by the header
                // selection. Any other play type is matched against each entry's group title
                // instead.
                if (cboPlayTypes_.SelectedItem.ToString() == "前三直选") 
                {
                    // Find returns the first menu entry whose title contains the header text; it
                    // is evaluated again on every loop test and every add.
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                    {   
                        // Each realdata item contributes its app_methodname, in menu order.
                        list.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                    }
                }
                #endregion
                #region
                else
                {
                    // If no group title contains the selected text, index stays 0 and the first
                    // menu entry's methods are listed.
                    int index = 0;
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                    {
                        // IndexOf with OrdinalIgnoreCase at or above 0 acts as a case-insensitive
                        // contains; break keeps the first matching entry.
                        if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            index = i;
                            break;
                        }
                    }
                    // Copies every method name of the matched entry, keeping their order.
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[index].data.realdata.Count; i++) 
                    {
                        list.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[index].data.realdata[i].app_methodname);
                    }
                }
                #endregion
                // For example, a matched entry whose realdata holds 复式 then 直选和值 yields those two
                // denomination choices in that order.
                string[] playDenominationTypes = list.ToArray();
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(playDenominationTypes);

                // Removing first keeps StartLayout attached once on this instance, even though
                // this handler runs on every play-type change.
                cboPlayDenomination_.SelectedIndexChanged -= new EventHandler(StartLayout);
                cboPlayDenomination_.SelectedIndexChanged += new EventHandler(StartLayout);

                // Selecting the first denomination runs StartLayout for it, so a play-type change
                // ends with a layout and strategy ready for that denomination.
                cboPlayDenomination_.SelectedIndex = 0;
            }


            /// <summary>
            /// 傳參數進去，開始判斷
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                // Rebuilds the panel for the chosen denomination. It detaches the outgoing
                // strategy, calls NeedsCloseObject, picks a layout and strategy by the item's
                // text, clears content, and then reattaches the handlers.
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                ComboBox cboPlayDenomination_ = sender as ComboBox;

                // The delegates removed here equal those added in PlayDenomination (same strategy
                // instance and method), so the old strategy stops receiving clicks before it is
                // replaced. This step is skipped when no strategy exists yet.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber_.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }

                AlwaysColorRandNumber.NeedsCloseObject(m_oMainFormObject);

                // Several denominations share a layout. 复式 and 前三组合 use the duplex layout, 直选和值
                // and 组选和值 the sum layout, and 组三, 组六, 包胆, 跨度 and 和值尾数 the group-duplex layout.
                // Text that matches no case keeps the previous strategy, which PlayDenomination
                // then reattaches.
                switch (cboPlayDenomination_.SelectedItem.ToString())	
                {
                    case "复式":
                        TheFirstThreeDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeDuplex(m_oMainFormObject));
                        break;
                    case "直选和值":
                        TheFirstThreeAddesValueLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeDirectElectionAddesValue(m_oMainFormObject));
                        break;
                    case "组三":
                        TheFirstThreeGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeGroupThree(m_oMainFormObject));
                        break;
                    case "组六":
                        TheFirstThreeGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeGroupSix(m_oMainFormObject));
                        break;
                    case "组选和值":
                        TheFirstThreeAddesValueLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeGroupAddesValue(m_oMainFormObject));
                        break;
                    case "包胆":
                        TheFirstThreeGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreePackBile(m_oMainFormObject));
                        break;
                    case "前三组合":
                        TheFirstThreeDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeMaTzuHe(m_oMainFormObject));
                        break;
                    // Both labels map to the same span strategy and layout.
                    case "直选跨度":
                    case "跨度":
                        TheFirstThreeGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeKuaDu(m_oMainFormObject));
                        break;
                    case "和值尾数":
                        TheFirstThreeGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeHeZhiWeiShu(m_oMainFormObject));
                        break;
                    case "特殊号":
                        TheFirstThreeSpecialNumberLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeSpecialNumber(m_oMainFormObject));
                        break;
                    case "和值大小单双":
                        TheFirstThreeHeZhiSizeOrSingleOrDoubleLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberTheThreeHeZhiSizeOrSingleOrDouble(m_oMainFormObject));
                        break;
                }
                // Content is cleared only after the new layout is in place; PlayDenomination then
                // hooks the newly chosen strategy.
                ClearContent();
                PlayDenomination();
                // Removing and re-adding the program save handler moves it to the end of the Click
                // invocation list. On a save click, the strategy's Execute, added just before,
                // therefore runs first.
                m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            }

            #endregion

            #region 和值大小單雙排版
            /// <summary>
            /// 和值大小單雙排版
            /// </summary>
            private void TheFirstThreeHeZhiSizeOrSingleOrDoubleLayout()
            {
                // Hides the per-digit rows, their all-select boxes and the sum boxes, and shows
                // one number box. It then lays out the all-select size box and four size/odd-even
                // boxes on one row.
                CheckBox chkAdd_;
                NumericUpDown nudRandNumber_;
                Label labMillion_ = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand_ = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred_ = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber_ = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                /* 移動游標欄位 */
                int moveVertical_ = 145;
                // All four controls move up by 145: the count label to y=70, the preview caption
                // to y=100, the preview box to y=125 and the refresh button to (215, 95). This
                // fills the space left by the hidden digit rows.
                labNoteNumberCount_.Location = new Point(8, 215 - moveVertical_);
                labPreviewNumber_.Location = new Point(8, 245 - moveVertical_);
                rtfPreviewNumber_.Location = new Point(8, 270 - moveVertical_);
                btnRefreshRandNumber_.Location = new Point(215, 240 - moveVertical_);

                // The digit-position captions are hidden together with their rows of boxes below.
                labMillion_.Visible = false;
                labThousand_.Visible = false;
                labHundred_.Visible = false;

                #region 隱藏餘下欄位的全選選項
                // 隱藏萬全選選項
                chkAdd_ = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkAdd_.Visible = false;

                // 隱藏仟全選選項
                chkAdd_ = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkAdd_.Visible = false;

                // 隱藏佰全選選項
                chkAdd_ = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkAdd_.Visible = false;

                // 隱藏和值全選選項
                chkAdd_ = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkAdd_.Visible = false;
                #endregion

                #region 隱藏餘下欄位
                // Each digit row has boxes numbered 0 to 9.
                for (int i = 0; i < 10; i++)
                {
                    chkAdd_ = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkAdd_.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkAdd_ = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkAdd_.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkAdd_ = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkAdd_.Visible = false;
                }

                // The sum boxes are numbered 0 to 45.
                for (int i = 0; i < 46; i++)
                {
                    chkAdd_ = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkAdd_.Visible = false;
                }

                #endregion


                // Only nudRandNumber1 is shown; 2 and 3 are hidden.
                for (int i = 1; i <= 3; i++)
                {
                    // 開啟nudRandNumber的數字欄位
                    nudRandNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    // All three boxes are placed at (7, 35); visibility alone decides which one
                    // shows.
                    nudRandNumber_.Location = new Point(7, 35);
                    nudRandNumber_.Visible = (i == 1);
                }
                // 關閉特殊碼欄位
                for (int i = 0; i < 3; i++)
                {
                    // The special-number boxes belong to the other layout, so they are hidden here
                    // after a switch from that play.
                    chkAdd_ = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkAdd_.Visible = false;
                }
                // 開啟大小套用全部選項
                chkAdd_ = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                // The all-select box sits at x=80, and the four option boxes follow at 40-pixel
                // steps: x=120, 160, 200 and 240, all at y=35.
                chkAdd_.Location = new Point(80, 35);
                chkAdd_.Visible = true;
                for (int i = 1; i <= 4; i++)
                {
                    chkAdd_ = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkAdd_.Location = new Point(80 + (40 * i), 35);
                    chkAdd_.Visible = true;

                }
            }
            #endregion

            #region 特殊號排版
            /// <summary>
            /// 特殊號排版
            /// </summary>
            private void TheFirstThreeSpecialNumberLayout()
            {
                // Matches the size/odd-even layout except for the final row: here the three
                // special-number boxes are shown and the size/odd-even boxes are hidden.
                CheckBox chkAdd_;
                NumericUpDown nudRandNumber_;
                Label labMillion_ = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand_ = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred_ = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber_ = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                /* 移動游標欄位 */
                int moveVertical_ = 145;
                // The same 145 shift as the other layout puts the preview box at y=125 and the
                // refresh button at (215, 95).
                labNoteNumberCount_.Location = new Point(8, 215 - moveVertical_);
                labPreviewNumber_.Location = new Point(8, 245 - moveVertical_);
                rtfPreviewNumber_.Location = new Point(8, 270 - moveVertical_);
                btnRefreshRandNumber_.Location = new Point(215, 240 -moveVertical_);

                labMillion_.Visible = false;
                labThousand_.Visible = false;
                labHundred_.Visible = false;

                #region 隱藏餘下欄位的全選選項
                // 隱藏萬全選選項
                chkAdd_ = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkAdd_.Visible = false;

                // 隱藏仟全選選項
                chkAdd_ = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkAdd_.Visible = false;

                // 隱藏佰全選選項
                chkAdd_ = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkAdd_.Visible = false;

                // 隱藏和值全選選項
                chkAdd_ = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkAdd_.Visible = false;
                #endregion

                #region 隱藏餘下欄位
                // Same ranges as the other layout: boxes 0 to 9 for each digit row and 0 to 45 for
                // sums.
                for (int i = 0; i < 10; i++)
                {
                    chkAdd_ = m_oMainFormObject.Controls.Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkAdd_.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkAdd_ = m_oMainFormObject.Controls.Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkAdd_.Visible = false;
                }

                for (int i = 0; i < 10; i++)
                {
                    chkAdd_ = m_oMainFormObject.Controls.Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkAdd_.Visible = false;
                }

                for (int i = 0; i < 46; i++)
                {
                    chkAdd_ = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkAdd_.Visible = false;
                }
                #endregion

                // Only nudRandNumber1 is shown, at the same spot as in the sum size/odd-even
                // layout; 2 and 3 are hidden.
                for (int i = 1; i <= 3; i++)
                {
                    // 開啟nudRandNumber的數字欄位
                    nudRandNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    nudRandNumber_.Location = new Point(7, 35);
                    nudRandNumber_.Visible = (i == 1);
                }
                // 開啟特殊碼欄位
                for (int i = 0; i < 3; i++)
                {
                    // Special-number boxes 0 to 2 go at x=85, 145 and 205 on row y=35, to the
                    // right of the number box at x=7.
                    chkAdd_ = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkAdd_.Location = new Point(85 + (60 * i), 35 );
                    chkAdd_.Visible = true;
                }
                // 關閉大小套用全部選項
                chkAdd_ = m_oMainFormObject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                // The size/odd-even controls shown by the other layout are hidden so they do not
                // stay visible after switching to this play.
                chkAdd_.Visible = false;
                for (int i = 1; i <= 4; i++)
                {
                    chkAdd_ = m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkAdd_.Visible = false;
                    
                }
            }
            #endregion
        }
    }
}
