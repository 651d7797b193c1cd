/*
 * Drives the option panel of a WinForms form for five-position ("五星") play: it hides every
 * bet-option checkbox, fills the play-type and method combo boxes, and picks a strategy object for
 * the chosen method. Control flows as a chain of events. The constructor adjusts cboPlayTypes,
 * hooks cboPlayTypes_SelectedIndexChanged and sets index 0. That handler fills
 * cboPlayDenomination, hooks StartLayout and sets index 0. StartLayout hides all options, lays out
 * the chosen method, swaps the strategy and grid click handler, and then PlayDenomination wires
 * the add/edit buttons to the strategy's Execute. The shared state is the static m_I_PlayStrategy
 * and MainForm.m_I_CodeTransformCellClick.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    internal partial class AlwaysColorCodeTransform
    {
        /// <summary>
        /// Static, so every AlwaysColorCodeTransformFiveStars instance shares one current strategy.
        /// It stays null until PlayDenomination or ChoiceStrategy sets it. StartLayout reads it to
        /// detach the old Execute handler before ChoiceStrategy replaces it, so it must still hold
        /// the object whose handler was attached.
        /// </summary>
        private static iPlayGameStrategy m_I_PlayStrategy = null;

        /// <summary>
        /// 關閉物件
        /// </summary>
        /// <param name="p_oMainFormobject">主建構元</param>
        protected static void NeedsCloseObject(MainForm p_oMainFormobject)
        {
            #region 獎金設置物件

            #region 萬

            // Controls.Find with true searches all nested containers, and FirstOrDefault plus the
            // as-cast yields null when no control has that name or it is not a CheckBox. Every
            // name looked up in this method must therefore exist on the form as a CheckBox, or the
            // next line throws NullReferenceException.
            CheckBox chkMillonTemp = p_oMainFormobject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;

            #endregion

            #region 千

            // One local is reused for every lookup in this method; each assignment only needs to
            // last until the following Visible line.
            chkMillonTemp = p_oMainFormobject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;

            #endregion

            #region 百

            chkMillonTemp = p_oMainFormobject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;

            #endregion

            #region 十

            chkMillonTemp = p_oMainFormobject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;

            #endregion

            #region 個

            chkMillonTemp = p_oMainFormobject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;

            #endregion

            #region 萬

            // Each digit position has one all-select box plus ten digit boxes whose names end in 0
            // through 9, e.g. chkMillon0 … chkMillon9.
            chkMillonTemp = p_oMainFormobject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;
            // 0~9
            for (int intCnt = 0; intCnt < 10; intCnt++)
            {
                // The name is built by appending the loop counter, so the form must contain
                // exactly these suffixes 0–9 for every position.
                chkMillonTemp = p_oMainFormobject.Controls.Find("chkMillon" + intCnt, true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = false;
            }

            #endregion

            #region 千

            chkMillonTemp = p_oMainFormobject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;
            // 0~9
            for (int intCnt = 0; intCnt < 10; intCnt++)
            {
                chkMillonTemp = p_oMainFormobject.Controls.Find("chkThousand" + intCnt, true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = false;
            }

            #endregion

            #region 百

            chkMillonTemp = p_oMainFormobject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;
            // 0~9
            for (int intCnt = 0; intCnt < 10; intCnt++)
            {
                chkMillonTemp = p_oMainFormobject.Controls.Find("chkHundred" + intCnt, true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = false;
            }

            #endregion

            #region 十

            chkMillonTemp = p_oMainFormobject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;
            // 0~9
            for (int intCnt = 0; intCnt < 10; intCnt++)
            {
                chkMillonTemp = p_oMainFormobject.Controls.Find("chkTen" + intCnt, true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = false;
            }

            #endregion

            #region 個

            chkMillonTemp = p_oMainFormobject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;
            // 0~9
            for (int intCnt = 0; intCnt < 10; intCnt++)
            {
                chkMillonTemp = p_oMainFormobject.Controls.Find("chkDigits" + intCnt, true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = false;
            }

            #endregion

            #region 大小單雙

            // This group has three separate all-select boxes rather than one.
            chkMillonTemp = p_oMainFormobject.Controls.Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;

            chkMillonTemp = p_oMainFormobject.Controls.Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;

            chkMillonTemp = p_oMainFormobject.Controls.Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;

            // 1~12
            for (int intCnt = 1; intCnt < 13; intCnt++)
            {
                // The counter starts at 1, so the boxes are chkSizeOrSingleOrDouble1 through
                // chkSizeOrSingleOrDouble12, twelve in all, with no box numbered 0.
                chkMillonTemp = p_oMainFormobject.Controls.Find("chkSizeOrSingleOrDouble" + intCnt, true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = false;
            }

            #endregion

            #region 和值

            chkMillonTemp = p_oMainFormobject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;
            // 0~45
            for (int intCnt = 0; intCnt < 46; intCnt++)
            {
                // The loop covers 46 boxes, 0 through 45. That is the full range of a sum of five
                // digits of 0–9: from 0+0+0+0+0 to 9×5 = 45.
                chkMillonTemp = p_oMainFormobject.Controls.Find("chkAddedValue" + intCnt, true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = false;
            }

            #endregion

            #region 特殊號碼

            chkMillonTemp = p_oMainFormobject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;
            // 0~2
            for (int intCnt = 0; intCnt < 3; intCnt++)
            {
                // Three boxes, numbered 0 to 2.
                chkMillonTemp = p_oMainFormobject.Controls.Find("chkSpecialNumber" + intCnt, true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = false;
            }

            #endregion

            #region 選號規則

            chkMillonTemp = p_oMainFormobject.Controls.Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;

            chkMillonTemp = p_oMainFormobject.Controls.Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;

            // 0~5
            for (int intCnt = 0; intCnt < 6; intCnt++)
            {
                // Both the size and the single/double families share this loop, so six boxes of
                // each, numbered 0–5, are hidden.
                chkMillonTemp = p_oMainFormobject.Controls.Find("chkSizeNumber" + intCnt, true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = false;

                chkMillonTemp = p_oMainFormobject.Controls.Find("chkSingleDoubleNumber" + intCnt, true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = false;
            }

            #endregion

            #region 總和大小單雙

            chkMillonTemp = p_oMainFormobject.Controls.Find("chkSumSizeAllSelect", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;

            // 1~8
            for (int intCnt = 1; intCnt < 9; intCnt++)
            {
                // Boxes numbered 1 to 8; there is no box numbered 0 in this group.
                chkMillonTemp = p_oMainFormobject.Controls.Find("chkSumSizeOrSingleOrDouble" + intCnt, true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = false;
            }

            #endregion

            #region 梭哈

            chkMillonTemp = p_oMainFormobject.Controls.Find("chkStudAllSelect", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;

            // 1~5
            for (int intCnt = 1; intCnt < 6; intCnt++)
            {
                // Five boxes, numbered 1 to 5.
                chkMillonTemp = p_oMainFormobject.Controls.Find("chkStud" + intCnt, true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = false;
            }

            #endregion

            #region 百家乐

            chkMillonTemp = p_oMainFormobject.Controls.Find("chkBaccaratAllSelect", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;

            // 1~5
            for (int intCnt = 1; intCnt < 6; intCnt++)
            {
                // Same 1-to-5 numbering as the previous group.
                chkMillonTemp = p_oMainFormobject.Controls.Find("chkBaccarat" + intCnt, true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = false;
            }

            #endregion

            #region 牛牛

            chkMillonTemp = p_oMainFormobject.Controls.Find("chkNiuNiuAllSelect", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;

            // 0~14
            for (int intCnt = 0; intCnt < 15; intCnt++)
            {
                // Fifteen boxes, numbered 0 to 14.
                chkMillonTemp = p_oMainFormobject.Controls.Find("chkNiuNiu" + intCnt, true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = false;
            }

            #endregion

            #region 龍虎

            chkMillonTemp = p_oMainFormobject.Controls.Find("chkLongHuAllSelect", true).FirstOrDefault() as CheckBox;
            chkMillonTemp.Visible = false;

            // 0~2
            for (int intCnt = 0; intCnt < 3; intCnt++)
            {
                // Three boxes, numbered 0 to 2.
                chkMillonTemp = p_oMainFormobject.Controls.Find("chkLongHu" + intCnt, true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = false;
            }
            #endregion

            #endregion
        }

        /// <summary>
        /// 五星
        /// </summary>
        public partial class AlwaysColorCodeTransformFiveStars : iPlayClass
        {
            /// <summary>
            /// 主建構元物件
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 初始化五星
            /// </summary>
            /// <param name="p_oMainFormobject">主建構元</param>
            public AlwaysColorCodeTransformFiveStars(MainForm p_oMainFormobject)
            {
                // Stored first because every helper called below looks its controls up through
                // this form reference.
                this.m_oMainFormObject = p_oMainFormobject;
                // 玩法分類
                var cboPlayTypesTemp = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;

                // When comboSelectLottery's value is not "1" but comboProjectLottery's is "1", the
                // "五星组选" entry is taken out of the play types. Both SelectedValue properties must
                // be non-null for ToString to work.
                if (m_oMainFormObject.comboSelectLottery.SelectedValue.ToString() != "1" && m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() == "1")
                {
                    // The Contains check keeps the removal from depending on an entry that an
                    // earlier construction already removed.
                    if (cboPlayTypesTemp.Items.Contains("五星组选"))
                    {
                        cboPlayTypesTemp.Items.Remove("五星组选");
                    }
                }
                // This is the mirror case: the entry is put back only when it is absent, so
                // repeated constructions never add a duplicate. When both values are "1", or
                // neither is, the list is left as it is.
                if (m_oMainFormObject.comboSelectLottery.SelectedValue.ToString() == "1" && m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() != "1")
                {
                    if (!cboPlayTypesTemp.Items.Contains("五星组选"))
                    {
                        cboPlayTypesTemp.Items.Add("五星组选");
                    }
                }
                // ObjectCollection.Remove does nothing when the item is absent, so this line needs
                // no Contains guard.
                cboPlayTypesTemp.Items.Remove("五星不定位");
                // Removing before adding means this instance's handler is subscribed at most once.
                // The delegate is bound to this instance, so it does not match handlers that were
                // attached by other instances.
                cboPlayTypesTemp.SelectedIndexChanged -= this.cboPlayTypes_SelectedIndexChanged;
                cboPlayTypesTemp.SelectedIndexChanged += this.cboPlayTypes_SelectedIndexChanged;
                // Setting index 0 raises SelectedIndexChanged only if the index actually changes.
                // When it does, the play-type handler runs, which in turn fills
                // cboPlayDenomination and triggers StartLayout, before the Move… calls below.
                // cboPlayTypes must have at least one item.
                cboPlayTypesTemp.SelectedIndex = 0;
                // These four layout steps run after the event chain above, so they act on the
                // layout that StartLayout already chose.
                this.MoveLabel();
                this.MoveNumericUpDown();
                this.ShowAndHideBar();
                this.MoveTextBox();
            }

            /// <summary>
            /// 玩法元角分
            /// </summary>
            public void PlayDenomination()
            {
                // 新增列表
                var btnAddCodeRotationNumberTemp = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;

                // 更改列表
                var btnEditCodeRotationNumberTemp = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;

                // Creates the duplex strategy lazily when none has been chosen yet. After
                // StartLayout has run, ChoiceStrategy has already set the field, so this branch is
                // skipped.
                if (AlwaysColorCodeTransform.m_I_PlayStrategy == null)
                {
                    AlwaysColorCodeTransform.m_I_PlayStrategy = new AlwaysColorCodeTransformFiveStarsDuplex(m_oMainFormObject);
                }

                // += adds one more subscription on each call. StartLayout removes the current
                // strategy's Execute before it replaces the strategy and then calls this method.
                // That keeps the buttons bound to the strategy now held in the static field.
                btnAddCodeRotationNumberTemp.Click += AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;
                // The edit button is wired to the same Execute as the add button, so both go
                // through one strategy object.
                btnEditCodeRotationNumberTemp.Click += AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;
            }

            /// <summary>
            /// 選擇策略模式
            /// </summary>
            /// <param name="p_I_PlayStrategy">遊戲玩法策略模式介面</param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Only replaces the shared reference and leaves the button subscriptions alone.
                // The caller must detach the old Execute before this call and reattach afterwards,
                // as StartLayout does by calling PlayDenomination.
                AlwaysColorCodeTransform.m_I_PlayStrategy = p_I_PlayStrategy;
            }

            #region event

            /// <summary>
            /// 切換不同玩法的事件
            /// </summary>
            /// <param name="sender">對像本身</param>
            /// <param name="e">事件</param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                // 玩法表頭
                var cboPlayHeaderTemp = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                // 玩法分類
                var cboPlayTypesTemp = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // 元角分
                var cboPlayDenominationTemp = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                // Collects the method names that will become the items of cboPlayDenomination.
                List<string> list = new List<string>();

                // For "五星直选", the menu entry is the first one in app_menu whose title contains the
                // text selected in cboPlayHeader. Every realdata app_methodname of that entry is
                // added in order. Find runs again on each pass of the loop and in its condition,
                // so a match must exist or the .data access throws.
                if (cboPlayTypesTemp.SelectedItem.ToString() == "五星直选")
                {
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeaderTemp.SelectedItem.ToString())).data.realdata.Count; i++)
                    {
                        list.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeaderTemp.SelectedItem.ToString())).data.realdata[i].app_methodname);
                    }
                }
                else
                {
                    // This is the same lottery-value test the constructor uses to add "五星组选". In
                    // that case the method list is the fixed six group names below, each of which
                    // matches a case label in StartLayout.
                    if (m_oMainFormObject.comboSelectLottery.SelectedValue.ToString() == "1" && m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() != "1")
                    {
                        list.Add("组选120");
                        list.Add("组选60");
                        list.Add("组选30");
                        list.Add("组选20");
                        list.Add("组选10");
                        list.Add("组选5");
                    }
                    else
                    {
                        // index starts at 0, so when no gtitle contains the selected play type
                        // (compared case-insensitively), the first menu entry's methods are used.
                        int index = 0;
                        for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                        {
                            // Only the first matching menu entry counts, because the loop breaks
                            // on it.
                            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypesTemp.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                index = i;
                                break;
                            }
                        }
                        for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[index].data.realdata.Count; i++)
                        {
                            list.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[index].data.realdata[i].app_methodname);
                        }
                    }
                }

                // The list is copied to an array because Items.AddRange takes an object array.
                var PlayDenominationArray = list.ToArray();
                cboPlayDenominationTemp.Items.Clear();
                cboPlayDenominationTemp.Items.AddRange(PlayDenominationArray);
                // These two names are dropped after loading, if present, so they never reach
                // StartLayout's switch. Remove does nothing when they are absent.
                cboPlayDenominationTemp.Items.Remove("百家乐");
                cboPlayDenominationTemp.Items.Remove("五星梭哈");
                // The same unsubscribe-then-subscribe pattern keeps StartLayout attached at most
                // once for this instance.
                cboPlayDenominationTemp.SelectedIndexChanged -= this.StartLayout;
                cboPlayDenominationTemp.SelectedIndexChanged += this.StartLayout;
                // Items.Clear leaves SelectedIndex at -1, so setting 0 always changes it and
                // raises SelectedIndexChanged, which runs StartLayout. The collected list must not
                // be empty, or this throws ArgumentOutOfRangeException.
                cboPlayDenominationTemp.SelectedIndex = 0;
            }

            /// <summary>
            /// 開始彈性佈局
            /// </summary>
            /// <param name="sender">對像本身</param>
            /// <param name="e">事件</param>
            private void StartLayout(object sender, EventArgs e)
            {
                // 轉型
                var source = sender as ComboBox;
                // 新增列表
                var btnAddCodeRotationNumberTemp = this.m_oMainFormObject.Controls.Find("btnAddCodeRotationNumber", true).FirstOrDefault() as Button;
                // 更改列表
                var btnEditCodeRotationNumberTemp = this.m_oMainFormObject.Controls.Find("btnEditCodeRotationNumber", true).FirstOrDefault() as Button;
                // 轉碼號碼列表
                var dgvCodeRotationNumberListTemp = this.m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as DataGridView;

                // Detaches the outgoing strategy's Execute from both buttons while the static
                // field still refers to it. After ChoiceStrategy runs below, that delegate could
                // no longer be found.
                if (AlwaysColorCodeTransform.m_I_PlayStrategy != null)
                {
                    btnAddCodeRotationNumberTemp.Click -= AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;
                    btnEditCodeRotationNumberTemp.Click -= AlwaysColorCodeTransform.m_I_PlayStrategy.Execute;
                }

                // 防止事件重複綁定，先把事件解開
                if (MainForm.m_I_CodeTransformCellClick != null)
                {
                    // The handler is removed from the object currently stored in MainForm, which
                    // is the same one the rebinding after the switch attached last time.
                    dgvCodeRotationNumberListTemp.CellClick -= MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                }

                // Every option checkbox is hidden first, so each layout below only has to make its
                // own controls visible.
                NeedsCloseObject(this.m_oMainFormObject);
                // Chooses the layout, the grid click handler and the strategy from the text of the
                // method selected in the combo box that raised the event. If the text matches no
                // case, both shared objects keep their previous values and the rebinding reuses
                // the old click handler.
                switch (source.SelectedItem.ToString())
                {
                    case "复式":
                        // "复式" and "五码组合" share this layout but get different strategy classes.
                        this.FiveStarsDuplexLayout();
                        // Two separate instances are created, one stored as the grid's CellClick
                        // handler and one passed to ChoiceStrategy as the button strategy.
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformFiveStarsDuplex(this.m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformFiveStarsDuplex(this.m_oMainFormObject));
                        break;
                    case "组选120":
                        // All six group cases share this one layout and differ only in the
                        // strategy class they create.
                        this.FiveStarsGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformFiveStarsGroup120(this.m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformFiveStarsGroup120(this.m_oMainFormObject));
                        break;
                    case "组选60":
                        this.FiveStarsGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformFiveStarsGroup60(this.m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformFiveStarsGroup60(this.m_oMainFormObject));
                        break;
                    case "组选30":
                        this.FiveStarsGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformFiveStarsGroup30(this.m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformFiveStarsGroup30(this.m_oMainFormObject));
                        break;
                    case "组选20":
                        this.FiveStarsGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformFiveStarsGroup20(this.m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformFiveStarsGroup20(this.m_oMainFormObject));
                        break;
                    case "组选10":
                        this.FiveStarsGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformFiveStarsGroup10(this.m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformFiveStarsGroup10(this.m_oMainFormObject));
                        break;
                    case "组选5":
                        this.FiveStarsGroupDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformFiveStarsGroup5(this.m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformFiveStarsGroup5(this.m_oMainFormObject));
                        break;
                    case "五码组合":
                        this.FiveStarsDuplexLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformFiveMaTzuHe(this.m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformFiveMaTzuHe(this.m_oMainFormObject));
                        break;
                    case "直选和值":
                        // This case uses the sum layout, which shows the 46 sum checkboxes instead
                        // of the per-digit ones.
                        this.FiveStarsDuplexAddesValueLayout();
                        MainForm.m_I_CodeTransformCellClick = new AlwaysColorCodeTransformFiveStarsAddesValue(this.m_oMainFormObject);
                        ChoiceStrategy(new AlwaysColorCodeTransformFiveStarsAddesValue(this.m_oMainFormObject));
                        break;
                }

                // 重新綁定事件
                dgvCodeRotationNumberListTemp.CellClick += MainForm.m_I_CodeTransformCellClick.dgvCodeRotationNumberList_CellClick;
                // ClearContent runs first. PlayDenomination then attaches both buttons to the
                // strategy that ChoiceStrategy just stored, so this order must stay after the
                // switch.
                this.ClearContent();
                this.PlayDenomination();
            }

            /// <summary>
            /// 五星復式和值彈性佈局
            /// </summary>
            private void FiveStarsDuplexAddesValueLayout()
            {
                // 萬
                var labMillionTemp = this.m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                // 千
                var labThousandTemp = this.m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                // 百
                var labHundredTemp = this.m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                // 十
                var labTenTemp = this.m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                // 個
                var labDigitsTemp = this.m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label;

                // 获取選號規則的label
                var labChangeNumberRuleTemp = this.m_oMainFormObject.Controls.Find("labChangeNumberRule", true).FirstOrDefault() as Label;
                // 获取復式投注大小單雙選的label
                var labDoubleModeTemp = this.m_oMainFormObject.Controls.Find("labDoubleMode", true).FirstOrDefault() as Label;

                // 玩法介紹
                var labPlayNameTemp = this.m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label;

                // Both labels are placed relative to labPlayName: 4 pixels right of it, and 548
                // and 578 pixels lower, 30 pixels apart. For example, labPlayName at (10, 20) puts
                // them at (14, 568) and (14, 598).
                labChangeNumberRuleTemp.Location = new System.Drawing.Point(labPlayNameTemp.Location.X + 4, labPlayNameTemp.Location.Y + 548);
                labDoubleModeTemp.Location = new System.Drawing.Point(labPlayNameTemp.Location.X + 4, labPlayNameTemp.Location.Y + 578);

                // The five digit-position headers are hidden because this layout bets on the sum
                // rather than on individual positions.
                labMillionTemp.Visible = false;
                labThousandTemp.Visible = false;
                labHundredTemp.Visible = false;
                labTenTemp.Visible = false;
                labDigitsTemp.Visible = false;

                // This repeats the hiding that NeedsCloseObject already does when StartLayout
                // calls it, so this layout is complete even when it is reached some other way.
                var chkMillonTemp = this.m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = false;

                chkMillonTemp = this.m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = false;

                chkMillonTemp = this.m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = false;

                chkMillonTemp = this.m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = false;

                chkMillonTemp = this.m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = false;

                // One loop covers all five positions, because every position uses the same 0–9
                // suffixes.
                for (int intCnt = 0; intCnt < 10; intCnt++)
                {
                    chkMillonTemp = this.m_oMainFormObject.Controls.Find("chkMillon" + intCnt, true).FirstOrDefault() as CheckBox;
                    chkMillonTemp.Visible = false;

                    chkMillonTemp = this.m_oMainFormObject.Controls.Find("chkThousand" + intCnt, true).FirstOrDefault() as CheckBox;
                    chkMillonTemp.Visible = false;

                    chkMillonTemp = this.m_oMainFormObject.Controls.Find("chkHundred" + intCnt, true).FirstOrDefault() as CheckBox;
                    chkMillonTemp.Visible = false;

                    chkMillonTemp = this.m_oMainFormObject.Controls.Find("chkTen" + intCnt, true).FirstOrDefault() as CheckBox;
                    chkMillonTemp.Visible = false;

                    chkMillonTemp = this.m_oMainFormObject.Controls.Find("chkDigits" + intCnt, true).FirstOrDefault() as CheckBox;
                    chkMillonTemp.Visible = false;
                }

                // Only the sum group is made visible: its all-select box plus the 46 boxes
                // numbered 0 to 45.
                chkMillonTemp = this.m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonTemp.Visible = true;

                for (int intCnt = 0; intCnt < 46; intCnt++)
                {
                    chkMillonTemp = this.m_oMainFormObject.Controls.Find("chkAddedValue" + intCnt, true).FirstOrDefault() as CheckBox;
                    chkMillonTemp.Visible = true;
                }

                // Buttons and combo boxes are set up the same way as in the plain duplex layout.
                this.FiveStarsDuplexButton();
                this.FiveStarsDuplexComboBox();
            }

            /// <summary>
            /// 五星復式彈性佈局
            /// </summary>
            private void FiveStarsDuplexLayout()
            {
                // The labels are set first, then the checkboxes, buttons and combo boxes. The same
                // button and combo steps also end the sum layout.
                this.FiveStarsDuplexLabel();
                this.FiveStarsDuplexCheckBox();
                this.FiveStarsDuplexButton();
                this.FiveStarsDuplexComboBox();
            }

            #endregion
        }
    }
}
