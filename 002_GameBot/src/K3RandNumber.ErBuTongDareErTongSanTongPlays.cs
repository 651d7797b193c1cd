using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

namespace GameBot
{
    partial class K3RandNumber
    {
        // 不同胆拖投注策略
        public partial class K3RandNumberErBuTongDarePlay : iPlayGameStrategy, iDragCodeNumericUpDownValueChange
        {
            /// <summary>
            /// Counts the drag codes in p_nLnAstSelectedNumber[1] after an overlap step. Banker
            /// codes are removed from the drag array only when every code in [0] also appears in
            /// [1]. With one code per combination, the count equals the drag array length. It
            /// returns 0 when no drag code is left.
            /// </summary>
            private int AllAssemble(List<String[]> p_nLnAstSelectedNumber)
            {
                List<String> g_nLReturn = new List<String>();
                List<String[]> g_nLAllAssemble = new List<String[]>();         //\二维双层数组
                List<String[]> m_nLWithoutResultAllAssemble = new List<String[]>();

                String[] g_nAstSelectedNumber;                                  //\生成的选号数组
                int g_nReturnCount = 0;
                // Each drag combination holds a single code, so GetAllArrange returns one array
                // per drag code.
                int m_iNeedToSelected = 1;                                      //\需要选择的胆码

                // The spinner value sets how many leading entries of [0] are stripped from [1] in
                // the loop below.
                NumericUpDown nudRandCount = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                //\拖码去掉结果中与胆重复的值 12345 12 / 65 54 => 5
                g_nAstSelectedNumber = p_nLnAstSelectedNumber[0].Where(val => !p_nLnAstSelectedNumber[1].Contains(val)).ToArray();

                // The array is empty only when every entry of [0] is also in [1]. Example: [0] =
                // {1,2}, [1] = {1,2,3,4,5} gives an empty array, so stripping runs. [0] = {6}, [1]
                // = {1,2} gives {6}, so [1] is left alone and the count is 2.
                if (g_nAstSelectedNumber.Length < 1)
                {
                    // This relies on the spinner value not exceeding [0].Length, because it
                    // indexes [0] directly. Each pass writes a filtered copy back into slot [1] of
                    // the caller's list, so the caller sees the reduced drag array. Example: with
                    // the spinner at 2, {1,2,3,4,5} becomes {3,4,5}.
                    for (int g_nGutIndex_ = 0; g_nGutIndex_ < Convert.ToInt32(nudRandCount.Value); g_nGutIndex_++)
                    {
                        p_nLnAstSelectedNumber[1] = p_nLnAstSelectedNumber[1].Where(val => val != p_nLnAstSelectedNumber[0][g_nGutIndex_]).ToArray();
                    }
                }

                // GetAllArrange needs at least selectCount elements, since it reads lsArray[0]
                // before checking anything. Without this guard, an empty drag array would throw.
                if (p_nLnAstSelectedNumber[1].Length >= m_iNeedToSelected)
                {
                    m_nLWithoutResultAllAssemble = this.GetAllArrange(p_nLnAstSelectedNumber[1], m_iNeedToSelected);

                    // For {3,4,5} this is 3 one-element arrays, so the result is 3.
                    g_nReturnCount = m_nLWithoutResultAllAssemble.Count;
                }

                return g_nReturnCount;
            }

