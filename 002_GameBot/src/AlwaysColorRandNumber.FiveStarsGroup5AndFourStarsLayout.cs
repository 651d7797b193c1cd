/*
 * Turns the digits a user has checked into randomly picked bet numbers, and rearranges the shared
 * main form for the four-star plays. The five-star group helpers run in a chain: RandSelectNumber
 * draws digits from each row, UnitCombinations lists every k-digit subset of the second row,
 * PlayCombinations joins each first-row digit to each subset, and the count and preview methods
 * show the result. AlwaysColorRandNumberFourStars chains two combo-box handlers: choosing a play
 * type refills the method list, and choosing a method redraws the controls and replaces the
 * strategy stored in the static MainForm.m_I_PlayGameStrategy. That strategy's Execute is wired to
 * the refresh and save buttons. Every control is looked up by name with a recursive Controls.Find,
 * so renaming a control on the form silently turns these lookups into null.
 */
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.VisualStyles;
using CefSharp;
using CefSharp.WinForms;
using ICSharpCode.SharpZipLib;
using System.Management;
using System.Security.Cryptography;
using System.IO.Compression;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        /// <summary>
        /// 永遠紅色隨機選號五星小分組
        /// </summary>
        public partial class AlwaysColorRandNumberFiveStarsGroup5 : iPlayGameStrategy
        {
            /// <summary>
            /// 遊戲演算法1 
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                // Draws a random, repeat-free subset from each row of checked values. The subset
                // size for row i is the Value of the control named nudRandNumber(i+1), so rows and
                // up-down controls are paired by position. Example: row {"1","3","5"} with Value 2
                // may first pick "3", which leaves {"1","5"}, and then pick "1", giving {"3","1"}.
                List<string[]> nLstSelectRandNumber_ = new List<string[]>();
                // Seeding from a fresh Guid hash gives instances created within the same clock
                // tick different sequences, which the default time-based seed on older frameworks
                // does not guarantee.
                Random nRandGetNumberObject = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstNudRandNumber_ = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int iRandChoiceNumber = 0;
                // Needs one nudRandNumberN control for each row passed in, numbered from 1.
                for (int iBasket = 1; iBasket <= p_nLnAstCheckedState.Count; iBasket++)
                {
                    nLstNudRandNumber_.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + iBasket, true).FirstOrDefault() as NumericUpDown);
                }
                for (int iTheBasket = 0; iTheBasket < p_nLnAstCheckedState.Count; iTheBasket++)
                {
                    for (int iCount = 0; iCount < nLstNudRandNumber_[iTheBasket].Value; iCount++)
                    {
                        // The upper bound of Next is exclusive, so the index always falls inside
                        // the row's current, already shrunk, array.
                        iRandChoiceNumber = nRandGetNumberObject.Next(0, p_nLnAstCheckedState[iTheBasket].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[iTheBasket][iRandChoiceNumber]);
                        // Removing the drawn value by value prevents it from being drawn again,
                        // and removes any duplicates of it as well. The new array is written back
                        // into the caller's list, so after the call the caller holds the leftover
                        // values, not the original rows. Indexing the temp list by iCount works
                        // only because that list is cleared after each row.
                        p_nLnAstCheckedState[iTheBasket] = p_nLnAstCheckedState[iTheBasket].Where(val => val != nLstTmpRandnubmer_[iCount]).ToArray();
                    }
                    // ToArray copies the picks before Clear reuses the temp list for the next row.
                    nLstSelectRandNumber_.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return nLstSelectRandNumber_;
            }

            /// <summary>
            /// 選數值單元組合
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            /// <param name="p_iSelectCount"></param>
            /// <returns></returns>
            private List<string[]> UnitCombinations(List<string[]> p_nLnAstRandNumber, int p_iSelectCount)
            {
                // Lists every combination of p_iSelectCount values taken from row index 1, in
                // lexicographic order of their positions, so the result holds C(n, k) entries. It
                // expects 1 ≤ p_iSelectCount ≤ the length of that row. Example with n=4, k=2:
                // (0,1),(0,2),(0,3),(1,2),(1,3),(2,3), which is 6 entries.
                List<string[]> nLstUnitCount_ = new List<string[]>();
                // Only the second row is combined. The first row is paired with these combinations
                // later, in PlayCombinations.
                int iTheBasketLength = p_nLnAstRandNumber[1].Length;
                int[] iArrVal = new int[p_iSelectCount];
                // iPoint is the rightmost slot, the one that changes fastest.
                int iPoint = p_iSelectCount - 1;
                // The first combination is positions 0..k-1.
                for (int i = 0; i < p_iSelectCount; i++)
                {
                    iArrVal[i] = i;
                }

                while (true)
                {
                    List<string> nLstTmpUnitCount_ = new List<string>();
                    for (int i = 0; i < p_iSelectCount; i++)
                        nLstTmpUnitCount_.Add(p_nLnAstRandNumber[1][iArrVal[i]]);

                    nLstUnitCount_.Add(nLstTmpUnitCount_.ToArray());
                    /* 到最後一個索引 */
                    if (iArrVal[iPoint] < iTheBasketLength - 1)
                    {
                        iArrVal[iPoint]++;
                        continue;
                    }

                    int iCount;

                    // readjusting the variables 
                    for (iCount = iPoint; iCount > 0 && iArrVal[iCount - 1] == iArrVal[iCount] - 1; iCount--) ;

                    // Reaching slot 0 means the last combination, (n-k .. n-1), has been emitted.
                    if (iCount == 0)
                        break;

                    // Advances the slot just left of the run, then packs every slot after it
                    // tightly. For example (0,3) becomes (1,2).
                    iArrVal[iCount - 1]++;
                    for (int iCount2 = iCount; iCount2 < p_iSelectCount; iCount2++)
                    {
                        iArrVal[iCount2] = iArrVal[iCount2 - 1] + 1;
                    }
                }
                return nLstUnitCount_;
            }

            /// <summary>
            ///  遊戲演算法2
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            /// <param name="p_nLstList"></param>
            /// <returns></returns>
            private List<string> PlayCombinations(List<string[]> p_nLnAstRandNumber, List<string[]> p_nLstList)
            {
                // Pairs each first-row value with each combination that does not contain it,
                // producing strings such as "value,joined". Example: first row {"2"} with
                // combinations {"1","3"} and {"2","5"} gives only "2,13"; the second combination
                // is dropped because it already holds "2". The output size is at most the
                // first-row length times the number of combinations.
                List<string> nLstCombinations_ = new List<string>();
                string strResult_ = "";
                for (int iIndex_ = 0; iIndex_ < p_nLnAstRandNumber[0].Length; iIndex_++)
                {
                    for (int iCount_ = 0; iCount_ < p_nLstList.Count; iCount_++)
                    {
                        // The predicate ignores x and tests the whole combination, so data is
                        // either the entire combination or empty.
                        var data = p_nLstList[iCount_].Where(x => !p_nLstList[iCount_].Contains(p_nLnAstRandNumber[0][iIndex_]));
                        foreach (string value in data)
                        {
                            // Empty strings are skipped so they add nothing to the joined digits.
                            if (value != "")
                            {
                                strResult_ += value;
                            }
                        }
                        // An empty result means the combination was filtered out, so nothing is
                        // added for it.
                        if (strResult_ != "")
                        {
                            strResult_ = p_nLnAstRandNumber[0][iIndex_] + "," + strResult_;
                            nLstCombinations_.Add(strResult_);
                        }
                        // Reset for the next combination, because strResult_ is shared across both
                        // loops.
                        strResult_ = "";
                    }
                }
                return nLstCombinations_;
            }

            /// <summary>
            /// 計算注數
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label labNoteCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                // Shows the number of generated combinations followed by the unit "注".
                labNoteCount_.Text = p_nLstCombinations.Count + " 注";
            }

            /// <summary>
            /// 顯示當前的選號碼
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // The preview is capped at the first 50 combinations, while CountNoteAmount still
                // reports the full count.
                int iCount_ = 50;
                if (p_nLstCombinations.Count <= 50)
                {
                    iCount_ = p_nLstCombinations.Count;
                }
                rtfPreviewNumber_.Text = "";
                // Appending to Text rebuilds the box contents on each step. The newline goes only
                // between entries, so there is no trailing blank line.
                for (int iCount = 0; iCount < iCount_; iCount++)
                {
                    rtfPreviewNumber_.Text += p_nLstCombinations[iCount];
                    if (iCount < iCount_ - 1)
                    {
                        rtfPreviewNumber_.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清除選號碼
            /// </summary>
            private void ClearPreviewNumber()
            {
                // Resets the count label and the preview box to their empty state.
                Label labNoteCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteCount_.Text = "0 注";
                rtfPreviewNumber_.Text = "";
            }
        }

        /// <summary>
        /// 永遠紅色隨機選號四星玩法
        /// </summary>
        public partial class AlwaysColorRandNumberFourStars : iPlayClass
        {
            /// <summary>
            /// 主視窗實體
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// Stores the form, adjusts which play types are offered, and hooks the play-type
            /// handler. Setting SelectedIndex after that hook lets the handler chain run to fill
            /// the method list and lay out the controls.
            /// </summary>
            public AlwaysColorRandNumberFourStars(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                ComboBox cboPlayType_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;

                // The group option "四星组选" is removed only when the selected lottery is not "1" and
                // the project lottery is "1". It is added only in the opposite case. In every
                // other combination the list is left as it is.
                if (m_oMainFormObject.comboSelectLottery.SelectedValue.ToString() != "1"
                    && m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() == "1")
                {
                    if (cboPlayType_.Items.Contains("四星组选"))
                    {
                        cboPlayType_.Items.Remove("四星组选");
                    }
                }

                if (m_oMainFormObject.comboSelectLottery.SelectedValue.ToString() == "1"
                    && m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() != "1")
                {
                    if (!cboPlayType_.Items.Contains("四星组选"))
                    {
                        cboPlayType_.Items.Add("四星组选");
                    }
                }

                // "四星不定位" is always taken out of this play's type list.
                cboPlayType_.Items.Remove("四星不定位");
                // Removing the handler before adding it keeps it subscribed exactly once, even
                // when the constructor runs several times on the same combo box.
                cboPlayType_.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                cboPlayType_.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                cboPlayType_.SelectedIndex = 0;

                ShowAndHideBar();
                ShowAndModifyLabel();
                MoveNumericUpDown();
                MoveTextBox();
            }

            /// <summary>
            /// 投注方法
            /// </summary>
            public void PlayDenomination()
            {
                // Attaches the current strategy's Execute to the refresh and save buttons. If no
                // strategy has been chosen yet, the duplex strategy is used as the default.
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumberFourStarsDuplex(m_oMainFormObject);
                }
                // The handlers are added, not replaced, so each call adds another subscription.
                // StartLayout removes the old pair before it calls this again.
                btnRefreshRandNumber_.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            /// <summary>
            /// 策略選擇器
            /// </summary>
            /// <param name="p_I_PlayStrategy"></param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // The strategy is static on MainForm, so every play class shares one current
                // strategy.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            /// <summary>
            /// 玩法選項
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Rebuilds the method list for the selected play type, then selects the first
                // method, which runs StartLayout.
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                /* 盡量以程式獨立的方式 不要在一個情況影響整體 */
                List<string> lLstPlayDenominationList_ = new List<string>();
                // For the direct play, the method names come from the menu entry whose title
                // contains the current header text.
                if (cboPlayTypes_.SelectedItem.ToString() == "四星直选")
                {
                    for (int iCount = 0; iCount < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; iCount++)
                    {
                        lLstPlayDenominationList_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[iCount].app_methodname);
                    }
                }
                else
                {
                    // For a group play with these lottery settings, the method list is the fixed
                    // four group names, which StartLayout maps to the four group strategies.
                    if (m_oMainFormObject.comboSelectLottery.SelectedValue.ToString() == "1"
                        && m_oMainFormObject.comboProjectLottery.SelectedValue.ToString() != "1")
                    {
                        lLstPlayDenominationList_.Add("组选24");
                        lLstPlayDenominationList_.Add("组选12");
                        lLstPlayDenominationList_.Add("组选6");
                        lLstPlayDenominationList_.Add("组选4");
                    }
                    else
                    {
                        // If no menu entry's gtitle contains the play type text, iIndex_ stays 0
                        // and the first menu entry's methods are used.
                        int iIndex_ = 0;
                        for (int iSelectIndex_ = 0; iSelectIndex_ < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; iSelectIndex_++)
                        {
                            if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iSelectIndex_].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                iIndex_ = iSelectIndex_;
                                break;
                            }
                        }

                        for (int iCount = 0; iCount < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iIndex_].data.realdata.Count; iCount++)
                        {
                            lLstPlayDenominationList_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iIndex_].data.realdata[iCount].app_methodname);
                        }
                    }
                }

                string[] nArrPlayDenomination_ = lLstPlayDenominationList_.ToArray();

                // Clearing the items also drops the selection, so setting SelectedIndex afterwards
                // counts as a change and reaches StartLayout.
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(nArrPlayDenomination_);
                // Remove-then-add keeps StartLayout subscribed once across repeated play-type
                // changes.
                cboPlayDenomination_.SelectedIndexChanged -= StartLayout;
                cboPlayDenomination_.SelectedIndexChanged += StartLayout;
                cboPlayDenomination_.SelectedIndex = 0;
            }

            /// <summary>
            /// 方法選項事件
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void StartLayout(object sender, EventArgs e)
            {
                // Runs when a method is chosen. It unhooks the old strategy, redraws the controls,
                // installs the matching strategy, and hooks it back up.
                ComboBox cboSrc_ = sender as ComboBox;
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                /* 換完選項就將其解除 */
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    // The old handlers must be removed before ChoiceStrategy replaces the static
                    // field. After that, -= would look for the new object's delegate and leave the
                    // old one attached.
                    btnRefreshRandNumber_.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                NeedsCloseObject(m_oMainFormObject);

                // The method name chooses both the layout and the strategy. For a name not listed
                // here, the layout and strategy are left unchanged, and PlayDenomination
                // reattaches the existing strategy.
                switch (cboSrc_.SelectedItem.ToString())
                {
                    case "复式":
                        FourStarsDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberFourStarsDuplex(m_oMainFormObject));
                        break;
                    // All four group methods share one layout routine, which itself branches on
                    // the selected method to set rows and positions.
                    case "组选24":
                        FourStarsGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberFourStarsGroup24(m_oMainFormObject));
                        break;
                    case "组选12":
                        FourStarsGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberFourStarsGroup12(m_oMainFormObject));
                        break;
                    case "组选6":
                        FourStarsGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberFourStarsGroup6(m_oMainFormObject));
                        break;
                    case "组选4":
                        FourStarsGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumberFourStarsGroup4(m_oMainFormObject));
                        break;
                    case "四码组合":
                        FourStarsDuplexLayout();
                        // "四码组合" reuses the four-row duplex layout but installs its own strategy.
                        ChoiceStrategy(new AlwaysColorRandNumberFourMaTzuHe(m_oMainFormObject));
                        /* 與複試呈現相同的結果 故做重利用*/
                        break;
                }

                ClearContent();
                // PlayDenomination reattaches Execute to both buttons for the strategy just
                // chosen.
                PlayDenomination();
                // Removing and re-adding moves the save handler to the end of the invocation list.
                // A multicast delegate calls its handlers in subscription order, so the strategy's
                // Execute runs before btnSaveProgramSet_Click.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }

            /// <summary>
            /// 四星複試號碼配置
            /// </summary>
            private void FourStarsDuplexLayout()
            {
                // The four-row duplex layout moves the refresh button and the preview box below
                // all four rows, then sets the labels, check boxes and up-down controls.
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                btnRefreshRandNumber_.Location = new System.Drawing.Point(215, 295);
                rtfPreviewNumber_.Location = new System.Drawing.Point(8, 328);

                FourStarsDuplexLabel();
                FourStarsDuplexCheckBox();
                FourStarsDuplexNumericUpDown();
            }

            /// <summary>
            /// 四星複式 Label 配置
            /// </summary>
            private void FourStarsDuplexLabel()
            {
                // Places the row labels and shows all four with place-value texts. Only the first
                // three rows get new positions; labTen keeps its current location.
                Label labMillion_ = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand_ = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred_ = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen_ = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber_ = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;

                labMillion_.Location = new System.Drawing.Point(3, 33);
                labThousand_.Location = new System.Drawing.Point(3, 93);
                labHundred_.Location = new System.Drawing.Point(3, 153);

                // The count and preview labels sit below the fourth row, above the preview box
                // placed at y=328.
                labNoteNumberCount_.Location = new System.Drawing.Point(5, 273);
                labPreviewNumber_.Location = new System.Drawing.Point(5, 300);

                labMillion_.Text = "千位 :";
                labThousand_.Text = "百位 :";
                labHundred_.Text = "十位 :";
                labTen_.Text = "个位 :";

                labMillion_.Visible = true;
                labThousand_.Visible = true;
                labHundred_.Visible = true;
                labTen_.Visible = true;
            }

            /// <summary>
            /// 四星複式 CheckBox 配置
            /// </summary>
            private void FourStarsDuplexCheckBox()
            {
                // Shows the select-all box and the ten digit boxes, 0 to 9, on every one of the
                // four rows.
                CheckBox chk_ = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = true;
                chk_ = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = true;
                chk_ = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = true;
                chk_ = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = true;
                for (int iCount = 0; iCount < 10; iCount++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkMillon" + iCount, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;
                }
                for (int iCount = 0; iCount < 10; iCount++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkThousand" + iCount, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;
                }
                for (int iCount = 0; iCount < 10; iCount++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkHundred" + iCount, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;
                }
                for (int iCount = 0; iCount < 10; iCount++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkTen" + iCount, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;
                }
            }

            /// <summary>
            /// 四星複式 NumericUpDown 配置
            /// </summary>
            private void FourStarsDuplexNumericUpDown()
            {
                NumericUpDown nud_;
                // Shows nudRandNumber1 to 4, one per row, and hides nudRandNumber5. Only the first
                // three are moved; the fourth keeps its location.
                for (int iCount = 1; iCount <= 5; iCount++)
                {
                    nud_ = m_oMainFormObject.Controls.Find("nudRandNumber" + iCount, true).FirstOrDefault() as NumericUpDown;
                    if (iCount < 5)
                    {
                        if (iCount == 1) nud_.Location = new System.Drawing.Point(7, 58);
                        else if (iCount == 2) nud_.Location = new System.Drawing.Point(7, 118);
                        else if (iCount == 3) nud_.Location = new System.Drawing.Point(7, 178);

                        nud_.Visible = true;
                    }
                    else
                    {
                        nud_.Visible = false;
                    }
                }
            }

            /// <summary>
            /// 四星組選號碼配置
            /// </summary>
            private void FourStarsGroupDuplexLayout()
            {
                // Sizes the group layout from the currently selected method, so it must run after
                // cboPlayDenomination has a selection.
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                Panel pnlBetNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel;

                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    // "组选24" and "组选6" use a single digit row, so the button, preview box and
                    // panel are moved up and the panel is made shorter. The other group methods
                    // use two rows and get the taller layout.
                    case "组选24":
                    case "组选6":
                        btnRefreshRandNumber_.Location = new System.Drawing.Point(215, 125);
                        rtfPreviewNumber_.Location = new System.Drawing.Point(8, 155);
                        pnlBetNumber_.Size = new System.Drawing.Size(298, 210);
                        break;
                    default:
                        btnRefreshRandNumber_.Location = new System.Drawing.Point(215, 172);
                        rtfPreviewNumber_.Location = new System.Drawing.Point(8, 202);
                        pnlBetNumber_.Size = new System.Drawing.Size(298, 240);
                        break;
                }

                // The label, check-box and up-down steps each read the selected method again to
                // decide which rows to show.
                FourStarsGroupDuplexLabel();
                FourStarsGroupDuplexCheckBox();
                FourStarsGroupDuplexNumericUpDown();
            }

            /// <summary>
            /// 四星組選 Label 配置
            /// </summary>
            private void FourStarsGroupDuplexLabel()
            {
                // Places the first two row labels and hides the third and fourth, then applies
                // per-method visibility and texts.
                Label labMillion_ = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label;
                Label labThousand_ = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label;
                Label labHundred_ = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label;
                Label labTen_ = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label;
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                Label labPreviewNumber_ = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                labMillion_.Location = new System.Drawing.Point(3, 33);
                labThousand_.Location = new System.Drawing.Point(3, 93);
                labHundred_.Location = new System.Drawing.Point(3, 153);

                // These positions suit the two-row methods. The switch below moves them up for the
                // single-row methods.
                labNoteNumberCount_.Location = new System.Drawing.Point(5, 152);
                labPreviewNumber_.Location = new System.Drawing.Point(5, 177);

                labMillion_.Visible = true;
                labThousand_.Visible = true;
                labHundred_.Visible = false;
                labTen_.Visible = false;

                /* 基礎介面 */
                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    // "组选24" hides both row labels, so its single row has no caption.
                    case "组选24":
                        labMillion_.Visible = false;
                        labThousand_.Visible = false;
                        labNoteNumberCount_.Location = new System.Drawing.Point(5, 100);
                        labPreviewNumber_.Location = new System.Drawing.Point(5, 130);
                        break;
                    // "组选6" keeps only the first row, captioned as the double-number position.
                    case "组选6":
                        labThousand_.Visible = false;
                        labMillion_.Text = "二重号位:";
                        labNoteNumberCount_.Location = new System.Drawing.Point(5, 100);
                        labPreviewNumber_.Location = new System.Drawing.Point(5, 130);
                        break;
                    // "组选12" pairs a double-number row with a single-number row.
                    case "组选12":
                        labMillion_.Text = "二重号位:";
                        labThousand_.Text = "单号位:";
                        break;
                    // "组选4" pairs a triple-number row with a single-number row.
                    case "组选4":
                        labMillion_.Text = "三重号位:";
                        labThousand_.Text = "单号位:";
                        break;
                }
            }

            /// <summary>
            /// 四星组選 CheckBox 配置
            /// </summary>
            private void FourStarsGroupDuplexCheckBox()
            {
                CheckBox chk_;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                // The first row's select-all box is always shown in group plays.
                chk_ = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = true;

                chk_ = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
                // The second row's select-all box follows the same single-row rule that is used
                // for "组选24" and "组选6".
                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    case "组选24":
                    case "组选6":
                        chk_.Visible = false;
                        break;
                    default:
                        chk_.Visible = true;
                        break;
                }

                // The third and fourth rows are never used in group plays, so their select-all
                // boxes are hidden.
                chk_ = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = false;

                chk_ = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Visible = false;

                // All ten digit boxes of the first row are shown in every group method.
                for (int iCount = 0; iCount < 10; iCount++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkMillon" + iCount, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = true;
                }

                // The second row's ten digit boxes are hidden for the single-row methods and shown
                // for the others.
                for (int iCount = 0; iCount < 10; iCount++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkThousand" + iCount, true).FirstOrDefault() as CheckBox;
                    switch (cboPlayDenomination_.SelectedItem.ToString())
                    {
                        case "组选24":
                        case "组选6":
                            chk_.Visible = false;
                            break;
                        default:
                            chk_.Visible = true;
                            break;
                    }
                }

                // The ten digit boxes of the third and fourth rows are always hidden here.
                for (int iCount = 0; iCount < 10; iCount++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkHundred" + iCount, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;
                }

                for (int iCount = 0; iCount < 10; iCount++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkTen" + iCount, true).FirstOrDefault() as CheckBox;
                    chk_.Visible = false;
                }
            }
        }

    }
}
