/*
 * Draws random lottery picks and arranges the screen for two optional-pick play modes, working on
 * controls that every method looks up by name on the shared MainForm. The optional-group strategy
 * counts the ticked position rows and draws a requested number of distinct values per row. It then
 * expands the first row into every k-combination and writes a note count and a preview back to the
 * form. The LongHu class rebuilds the denomination menu and the control layout whenever a play
 * choice changes. It then installs a fresh LongHuPlay as MainForm's static strategy and hooks its
 * Execute to the refresh and save buttons. LongHuPlay reads the three chkLongHu boxes as one row
 * and validates it before numbers are drawn.
 */
namespace GameBot
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    #region AlwaysColorRandNumber : 任选
    partial class AlwaysColorRandNumber
    {
        #region AlwaysColorRandNumberOptionalGroup : 任选 - 任选N复式
        public partial class AlwaysColorRandNumberOptionalGroup : iPlayGameStrategy
        {
            #region CheckNumberOfBits : check方案有几行
            /// <summary>
            /// check有選到幾行
            /// </summary>
            /// <returns>方案大於等於最小行數; 小於最小行數</returns>
            bool CheckNumberOfBits()
            {
                // The five position boxes are gathered only so the ticked ones can be counted;
                // which positions are ticked is not kept.
                List<CheckBox> nLstChkRowNumber_ = new List<CheckBox>(); //光譜
                int iCheckedCount = 0; //計數

                nLstChkRowNumber_.Add(m_oMainFormObject.Controls.Find("chkOptionalMillion", true).FirstOrDefault() as CheckBox);
                nLstChkRowNumber_.Add(m_oMainFormObject.Controls.Find("chkOptionalThousand", true).FirstOrDefault() as CheckBox);
                nLstChkRowNumber_.Add(m_oMainFormObject.Controls.Find("chkOptionalHundred", true).FirstOrDefault() as CheckBox);
                nLstChkRowNumber_.Add(m_oMainFormObject.Controls.Find("chkOptionalTen", true).FirstOrDefault() as CheckBox);
                nLstChkRowNumber_.Add(m_oMainFormObject.Controls.Find("chkOptionalDigits", true).FirstOrDefault() as CheckBox);

                for (int i = 0; i < nLstChkRowNumber_.Count; i++)
                {
                    if (nLstChkRowNumber_[i].Checked)
                    {
                        iCheckedCount++;
                    }
                }

                // Fewer ticked rows than m_iMinRowCount rejects the plan and leaves
                // m_iCurrentCount as it was. Otherwise the count is stored for CountNoteAmount, so
                // this check must run before a note count is computed; e.g. minimum 3 with 4 rows
                // ticked stores 4.
                if (iCheckedCount < m_iMinRowCount)
                {
                    return false;
                }
                else
                {
                    m_iCurrentCount = iCheckedCount;
                    return true;
                }
            }
            #endregion
            #region CheckSelectCount : 目前勾選數字是否合法
            /// <summary>
            /// check選取數量是否異常
            /// </summary>
            /// <param name="p_nLnAstCheckedState">參數傳入CheckState</param>
            /// <returns>允許選取值; 不允許選取值</returns>
            bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandSelectNumber_; //多少任選

                // Row i is paired with spinner nudRandNumber(i+1), so the row list must follow the
                // spinner numbering. The first row whose requested count exceeds its available
                // values fails the whole check; e.g. a row of 3 values with its spinner at 4
                // returns false.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudRandSelectNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;

                    if (nudRandSelectNumber_.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }
            #endregion
            #region RandSelectNumber : 選取號碼
            /// <summary>
            /// 選取號碼
            /// </summary>
            /// <param name="p_nLnAstCheckedState">傳入有勾選的number rowString</param>
            /// <returns>回傳轉換過的陣列</returns>
            List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                // Seeding from a new Guid's hash gives each call its own seed.
                Random nulrNumber = new Random(Guid.NewGuid().GetHashCode()); //隨機
                List<NumericUpDown> nLstnudRandCheckedNumber = new List<NumericUpDown>(); //方案選號數量
                List<string[]> nLnAstRandNumber = new List<string[]>();  //亂號陣列
                List<string> nLstTmpRandnubmer_ = new List<string>(); //暫存亂數
                int iRandIndex = 0; //亂數號碼

                // Spinners are numbered from 1 while rows are indexed from 0, so nudRandNumber1
                // governs row 0.
                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    nLstnudRandCheckedNumber.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Draws without replacement: each pick is removed from the row before the next
                    // Next call, so the range shrinks by one per pick. E.g. row {1,2,3} with
                    // spinner 2 might pick 2, leaving {1,3}, then pick 3, giving {2,3}.
                    for (int j = 0; j < nLstnudRandCheckedNumber[i].Value; j++)
                    {
                        iRandIndex = nulrNumber.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][iRandIndex]);
                        // This overwrites the caller's array inside p_nLnAstCheckedState, so after
                        // the call the passed list holds only the values not drawn.
                        // nLstTmpRandnubmer_[j] is the value just added, because the buffer is
                        // cleared before each row.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    // The buffer is copied to an array before it is cleared, so each row's picks
                    // survive the buffer's reuse.
                    nLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return nLnAstRandNumber;
            }
            #endregion
            #region PlayCombinations : 兩兩組合，形成任選四中二、任選四中三等
            /// <summary>
            /// 兩兩組合，形成任選四中二、任選四中三等
            /// </summary>
            /// <param name="p_nLnAstRandNumber">要組合的字組</param>
            /// <param name="p_iSelectCount">任選慮個</param>
            void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iSelectCount)
            {
                List<string> nLstCombinations = new List<string>(); //儲存組合後結果
                // Only the first row is combined; n is its size and p_iSelectCount is the size k
                // of each combination.
                int n = p_nLnAstRandNumber[0].Length;
                int[] indices = new int[p_iSelectCount];
                int lastIndex = p_iSelectCount - 1;
                string strCombinations = "";

                // Starts from the lowest combination {0,1,...,k-1}. The indices stay strictly
                // increasing, so each combination appears once, in lexicographic index order.
                for (int i = 0; i < p_iSelectCount; i++)
                {
                    indices[i] = i;
                }

                while (true)
                {
                    for (int i = 0; i < p_iSelectCount; i++)
                    {
                        // Values are joined with single spaces and no trailing space, e.g. "3 7
                        // 9".
                        strCombinations += p_nLnAstRandNumber[0][indices[i]];
                        if (i < p_iSelectCount - 1)
                        {
                            strCombinations += " ";
                        }
                    }

                    nLstCombinations.Add(strCombinations);

                    strCombinations = "";

                    // Advances like an odometer: the last index is bumped while it can still grow,
                    // otherwise the step carries leftwards.
                    if (indices[lastIndex] < n - 1)
                    {
                        indices[lastIndex]++;
                    }
                    else
                    {
                        // Walks left past the run of consecutive indices that ends at n-1, since
                        // those positions are already at their maximum.
                        int j = lastIndex;
                        while (j > 0 && indices[j - 1] == indices[j] - 1)
                        {
                            j--;
                        }

                        // If the whole array is one consecutive run ending at n-1, the last
                        // combination has been emitted. Trace with n=4, k=2: [0,1], [0,2], [0,3],
                        // [1,2], [1,3], [2,3]. At [2,3] the walk reaches j=0 and the loop stops
                        // after C(4,2)=6 entries.
                        if (j == 0)
                        {
                            break;
                        }

                        // Bumps the rightmost index that can still grow, then resets every index
                        // to its right to the next consecutive values; e.g. with n=5, k=3, [0,3,4]
                        // becomes [1,2,3].
                        indices[j - 1]++;

                        for (int k = j; k < p_iSelectCount; k++)
                        {
                            indices[k] = indices[k - 1] + 1;
                        }
                    }
                }

                // The note count is written before the preview; both read the same finished list.
                CountNoteAmount(nLstCombinations);
                DisplayPreviewNumber(nLstCombinations);
            }
            #endregion
            #region CountNoteAmount : 計算注數
            /// <summary>
            /// 計算注數
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label; //注數
                ComboBox cboDenominationCount_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox; //玩法選擇
                // Computes C(m_iCurrentCount, m_iMinRowCount), the number of ways to choose the
                // minimum rows from the ticked ones. It depends on m_iCurrentCount having been set
                // by CheckNumberOfBits.
                int arrangementCount = 1;

                // Multiplies from the current count down to min+1, giving current!/min!; e.g.
                // current 5 and minimum 3 gives 5*4 = 20.
                for (int i = m_iCurrentCount; i > m_iMinRowCount; i--)
                {
                    arrangementCount *= i;
                }
                // Divides by 1, 2, ... up to (current-min). Each partial product j! divides the
                // running value, so integer division never truncates: 20/1/2 = 10 = C(5,3). When
                // current equals the minimum, both loops are skipped and the factor stays 1.
                for (int j = 1; j <= (m_iCurrentCount - m_iMinRowCount); j++)
                {
                    arrangementCount /= j;
                }

                // The "组三" play doubles the row arrangements; the test compares the exact item
                // text of cboPlayDenomination.
                if (cboDenominationCount_.SelectedItem.ToString() == "组三")
                {
                    arrangementCount *= 2;
                }

                // Total notes = row arrangements × combinations; e.g. 10 arrangements and 6
                // combinations show "60 注".
                labNoteNumberCount_.Text = (arrangementCount * p_nLstCombinations.Count) + " 注";
            }
            #endregion
            #region DisplayPreviewNumber : 預覽號碼
            /// <summary>
            /// 預覽號碼
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox; //預覽框
                int iPreviewNumberCount_ = 50; //預覽號碼數量(先抓50個)

                rtfPreviewNumber_.Text = "";

                // When fewer than 50 combinations exist, the bound drops to the list size so
                // indexing stays in range.
                if (p_nLstCombinations.Count < iPreviewNumberCount_)
                {
                    iPreviewNumberCount_ = p_nLstCombinations.Count;
                }

                for (int i = 0; i < iPreviewNumberCount_; i++)
                {
                    rtfPreviewNumber_.Text += p_nLstCombinations[i];
                    // The separator test uses the full list length, not the shown count, so when
                    // the list is cut at 50 the last shown line still ends with a newline.
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtfPreviewNumber_.Text += "\n";
                    }
                }
            }
            #endregion
            #region ClearPreviewNumber : 清除預覽號碼盒注數
            /// <summary>
            /// 清除預覽號碼盒注數
            /// </summary>
            void ClearPreviewNumber()
            {
                // Resets the same label and preview box that CountNoteAmount and
                // DisplayPreviewNumber write.
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label; //注數
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox; //預覽框

                labNoteNumberCount_.Text = "0 注";
                rtfPreviewNumber_.Text = "";
            }
            #endregion
        }
        #endregion
        #region AlwaysColorRandNumberLongHu : 任選 - 任選四 (青滕錦飄龍鳳)
        /// <summary>
        /// Arranges the form for the LongHu play and keeps MainForm.m_I_PlayGameStrategy in step
        /// with the chosen denomination. It only moves controls and rewires handlers; it draws no
        /// numbers itself.
        /// </summary>
        public class AlwaysColorRandNumberLongHu : iPlayClass
        {
            /// <summary>
            /// The form whose controls every method here finds by name; it is set once in the
            /// constructor.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Removing this instance's handler before adding it keeps it attached once. Setting
            /// SelectedIndex to 0 then builds the denomination list through the handler, but
            /// WinForms raises SelectedIndexChanged only when the index actually changes.
            /// </summary>
            public AlwaysColorRandNumberLongHu(MainForm p_oMainFormobject)
            {
                this.m_oMainFormObject = p_oMainFormobject;

                (m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox).SelectedIndexChanged -= this.cboPlayTypes_SelectedIndexChanged;
                (m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox).SelectedIndexChanged += this.cboPlayTypes_SelectedIndexChanged;
                (m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox).SelectedIndex = 0;
            }

            #region cboPlayTypes_SelectedIndexChanged : 玩法指示器項目切換
            /// <summary>
            /// Rebuilds the denomination list from the BetData menu. Entries whose title contains
            /// the header text are kept, and the one whose gtitle equals the selected play type
            /// supplies its realdata method names, in order.
            /// </summary>
            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                string[] nLstSelectNumberFrequency_;
                List<string> nLstCboItem_ = new List<string>();
                List<LotteryMenuData> nLstMenuData_ = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu
                                                        .FindAll(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())); // 指示器MenuData
                // The matching entry is looked up again for every bound check and every item; each
                // realdata item contributes its app_methodname.
                for (int i = 0; i < nLstMenuData_.Find(x => x.data.gtitle.ToString() == cboPlayTypes_.SelectedItem.ToString()).data.realdata.Count; i++)
                {
                    nLstCboItem_.Add(nLstMenuData_.Find(x => x.data.gtitle.ToString() == cboPlayTypes_.SelectedItem.ToString()).data.realdata[i].app_methodname);
                }
                nLstSelectNumberFrequency_ = nLstCboItem_.ToArray();

                // Clearing before AddRange stops names from a previous play type from piling up.
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(nLstSelectNumberFrequency_);

                // Remove-then-add keeps StartLayout attached once for this instance. Because
                // Items.Clear leaves SelectedIndex at -1, setting it to 0 is always a change, so
                // StartLayout runs for the first denomination.
                cboPlayDenomination_.SelectedIndexChanged -= this.StartLayout;
                cboPlayDenomination_.SelectedIndexChanged += this.StartLayout;
                cboPlayDenomination_.SelectedIndex = 0;

            }
            #endregion
            #region StartPlayDenomination : 玩法設定
            /// <summary>
            /// Creates a LongHuPlay only when no strategy is set, then adds its Execute to both
            /// buttons. Earlier subscriptions are not removed here, so StartLayout detaches the
            /// previous Execute before calling this.
            /// </summary>
            public void PlayDenomination()
            {
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button; //隨機選號

                if (MainForm.m_I_PlayGameStrategy == null) { MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumberLongHuPlay(m_oMainFormObject); }
                btnRefreshRandNumber_.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }
            #endregion
            #region ChoiceStrategy : 在這裡切換演算法
            /// <summary>
            /// Replaces the shared static strategy; the old strategy's Execute is not detached
            /// here.
            /// </summary>
            void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }
            #endregion
            #region StartLayout : 玩法指示器選項改變
            /// <summary>
            /// 玩法指示器選項改變
            /// </summary>
            private void StartLayout(object sender, EventArgs e)
            {
                // Order matters: the old strategy's Execute is detached while m_I_PlayGameStrategy
                // still points to it. Only then is the strategy replaced and the new Execute
                // attached by PlayDenomination.
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button; //隨機選號
                ComboBox cboPlayDenominator_ = sender as ComboBox; //玩法指示器選項改變
                Panel pnlBetNumber_ = m_oMainFormObject.Controls.Find("pnlBetNumber", true).FirstOrDefault() as Panel; //投注面板

                // Fixed bet panel size for the LongHu layout.
                pnlBetNumber_.Size = new Size(298, 180);

                // On the first run no strategy exists yet, so there is nothing to detach.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    btnRefreshRandNumber_.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }

                // NeedsCloseObject is called with the form before the layout is rebuilt.
                NeedsCloseObject(m_oMainFormObject);

                //General Layout
                GeneralLayout();

                //Choice Strategy
                ChoiceStrategy(new AlwaysColorRandNumberLongHuPlay(m_oMainFormObject));

                // Runs after the new strategy's constructor has reset nudRandNumber1, clearing any
                // ticks and preview left by the previous play.
                ClearContent();

                //Play Denomination
                PlayDenomination();

                // The save handler is detached and reattached after PlayDenomination added
                // Execute. Multicast delegates call handlers in subscription order, so a click
                // runs Execute first and btnSaveProgramSet_Click after it.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;

                // These moves run after GeneralLayout and override its positions: the refresh
                // button ends at (215,95) and the preview box at (8,125).
                MoveButton();
                MoveRichtextBox();
                MoveTextBox();
            }
            #endregion
            #region GeneralLayout : 主要無須掉換的版面設定
            /// <summary>
            /// 主要無須掉換的版面設定
            /// </summary>
            void GeneralLayout()
            {
                // The button and preview positions set here are later overridden by MoveButton and
                // MoveRichtextBox in StartLayout.
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button; //隨機選號
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox; //預覽框
                btnRefreshRandNumber_.Location = new Point(215, 320);
                rtfPreviewNumber_.Location = new Point(8, 353);

                ShowAndModifyLabel();
                ShowAndHideBar();
                ShowAndHideNumericUpDown();
            }
            #endregion
            #region Function of GeneralLayout : 版面function
            #region ShowAndModifyLabel : 調整顯示label和位置
            /// <summary>
            /// Places the count and preview labels at fixed points and the multiple-bet labels at
            /// offsets from labPlayName, so moving that label shifts them together.
            /// labTimesVoteInfo and labFreeDoubleInfo receive the same point. The five digit-place
            /// labels are hidden because this play has no position rows.
            /// </summary>
            void ShowAndModifyLabel()
            {
                Label labPlayHeader_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label; //玩法顯示
                Label labMillion_ = m_oMainFormObject.Controls.Find("labMillion", true).FirstOrDefault() as Label; //萬位
                Label labThousand_ = m_oMainFormObject.Controls.Find("labThousand", true).FirstOrDefault() as Label; //千位
                Label labHunder_ = m_oMainFormObject.Controls.Find("labHundred", true).FirstOrDefault() as Label; //百位
                Label labTen_ = m_oMainFormObject.Controls.Find("labTen", true).FirstOrDefault() as Label; //十位
                Label labDigits_ = m_oMainFormObject.Controls.Find("labDigits", true).FirstOrDefault() as Label; //個位
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label; //注數
                Label labPreviewNumber_ = m_oMainFormObject.Controls.Find("labPreviewNumber", true).FirstOrDefault() as Label; //號碼預覽
                Label labTimesVoteSelect_ = m_oMainFormObject.Controls.Find("labTimeVoteSelect", true).FirstOrDefault() as Label; //投注倍數
                Label labTimesVoteInfo_ = m_oMainFormObject.Controls.Find("labTimesVoteInfo", true).FirstOrDefault() as Label; //每Label後面投注倍數
                Label labTimesVoteInfo2_ = m_oMainFormObject.Controls.Find("labTimesVoteInfo2", true).FirstOrDefault() as Label;
                Label labRandBetDoubleInfo_ = m_oMainFormObject.Controls.Find("labRandBetDoublePrompt", true).FirstOrDefault() as Label; //隨機倍投input提示
                Label labFreeDoubleInfo_ = m_oMainFormObject.Controls.Find("labFreeDoublePrompt", true).FirstOrDefault() as Label; //自動停投input提示

                labNoteNumberCount_.Location = new Point(5, 70);
                labPreviewNumber_.Location = new Point(5, 100);
                labTimesVoteSelect_.Location = new Point(labPlayHeader_.Location.X + 375, labPlayHeader_.Location.Y + 363);
                labTimesVoteInfo_.Location = new Point(labPlayHeader_.Location.X + 320, labPlayHeader_.Location.Y + 398);
                labTimesVoteInfo2_.Location = new Point(labPlayHeader_.Location.X + 450, labPlayHeader_.Location.Y + 398);
                labRandBetDoubleInfo_.Location = new Point(labPlayHeader_.Location.X + 390, labPlayHeader_.Location.Y + 316);
                labFreeDoubleInfo_.Location = new Point(labPlayHeader_.Location.X + 320, labPlayHeader_.Location.Y + 398);

                labMillion_.Visible = false;
                labThousand_.Visible = false;
                labHunder_.Visible = false;
                labTen_.Visible = false;
                labDigits_.Visible = false;
            }
            #endregion
            #region ShowAndHideBar : 調整bar顯示和位置
            /// <summary>
            /// Places the multiple-bet check boxes at offsets from labPlayName. The all-select box
            /// and the three chkLongHu boxes are shown in one row at y=35.
            /// </summary>
            void ShowAndHideBar()
            {
                Label labPlayHeader_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label; //玩法顯示
                CheckBox chkIsTimesVote_ = m_oMainFormObject.Controls.Find("chkIsTimesVote", true).FirstOrDefault() as CheckBox; //隨機倍投Checkbox
                CheckBox chkIsRepeatDouble_ = m_oMainFormObject.Controls.Find("chkIsRepeatDouble", true).FirstOrDefault() as CheckBox; //反複倍投Checkbox
                CheckBox chkIsFreeMultiple_ = m_oMainFormObject.Controls.Find("chkIsFreeMultiple", true).FirstOrDefault() as CheckBox; //自由倍投Checkbox
                CheckBox chkLongHuAllSelect_ = m_oMainFormObject.Controls.Find("chkLongHuAllSelect", true).FirstOrDefault() as CheckBox;
                CheckBox chkLongHu_;

                chkIsTimesVote_.Location = new Point(labPlayHeader_.Location.X + 320, labPlayHeader_.Location.Y + 315);
                chkIsRepeatDouble_.Location = new Point(labPlayHeader_.Location.X + 460, labPlayHeader_.Location.Y + 315);
                chkIsFreeMultiple_.Location = new Point(labPlayHeader_.Location.X + 320, labPlayHeader_.Location.Y + 338);
                chkLongHuAllSelect_.Location = new Point(85, 35);
                chkLongHuAllSelect_.Visible = true;


                for (int i = 0; i < 3; i++)
                {
                    chkLongHu_ = m_oMainFormObject.Controls.Find("chkLongHu" + i, true).FirstOrDefault() as CheckBox;
                    // i % 3 equals i for 0..2, so the boxes land at x = 130, 190 and 250, right of
                    // the all-select box at x 85.
                    chkLongHu_.Location = new Point(130 + (60 * (i % 3)), 35);
                    chkLongHu_.Visible = true;
                }

            }
            #endregion
            #region ShowAndHideNumericUpDown : 顯示和隱藏任選數量input
            /// <summary>
            /// Only nudRandNumber1 stays visible, at (7,35) left of the check boxes. Spinners 2 to
            /// 5 are hidden because LongHu reads a single row.
            /// </summary>
            void ShowAndHideNumericUpDown()
            {
                NumericUpDown nudRandNumber_;
                NumericUpDown nudTimeVote_ = m_oMainFormObject.Controls.Find("nudTimeVote", true).FirstOrDefault() as NumericUpDown; //投注倍數
                NumericUpDown nudTimesVoteAdditional_ = m_oMainFormObject.Controls.Find("nudTimeVoteAdditional", true).FirstOrDefault() as NumericUpDown; //自動追加倍數
                NumericUpDown nudLimitMaxMultiple_ = m_oMainFormObject.Controls.Find("nudLimitMaxMultiple", true).FirstOrDefault() as NumericUpDown; //冠軍限制
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label; //玩法顯示
                nudTimeVote_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 362);
                nudTimesVoteAdditional_.Location = new Point(labPlayName_.Location.X + 415, labPlayName_.Location.Y + 362);
                nudLimitMaxMultiple_.Location = new Point(labPlayName_.Location.X + 368, labPlayName_.Location.Y + 393);

                for (int i = 1; i <= 5; i++)
                {
                    nudRandNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (i == 1)
                    {
                        nudRandNumber_.Location = new Point(7, 35);
                        nudRandNumber_.Visible = true;
                    }
                    else
                    {
                        nudRandNumber_.Visible = false;
                    }
                }
            }
            #endregion
            #region MoveButton : 移動按鈕位置
            /// <summary>
            /// 移動按鈕位置
            /// </summary>
            void MoveButton()
            {
                Button btnRefreshRandNumber_ = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button; //隨機選號
                btnRefreshRandNumber_.Location = new Point(215, 95);
            }
            #endregion
            #region MoveRichtextBox : 移動文本框
            /// <summary>
            /// 移動文本框
            /// </summary>
            void MoveRichtextBox()
            {
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox; //預覽框
                rtfPreviewNumber_.Location = new Point(8, 125);
            }
            #endregion
            #region MoveTextBox : 移動文本框
            /// <summary>
            /// 移動文本框
            /// </summary>
            void MoveTextBox()
            {
                // Places the free-multiple box one pixel below nudTimeVote's offset from
                // labPlayName, at the same x.
                TextBox txtFreeMultiple_ = m_oMainFormObject.Controls.Find("txtFreeMultiple", true).FirstOrDefault() as TextBox; //自由倍投
                Label labPlayName_ = m_oMainFormObject.Controls.Find("labPlayName", true).FirstOrDefault() as Label; //玩法顯示

                txtFreeMultiple_.Location = new Point(labPlayName_.Location.X + 320, labPlayName_.Location.Y + 363);
            }
            #endregion
            #region ClearContent : 清除選項和號碼預覽框(藐視換玩法選項時清除以前的玩法)
            /// <summary>
            /// 清除選項和號碼預覽框(藐視換玩法選項時清除以前的玩法)
            /// </summary>
            void ClearContent()
            {

                // Resets the note count and preview, then unticks the all-select box and the three
                // LongHu boxes, so the next Execute starts from an empty row.
                Label labNoteNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label; //注數
                RichTextBox rtfPreviewNumber_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox; //預覽框

                labNoteNumberCount_.Text = "0 注";
                rtfPreviewNumber_.Text = "";

                CheckBox chkLongHuAllSelect_ = m_oMainFormObject.Controls.Find("chkLongHuAllSelect", true).FirstOrDefault() as CheckBox;
                chkLongHuAllSelect_.Checked = false;

                CheckBox chkLongHu_;

                for (int i = 0; i < 3; i++)
                {
                    chkLongHu_ = m_oMainFormObject.Controls.Find("chkLongHu" + i, true).FirstOrDefault() as CheckBox;
                    chkLongHu_.Checked = false;
                }
            }
            #endregion
            #endregion
        }
        #region AlwaysColorRandNumberLongHuPlay : 任選 - 任選四 (青滕錦飄龍鳳) 玩法
        public partial class AlwaysColorRandNumberLongHuPlay : iPlayGameStrategy
        {
            #region Field
            /// <summary>
            /// The form whose controls this strategy reads, kept for the strategy's lifetime.
            /// </summary>
            MainForm m_oMainFormObject;
            #endregion

            #region AlwaysColorRandNumberLongHuPlay : Constroctor
            /// <summary>
            /// Building a strategy also resets nudRandNumber1 to the LongHu range of 1 to 3 picks.
            /// Value is set last, so it ends at 1 whatever it held before.
            /// </summary>
            public AlwaysColorRandNumberLongHuPlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                nudRandNumber.Maximum = 3;
                nudRandNumber.Minimum = 1;
                nudRandNumber.Value = 1;
            }
            #endregion
            #region Execute : 核心演算法
            /// <summary>
            /// 核心演算法
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedRowString_ = new List<string[]>();            //抓CheckBox勾選狀態
                List<string[]> nLnAstRandNumber_ = new List<string[]>();                  //亂號陣列
                NumericUpDown nudRandSelectNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                // Reads the ticked boxes as one row; the checks below run in order, and numbers
                // are drawn only when both pass.
                nLnAstCheckedRowString_ = SaveCheckedState();

                // First gate: too few ticked boxes clears the preview and alerts "0 注" together
                // with the minimum taken from nudRandNumber1, which is 1 after the constructor.
                if (CheckCheckBoxCount(nLnAstCheckedRowString_))
                {
                    // Second gate: on failure the preview is cleared and the alert asks that the
                    // pick count not exceed the ticked count.
                    if (CheckSelectCount(nLnAstCheckedRowString_))
                    {
                        // The drawn rows feed PlayCombinations, which here takes only the rows.
                        nLnAstRandNumber_ = RandSelectNumber(nLnAstCheckedRowString_);
                        PlayCombinations(nLnAstRandNumber_);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0" + "注，" + "请至少勾选" + nudRandSelectNumber_.Minimum + "个号码。");
                }
            }
            #endregion

            #region SaveCheckboxState : 儲存 Checkbox 號碼
            /// <summary>
            /// 儲存 Checkbox 號碼
            /// </summary>
            List<string[]> SaveCheckedState()
            {
                // Returns a list that always holds exactly one row: the Text of each ticked
                // chkLongHu box, or an empty array when none is ticked.
                List<string[]> nLnAstCheckedRowString_ = new List<string[]>(); //存儲rows CheckBox的Text
                List<string> nLstCheckedString = new List<string>(); //存儲一個row CheckBox的Text
                NumericUpDown nudRandSelectNumber_;
                CheckBox chkLongHu_;

                int currentCheckBox_ = 0;           //確保看見的checkbox
                string controlsID_ = "";            //各自對應的controls名 //CheckBox名

                for (int i = 1; i <= 1; i++)
                {
                    nudRandSelectNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nudRandSelectNumber_.Visible)
                    {
                        currentCheckBox_++;
                    }

                }

                controlsID_ = "chkLongHu";

                // Box order 0 to 2, not click order, fixes the order of values in the row.
                for (int i = 0; i < 3; i++)
                {
                    chkLongHu_ = m_oMainFormObject.Controls.Find(controlsID_ + i, true).FirstOrDefault() as CheckBox;

                    if (chkLongHu_.Checked)
                    {
                        nLstCheckedString.Add(chkLongHu_.Text);
                    }
                }
                // The buffer is copied before it is cleared, so the stored row keeps its values.
                nLnAstCheckedRowString_.Add(nLstCheckedString.ToArray());
                nLstCheckedString.Clear();


                return nLnAstCheckedRowString_;
            }
            #endregion
            #region CheckCheckBoxCount
            /// <summary>
            /// check選取數量是否異常
            /// </summary>
            /// <param name="p_nLnAstCheckedState">參數傳入CheckState</param>
            /// <returns>允許選取值; 不允許選取值</returns>
            bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandSelectNumber_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Any row shorter than nudRandNumber1.Minimum fails; with the constructor's
                    // Minimum of 1, this happens only when no box is ticked. Every row is checked
                    // against that one spinner.
                    if (p_nLnAstCheckedState[i].Length < nudRandSelectNumber_.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }
            #endregion
        }
        #endregion
        #endregion
    }
    #endregion
}