            /// <summary>
            /// Builds the preview lines for banker-drag play. Each line is a banker prefix followed
            /// by one drag code, for every banker and every drag code not itself a banker. The
            /// Boolean is false, with an empty list, when no drag code remains.
            /// </summary>
            private Tuple<List<string>, Boolean> NotRepeatAssemble(List<String[]> p_nLnAstRandNumber)
            {
                List<String> g_nLReturn = new List<String>();
                List<String[]> g_nLAllAssemble = new List<String[]>();         //\二维双层数组

                String g_nStrRankResult;
                // Holds one display prefix per banker code. Its entries start as null.
                String[] g_nAstThumb = new String[p_nLnAstRandNumber[0].Length];
                Boolean g_bRankResult = true;
                int m_iNeedToSelected = 1;

                // 用户选择的胆码
                for (int g_nGutIndex_ = 0; g_nGutIndex_ < p_nLnAstRandNumber[0].Length; g_nGutIndex_++)
                {
                    // Concatenating onto a null string treats the null as empty, so the first
                    // append yields just the opening text.
                    g_nAstThumb[g_nGutIndex_] += "[胆 ";
                    g_nAstThumb[g_nGutIndex_] += p_nLnAstRandNumber[0][g_nGutIndex_];
                    g_nAstThumb[g_nGutIndex_] += "] ";
                }

                // Drag codes equal to any banker are dropped, and the result is written back into
                // the caller's list. Example: bankers {1,2} and drags {2,3,4} leave drags {3,4}.
                p_nLnAstRandNumber[1] = p_nLnAstRandNumber[1].Where(val => !p_nLnAstRandNumber[0].Contains(val)).ToArray();

                // 拖码 > 全选(去掉拖码中与胆码相同的结果, 因为这些胆码已经强制选择了)
                if (p_nLnAstRandNumber[1].Length >= m_iNeedToSelected)
                {
                    // With selectCount 1, each arrangement is a one-element array, for example {3}
                    // and then {4}.
                    g_nLAllAssemble = this.GetAllArrange(p_nLnAstRandNumber[1], m_iNeedToSelected);

                    // The output is ordered drag by drag, with all bankers inside each drag. For
                    // the example: "[胆 1] 3", "[胆 2] 3", "[胆 1] 4", "[胆 2] 4".
                    foreach (String[] ltmp in g_nLAllAssemble)
                    {
                        for (int g_nGutIndex_ = 0; g_nGutIndex_ < p_nLnAstRandNumber[0].Length; g_nGutIndex_++)
                        {
                            g_nStrRankResult = g_nAstThumb[g_nGutIndex_];
                            // Joins the codes of one combination with single spaces and no
                            // trailing space.
                            for (int g_nGutIndex_2 = 0; g_nGutIndex_2 < ltmp.Length; g_nGutIndex_2++)
                            {
                                g_nStrRankResult += ltmp[g_nGutIndex_2];
                                if (g_nGutIndex_2 < ltmp.Length - 1)
                                {
                                    g_nStrRankResult += " ";
                                }
                            }
                            g_nLReturn.Add(g_nStrRankResult);
                        }
                    }
                }
                else
                {
                    // Reached when every drag code was also a banker, or none were given; the
                    // returned list stays empty.
                    g_bRankResult = false;
                }

                return new Tuple<List<string>, bool>(g_nLReturn, g_bRankResult);
            }

            /// <summary>
            /// 获得组合数组
            /// </summary>
            /// <param name="lsArray">基础内容数组</param>
            /// <param name="selectCount">选择个数</param>
            /// <returns>组合结果列表</returns>
            private List<string[]> GetAllArrange(string[] lsArray, int selectCount)
            {
                // Lists every k-element combination of lsArray in lexicographic index order, as an
                // odometer over the sorted positions in g_nPositionLabel. It requires 1 <=
                // selectCount <= lsArray.Length; otherwise the first read or the initial position
                // array goes out of range. Example for 4 items and k = 2: 01, 02, 03, 12, 13, 23,
                // which is 6 combinations.
                List<String[]> g_nLReturn = new List<String[]>();

                Int32 g_nCountInLsArray = lsArray.Length,                   //\基础内容数组中的数量
                      g_nSelectPosition = selectCount - 1;
                Int32[] g_nPositionLabel = new Int32[selectCount];          //\选择的位置标记

                // Slots start at 0..k-1, the first combination. They stay strictly increasing
                // throughout.
                for (int g_nGutIndex_ = 0; g_nGutIndex_ < selectCount; g_nGutIndex_++)
                {
                    g_nPositionLabel[g_nGutIndex_] = g_nGutIndex_;
                }
                while (true)
                {
                    List<String> g_nStrTmpResult_ = new List<string>();

                    for (int g_nGutIndex_ = 0; g_nGutIndex_ < selectCount; g_nGutIndex_++)
                    {
                        g_nStrTmpResult_.Add(lsArray[g_nPositionLabel[g_nGutIndex_]]);
                    }
                    g_nLReturn.Add(g_nStrTmpResult_.ToArray());

                    // While the rightmost slot can move, only it advances: 01 then 02 then 03.
                    if (g_nPositionLabel[g_nSelectPosition] < g_nCountInLsArray - 1)
                    {
                        g_nPositionLabel[g_nSelectPosition]++;
                    }
                    else
                    {
                        // The rightmost slot has reached the last index. Walk left past the run of
                        // slots that are consecutive with it, because those are all packed against
                        // the end.
                        int g_nGutIndex_ = g_nSelectPosition;

                        while (g_nGutIndex_ > 0 && g_nPositionLabel[g_nGutIndex_ - 1] == g_nPositionLabel[g_nGutIndex_] - 1)
                        {
                            g_nGutIndex_--;
                        }
                        // When the run reaches slot 0, the slots occupy the last k indexes, so the
                        // final combination has already been emitted. Example: 23 for 4 items and
                        // k = 2.
                        if (g_nGutIndex_ == 0)
                        {
                            return g_nLReturn;
                        }

                        // Bump the slot just left of the packed run, then pack the run tightly
                        // after it. Example: 03 becomes 12, and for 5 items with k = 3, 034
                        // becomes 123.
                        g_nPositionLabel[g_nGutIndex_ - 1]++;

                        for (int g_nGutIndex_2 = g_nGutIndex_; g_nGutIndex_2 < selectCount; g_nGutIndex_2++)
                        {
                            g_nPositionLabel[g_nGutIndex_2] = g_nPositionLabel[g_nGutIndex_2 - 1] + 1;
                        }
                    }
                }
            }

