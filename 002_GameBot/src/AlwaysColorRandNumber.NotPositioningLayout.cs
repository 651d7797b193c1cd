/*
 * Builds and resets the main form's betting panel for the "不定位" play types and connects the
 * current betting strategy to the refresh and save buttons. Picking a play type fills
 * cboPlayDenomination with the realdata method names of the matching menu entry and selects index
 * 0, which raises StartLayout. StartLayout resizes pnlBetNumber, unhooks the old strategy's
 * Execute from both buttons, sets the least count for nudRandNumber1 from the chosen item, clears
 * marks and preview text, then installs a new AlwaysColorRandNumberNotPositioningCode and hooks
 * its Execute again. Every control is looked up by name with a recursive Controls.Find on
 * m_oMainFormObject, and the strategy lives in MainForm.m_I_PlayGameStrategy. The other helpers
 * move, show or hide labels, checkboxes, up-down boxes, the refresh button, the preview box and
 * the free-multiple box so that only one column of codes is shown.
 */
using CefSharp.WinForms;
using LitJson;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberNotPositioning : iPlayClass
        {
            /// <summary>
            /// 選擇玩法
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                // 取得其餘面板

                //位置及相關標題
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.
                    Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                //位置及相關選項  
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.
                    Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                //元角分選項
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.
                    Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                //基態或變態
                List<string> realdata_list = new List<string>();

                //取得app_methodeneme


                string[] app_method_list;


                // Takes the first app_menu entry whose gtitle contains the selected play type as a
                // substring, so a shorter title can match before a longer one. If nothing matches,
                // Find returns null and the loop below throws a NullReferenceException, so every
                // play type in cboPlayTypes needs a matching menu entry.
                LotteryMenuData lotteryMenuData = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find((LotteryMenuData x) => x.data.gtitle.Contains(cboPlayTypes_.SelectedItem.ToString()));




                #region 取得app_methodeneme

                // Copies each realdata item's app_methodname in order, so the denomination list
                // shows the methods in the same order as the menu data, duplicates included.
                for (int i = 0; i < lotteryMenuData.data.realdata.Count; i++)
                {
                    // Only the method name goes into the list. The other realdata fields are not
                    // read here.
                    realdata_list.Add(lotteryMenuData.data.realdata[i].app_methodname);
                }
                // The array form is what ComboBox.Items.AddRange accepts. An empty realdata list
                // gives an empty array, and setting SelectedIndex to 0 below would then throw
                // ArgumentOutOfRangeException.
                app_method_list = realdata_list.ToArray();

                #endregion 取得app_methodeneme

                #region 選擇元角分選項

                //元角分
                cboPlayDenomination_.Items.Clear();
                // Items.Clear resets SelectedIndex to -1, so setting it to 0 afterwards is always
                // a change and always raises SelectedIndexChanged. The layout is therefore rebuilt
                // even when the same play type is picked again.
                cboPlayDenomination_.Items.AddRange(app_method_list);

                //綁定選項事件
                cboPlayDenomination_.SelectedIndexChanged -= this.StartLayout;
                // The handler is removed before it is added, so picking play types again and again
                // keeps exactly one StartLayout subscription. Without the removal, each pick would
                // add another copy and StartLayout would run once for every earlier pick.
                cboPlayDenomination_.SelectedIndexChanged += this.StartLayout;
                //唯一的選項預設為第一個
                cboPlayDenomination_.SelectedIndex = 0;

                #endregion 選擇元角分選項

            }

            /// <summary>
            ///  綁定刷新隨機號碼與確認下注的策略事件
            /// </summary>
            public void PlayDenomination()
            {
                //刷新變態數字按鈕事件
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.
                    Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                #region 修改成為工廠模式

                //實例化策略者物件
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    // A strategy is created here only when the slot is empty. When StartLayout
                    // calls this method, ChoiceStrategy has just filled the slot, so the buttons
                    // are bound to that new instance and not to one made here.
                    MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumberNotPositioningCode(m_oMainFormObject);
                }

                //刷新隨機號碼
                btnRefreshRandNumber_.Click += MainForm.m_I_PlayGameStrategy.Execute;
                //確認下注
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
                #endregion
            }

            /// <summary>
            /// 選擇玩法策略者
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // Replaces the strategy that the refresh and save buttons use. It does not touch
                // their event lists, so the old Execute must already be unhooked before this runs,
                // and PlayDenomination must run afterwards to hook the new one.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 初始化畫面
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                //取得刷新隨機號碼
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.
                    Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                //類型
                ComboBox cboPlayDenomination_ = sender as ComboBox;
                //陣列大小
                NumericUpDown nudRandNumber1_ = m_oMainFormObject.Controls.
                    Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                //取得下注區
                Panel pnlBetNumber_ = m_oMainFormObject.Controls.
                    Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                //放大size
                pnlBetNumber_.Size = new System.Drawing.Size(298, 210);


                //移除訂閱者
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    // This has to run before ChoiceStrategy swaps the instance. A delegate made
                    // from the old instance's Execute matches the one in the Click list. After the
                    // swap, the removal would target the new instance and the old handler would
                    // stay, so refreshing would run both strategies.
                    btnRefreshRandNumber_.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    // The save button is unhooked in the same way. Both buttons must be detached
                    // together because PlayDenomination attaches Execute to both again.
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                #region 隨機球數

                //設置隨機字數個數
                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    // Sets the least number of random codes from the count in the item name: "一码"
                    // items need 1, "二码" items need 2 and "三码" items need 3. Items not listed here
                    // leave nudRandNumber1 unchanged.
                    case "后三一码不定位":
                    case "前三一码不定位":
                    case "中三一码不定位":
                    case "四星一码不定位":
                    case "五星一码不定位":
                        // new decimal(new int[] {1,0,0,0}) builds the decimal 1 from its low,
                        // middle, high and flags parts. Minimum is set before Value because
                        // setting a Value below the current Minimum throws. For example, going
                        // from a "三码" item (Minimum 3) to "后三一码不定位" first lowers Minimum to 1,
                        // then sets Value to 1.
                        nudRandNumber1_.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
                        nudRandNumber1_.Value = decimal.One;
                        break;
                    case "后三二码不定位":
                    case "前三二码不定位":
                    case "中三二码不定位":
                    case "四星二码不定位":
                    case "五星二码不定位":
                        // For example, "前三二码不定位" gives Minimum 2 and Value 2, so the up-down box
                        // can no longer go below two codes.
                        nudRandNumber1_.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
                        nudRandNumber1_.Value = 2;
                        break;
                    case "四星三码不定位":
                    case "五星三码不定位":
                        // Only the "四星" and "五星" groups have a "三码" item here, so Minimum 3 and
                        // Value 3 are set only for those two names.
                        nudRandNumber1_.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
                        nudRandNumber1_.Value = 3;
                        break;
                }
                #endregion

                // Unchecks every box and empties the note count and the preview, so codes picked
                // under the previous item cannot carry over into the new layout.
                ClearContent();

                //設置策略者
                ChoiceStrategy(new AlwaysColorRandNumberNotPositioningCode(m_oMainFormObject));

                //確認下注
                PlayDenomination();
                // Runs after PlayDenomination has attached the strategy's Execute. Removing and
                // then adding btnSaveProgramSet_Click leaves it registered exactly once and moves
                // it to the end of the invocation list, so a click runs Execute first and the
                // program-save handler after it.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;

            }

            /// <summary>
            /// 顯示與修改下注區的表單(投注廠位置)
            /// </summary>
            private void ShowAndModifyLabel()
            {
                //標題
                Label labPlayName_ = m_oMainFormObject.Controls.
                    Find("labPlayName", true).FirstOrDefault() as Label;

                //角分
                Label labMillion_ = m_oMainFormObject.Controls.
                    Find("labMillion", true).FirstOrDefault() as Label;
                //個十
                Label labThousand_ = m_oMainFormObject.Controls.
                    Find("labThousand", true).FirstOrDefault() as Label;
                //個十
                Label labHundred_ = m_oMainFormObject.Controls.
                    Find("labHundred", true).FirstOrDefault() as Label;
                //個十
                Label labTen_ = m_oMainFormObject.Controls.
                    Find("labTen", true).FirstOrDefault() as Label;
                //個十
                Label labDigits_ = m_oMainFormObject.Controls.
                    Find("labDigits", true).FirstOrDefault() as Label;
                //注記計數
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.
                    Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                //預覽號碼
                Label labPreviewNumber_ = m_oMainFormObject.Controls.
                    Find("labPreviewNumber", true).FirstOrDefault() as Label;
                //次數選擇
                Label labTimeVoteSelect_ = m_oMainFormObject.Controls.
                    Find("labTimeVoteSelect", true).FirstOrDefault() as Label;
                //投注次數
                Label labTimesVoteInfo_ = m_oMainFormObject.Controls.
                    Find("labTimesVoteInfo", true).FirstOrDefault() as Label;
                //投注次數
                Label labTimesVoteInfo2_ = m_oMainFormObject.Controls.
                    Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                //隨機加倍提示
                Label labRandBetDoublePrompt_ = m_oMainFormObject.Controls.
                    Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label;
                //自由加倍提示
                Label labFreeDoublePrompt_ = m_oMainFormObject.Controls.
                    Find("labFreeDoublePrompt", true).FirstOrDefault() as Label;

                //搬移元件位置
                labNoteNumberCount_.Location = new Point(5, 100);
                // The preview label sits just above rtfPreviewNumber, which MoveRichtextBox places
                // at (8,155). Both use panel-local coordinates, unlike the labels below.
                labPreviewNumber_.Location = new Point(5, 130);
                // The next labels are placed relative to labPlayName. For example, with
                // labPlayName at (10,5), labTimeVoteSelect goes to (385,368). Moving labPlayName
                // therefore moves this whole group with it.
                labTimeVoteSelect_.Location = new Point(labPlayName_.Location.X + 375, labPlayName_.Location.Y + 363);
                labTimesVoteInfo_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 398);
                labTimesVoteInfo2_.Location = new Point(labPlayName_.Location.X + 450, labPlayName_.Location.Y + 398);
                labRandBetDoublePrompt_.Location = new Point(labPlayName_.Location.X + 390, labPlayName_.Location.Y + 316);
                // labFreeDoublePrompt gets the same point as labTimesVoteInfo (X+320, Y+398), so
                // the two share one position.
                labFreeDoublePrompt_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 398);

                //隱藏標籤
                labMillion_.Visible = false;
                // The five per-position header labels are hidden because this layout shows a
                // single row of codes and not one row per digit position.
                labThousand_.Visible = false;
                labHundred_.Visible = false;
                labTen_.Visible = false;
                labDigits_.Visible = false;
            }

            /// <summary>
            /// 顯示與下注區的權限選擇
            /// </summary>
            private void ShowAndHideBar()
            {
                ////標題
                Label labPlayName_ = m_oMainFormObject.Controls.
                 Find("labPlayName", true).FirstOrDefault() as Label;

                //是否需要投注次數
                CheckBox chkIsTimesVote_ = m_oMainFormObject.Controls.
                    Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox;
                //搬移是否需要投注次數
                chkIsTimesVote_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 315);

                //是否需要重複加倍
                CheckBox chkIsRepeatDouble_ = m_oMainFormObject.Controls.
                    Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox;
                //搬移重複加倍
                chkIsRepeatDouble_.Location = new Point(labPlayName_.Location.X + 460, labPlayName_.Location.Y + 315);

                //是否需要隨機倍
                CheckBox chkIsFreeMultiple_ = m_oMainFormObject.Controls.
                    Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox;
                //搬移隨機倍
                chkIsFreeMultiple_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 338);

                //個選框位置
                CheckBox chkMillon_ = m_oMainFormObject.Controls.
                    Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox;
                // Each per-position option box is hidden. Any name that Find cannot resolve leaves
                // the variable null, and this assignment then throws, so every named control must
                // exist on the form.
                chkMillon_.Visible = false;

                //十位checkbox
                CheckBox chkThousand_ = m_oMainFormObject.Controls.
                    Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox;
                chkThousand_.Visible = false;

                //百位checkbox
                CheckBox chkHundred_ = m_oMainFormObject.Controls.
                    Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox;
                chkHundred_.Visible = false;

                //十位checkbox
                CheckBox chkTen_ = m_oMainFormObject.Controls.
                    Find("chkOptionalTen", true).FirstOrDefault() as CheckBox;
                chkTen_.Visible = false;

                //個位checkbox
                CheckBox chkDigits_ = m_oMainFormObject.Controls.
                    Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox;
                chkDigits_.Visible = false;

                // 1 2 3 3PK10用
                //MillonAllSelect全選
                CheckBox chkMillonAllSelect_ = m_oMainFormObject.Controls.
                    Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                // The "Millon" row is the only code row left visible. Its all-select box stays
                // shown, and the single row chkMillon0 to chkMillon9 is used for the codes.
                chkMillonAllSelect_.Visible = true;

                //ThousandAllSelect全選
                CheckBox chkThousandAllSelect_ = m_oMainFormObject.Controls.
                    Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                // The all-select boxes for the other four positions are hidden together with their
                // rows below.
                chkThousandAllSelect_.Visible = false;

                //HundredAllSelect全選
                CheckBox chkHundredAllSelect_ = m_oMainFormObject.Controls.
                    Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkHundredAllSelect_.Visible = false;

                //TenAllSelect全選
                CheckBox chkTenAllSelect_ = m_oMainFormObject.Controls.
                    Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkTenAllSelect_.Visible = false;

                //DigitsAllSelect全選
                CheckBox chkDigitsAllSelect_ = m_oMainFormObject.Controls.
                    Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkDigitsAllSelect_.Visible = false;

                //碼差大小全選
                CheckBox chkSizeAllSelect1 = m_oMainFormObject.Controls.
                    Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                // The three size all-select boxes are hidden because this layout has no size,
                // odd/even or sum rows.
                chkSizeAllSelect1.Visible = false;

                //件x和值選單
                CheckBox chkSizeAllSelect2 = m_oMainFormObject.Controls.
                    Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                chkSizeAllSelect2.Visible = false;

                //件x和值選單
                CheckBox chkSizeAllSelect3 = m_oMainFormObject.Controls.
                    Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                chkSizeAllSelect3.Visible = false;

                //件x和值選單
                CheckBox chkHundredAddedValueAllSelect_ = m_oMainFormObject.Controls.
                    Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                // The sum-value all-select box is found under the name "chkAddedValueAllSelect",
                // whatever the variable is called.
                chkHundredAddedValueAllSelect_.Visible = false;

                //1 2 3 3PK10: 角分checkbox起始隱藏狀態
                //角分項目
                for (int i = 0; i < 10; i++)
                {
                    // Shows chkMillon0 to chkMillon9, ten boxes, one for each digit from 0 to 9.
                    CheckBox chkMillon__ = m_oMainFormObject.Controls.
                        Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkMillon__.Visible = true;
                }

                //十位
                for (int i = 0; i < 10; i++)
                {
                    // Hides chkThousand0 to chkThousand9. The next three loops do the same for the
                    // hundreds, tens and units rows.
                    CheckBox chkThousand__ = m_oMainFormObject.Controls.
                        Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkThousand__.Visible = false;
                }

                //百位
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkHundred__ = m_oMainFormObject.Controls.
                        Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkHundred__.Visible = false;
                }

                //十位
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkTen__ = m_oMainFormObject.Controls.
                        Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chkTen__.Visible = false;
                }

                //個位
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkDigits__ = m_oMainFormObject.Controls.
                        Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chkDigits__.Visible = false;
                }

                //碼差大小項目
                for (int i = 1; i < 13; i++)
                {
                    // The loop index runs from 1 to 12, so it hides chkSizeOrSingleOrDouble1 to
                    // chkSizeOrSingleOrDouble12. There is no box numbered 0.
                    CheckBox chkSizeOrSingleOrDouble_ = m_oMainFormObject.Controls.
                        Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkSizeOrSingleOrDouble_.Visible = false;
                }

                //件x和值項目
                for (int i = 0; i < 46; i++)
                {
                    // Hides the 46 sum-value boxes, chkAddedValue0 to chkAddedValue45.
                    CheckBox chkAddedValue_ = m_oMainFormObject.Controls.
                        Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkAddedValue_.Visible = false;
                }

                //特碼全選隱藏
                CheckBox chkSpecialNumberAllSelect_ = m_oMainFormObject.Controls.
                 Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkSpecialNumberAllSelect_.Visible = false;

                //特碼項目
                for (int i = 0; i < 3; i++)
                {
                    // Hides the three special-number boxes, chkSpecialNumber0 to
                    // chkSpecialNumber2, after their all-select box.
                    CheckBox chkSpecialNumber_ = m_oMainFormObject.Controls.
                        Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkSpecialNumber_.Visible = false;
                }

                //碼差開關
                CheckBox chkSizeNumberAllSelect_ = m_oMainFormObject.Controls.
                    Find("chkSizeNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkSizeNumberAllSelect_.Visible = false;

                CheckBox chkSingleDoubleNumberAllSelect_ = m_oMainFormObject.Controls.
                    Find("chkSingleDoubleNumberAllSelect", true).FirstOrDefault() as CheckBox;
                chkSingleDoubleNumberAllSelect_.Visible = false;

                // One loop hides six size boxes and six odd/even boxes, chkSizeNumber0 to 5 and
                // chkSingleDoubleNumber0 to 5, because both sets use the same index range.
                for (int i = 0; i < 6; i++)
                {
                    CheckBox chkSizeNumber_ = m_oMainFormObject.Controls.
                    Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkSizeNumber_.Visible = false;

                    // This is looked up separately from the size box of the same index. A missing
                    // odd/even box throws on its own, even when the size box exists.
                    CheckBox chkSingleDoubleNumber_ = m_oMainFormObject.Controls.
                    Find("chkSingleDoubleNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkSingleDoubleNumber_.Visible = false;
                }
            }

            /// <summary>
            /// 顯示與下注區的自動選擇位置
            /// </summary>
            private void ShowAndHideNumericUpDown()
            {
                //1-2-3-3 PK10顯示數值設置位置
                NumericUpDown numericUpDown_;

                // The count, amount and max-multiple up-down boxes are placed relative to
                // labPlayName, as the labels and checkboxes are in the other helpers.
                NumericUpDown nudTimeVote_ = m_oMainFormObject.Controls.
                    Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown;

                //下標題設定金額
                NumericUpDown nudTimeVoteAdditional_ = m_oMainFormObject.Controls.
                    Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown;
                //搬移值的最大倍數
                NumericUpDown nudLimitMaxMultiple_ = m_oMainFormObject.Controls.
                    Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown;
                //標題
                Label labPlayName_ = m_oMainFormObject.Controls.
                    Find("labPlayName", true).FirstOrDefault() as Label;

                //搬移次數設定
                nudTimeVote_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 362);
                //搬移金額
                nudTimeVoteAdditional_.Location = new Point(labPlayName_.Location.X + 415, labPlayName_.Location.Y + 362);
                //限制最大倍數
                nudLimitMaxMultiple_.Location = new Point(labPlayName_.Location.X + 368, labPlayName_.Location.Y + 393);

                #region 演算法號碼數量

                //1 2 3 4 5 PK10號碼數量 起始隱藏狀態
                //複合選碼
                for (int i = 1; i <= 5; i++)
                {
                    // Goes through nudRandNumber1 to nudRandNumber5. Only the first is kept,
                    // because this layout sets a single count of random codes. StartLayout sets
                    // the bounds of that box.
                    numericUpDown_ = m_oMainFormObject.Controls.
                        Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    //第一位設定
                    if (i == 1)
                    {
                        // Puts the box at (7,58), which is 1×7 and 2×29 worked out, near the
                        // top-left of its container.
                        numericUpDown_.Location = new Point(1 * 7, 2 * 29);
                        // The box is made visible here because StartLayout only changes its
                        // Minimum and Value and never changes whether it is shown.
                        numericUpDown_.Visible = true;
                    }
                    else
                    {
                        // Boxes 2 to 5 are hidden, so the strategy gets its count only from
                        // nudRandNumber1.
                        numericUpDown_.Visible = false;
                    }
                }
                #endregion
            }

            /// <summary>
            /// 顯示與下注區的按鈕
            /// </summary>
            private void MoveButton()
            {
                //亂數button
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.
                    Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                //搬移亂數按鈕
                btnRefreshRandNumber_.Location = new Point(215, 125);
            }

            /// <summary>
            /// 顯示輸出區
            /// </summary>
            private void MoveRichtextBox()
            {
                //預覽號碼
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.
                    Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // The preview box goes under labPreviewNumber, which sits at (5,130). Together
                // with the refresh button at (215,125), this fills the panel that StartLayout
                // sizes to 298×210.
                rtfPreviewNumber_.Location = new Point(8, 155);
            }

            /// <summary>
            /// 搬移自由加倍輸入框
            /// </summary>
            private void MoveTextBox()
            {
                //隨機加倍
                TextBox txtFreeMultiple_ = m_oMainFormObject.Controls.
                  Find("txtFreeMultiple", true).FirstOrDefault() as TextBox;

                //標題
                Label labPlayName_ = m_oMainFormObject.Controls.
                    Find("labPlayName", true).FirstOrDefault() as Label;

                //自由加倍位置移動
                txtFreeMultiple_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 363);
            }

            /// <summary>
            /// 清除畫面暫存資訊
            /// </summary>
            private void ClearContent()
            {
                //重置計數
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.
                    Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                // 預覽號碼
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.
                   Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                //清除提示
                labNoteNumberCount_.Text = "0 注";

                //清除預覽號碼
                rtfPreviewNumber_.Text = "";

                #region  角 分 選項

                // Unchecks all five per-position all-select boxes, including those that
                // ShowAndHideBar hides, so a hidden box cannot stay checked.
                CheckBox chkMillonAllSelect = m_oMainFormObject.Controls.
                  Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chkMillonAllSelect.Checked = false;

                CheckBox chkThousandAllSelect = m_oMainFormObject.Controls.
                  Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chkThousandAllSelect.Checked = false;

                CheckBox chkHundredAllSelect = m_oMainFormObject.Controls.
                  Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chkHundredAllSelect.Checked = false;

                CheckBox chkTenAllSelect = m_oMainFormObject.Controls.
                  Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chkTenAllSelect.Checked = false;

                CheckBox chkDigitsAllSelect = m_oMainFormObject.Controls.
                  Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
                chkDigitsAllSelect.Checked = false;

                CheckBox chkSizeAllSelect1 = m_oMainFormObject.Controls.
                  Find("chkSizeAllSelect1", true).FirstOrDefault() as CheckBox;
                chkSizeAllSelect1.Checked = false;

                CheckBox chkSizeAllSelect2 = m_oMainFormObject.Controls.
                  Find("chkSizeAllSelect2", true).FirstOrDefault() as CheckBox;
                chkSizeAllSelect2.Checked = false;

                //件x和值選單
                CheckBox chkSizeAllSelect3 = m_oMainFormObject.Controls.
                    Find("chkSizeAllSelect3", true).FirstOrDefault() as CheckBox;
                // This line sets Visible and not Checked for chkSizeAllSelect3, so this method
                // does not change whether that box is checked.
                chkSizeAllSelect3.Visible = false;

                //件x和值選單
                CheckBox chkAddedValueAllSelect_ = m_oMainFormObject.Controls.
                    Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
                // The sum-value all-select box is unchecked before its 46 items, which are cleared
                // in the loop below.
                chkAddedValueAllSelect_.Checked = false;

                //1 2 3 3 PK10: 角分checkbox起始隱藏狀態 初始化
                //角分項目
                for (int i = 0; i < 10; i++)
                {
                    // The ten codes in the visible row are unchecked so that a new play item
                    // starts with nothing picked. The note count was already set back to "0 注"
                    // above.
                    CheckBox chkMillon = m_oMainFormObject.Controls.
                        Find("chkMillon" + i, true).FirstOrDefault() as CheckBox;
                    chkMillon.Checked = false;
                }

                //十位
                for (int i = 0; i < 10; i++)
                {
                    // The hidden rows are unchecked as well, so marks left from another layout
                    // cannot be read as picks.
                    CheckBox chkThousand = m_oMainFormObject.Controls.
                        Find("chkThousand" + i, true).FirstOrDefault() as CheckBox;
                    chkThousand.Checked = false;
                }

                //百位
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkHundred = m_oMainFormObject.Controls.
                        Find("chkHundred" + i, true).FirstOrDefault() as CheckBox;
                    chkHundred.Checked = false;
                }

                //十位
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkTen = m_oMainFormObject.Controls.
                        Find("chkTen" + i, true).FirstOrDefault() as CheckBox;
                    chkTen.Checked = false;
                }

                //個位
                for (int i = 0; i < 10; i++)
                {
                    CheckBox chkDigits = m_oMainFormObject.Controls.
                        Find("chkDigits" + i, true).FirstOrDefault() as CheckBox;
                    chkDigits.Checked = false;
                }

                //碼差大小項目
                //12
                for (int i = 1; i < 13; i++)
                {
                    // As in ShowAndHideBar, this covers indexes 1 to 12, the same set of boxes
                    // that method hides.
                    CheckBox chkSizeOrSingleOrDouble = m_oMainFormObject.Controls.
                        Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    chkSizeOrSingleOrDouble.Checked = false;
                }

                //件x和值項目
                for (int i = 0; i < 46; i++)
                {
                    // Unchecks chkAddedValue0 to chkAddedValue45, matching the 46 boxes hidden in
                    // ShowAndHideBar.
                    CheckBox chkAddedValue = m_oMainFormObject.Controls.
                        Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
                    chkAddedValue.Checked = false;
                }

                #endregion

            }
        }

        public partial class AlwaysColorRandNumberNotPositioningCode : iPlayGameStrategy
        {
            //主窗体对象
            MainForm m_oMainFormObject;
        }

    }
}
