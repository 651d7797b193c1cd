/*
 * Generates random bets for a four-star group-four play, provides combination and preview helpers
 * for a group-six play, and wires the last-three play menus, all through controls looked up by
 * name on the main form. For group four, Execute reads two rows of checked digits and validates
 * them. It then draws the requested number of distinct digits from each row and pairs each
 * first-row digit with each differing second-row digit as "a,b" bets. Finally it shows the bet
 * count and at most 50 bets. The last-three class fills the denomination combo from the lottery
 * menu data, and on each denomination change swaps the static strategy on MainForm and moves both
 * buttons' Click handlers to it.
 */
namespace GameBot
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// 球色--随机算法
    /// </summary>
    partial class AlwaysColorRandNumber
    {
        /// <summary>
        /// 球色--四星组六
        /// </summary>
        public partial class AlwaysColorRandNumberFourStarsGroup6 : iPlayGameStrategy
        {
            /// <summary>
            /// 玩法信息集合
            /// </summary>
            /// <param name="p_nLnAstCheckedState">勾选号码集合</param>
            /// <returns>玩法集合</returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                // Seeding from a fresh Guid hash gives each call its own seed, so instances made
                // within the same clock tick of the time-based default seed do not repeat a
                // sequence.
                Random nRandom_ = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstCtrlNumric_ = new List<NumericUpDown>();
                List<string[]> nLstTotalPlay_ = new List<string[]>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int tmpNumber_ = 0;

                // The count controls are named from 1 upward, so control nudRandNumber1 governs
                // row 0 of the list, nudRandNumber2 row 1, and so on.
                for (int iCount_ = 1; iCount_ <= p_nLnAstCheckedState.Count; iCount_++)
                {
                    nLstCtrlNumric_.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + iCount_, true).FirstOrDefault() as NumericUpDown);
                }

                for (int iCount_ = 0; iCount_ < p_nLnAstCheckedState.Count; iCount_++)
                {
                    // Value is how many digits to draw from this row; it must not exceed the row's
                    // length, or once the row runs out Next(0, 0) returns 0 and indexing the empty
                    // array throws.
                    for (int iPlayCount = 0; iPlayCount < nLstCtrlNumric_[iCount_].Value; iPlayCount++)
                    {
                        tmpNumber_ = nRandom_.Next(0, p_nLnAstCheckedState[iCount_].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[iCount_][tmpNumber_]);
                        // Removing the drawn digit keeps later draws in the same row distinct, and
                        // it replaces the caller's array, so afterwards the caller's list holds
                        // only undrawn digits; e.g. row {1,4,7} with Value 2 might draw 4 (row
                        // becomes {1,7}) then 7 (row {1}), giving [4,7].
                        p_nLnAstCheckedState[iCount_] = p_nLnAstCheckedState[iCount_].Where(val => val != nLstTmpRandnubmer_[iPlayCount]).ToArray();
                    }
                    // One array of drawn digits is added per row, in row order; the scratch list
                    // is cleared so indexing by iPlayCount starts from zero again for the next
                    // row.
                    nLstTotalPlay_.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return nLstTotalPlay_;
            }

            /// <summary>
            /// 计算组合数，并且显示投注数量的前50条号码
            /// </summary>
            /// <param name="p_nLnAstRandNumber">随机产生的号码集合</param>
            /// <param name="p_iSelectCount">选择的个数</param>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, int p_iSelectCount)
            {

                List<string> nLstCombinations_ = new List<string>();        // 组合结果集合
                List<string[]> nLnAstCombination_ = new List<string[]>();   // 组合中间集合
                // Only the first row is used; combinations choose p_iSelectCount of its n numbers,
                // which requires 1 <= p_iSelectCount <= n or an index goes out of range.
                int iTotalNumberCount_ = p_nLnAstRandNumber[0].Length;      // 总数号码总数
                int[] iArr_ = new int[p_iSelectCount];                      // 定义一个新的数列
                int iLast_ = p_iSelectCount - 1;                            // 最后元素的索引
                string sTmpCombination_ = "";

                // The indices start as 0..k-1, the lexicographically first combination.
                for (int iIndex_ = 0; iIndex_ < p_iSelectCount; iIndex_++)
                {
                    iArr_[iIndex_] = iIndex_;
                }

                // Enumerates index combinations in lexicographic order; for n=4, k=2 it emits
                // [0,1],[0,2],[0,3],[1,2],[1,3],[2,3], i.e. C(4,2)=6 space-joined strings.
                while (true)
                {
                    List<string> nLstCombinationNumber_ = new List<string>();
                    for (int iCount_ = 0; iCount_ < p_iSelectCount; iCount_++)
                    {
                        sTmpCombination_ += p_nLnAstRandNumber[0][iArr_[iCount_]];

                        if (iCount_ < p_iSelectCount - 1)
                        {
                            sTmpCombination_ += " ";
                        }
                    }
                    nLstCombinations_.Add(sTmpCombination_);

                    sTmpCombination_ = "";

                    // While the last index has room it is simply advanced, emitting the next
                    // combination with the same prefix.
                    if (iArr_[iLast_] < iTotalNumberCount_ - 1)
                    {
                        iArr_[iLast_]++;
                        continue;
                    }

                    int iNum_ = iLast_;

                    // Walks left over the trailing run of consecutive indices; since the last
                    // index is at n-1, that run is already at its maximum and cannot move.
                    while (iNum_ > 0 && iArr_[iNum_ - 1] == (iArr_[iNum_] - 1))
                    {
                        iNum_--;
                    }

                    // A run reaching position 0 means the indices are n-k..n-1, the final
                    // combination, which has already been emitted.
                    if (iNum_ == 0)
                    {
                        break;
                    }

                    // The position left of the run is bumped and everything after it is reset to
                    // consecutive values; e.g. [0,3] with n=4 becomes [1,2].
                    iArr_[iNum_ - 1]++;
                    for (int iIndex_ = iNum_; iIndex_ < p_iSelectCount; iIndex_++)
                    {
                        iArr_[iIndex_] = iArr_[iIndex_ - 1] + 1;
                    }
                }

                // The bet count label and the preview are both fed from the same combination list.
                CountNoteAmount(nLstCombinations_);

                DisplayPreviewNumber(nLstCombinations_);
            }

            /// <summary>
            /// 计算注数
            /// </summary>
            /// <param name="p_nLstCombinations">号码</param>
            /// <returns>注数</returns>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label nLabel_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                nLabel_.Text = p_nLstCombinations.Count + " 注";
            }

            /// <summary>
            /// 显示预览号码，只是显示其投注的50个号码
            /// </summary>
            /// <param name="p_nLstCombinations">号码</param>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox nRichTextBox_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // The preview is capped at 50 lines; smaller lists are shown in full.
                int iCount_ = 50;
                nRichTextBox_.Text = "";

                if (p_nLstCombinations.Count < iCount_)
                {
                    iCount_ = p_nLstCombinations.Count;
                }

                for (int iIndex_ = 0; iIndex_ < iCount_; iIndex_++)
                {
                    nRichTextBox_.Text += p_nLstCombinations[iIndex_];
                    if (iIndex_ < p_nLstCombinations.Count - 1)
                    {
                        nRichTextBox_.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// Resets the count label to zero bets and empties the preview box.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label nLabel_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox nRichTextBox_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                nLabel_.Text = "0 注";
                nRichTextBox_.Text = "";
            }

        }


        /// <summary>
        /// 球色--四星组四
        /// </summary>
        public class AlwaysColorRandNumberFourStarsGroup4 : iPlayGameStrategy
        {
            /// <summary>
            /// Main form whose controls every method finds by name; set once in the constructor.
            /// </summary>
            private MainForm m_oMainFormObject;

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="p_oMainFormObject">主窗口</param>
            public AlwaysColorRandNumberFourStarsGroup4(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                // Both draw-count controls are limited to 1..10, matching the ten checkboxes per
                // row, and start at 1.
                NumericUpDown nudCtrlNum_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                nudCtrlNum_.Maximum = 10;
                nudCtrlNum_.Minimum = 1;
                nudCtrlNum_.Value = 1;


                nudCtrlNum_ = m_oMainFormObject.Controls.Find("nudRandNumber2", true).FirstOrDefault() as NumericUpDown;

                nudCtrlNum_.Maximum = 10;
                nudCtrlNum_.Minimum = 1;
                nudCtrlNum_.Value = 1;
            }

            /// <summary>
            /// Handles the refresh and save button clicks: read checked digits, validate, draw at
            /// random, build pairs for both the drawn and the full checked digits, then show
            /// results or alert.
            /// </summary>
            public void Execute(Object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState_ = new List<string[]>();       // 选中的号码
                List<string[]> nLnAstCheckedNumber_ = new List<string[]>();
                List<string[]> nLnAstRandNumber_ = new List<string[]>();            // 随机后的号码
                List<string[]> nLnAstCombinations_ = new List<string[]>();          // 组合状态的号码
                List<string[]> nLnAstCheckedCombinations_ = new List<string[]>();

                List<string> nLstPlayResult_ = new List<string>();
                List<string> nLstPlayReturn_ = new List<string>();

                // Row 0 comes from the chkMillon boxes and row 1 from the chkThousand boxes.
                nLnAstCheckedState_ = SaveCheckedState();

                // Both rows need at least one checked digit before any draw count is compared.
                if (CheckCheckBoxCount(nLnAstCheckedState_))
                {
                    if (CheckSelectCount(nLnAstCheckedState_))
                    {
                        // 进行拷贝
                        nLnAstCheckedNumber_ = nLnAstCheckedState_.ToList();
                        // The copy must come before RandSelectNumber, which replaces the arrays in
                        // nLnAstCheckedState_; this shallow copy keeps references to the original
                        // full arrays, so the later pairing sees every checked digit.
                        nLnAstRandNumber_ = RandSelectNumber(nLnAstCheckedState_);
                        // A select count of 1 turns each drawn second-row digit into its own
                        // single-element array.
                        nLnAstCombinations_ = UnitCombinations(nLnAstRandNumber_, 1);
                        nLstPlayResult_ = PlayCombinations(nLnAstRandNumber_, nLnAstCombinations_);

                        // 单号
                        nLnAstCheckedCombinations_ = UnitCombinations(nLnAstCheckedNumber_, 1);
                        // The same pairing run over all checked digits, not just the drawn ones.
                        nLstPlayReturn_ = PlayCombinations(nLnAstCheckedNumber_, nLnAstCheckedCombinations_);

                        // Either list being non-empty marks the group as saveable, but the count
                        // and preview always show the randomly drawn pairs, which may be zero when
                        // every drawn pair repeats a digit.
                        if (nLstPlayResult_.Count > 0 || nLstPlayReturn_.Count > 0)
                        {
                            // This flag on the main form records whether the current group
                            // selection produced bets.
                            m_oMainFormObject.m_isSaveAlwaysColorGroup = true;
                            CountNoteAmount(nLstPlayResult_);
                            DisplayPreviewNumber(nLstPlayResult_);
                        }
                        else
                        {
                            m_oMainFormObject.m_isSaveAlwaysColorGroup = false;
                            ClearPreviewNumber();
                            m_oMainFormObject.Alert("0注，随机产生重复的号码。");
                        }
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
                    m_oMainFormObject.Alert("0注，请三重号位至少勾选一个号码，而单号位至少勾选一个号码。");
                }


            }

            /// <summary>
            /// 保存勾选的号码
            /// </summary>
            /// <returns>勾选的号码</returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState_ = new List<string[]>();
                List<string> list_ = new List<string>();
                CheckBox chkCheck_;

                string sTypeId_ = "";

                // Two passes cover the two rows; each row's checkboxes are suffixed 0 to 9 and the
                // suffix itself is stored as the digit string.
                for (int i = 0; i < 2; i++)
                {
                    switch (i)
                    {
                        case 0: sTypeId_ = "chkMillon"; break;
                        case 1: sTypeId_ = "chkThousand"; break;
                    }

                    for (int j = 0; j < 10; j++)
                    {
                        chkCheck_ = m_oMainFormObject.Controls.Find(sTypeId_ + j, true).FirstOrDefault() as CheckBox;

                        if (chkCheck_.Checked)
                        {
                            list_.Add(j.ToString());
                        }
                    }

                    // ToArray snapshots the row before the shared scratch list is cleared for the
                    // next row.
                    nLnAstCheckedState_.Add(list_.ToArray());
                    list_.Clear();
                }

                return nLnAstCheckedState_;
            }

            /// <summary>
            /// 检查数量
            /// </summary>
            /// <param name="p_nLnAstCheckedState">数量</param>
            /// <returns>相应的布尔值</returns>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // 判断单号位
                if (p_nLnAstCheckedState[0].Length < 1)
                {
                    return false;
                }

                // The second row must also have at least one checked digit.
                if (p_nLnAstCheckedState[1].Length < 1)
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// 检查选取数量
            /// </summary>
            /// <param name="p_nLnAstCheckedState">数量</param>
            /// <returns>相应的布尔值</returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nNumMilOrThton_;


                // Row i is compared against control nudRandNumber(i+1); e.g. three checked digits
                // in row 0 with a count of 4 fails, since four distinct digits cannot be drawn.
                for (int iCount = 0; iCount < p_nLnAstCheckedState.Count; iCount++)
                {
                    nNumMilOrThton_ = m_oMainFormObject.Controls.Find("nudRandNumber" + (iCount + 1), true).FirstOrDefault() as NumericUpDown;

                    if (nNumMilOrThton_.Value > p_nLnAstCheckedState[iCount].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// 玩法信息集合
            /// </summary>
            /// <param name="p_nLnAstCheckedState">勾选号码集合</param>
            /// <returns>玩法的集合</returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstPlay_ = new List<string[]>();
                Random nRandom_ = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstCtrlNumric_ = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int iTmpNumber_ = 0;


                for (int iCount_ = 1; iCount_ <= p_nLnAstCheckedState.Count; iCount_++)
                {
                    nLstCtrlNumric_.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + iCount_, true).FirstOrDefault() as NumericUpDown);
                }

                for (int iCount_ = 0; iCount_ < p_nLnAstCheckedState.Count; iCount_++)
                {
                    for (int iPlayCount = 0; iPlayCount < nLstCtrlNumric_[iCount_].Value; iPlayCount++)
                    {
                        // Drawing and removal work as in the group-six version: each pick is
                        // removed from the caller's row so picks stay distinct and the caller's
                        // list is left holding the undrawn digits.
                        iTmpNumber_ = nRandom_.Next(0, p_nLnAstCheckedState[iCount_].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[iCount_][iTmpNumber_]);
                        p_nLnAstCheckedState[iCount_] = p_nLnAstCheckedState[iCount_].Where(val => val != nLstTmpRandnubmer_[iPlayCount]).ToArray();
                    }
                    nLnAstPlay_.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return nLnAstPlay_;
            }

            /// <summary>
            /// 计算组合数
            /// </summary>
            /// <param name="p_nLnAstRandNumber">随机产生的号码</param>
            /// <param name="p_iSelectCount">选择的个数</param>
            /// <returns>组合数</returns>
            private List<string[]> UnitCombinations(List<string[]> p_nLnAstRandNumber, int p_iSelectCount)
            {
                List<string[]> nLnAstReturn_ = new List<string[]>();
                // Unlike the group-six generator, this one reads the second row; with a select
                // count of 1, row {5,8} yields [5] then [8], and the loop ends because the only
                // index is position 0.
                int iTotalNumberCount_ = p_nLnAstRandNumber[1].Length;      // 总数号码总数
                int[] iArr_ = new int[p_iSelectCount];                      // 定义一个新的数列
                int iLast_ = p_iSelectCount - 1;                            // 最后元素的索引

                for (int iIndex_ = 0; iIndex_ < p_iSelectCount; iIndex_++)
                {
                    iArr_[iIndex_] = iIndex_;
                }

                while (true)
                {
                    List<string> nLstCombinationNumber_ = new List<string>();
                    for (int iCount_ = 0; iCount_ < p_iSelectCount; iCount_++)
                    {
                        nLstCombinationNumber_.Add(p_nLnAstRandNumber[1][iArr_[iCount_]]);
                    }

                    nLnAstReturn_.Add(nLstCombinationNumber_.ToArray());

                    if (iArr_[iLast_] < iTotalNumberCount_ - 1)
                    {
                        iArr_[iLast_]++;
                        continue;
                    }

                    int iNum_ = iLast_;

                    while (iNum_ > 0 && iArr_[iNum_ - 1] == (iArr_[iNum_] - 1))
                    {
                        iNum_--;
                    }

                    if (iNum_ == 0)
                    {
                        break;
                    }

                    iArr_[iNum_ - 1]++;
                    for (int iIndex_ = iNum_; iIndex_ < p_iSelectCount; iIndex_++)
                    {
                        iArr_[iIndex_] = iArr_[iIndex_ - 1] + 1;
                    }
                }

                return nLnAstReturn_;
            }

            /// <summary>
            /// 产生组合数
            /// </summary>
            /// <param name="p_nLnAstRandNumber">随机产生的号码集合</param>
            /// <param name="p_nLstList">单号的号码集合</param>
            /// <returns>组合数</returns>
            private List<string> PlayCombinations(List<string[]> p_nLnAstRandNumber, List<string[]> p_nLstList)
            {
                List<string> nLstResult_ = new List<string>();
                string m_sPlayContent = "";
                // Every first-row digit is tried against every second-row single-element
                // combination.
                for (int i = 0; i < p_nLnAstRandNumber[0].Length; i++)
                {
                    for (int j = 0; j < p_nLstList.Count; j++)
                    {
                        // The query yields all of combination j only when it does not contain the
                        // first-row digit, otherwise nothing, so equal digit pairs are dropped;
                        // e.g. first row {3} against [3],[5] gives just "3,5".
                        var results = from x in p_nLstList[j]
                                      where !p_nLstList[j].Contains(p_nLnAstRandNumber[0][i])
                                      select x;
                        foreach (var item in results)
                        {
                            if (item != "")
                            {
                                m_sPlayContent += item;


                            }
                        }
                        if (m_sPlayContent != "")
                        {
                            // Bets take the form "firstRowDigit,secondRowDigits".
                            m_sPlayContent = p_nLnAstRandNumber[0][i] + "," + m_sPlayContent;
                            nLstResult_.Add(m_sPlayContent);
                        }
                        // The builder is reset for each combination so pairs never run together.
                        m_sPlayContent = "";
                    }
                }
                return nLstResult_;

            }







            /// <summary>
            /// 计算注数
            /// </summary>
            /// <param name="p_nLstCombinations">号码</param>
            /// <returns>注数</returns>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label nLabel_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                nLabel_.Text = p_nLstCombinations.Count + " 注";
            }

            /// <summary>
            /// 显示预览号码，只是显示其投注的50个号码
            /// </summary>
            /// <param name="p_nLstCombinations">号码</param>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox nRichTextBox_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                int iCount_ = 50;

                // At most 50 bets are previewed; the count label still reports the full total.
                if (p_nLstCombinations.Count <= 50)
                {
                    iCount_ = p_nLstCombinations.Count;
                }

                nRichTextBox_.Text = "";

                for (int iIndex_ = 0; iIndex_ < iCount_; iIndex_++)
                {
                    nRichTextBox_.Text += p_nLstCombinations[iIndex_];
                    // Newlines go only between shown bets, so the preview has no trailing blank
                    // line.
                    if (iIndex_ < iCount_ - 1)
                    {
                        nRichTextBox_.Text += "\n";
                    }
                }
            }

            private void ClearPreviewNumber()
            {
                Label nLabel_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox nRichTextBox_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                nLabel_.Text = "0 注";
                nRichTextBox_.Text = "";
            }
        }

        /// <summary>
        /// （球色）后三事件类
        /// </summary>
        public partial class AlwaysColorRandNumberTheLastThree : iPlayClass 
        {
            /// <summary>
            /// Main form used for control lookups and for the shared save button.
            /// </summary>
            private MainForm m_oMainFormObject;
            
            /// <summary>
            /// （球色）后三事件类构造函数
            /// </summary>
            /// <param name="p_oMainFormobject">主窗口</param>
            public AlwaysColorRandNumberTheLastThree(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;

                ComboBox nCboPlayMethod_ = m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                // Removing before adding means this instance's handler is never subscribed twice,
                // even if this code runs again for the same instance.
                nCboPlayMethod_.SelectedIndexChanged -= new EventHandler(cboPlayTypes_SelectedIndexChanged);
                nCboPlayMethod_.SelectedIndexChanged += new EventHandler(cboPlayTypes_SelectedIndexChanged);
                // Setting index 0 raises the handler when the index actually changes, which fills
                // the denomination combo and in turn lays out the first play.
                nCboPlayMethod_.SelectedIndex = 0;

                ShowAndModifyLabel();
                ShowAndHideBar();
                ShowAndHideNumericUpDown();
                MoveTextBox();

            }

            /// <summary>
            /// （球色）后三事件玩法的具体实现
            /// </summary>
            public void PlayDenomination()
            {
                Button btnRefreshRandNumber = m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;

                // With no strategy chosen yet, the duplex strategy is the default so the buttons
                // always have an Execute to call.
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeDuplex(m_oMainFormObject);
                }

                // Both the refresh and save buttons run the current strategy's Execute;
                // StartLayout detaches these before a new strategy is chosen.
                btnRefreshRandNumber.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            /// <summary>
            /// 选择是否是服务器计算号码模块（普色/球色）
            /// </summary>
            /// <param name="p_I_PlayStrategy">iPlayGameStrategy接口</param>
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                // The strategy lives in a static field on MainForm, so it is shared by every form
                // and play class that reads it.
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            private void cboPlayTypes_SelectedIndexChanged(Object sender, EventArgs e)
            {
                ComboBox cboPlayHeader_ = this.m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayTypes_ = this.m_oMainFormObject.Controls.Find("cboPlayTypes", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayDenomination_ = this.m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<string> strs_nLstPlayInfo = new List<string>();

                // For the direct-select type, the denominations come from the first menu whose
                // title contains the selected header text; no such menu makes Find return null and
                // the lookup throws.
                if (cboPlayTypes_.SelectedItem.ToString() == "后三直选")
                {
                    List<string> lslb = new List<string> { "后三组合", "直选跨度", "跨度" };
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; i++)
                    {
                        strs_nLstPlayInfo.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[i].app_methodname);
                    }
                }
                else
                {
                    // iMenuIndex_ stays 0 when no gtitle contains the selected type, so the first menu's
                    // methods are listed.
                    int iMenuIndex_ = 0;
                    for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Count; i++)
                    {
                        // Other types match the selected type text anywhere in a menu's gtitle,
                        // ignoring case.
                        if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[i].data.gtitle.IndexOf(cboPlayTypes_.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            iMenuIndex_ = i;
                            break;
                        }
                    }
                    for (int j = 0; j < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iMenuIndex_].data.realdata.Count; j++)
                    {
                        strs_nLstPlayInfo.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[iMenuIndex_].data.realdata[j].app_methodname);
                    }
                }
                string[] nArrPlayDenomination_ = strs_nLstPlayInfo.ToArray();


                // The combo is refilled from scratch so denominations from the previous type do
                // not remain.
                cboPlayDenomination_.Items.Clear();
                cboPlayDenomination_.Items.AddRange(nArrPlayDenomination_);

                // Remove-then-add keeps StartLayout subscribed once no matter how often the type
                // changes.
                cboPlayDenomination_.SelectedIndexChanged -= new EventHandler(StartLayout);
                cboPlayDenomination_.SelectedIndexChanged += new EventHandler(StartLayout);
                cboPlayDenomination_.SelectedIndex = 0;
            }


            private void StartLayout(Object sender, EventArgs e)
            {
                Button nButton_ = this.m_oMainFormObject.Controls.Find("btnRefreshRandNumber", true).FirstOrDefault() as Button;
                ComboBox nComboBox_ = sender as ComboBox;

                // Delegate removal matches by target and method, so this detaches exactly the
                // Execute of the strategy instance that PlayDenomination attached.
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    nButton_.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                    m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                }

                NeedsCloseObject(m_oMainFormObject);

                // A name not listed here leaves the previous strategy in place, and
                // PlayDenomination reattaches it.
                switch (nComboBox_.SelectedItem.ToString())
                {
                    case "复式":
                        TheLastThreeDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeDuplex(m_oMainFormObject));
                        break;
                    case "直选和值":
                        TheLastThreeAddesValueLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeDirectElectionAddesValue(m_oMainFormObject));
                        break;
                    case "组三":
                        TheLastThreeGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeGroupThree(m_oMainFormObject));
                        break;
                    case "组六":
                        TheLastThreeGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeGroupSix(m_oMainFormObject));
                        break;
                    case "组选和值":
                        TheLastThreeAddesValueLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeGroupAddesValue(m_oMainFormObject));
                        break;
                    case "包胆":
                        TheLastThreeGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreePackBile(m_oMainFormObject));
                        break;
                    // Both span names share one layout and one strategy.
                    case "直选跨度":
                    case "跨度":
                        TheLastThreeGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeKuaDu(m_oMainFormObject));
                        break;
                    case "和值尾数":
                        TheLastThreeGroupDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeHeZhiWeiShu(m_oMainFormObject));
                        break;
                    case "后三组合":
                        TheLastThreeDuplexLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeMaTzuHe(m_oMainFormObject));
                        break;
                    case "特殊号":
                        TheLastThreeSpecialNumberLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeSpecialNumber(m_oMainFormObject));
                        break;
                    case "和值大小单双":
                        TheLastThreeHeZhiSizeOrSingleOrDoubleLayout();
                        ChoiceStrategy(new AlwaysColorRandNumber.AlwaysColorRandNumberTheThreeHeZhiSizeOrSingleOrDouble(m_oMainFormObject));
                        break;
                }

                ClearContent();

                // Reattaches the buttons to the strategy just chosen.
                PlayDenomination();

                // Removing then adding moves the save handler to the end of the Click list, so it
                // runs after the strategy's Execute, which sets the save flag it may depend on.
                m_oMainFormObject.btnSaveProgramSet.Click -= new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click);
            }
        }
    }
}