            /// <summary>
            /// 统计注數
            /// </summary>
            /// <param name="p_nLAllAssemble">統計結果</param>
            private void CountNoteAmount(List<String> p_nLAllAssemble)
            {
                // The label shows the number of lines followed by 注. An empty list shows "0 注".
                Label g_nLabNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                g_nLabNoteNumberCount.Text = p_nLAllAssemble.Count + " 注";
            }

            /// <summary>
            /// 显示预览扶选数字
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void DisplayPreviewNumber(List<String> p_nLstCombinations)
            {
                // Rebuilds the preview text with one combination per line and no trailing newline.
                // An empty list leaves the box empty.
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // The text is cleared first because the loop appends with +=, so old lines would
                // otherwise remain.
                rtfPreviewNumber.Text = "";
                for (int g_nGutIndex_ = 0; g_nGutIndex_ < p_nLstCombinations.Count; g_nGutIndex_++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[g_nGutIndex_];
                    if (g_nGutIndex_ < p_nLstCombinations.Count - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清空預覽號碼
            /// </summary>
            private void ClearPreviewNumber()
            {
                // Resets the count label and the preview together, so a rejected run shows neither
                // stale lines nor a stale count.
                Label g_nLabNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                g_nLabNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }        
        } // K3RandNumberErBuTongDarePlay


        // 二不同单式投注策略
        public class K3RandNumberErTongSinglePlay : iPlayGameStrategy
        {
            /// <summary>
            /// The form whose controls every method finds by name. It is set once in the
            /// constructor.
            /// </summary>
            MainForm m_oMainFormObject;

            public K3RandNumberErTongSinglePlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                // The spinner range is 1 to 30, matching the 30 check boxes scanned in
                // SaveCheckedState. The Minimum set here is the least number of checked boxes that
                // CheckCheckBoxCount accepts.
                NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                nudRandNumber0.Maximum = 30;
                nudRandNumber0.Minimum = 1;
                nudRandNumber0.Value = 1;
            }

            /// <summary>
            /// The order is: read checked numbers, require enough of them, require the spinner not
            /// to exceed them, draw at random, then build combinations. Each failed check clears
            /// the preview before alerting.
            /// </summary>
            public void Execute(Object sender, EventArgs e)
            {
                List<String[]> lnAstCheckedState = new List<String[]>();
                List<String[]> lnAstRadioNumber = new List<String[]>();
                // 储存选中号码
                lnAstCheckedState = this.SaveCheckedState();
                // 检测最少勾选个数
                if (this.CheckCheckBoxCount(lnAstCheckedState))
                {
                    // 检测选取个数
                    if (this.CheckSelectCount(lnAstCheckedState))
                    {
                        // 随机选取号码
                        lnAstRadioNumber = this.RandSelectNumber(lnAstCheckedState);
                        // 2011年2月14日 依照投注方案引导进入排列或组合法产生符合方案的方式
                        this.PlayCombinations(lnAstRadioNumber);
                    }
                    else
                    {
                        // Clearing before the alert keeps an earlier result from staying on screen
                        // next to the error.
                        this.ClearPreviewNumber();

                        this.m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    this.ClearPreviewNumber();

                    this.m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }

            /// <summary>
            /// Returns one array of checked number texts per group. A single group exists only
            /// while the spinner is visible; when it is hidden, the list is empty.
            /// </summary>
            private List<String[]> SaveCheckedState()
            {
                List<String[]> g_nLReturn = new List<String[]>();
                List<String> nLResult = new List<String>();
                CheckBox nChkRadioButtonTmp;
                NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                int g_nIndex = 0;
                String g_nStrRadioButtonName = "";

                // The group count is 1 when the spinner is visible and 0 otherwise. The switch
                // below names the check boxes for group 0.
                if (nudRandNumber0.Visible) { g_nIndex++; }

                for (int g_nGutIndex_ = 0; g_nGutIndex_ < g_nIndex; g_nGutIndex_++)
                {
                    switch (g_nGutIndex_)
                    {
                        case 0: g_nStrRadioButtonName = "chkRadioButton"; break;
                    }
                    // 1 ~ 30号
                    for (int g_nGutIndex_2 = 0; g_nGutIndex_2 < 30; g_nGutIndex_2++)
                    {
                        // Find with searchAllChildren set to true searches nested containers. The
                        // box's Text, not its index, is what gets stored.
                        nChkRadioButtonTmp = this.m_oMainFormObject.Controls.Find(g_nStrRadioButtonName + g_nGutIndex_2, true).FirstOrDefault() as CheckBox;

                        if (nChkRadioButtonTmp.Checked)
                        {
                            nLResult.Add(nChkRadioButtonTmp.Text.ToString());
                        }
                    }
                    // ToArray copies the texts, so clearing the reusable list afterwards does not
                    // empty the stored group.
                    g_nLReturn.Add(nLResult.ToArray());
                    nLResult.Clear();
                }

                return g_nLReturn;
            }

            /// <summary>
            /// Every group must have at least as many checked numbers as the Minimum of spinner 0.
            /// In this class that Minimum is 1.
            /// </summary>
            private Boolean CheckCheckBoxCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                for (int g_nGutIndex_ = 0; g_nGutIndex_ < p_nLnAstCheckedState.Count; g_nGutIndex_++)
                {
                    if (p_nLnAstCheckedState[g_nGutIndex_].Length < nudRandNumber0.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Group i is checked against spinner nudRandNumber{i}. A spinner value larger than the
            /// group's checked count fails, so the random draw can take that many distinct values.
            /// </summary>
            private Boolean CheckSelectCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber0;

                for (int g_nGutIndex_ = 0; g_nGutIndex_ < p_nLnAstCheckedState.Count; g_nGutIndex_++)
                {
                    nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber" + g_nGutIndex_, true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumber0.Value > p_nLnAstCheckedState[g_nGutIndex_].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// For each group, draws as many distinct numbers as its spinner says. After each pick,
            /// every equal value is removed from the group, so picks never repeat. The filtered
            /// arrays are written back into the caller's list.
            /// </summary>
            private List<String[]> RandSelectNumber(List<String[]> p_nLnAstCheckedState)
            {
                List<String[]> g_nLReturn = new List<String[]>();
                // Seeding from a new Guid's hash gives each call its own seed, instead of the
                // clock-based default.
                System.Random g_nRand = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> g_nLudNumCount = new List<NumericUpDown>();
                List<String> nLstTmpRandnubmer_ = new List<String>();
                int g_nTmpRandnumber_ = 0;

                for (int g_nGutIndex_ = 0; g_nGutIndex_ < p_nLnAstCheckedState.Count; g_nGutIndex_++)
                {
                    // The spinners are collected once up front, one per group and in the same
                    // order as the groups.
                    g_nLudNumCount.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + g_nGutIndex_, true).FirstOrDefault() as NumericUpDown);
                }

                for (int g_nGutIndex_ = 0; g_nGutIndex_ < p_nLnAstCheckedState.Count; g_nGutIndex_++)
                {
                    for (int g_nGutIndex_2 = 0; g_nGutIndex_2 < g_nLudNumCount[g_nGutIndex_].Value; g_nGutIndex_2++)
                    {
                        // The upper bound is exclusive, so the index always falls inside the
                        // current, shrinking array.
                        g_nTmpRandnumber_ = g_nRand.Next(0, p_nLnAstCheckedState[g_nGutIndex_].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[g_nGutIndex_][g_nTmpRandnumber_]);
                        // ToArray runs the filter at once, while g_nGutIndex_2 still points at
                        // this pick. Example: {1,2,3,4} with index 2 picks 3 and leaves {1,2,4};
                        // index 0 then picks 1, giving {3,1}.
                        p_nLnAstCheckedState[g_nGutIndex_] = p_nLnAstCheckedState[g_nGutIndex_].Where(val => val != nLstTmpRandnubmer_[g_nGutIndex_2]).ToArray();
                    }
                    // 将选取好的结果装填进二维双层数组
                    g_nLReturn.Add(nLstTmpRandnubmer_.ToArray());
                    // The list is reused for the next group only after its contents were copied
                    // into the result.
                    nLstTmpRandnubmer_.Clear();
                }
                return g_nLReturn;
            }

            /// <summary>
            /// Counts the space-separated codes in the first line. Because PlayCombinations builds
            /// a single line from exactly the drawn numbers, this equals the spinner value.
            /// Example: "5 12 7" gives "3 注". It needs at least one line.
            /// </summary>
            private void CountNoteAmount(List<String> p_nLstCombinations)
            {
                String[] g_nAstCombinations = p_nLstCombinations[0].Split(' ');
                Label g_nLabNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                g_nLabNoteNumberCount.Text = g_nAstCombinations.Length.ToString() + " 注";
            }

            // 2011年2月14日 依照投注方案引导进入排列或组合法产生符合方案的方式
            private void PlayCombinations(List<String[]> p_nLnAstRandNumber)
            {
                // Forms spinner-value-sized combinations of the drawn numbers with the same
                // odometer stepping as GetAllArrange, then shows the count and the lines.
                List<String> nLResult = new List<String>();
                List<String[]> nLnAst2Dimension = new List<String[]>();
                NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                int g_nNeedToSelectCount = Convert.ToInt32(nudRandNumber0.Value);                 //\需要選擇的個數
                // RandSelectNumber drew exactly the spinner value of numbers, so n equals k here.
                int g_nCountInCheckedState = p_nLnAstRandNumber[0].Length;                        //\已勾選數組中的數量
                int[] g_nPositionLabel = new Int32[g_nNeedToSelectCount];                         //\選擇的位置標記
                int g_nSelectPosition = g_nNeedToSelectCount - 1;                                 //\選取到第幾個結果
                String g_nStrTmpResult = "";

                for (int g_nGutIndex_ = 0; g_nGutIndex_ < g_nNeedToSelectCount; g_nGutIndex_++)
                {
                    g_nPositionLabel[g_nGutIndex_] = g_nGutIndex_;
                }

                while (true)
                {
                    List<String> nLTmpResult = new List<string>();

                    for (int g_nGutIndex_ = 0; g_nGutIndex_ < g_nNeedToSelectCount; g_nGutIndex_++)
                    {
                        // The line is built from the drawn values at the current slot positions,
                        // separated by single spaces.
                        g_nStrTmpResult += p_nLnAstRandNumber[0][g_nPositionLabel[g_nGutIndex_]];
                        if (g_nGutIndex_ < g_nNeedToSelectCount - 1)
                        {
                            g_nStrTmpResult += " ";
                        }
                    }
                    nLResult.Add(g_nStrTmpResult);
                    // Reset so that the next combination starts from an empty line.
                    g_nStrTmpResult = "";

                    // With n equal to k, the last slot already sits at n - 1 after the first line,
                    // so control goes straight to the walk-back.
                    if (g_nPositionLabel[g_nSelectPosition] < g_nCountInCheckedState - 1)
                    {
                        g_nPositionLabel[g_nSelectPosition]++;
                    }
                    else
                    {
                        int g_nGutIndex_ = g_nSelectPosition;

                        while (g_nGutIndex_ > 0 && g_nPositionLabel[g_nGutIndex_ - 1] == g_nPositionLabel[g_nGutIndex_] - 1)
                        {
                            g_nGutIndex_--;
                        }
                        if (g_nGutIndex_ == 0)
                        {
                            // The walk-back reaches slot 0 when all slots are packed at the end.
                            // For n equal to k that happens after one line, so nLResult holds a
                            // single entry.
                            break;
                        }

                        g_nPositionLabel[g_nGutIndex_ - 1]++;

                        for (int g_nGutIndex_2 = g_nGutIndex_; g_nGutIndex_2 < g_nNeedToSelectCount; g_nGutIndex_2++)
                        {
                            g_nPositionLabel[g_nGutIndex_2] = g_nPositionLabel[g_nGutIndex_2 - 1] + 1;
                        }
                    }
                }

                // The count is set before the preview is filled. Both read the same nLResult.
                this.CountNoteAmount(nLResult);
                this.DisplayPreviewNumber(nLResult);
            }

            /// <summary>
            /// 显示预览扶选数字
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void DisplayPreviewNumber(List<String> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // Clearing first is needed because the loop below appends to the existing text.
                rtfPreviewNumber.Text = "";
                for (int g_nGutIndex_ = 0; g_nGutIndex_ < p_nLstCombinations.Count; g_nGutIndex_++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[g_nGutIndex_];
                    if (g_nGutIndex_ < p_nLstCombinations.Count - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清空預覽號碼
            /// </summary>
            private void ClearPreviewNumber()
            {
                // Zeroes the count and empties the preview, leaving the checked boxes as they are.
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        } // K3RandNumberErTongSinglePlay


        // 三同号单式投注策略
        public class K3RandNumberSanTongSinglePlay : iPlayGameStrategy
        {
            /// <summary>
            /// The form whose named controls this strategy reads and writes.
            /// </summary>
            MainForm m_oMainFormObject;

            public K3RandNumberSanTongSinglePlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // The spinner range is 1 to 6, matching the 6 check boxes scanned in
                // SaveCheckedState.
                nudRandNumber0.Maximum = 6;
                nudRandNumber0.Minimum = 1;
                nudRandNumber0.Value = 1;
            }

            /// <summary>
            /// The flow and alerts match the two-different-number single strategy. Only the number
            /// of boxes and the spinner range differ.
            /// </summary>
            public void Execute(Object sender, EventArgs e)
            {
                List<String[]> lnAstCheckedState = new List<String[]>();
                List<String[]> lnAstRadioNumber = new List<String[]>();
                // 储存选中号码
                lnAstCheckedState = this.SaveCheckedState();
                // 检测最少勾选个数
                if (this.CheckCheckBoxCount(lnAstCheckedState))
                {
                    // 检测选取个数
                    if (this.CheckSelectCount(lnAstCheckedState))
                    {
                        // 随机选取号码
                        lnAstRadioNumber = this.RandSelectNumber(lnAstCheckedState);
                        // 2011年2月14日 依照投注方案引导进入排列或组合法产生符合方案的方式
                        this.PlayCombinations(lnAstRadioNumber);
                    }
                    else
                    {
                        this.ClearPreviewNumber();

                        this.m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    this.ClearPreviewNumber();

                    this.m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }

            private List<String[]> SaveCheckedState()
            {
                List<String[]> g_nLReturn = new List<String[]>();
                List<String> nLResult = new List<String>();
                CheckBox nChkRadioButtonTmp;
                NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                int g_nIndex = 0;
                String g_nStrRadioButtonName = "";

                // Only the visible spinner yields a group. If it is hidden, the returned list is
                // empty.
                if (nudRandNumber0.Visible) { g_nIndex++; }

                for (int g_nGutIndex_ = 0; g_nGutIndex_ < g_nIndex; g_nGutIndex_++)
                {
                    switch (g_nGutIndex_)
                    {
                        case 0: g_nStrRadioButtonName = "chkRadioButton"; break;
                    }
                    // 1 ~ 6号
                    for (int g_nGutIndex_2 = 0; g_nGutIndex_2 < 6; g_nGutIndex_2++)
                    {
                        // Scans chkRadioButton0 to chkRadioButton5 and keeps the Text of each
                        // checked box.
                        nChkRadioButtonTmp = this.m_oMainFormObject.Controls.Find(g_nStrRadioButtonName + g_nGutIndex_2, true).FirstOrDefault() as CheckBox;

                        if (nChkRadioButtonTmp.Checked)
                        {
                            nLResult.Add(nChkRadioButtonTmp.Text.ToString());
                        }
                    }
                    g_nLReturn.Add(nLResult.ToArray());
                    nLResult.Clear();
                }

                return g_nLReturn;
            }

            private Boolean CheckCheckBoxCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                for (int g_nGutIndex_ = 0; g_nGutIndex_ < p_nLnAstCheckedState.Count; g_nGutIndex_++)
                {
                    // With Minimum 1, at least one box must be checked.
                    if (p_nLnAstCheckedState[g_nGutIndex_].Length < nudRandNumber0.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            private Boolean CheckSelectCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber0;

                for (int g_nGutIndex_ = 0; g_nGutIndex_ < p_nLnAstCheckedState.Count; g_nGutIndex_++)
                {
                    nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber" + g_nGutIndex_, true).FirstOrDefault() as NumericUpDown;
                    // The spinner value may not exceed the number of checked boxes. Example: 4
                    // with only 3 checked fails.
                    if (nudRandNumber0.Value > p_nLnAstCheckedState[g_nGutIndex_].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            private List<String[]> RandSelectNumber(List<String[]> p_nLnAstCheckedState)
            {
                List<String[]> g_nLReturn = new List<String[]>();
                // The Guid-derived seed gives each call a different starting point.
                System.Random g_nRand = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> g_nLudNumCount = new List<NumericUpDown>();
                List<String> nLstTmpRandnubmer_ = new List<String>();
                int g_nTmpRandnumber_ = 0;

                for (int g_nGutIndex_ = 0; g_nGutIndex_ < p_nLnAstCheckedState.Count; g_nGutIndex_++)
                {
                    g_nLudNumCount.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + g_nGutIndex_, true).FirstOrDefault() as NumericUpDown);
                }

                for (int g_nGutIndex_ = 0; g_nGutIndex_ < p_nLnAstCheckedState.Count; g_nGutIndex_++)
                {
                    for (int g_nGutIndex_2 = 0; g_nGutIndex_2 < g_nLudNumCount[g_nGutIndex_].Value; g_nGutIndex_2++)
                    {
                        // Picks among the numbers not yet drawn. The array shrinks by one after
                        // each pick when texts are distinct.
                        g_nTmpRandnumber_ = g_nRand.Next(0, p_nLnAstCheckedState[g_nGutIndex_].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[g_nGutIndex_][g_nTmpRandnumber_]);
                        // ToArray evaluates the filter immediately, so the lambda reads this
                        // iteration's index rather than a later one.
                        p_nLnAstCheckedState[g_nGutIndex_] = p_nLnAstCheckedState[g_nGutIndex_].Where(val => val != nLstTmpRandnubmer_[g_nGutIndex_2]).ToArray();
                    }
                    // 将选取好的结果装填进二维双层数组
                    g_nLReturn.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return g_nLReturn;
            }

            private void CountNoteAmount(List<String> p_nLstCombinations)
            {
                // Counts the codes in the single line PlayCombinations built, which equals the
                // spinner value. Example: "2 5" gives "2 注".
                String[] g_nAstCombinations = p_nLstCombinations[0].Split(' ');
                Label g_nLabNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                g_nLabNoteNumberCount.Text = g_nAstCombinations.Length.ToString() + " 注";
            }

            // 2011年2月14日 依照投注方案引导进入排列或组合法产生符合方案的方式
            private void PlayCombinations(List<String[]> p_nLnAstRandNumber)
            {
                List<String> nLResult = new List<String>();
                List<String[]> nLnAst2Dimension = new List<String[]>();
                NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                int g_nNeedToSelectCount = Convert.ToInt32(nudRandNumber0.Value);                 //\需要選擇的個數
                // n equals the spinner value, because the draw took exactly that many numbers.
                int g_nCountInCheckedState = p_nLnAstRandNumber[0].Length;                        //\已勾選數組中的數量
                int[] g_nPositionLabel = new Int32[g_nNeedToSelectCount];                         //\選擇的位置標記
                int g_nSelectPosition = g_nNeedToSelectCount - 1;                                 //\選取到第幾個結果
                String g_nStrTmpResult = "";

                for (int g_nGutIndex_ = 0; g_nGutIndex_ < g_nNeedToSelectCount; g_nGutIndex_++)
                {
                    g_nPositionLabel[g_nGutIndex_] = g_nGutIndex_;
                }

                while (true)
                {
                    List<String> nLTmpResult = new List<string>();

                    for (int g_nGutIndex_ = 0; g_nGutIndex_ < g_nNeedToSelectCount; g_nGutIndex_++)
                    {
                        // Appends the drawn value at this slot, with a space between codes but
                        // none after the last.
                        g_nStrTmpResult += p_nLnAstRandNumber[0][g_nPositionLabel[g_nGutIndex_]];
                        if (g_nGutIndex_ < g_nNeedToSelectCount - 1)
                        {
                            g_nStrTmpResult += " ";
                        }
                    }
                    nLResult.Add(g_nStrTmpResult);
                    g_nStrTmpResult = "";

                    // Advances the last slot while it is below n - 1. With n equal to k it is
                    // already there after the first line.
                    if (g_nPositionLabel[g_nSelectPosition] < g_nCountInCheckedState - 1)
                    {
                        g_nPositionLabel[g_nSelectPosition]++;
                    }
                    else
                    {
                        int g_nGutIndex_ = g_nSelectPosition;

                        while (g_nGutIndex_ > 0 && g_nPositionLabel[g_nGutIndex_ - 1] == g_nPositionLabel[g_nGutIndex_] - 1)
                        {
                            g_nGutIndex_--;
                        }
                        if (g_nGutIndex_ == 0)
                        {
                            // All slots are packed at the end, so every combination has been
                            // emitted.
                            break;
                        }

                        g_nPositionLabel[g_nGutIndex_ - 1]++;

                        for (int g_nGutIndex_2 = g_nGutIndex_; g_nGutIndex_2 < g_nNeedToSelectCount; g_nGutIndex_2++)
                        {
                            g_nPositionLabel[g_nGutIndex_2] = g_nPositionLabel[g_nGutIndex_2 - 1] + 1;
                        }
                    }
                }

                // The label and the preview are both filled from the same list.
                this.CountNoteAmount(nLResult);
                this.DisplayPreviewNumber(nLResult);
            }

            /// <summary>
            /// 显示预览扶选数字
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void DisplayPreviewNumber(List<String> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // Cleared first because the loop appends line by line.
                rtfPreviewNumber.Text = "";
                for (int g_nGutIndex_ = 0; g_nGutIndex_ < p_nLstCombinations.Count; g_nGutIndex_++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[g_nGutIndex_];
                    if (g_nGutIndex_ < p_nLstCombinations.Count - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清空預覽號碼
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // Resets the count to zero and empties the preview.
                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        } // K3RandNumberSanTongSinglePlay


        // 三同号通选策略
        public partial class K3RandNumberSanTongGeneralPlay : iPlayGameStrategy
        {
            /// <summary>
            /// The form whose named controls this strategy uses.
            /// </summary>
            MainForm m_oMainFormObject;

            public K3RandNumberSanTongGeneralPlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // Minimum, Maximum and Value are all 1, so the draw always takes exactly one
                // number.
                nudRandNumber0.Maximum = 1;
                nudRandNumber0.Minimum = 1;
                nudRandNumber0.Value = 1;
            }

            /// <summary>
            /// The same check-then-draw flow as the single strategies, applied to a single check
            /// box.
            /// </summary>
            public void Execute(Object sender, EventArgs e)
            {
                List<String[]> lnAstCheckedState = new List<String[]>();
                List<String[]> lnAstRadioNumber = new List<String[]>();
                // 储存选中号码
                lnAstCheckedState = this.SaveCheckedState();
                // 检测最少勾选个数
                if (this.CheckCheckBoxCount(lnAstCheckedState))
                {
                    // 检测选取个数
                    if (this.CheckSelectCount(lnAstCheckedState))
                    {
                        // 随机选取号码
                        lnAstRadioNumber = this.RandSelectNumber(lnAstCheckedState);
                        // 2011年2月14日 依照投注方案引导进入排列或组合法产生符合方案的方式
                        this.PlayCombinations(lnAstRadioNumber);
                    }
                    else
                    {
                        this.ClearPreviewNumber();

                        this.m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    this.ClearPreviewNumber();

                    this.m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }

            private List<String[]> SaveCheckedState()
            {
                List<String[]> g_nLReturn = new List<String[]>();
                List<String> nLResult = new List<String>();
                CheckBox nChkRadioButtonTmp;
                NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                int g_nIndex = 0;
                String g_nStrRadioButtonName = "";

                if (nudRandNumber0.Visible) { g_nIndex++; }

                for (int g_nGutIndex_ = 0; g_nGutIndex_ < g_nIndex; g_nGutIndex_++)
                {
                    switch (g_nGutIndex_)
                    {
                        case 0: g_nStrRadioButtonName = "chkRadioButton"; break;
                    }
                    // Only chkRadioButton0 is read. If it is unchecked, the group is empty and
                    // CheckCheckBoxCount rejects the run.
                    for (int g_nGutIndex_2 = 0; g_nGutIndex_2 < 1; g_nGutIndex_2++)
                    {
                        nChkRadioButtonTmp = this.m_oMainFormObject.Controls.Find(g_nStrRadioButtonName + g_nGutIndex_2, true).FirstOrDefault() as CheckBox;

                        if (nChkRadioButtonTmp.Checked)
                        {
                            nLResult.Add(nChkRadioButtonTmp.Text.ToString());
                        }
                    }
                    g_nLReturn.Add(nLResult.ToArray());
                    nLResult.Clear();
                }

                return g_nLReturn;
            }

            private Boolean CheckCheckBoxCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                for (int g_nGutIndex_ = 0; g_nGutIndex_ < p_nLnAstCheckedState.Count; g_nGutIndex_++)
                {
                    // The one box has to be checked, because the spinner Minimum is 1.
                    if (p_nLnAstCheckedState[g_nGutIndex_].Length < nudRandNumber0.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            private Boolean CheckSelectCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber0;

                for (int g_nGutIndex_ = 0; g_nGutIndex_ < p_nLnAstCheckedState.Count; g_nGutIndex_++)
                {
                    nudRandNumber0 = this.m_oMainFormObject.Controls.Find("nudRandNumber" + g_nGutIndex_, true).FirstOrDefault() as NumericUpDown;
                    // A spinner value of 1 against one checked box passes. It fails only when the
                    // box is unchecked.
                    if (nudRandNumber0.Value > p_nLnAstCheckedState[g_nGutIndex_].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            private List<String[]> RandSelectNumber(List<String[]> p_nLnAstCheckedState)
            {
                List<String[]> g_nLReturn = new List<String[]>();
                // Seeded per call from a fresh Guid hash.
                System.Random g_nRand = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> g_nLudNumCount = new List<NumericUpDown>();
                List<String> nLstTmpRandnubmer_ = new List<String>();
                int g_nTmpRandnumber_ = 0;

                for (int g_nGutIndex_ = 0; g_nGutIndex_ < p_nLnAstCheckedState.Count; g_nGutIndex_++)
                {
                    g_nLudNumCount.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + g_nGutIndex_, true).FirstOrDefault() as NumericUpDown);
                }

                for (int g_nGutIndex_ = 0; g_nGutIndex_ < p_nLnAstCheckedState.Count; g_nGutIndex_++)
                {
                    for (int g_nGutIndex_2 = 0; g_nGutIndex_2 < g_nLudNumCount[g_nGutIndex_].Value; g_nGutIndex_2++)
                    {
                        // With one candidate, Next(0, 1) returns 0, so the checked box's text is
                        // chosen.
                        g_nTmpRandnumber_ = g_nRand.Next(0, p_nLnAstCheckedState[g_nGutIndex_].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[g_nGutIndex_][g_nTmpRandnumber_]);
                        // After the only pick, the group array becomes empty. The drawn value is
                        // kept in the result.
                        p_nLnAstCheckedState[g_nGutIndex_] = p_nLnAstCheckedState[g_nGutIndex_].Where(val => val != nLstTmpRandnubmer_[g_nGutIndex_2]).ToArray();
                    }
                    // 将选取好的结果装填进二维双层数组
                    g_nLReturn.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return g_nLReturn;
            }
        } // K3RandNumberSanTongGeneralPlay
    }
}
