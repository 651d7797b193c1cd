/*
 * Random-pick strategies for several 快三 play types; each reads its settings and checkboxes from
 * the main form and writes a note count and a preview back to it. The 和值, 猜一不出 and 猜二不出 Execute
 * methods run one pipeline: SaveCheckedState collects checked values into a group,
 * CheckCheckBoxCount and CheckSelectCount validate it against the nudRandNumber0 spinner,
 * RandSelectNumber draws values at random, and PlayCombinations turns them into lines for
 * CountNoteAmount and DisplayPreviewNumber. Each constructor sets the shared spinner's range,
 * which the later checks read back, so construction must come before Execute. On a failed check
 * the preview is cleared and an alert is shown. Every shown method looks its controls up by name
 * on each call instead of caching them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CefSharp;

namespace GameBot
{
    /// <summary>
    /// 快三随机玩法
    /// </summary>
    internal partial class K3RandNumber
    {
        /// <summary>
        /// 三同号通选
        /// </summary>
        public partial class K3RandNumberSanTongGeneralPlay : iPlayGameStrategy
        {
            /// <summary>
            /// 号码统计
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void CountNoteAmount(List<String> p_nLstCombinations)
            {
                // The form must contain a Label named labNoteNumberCount somewhere in its control
                // tree (Find searches children when passed true), because the as-cast result is
                // used directly.
                Label nLabNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                // The note count here is just the number of combination lines, e.g. a list of 4
                // lines shows "4 注".
                nLabNoteNumberCount.Text = p_nLstCombinations.Count.ToString() + " 注";
            }

            /// <summary>
            /// 号码组合
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            private void PlayCombinations(List<String[]> p_nLnAstRandNumber)
            {
                // 输出集
                List<String> nLstOutputCount = new List<String>();
                List<String[]> nLstOutput = new List<String[]>();

                // n, the spinner value, is how many items go into each combination; it must be at
                // least 1 and no larger than the first group's length, or the position indexes
                // below fall outside the arrays.
                NumericUpDown nNudNumber0_ = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown; // 三同号通选
                Int32 nTmpPosition0_ = Convert.ToInt32(nNudNumber0_.Value);
                // k, the number of candidates; only the first group of the list is ever combined.
                Int32 nChkCount0_ = p_nLnAstRandNumber[0].Length;

                // Holds the n current indexes into the first group, kept strictly increasing so
                // each line lists distinct items in input order.
                Int32[] nLstOutputPositions = new Int32[nTmpPosition0_];
                // Index of the last slot, the one that advances fastest.
                Int32 nTmpPositionStart_ = nTmpPosition0_ - 1;
                String nStrOutput = "";

                // Starts from the first combination, indexes 0, 1, ..., n-1.
                for (Int32 i0 = 0; i0 < nTmpPosition0_; i0++ )
                {
                    nLstOutputPositions[i0] = i0;
                }

                // Enumerates every n-of-k index set in lexicographic order. Example with k = 4, n
                // = 2: [0,1], [0,2], [0,3], [1,2], [1,3], [2,3], six lines, which is C(4,2).
                while(true) // 组合公式
                {
                    List<String> nLstTmpStr_ = new List<String>();

                    // Builds one line from the current indexes, with single spaces between items
                    // and none after the last.
                    for (Int32 k0 = 0; k0 < nTmpPosition0_; k0++ )
                    {
                        nStrOutput += p_nLnAstRandNumber[0][nLstOutputPositions[k0]];

                        if (k0 < (nTmpPosition0_ - 1)) // 不为最后1个值
                        {
                            nStrOutput += " ";
                        }
                    }

                    nLstOutputCount.Add(nStrOutput);

                    // Reset so the next combination starts from an empty string.
                    nStrOutput = "";

                    // Fast path: the last slot can still move right, e.g. [0,1] becomes [0,2] when
                    // k = 4.
                    if (nLstOutputPositions[nTmpPositionStart_] < (nChkCount0_ - 1)) // 当前顺取值小于 (最大值 - 1）
                    {
                        nLstOutputPositions[nTmpPositionStart_]++;
                    }
                    else
                    {
                        // The last slot sits at k-1; walk left past the run of consecutive indexes
                        // that ends there to find the rightmost slot that can still grow.
                        Int32 l0 = nTmpPositionStart_;

                        while (l0 > 0 && nLstOutputPositions[l0 - 1] == (nLstOutputPositions[l0] - 1))
                        {
                            l0--;
                        }

                        // l0 reaching 0 means every slot is packed against the end, e.g. [2,3] for
                        // k = 4, so the final combination has already been emitted.
                        if (l0 == 0)
                        {
                            break;
                        }

                        // Advance the pivot and set every slot after it to follow consecutively;
                        // from [0,3] with k = 4 this gives [1,2].
                        nLstOutputPositions[l0 - 1]++;

                        for (Int32 l1 = l0; l1 < nTmpPosition0_; l1++)
                        {
                            nLstOutputPositions[l1] = nLstOutputPositions[l1 - 1] + 1;
                        }
                    }
                }

                // Label and preview are both filled from the same list, so the count and the shown
                // lines match.
                this.CountNoteAmount(nLstOutputCount); // 号码统计
                this.DisplayPreviewNumber(nLstOutputCount); // 预览选取结果
            }

            /// <summary>
            /// 预览选取结果
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void DisplayPreviewNumber(List<String> p_nLstCombinations)
            {
                // The preview box is rebuilt from scratch on every call.
                RichTextBox nRtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                nRtfPreviewNumber.Text = "";

                // Lines are joined with "\n" and no newline follows the last one; an empty list
                // leaves the box empty.
                for (Int32 i0 = 0; i0 < p_nLstCombinations.Count; i0++)
                {
                    nRtfPreviewNumber.Text += p_nLstCombinations[i0];

                    if (i0 < (p_nLstCombinations.Count - 1))
                    {
                        nRtfPreviewNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清空预览结果
            /// </summary>
            private void ClearPreviewNumber()
            {
                // Called when validation fails, so no earlier preview or count stays on screen
                // next to the alert.
                Label nLabNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox nRtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                nLabNoteNumberCount.Text = "0 注";
                nRtfPreviewNumber.Text = "";
            }
        }

        /// <summary>
        /// 和值
        /// </summary>
        public class K3RandNumberHeZhiPlay : iPlayGameStrategy
        {
            /// <summary>
            /// The form whose controls every method reads and writes; set once by the constructor.
            /// </summary>
            private MainForm m_oMainFormObject = null;

            /// <summary>
            /// 初始化参数
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public K3RandNumberHeZhiPlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;

                // Resets the shared nudRandNumber0 spinner to this play's range;
                // CheckCheckBoxCount later reads its Minimum, and RandSelectNumber and
                // PlayCombinations read its Value.
                NumericUpDown nTmpNudNumber_ = p_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                // Up to 20, the same as the number of chkAddedValue checkboxes scanned in
                // SaveCheckedState.
                nTmpNudNumber_.Maximum = 20;
                nTmpNudNumber_.Minimum = 1;
                nTmpNudNumber_.Value = 1;
            }

            /// <summary>
            /// 获取号码
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(Object sender, EventArgs e)
            {
                List<String[]> nLstOutput = new List<String[]>();
                List<String[]> nLstTmpRandNumber = new List<String[]>();
                // One array of checked values per visible row; RandSelectNumber later replaces the
                // arrays in this list with shortened ones.
                nLstOutput = this.SaveCheckedState(); // 方便控制

                // First check: every group must hold at least the spinner's Minimum checked
                // values, 1 for this play.
                if (this.CheckCheckBoxCount(nLstOutput)) // 检查用户选取个数
                {
                    // Second check: the draw count may not exceed the checked count, e.g. spinner
                    // 3 with two boxes checked fails.
                    if (this.CheckSelectCount(nLstOutput)) // 检查随机选取个数
                    {
                        nLstTmpRandNumber = this.RandSelectNumber(nLstOutput);

                        // PlayCombinations reads the spinner again and ends by updating the label
                        // and preview itself.
                        this.PlayCombinations(nLstTmpRandNumber); // 生成所有组合

                    }
                    else
                    {
                        this.ClearPreviewNumber(); // 清空列表

                        this.m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    // Both failure branches clear old output before alerting, so the count never
                    // shows results from an earlier click.
                    this.ClearPreviewNumber(); // 清空列表

                    this.m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }

            /// <summary>
            /// 选取号码
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                // 最大 1 组号码
                List<String[]> nLstOutput = new List<String[]>();

                List<String> nLstTmpChkValue = new List<String>(); // 每注号码

                NumericUpDown nTmpNumber_;
                CheckBox nTmpCheckBox_;

                // 第一行
                Int32 numberLine = 0;
                // Checkbox name prefix for the current row, set by the switch below.
                String strTogether = "";

                // 选取第一决定区
                nTmpNumber_ = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (numberLine), true).FirstOrDefault() as NumericUpDown;

                // Only a visible spinner adds a row; when it is hidden the loop below does not run
                // and an empty list is returned.
                if (nTmpNumber_.Visible)
                {
                    numberLine++;
                }

                // numberLine is at most 1, so v only takes the value 0.
                for (Int32 v = 0; v < numberLine; v++)
                {
                    switch (v)
                    {
                        case 0: // 总合
                            strTogether = "chkAddedValue";
                            break;
                    }

                    // Scans chkAddedValue0 through chkAddedValue19; every one of them must exist
                    // on the form.
                    for (Int32 i0 = 0; i0 < 20; i0++)
                    {
                        nTmpCheckBox_ = this.m_oMainFormObject.Controls.Find(strTogether + (i0), true).FirstOrDefault() as CheckBox; // 遍历选取

                        if (nTmpCheckBox_.Checked)
                        {
                            // Stores the checkbox caption rather than its index, so the sum values
                            // come from the UI text.
                            nLstTmpChkValue.Add(nTmpCheckBox_.Text.ToString()); // 保存当前选中值
                        }
                    }

                    // ToArray copies the row before Clear empties the buffer for the next row.
                    nLstOutput.Add(nLstTmpChkValue.ToArray());
                    nLstTmpChkValue.Clear();
                }

                return nLstOutput;
            }

            /// <summary>
            /// 检查用户选取个数
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private Boolean CheckCheckBoxCount(List<String[]> p_nLnAstCheckedState)
            {
                // Only the spinner's Minimum is used, so the same rule applies to every group.
                NumericUpDown nNudNumber0_ = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown; // 和值

                for (Int32 i0 = 0; i0 < p_nLnAstCheckedState.Count; i0++)
                {
                    // Fails as soon as any group has fewer checked values than Minimum; an empty
                    // list passes.
                    if (p_nLnAstCheckedState[i0].Length < nNudNumber0_.Minimum)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// 检查随机选取个数
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private Boolean CheckSelectCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown nTmpNumber_;

                for (Int32 i0 = 0; i0 < p_nLnAstCheckedState.Count; i0++)
                {
                    // Group i0 is paired with spinner nudRandNumber{i0}.
                    nTmpNumber_ = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i0, true).FirstOrDefault() as NumericUpDown;

                    // Keeping Value at or below the group length means that, with distinct values,
                    // RandSelectNumber always has a candidate left for each draw.
                    if (nTmpNumber_.Value > p_nLnAstCheckedState[i0].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// 随机选数字
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private List<String[]> RandSelectNumber(List<String[]> p_nLnAstCheckedState)
            {
                List<String[]> nLstOutput = new List<String[]>();

                // Seeding from a new Guid's hash gives each call its own seed.
                Random nTmpRandom_ = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstNumericUpDown_ = new List<NumericUpDown>();

                List<String> nLstTmpRandnubmer_ = new List<String>();
                Int32 nTmpSeedNumber_ = 0;

                // Collects the spinner for each group first; the draw loop uses its Value as the
                // number of draws for that group.
                for (Int32 i0 = 0; i0 < p_nLnAstCheckedState.Count; i0++)
                {
                    nLstNumericUpDown_.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + i0, true).FirstOrDefault() as NumericUpDown);
                }

                for (Int32 i0 = 0; i0 < p_nLnAstCheckedState.Count; i0++)
                {
                    // Draws Value items from group i0 without replacement.
                    for (Int32 i1 = 0; i1 < nLstNumericUpDown_[i0].Value; i1++)
                    {
                        // The upper bound is exclusive, so the index always falls inside the
                        // current, already shortened array.
                        nTmpSeedNumber_ = nTmpRandom_.Next(0, p_nLnAstCheckedState[i0].Length);

                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i0][nTmpSeedNumber_]);

                        // Removes every entry equal to the value just drawn and writes the shorter
                        // array back into the caller's list; index i1 is that value because the
                        // buffer is cleared per group. Example: {"4","9","12"} after drawing "9"
                        // becomes {"4","12"}.
                        p_nLnAstCheckedState[i0] = p_nLnAstCheckedState[i0].Where(val => val != nLstTmpRandnubmer_[i1]).ToArray();
                    }

                    // Result order is draw order, not checkbox order.
                    nLstOutput.Add(nLstTmpRandnubmer_.ToArray());

                    nLstTmpRandnubmer_.Clear();
                }

                return nLstOutput;
            }

            /// <summary>
            /// 号码统计
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void CountNoteAmount(List<String> p_nLstCombinations)
            {
                // Only the first line is scored; each space-separated item is one chosen sum
                // value.
                String[] nArrTmpConut_ = p_nLstCombinations[0].Split(' ');

                Label nLabNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                Int32 nTmpConut_ = 0;

                // Each sum adds a fixed weight, with pairs summing to 21 sharing a weight; example
                // "4 10 18" gives 3 + 27 + 1 = 31 注.
                foreach (String item in nArrTmpConut_)
                {
                    switch (item)
                    {
                        case "4":
                        case "17":
                            nTmpConut_ += 3;
                            break;

                        case "5":
                        case "16":
                            nTmpConut_ += 6;
                            break;

                        case "6":
                        case "15":
                            nTmpConut_ += 10;
                            break;

                        case "7":
                        case "14":
                            nTmpConut_ += 15;
                            break;

                        case "8":
                        case "13":
                            nTmpConut_ += 21;
                            break;

                        case "9":
                        case "12":
                            nTmpConut_ += 25;
                            break;

                        case "10":
                        case "11":
                            nTmpConut_ += 27;
                            break;

                        // Any value not listed, such as 3 or 18, adds 1.
                        default:
                            nTmpConut_ += 1;
                            break;
                    }
                }

                nLabNoteNumberCount.Text = nTmpConut_.ToString() + " 注";
            }

            /// <summary>
            /// 号码组合
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            private void PlayCombinations(List<String[]> p_nLnAstRandNumber)
            {
                // 输出集
                List<String> nLstOutputCount = new List<String>();
                List<String[]> nLstOutput = new List<String[]>();

                NumericUpDown nNudNumber0_ = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown; // 和值
                // n, the spinner value; as Execute calls this method, RandSelectNumber has drawn
                // exactly n values, so k equals n.
                Int32 nTmpPosition0_ = Convert.ToInt32(nNudNumber0_.Value);
                Int32 nChkCount0_ = p_nLnAstRandNumber[0].Length;

                Int32[] nLstOutputPositions = new Int32[nTmpPosition0_];
                Int32 nTmpPositionStart_ = nTmpPosition0_ - 1;
                String nStrOutput = "";

                for (Int32 i0 = 0; i0 < nTmpPosition0_; i0++)
                {
                    nLstOutputPositions[i0] = i0;
                }

                // With k equal to n the first index set [0..n-1] already ends at k-1 and is fully
                // consecutive, so one line holding all drawn values is emitted before the break.
                // Example: drawn {"9","4"} yields the single line "9 4".
                while (true) // 组合公式
                {
                    List<String> nLstTmpStr_ = new List<String>();

                    for (Int32 k0 = 0; k0 < nTmpPosition0_; k0++)
                    {
                        nStrOutput += p_nLnAstRandNumber[0][nLstOutputPositions[k0]];

                        if (k0 < (nTmpPosition0_ - 1)) // 不为最后1个值
                        {
                            nStrOutput += " ";
                        }
                    }

                    nLstOutputCount.Add(nStrOutput);

                    nStrOutput = "";

                    // Same lexicographic advance as the other PlayCombinations: move the last slot
                    // while it can grow, else step back to a pivot.
                    if (nLstOutputPositions[nTmpPositionStart_] < (nChkCount0_ - 1)) // 当前顺取值小于 (最大值 - 1）
                    {
                        nLstOutputPositions[nTmpPositionStart_]++;
                    }
                    else
                    {
                        Int32 l0 = nTmpPositionStart_;

                        while (l0 > 0 && nLstOutputPositions[l0 - 1] == (nLstOutputPositions[l0] - 1))
                        {
                            l0--;
                        }

                        if (l0 == 0)
                        {
                            break;
                        }

                        nLstOutputPositions[l0 - 1]++;

                        for (Int32 l1 = l0; l1 < nTmpPosition0_; l1++)
                        {
                            nLstOutputPositions[l1] = nLstOutputPositions[l1 - 1] + 1;
                        }
                    }
                }

                // CountNoteAmount scores the line by its sum values rather than counting lines.
                this.CountNoteAmount(nLstOutputCount); // 号码统计
                this.DisplayPreviewNumber(nLstOutputCount); // 预览选取结果

            }

            /// <summary>
            /// 预览选取结果
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void DisplayPreviewNumber(List<String> p_nLstCombinations)
            {
                RichTextBox nRtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // Cleared first so repeated clicks do not append to the previous preview.
                nRtfPreviewNumber.Text = "";

                for (Int32 i0 = 0; i0 < p_nLstCombinations.Count; i0++)
                {
                    nRtfPreviewNumber.Text += p_nLstCombinations[i0];

                    if (i0 < (p_nLstCombinations.Count - 1))
                    {
                        nRtfPreviewNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清空预览结果
            /// </summary>
            private void ClearPreviewNumber()
            {
                // Both controls must exist on the form, as in the other lookups.
                Label nLabNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox nRtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                nLabNoteNumberCount.Text = "0 注";
                nRtfPreviewNumber.Text = "";
            }
        }

        /// <summary>
        /// 猜一不出
        /// </summary>
        public class K3RandNumberCaiOneBuChuPlay : iPlayGameStrategy
        {
            /// <summary>
            /// Set once by the constructor; every control lookup goes through this form.
            /// </summary>
            private MainForm m_oMainFormObject = null;

            /// <summary>
            /// 初始化参数
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public K3RandNumberCaiOneBuChuPlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
                // Reconfigures the shared spinner to 1..6, the same as the number of chkNumber
                // checkboxes.
                NumericUpDown nTmpNudNumber_ = p_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                nTmpNudNumber_.Maximum = 6;
                nTmpNudNumber_.Minimum = 1;
                nTmpNudNumber_.Value = 1;
            }

            /// <summary>
            /// 获取号码
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(Object sender, EventArgs e)
            {
                List<String[]> nLstOutput = new List<String[]>();
                List<String[]> nLstTmpRandNumber = new List<String[]>();
                // Same pipeline as the 和值 play; only the checkbox prefix, value source and scoring
                // differ.
                nLstOutput = this.SaveCheckedState(); // 方便控制

                if (this.CheckCheckBoxCount(nLstOutput)) // 检查用户选取个数
                {
                    if (this.CheckSelectCount(nLstOutput)) // 检查随机选取个数
                    {
                        nLstTmpRandNumber = this.RandSelectNumber(nLstOutput);

                        this.PlayCombinations(nLstTmpRandNumber); // 生成所有组合

                    }
                    else
                    {
                        this.ClearPreviewNumber(); // 清空列表

                        this.m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    this.ClearPreviewNumber(); // 清空列表

                    // Reached when no box is checked, since Minimum is 1.
                    this.m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }

            /// <summary>
            /// 选取号码
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                // 最大 1 组号码
                List<String[]> nLstOutput = new List<String[]>();

                List<String> nLstTmpChkValue = new List<String>(); // 每注号码

                NumericUpDown nTmpNumber_;
                CheckBox nTmpCheckBox_;

                // 第一行
                Int32 numberLine = 0;
                String strTogether = "";

                // 选取第一决定区
                nTmpNumber_ = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (numberLine), true).FirstOrDefault() as NumericUpDown;

                if (nTmpNumber_.Visible)
                {
                    numberLine++;
                }

                for (Int32 v = 0; v < numberLine; v++)
                {
                    switch (v)
                    {
                        // Row 0 maps to the chkNumber checkboxes.
                        case 0: // 号码
                            strTogether = "chkNumber";
                            break;
                    }

                    // Scans chkNumber0 through chkNumber5.
                    for (Int32 i0 = 0; i0 < 6; i0++)
                    {
                        nTmpCheckBox_ = this.m_oMainFormObject.Controls.Find(strTogether + (i0), true).FirstOrDefault() as CheckBox; // 遍历选取

                        if (nTmpCheckBox_.Checked)
                        {
                            // Stores i0+1 rather than the caption, so chkNumber0 gives "1" and
                            // chkNumber5 gives "6".
                            nLstTmpChkValue.Add((i0+1).ToString()); // 保存当前选中值
                        }
                    }

                    nLstOutput.Add(nLstTmpChkValue.ToArray());
                    nLstTmpChkValue.Clear();
                }

                return nLstOutput;
            }

            /// <summary>
            /// 检查用户选取个数
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private Boolean CheckCheckBoxCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown nNudNumber0_ = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown; // 选取个数

                for (Int32 i0 = 0; i0 < p_nLnAstCheckedState.Count; i0++)
                {
                    // With Minimum 1, at least one number must be checked.
                    if (p_nLnAstCheckedState[i0].Length < nNudNumber0_.Minimum)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// 检查随机选取个数
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private Boolean CheckSelectCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown nTmpNumber_;

                for (Int32 i0 = 0; i0 < p_nLnAstCheckedState.Count; i0++)
                {
                    nTmpNumber_ = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i0, true).FirstOrDefault() as NumericUpDown;

                    // E.g. spinner 4 with three numbers checked fails here.
                    if (nTmpNumber_.Value > p_nLnAstCheckedState[i0].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// 随机选数字
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private List<String[]> RandSelectNumber(List<String[]> p_nLnAstCheckedState)
            {
                List<String[]> nLstOutput = new List<String[]>();

                Random nTmpRandom_ = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstNumericUpDown_ = new List<NumericUpDown>();

                List<String> nLstTmpRandnubmer_ = new List<String>();
                Int32 nTmpSeedNumber_ = 0;

                for (Int32 i0 = 0; i0 < p_nLnAstCheckedState.Count; i0++)
                {
                    nLstNumericUpDown_.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + i0, true).FirstOrDefault() as NumericUpDown);
                }

                for (Int32 i0 = 0; i0 < p_nLnAstCheckedState.Count; i0++)
                {
                    for (Int32 i1 = 0; i1 < nLstNumericUpDown_[i0].Value; i1++)
                    {
                        // Same draw without replacement as the 和值 play; with checked {"1","3","6"}
                        // and Value 2 a possible result is {"6","1"}.
                        nTmpSeedNumber_ = nTmpRandom_.Next(0, p_nLnAstCheckedState[i0].Length);

                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i0][nTmpSeedNumber_]);

                        p_nLnAstCheckedState[i0] = p_nLnAstCheckedState[i0].Where(val => val != nLstTmpRandnubmer_[i1]).ToArray();
                    }

                    nLstOutput.Add(nLstTmpRandnubmer_.ToArray());

                    nLstTmpRandnubmer_.Clear();
                }

                return nLstOutput;
            }

            /// <summary>
            /// 号码统计
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void CountNoteAmount(List<String> p_nLstCombinations)
            {
                // Counts items on the first line; example "2 5 6" shows 3 注, one per drawn number.
                String[] nArrTmpConut_ = p_nLstCombinations[0].Split(' ');

                Label nLabNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                nLabNoteNumberCount.Text = (nArrTmpConut_.Length).ToString() + " 注";
            }

            /// <summary>
            /// 号码组合
            /// </summary>
            /// <param name="p_nLnAstRandNumber"></param>
            private void PlayCombinations(List<String[]> p_nLnAstRandNumber)
            {
                // 输出集
                List<String> nLstOutputCount = new List<String>();
                List<String[]> nLstOutput = new List<String[]>();

                NumericUpDown nNudNumber0_ = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown; // 选取个数
                // As in the 和值 play, k equals n here when called from Execute, so exactly one line
                // is produced.
                Int32 nTmpPosition0_ = Convert.ToInt32(nNudNumber0_.Value);
                Int32 nChkCount0_ = p_nLnAstRandNumber[0].Length;

                Int32[] nLstOutputPositions = new Int32[nTmpPosition0_];
                Int32 nTmpPositionStart_ = nTmpPosition0_ - 1;
                String nStrOutput = "";

                for (Int32 i0 = 0; i0 < nTmpPosition0_; i0++)
                {
                    nLstOutputPositions[i0] = i0;
                }

                while (true) // 组合公式
                {
                    List<String> nLstTmpStr_ = new List<String>();

                    for (Int32 k0 = 0; k0 < nTmpPosition0_; k0++)
                    {
                        nStrOutput += p_nLnAstRandNumber[0][nLstOutputPositions[k0]];

                        if (k0 < (nTmpPosition0_ - 1)) // 不为最后1个值
                        {
                            nStrOutput += " ";
                        }
                    }

                    nLstOutputCount.Add(nStrOutput);

                    nStrOutput = "";

                    // Same lexicographic advance; with k equal to n the else branch runs straight
                    // away and ends the loop.
                    if (nLstOutputPositions[nTmpPositionStart_] < (nChkCount0_ - 1)) // 当前顺取值小于 (最大值 - 1）
                    {
                        nLstOutputPositions[nTmpPositionStart_]++;
                    }
                    else
                    {
                        Int32 l0 = nTmpPositionStart_;

                        while (l0 > 0 && nLstOutputPositions[l0 - 1] == (nLstOutputPositions[l0] - 1))
                        {
                            l0--;
                        }

                        if (l0 == 0)
                        {
                            break;
                        }

                        nLstOutputPositions[l0 - 1]++;

                        for (Int32 l1 = l0; l1 < nTmpPosition0_; l1++)
                        {
                            nLstOutputPositions[l1] = nLstOutputPositions[l1 - 1] + 1;
                        }
                    }
                }

                // The single line is scored by its item count.
                this.CountNoteAmount(nLstOutputCount); // 号码统计
                this.DisplayPreviewNumber(nLstOutputCount); // 预览选取结果
            }

            /// <summary>
            /// 预览选取结果
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void DisplayPreviewNumber(List<String> p_nLstCombinations)
            {
                RichTextBox nRtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // Cleared first so repeated clicks do not append to the previous preview.
                nRtfPreviewNumber.Text = "";

                for (Int32 i0 = 0; i0 < p_nLstCombinations.Count; i0++)
                {
                    nRtfPreviewNumber.Text += p_nLstCombinations[i0];

                    if (i0 < (p_nLstCombinations.Count - 1))
                    {
                        nRtfPreviewNumber.Text += "\n";
                    }
                }
            }

            /// <summary>
            /// 清空预览结果
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label nLabNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox nRtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // Shows zero notes until a later valid pick.
                nLabNoteNumberCount.Text = "0 注";
                nRtfPreviewNumber.Text = "";
            }
        }

        /// <summary>
        /// 猜二不出
        /// </summary>
        public partial class K3RandNumberCaiTwoBuChuPlay : iPlayGameStrategy
        {
            /// <summary>
            /// Set once by the constructor; every control lookup goes through this form.
            /// </summary>
            private MainForm m_oMainFormObject = null;

            /// <summary>
            /// 初始化参数
            /// </summary>
            /// <param name="p_oMainFormObject"></param>
            public K3RandNumberCaiTwoBuChuPlay(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
                // Minimum 2: at least two numbers must be checked and at least two drawn.
                NumericUpDown nTmpNudNumber_ = p_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                nTmpNudNumber_.Maximum = 6;
                nTmpNudNumber_.Minimum = 2;
                nTmpNudNumber_.Value = 2;
            }

            /// <summary>
            /// 获取号码
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void Execute(Object sender, EventArgs e)
            {
                List<String[]> nLstOutput = new List<String[]>();
                List<String[]> nLstTmpRandNumber = new List<String[]>();
                nLstOutput = this.SaveCheckedState(); // 方便控制

                if (this.CheckCheckBoxCount(nLstOutput)) // 检查用户选取个数
                {
                    if (this.CheckSelectCount(nLstOutput)) // 检查随机选取个数
                    {
                        nLstTmpRandNumber = this.RandSelectNumber(nLstOutput);

                        // The generated line is what CountNoteAmount below scores by its item
                        // count.
                        this.PlayCombinations(nLstTmpRandNumber); // 生成所有组合

                    }
                    else
                    {
                        this.ClearPreviewNumber(); // 清空列表

                        this.m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    this.ClearPreviewNumber(); // 清空列表

                    this.m_oMainFormObject.Alert("0注，请至少勾选二个号码。");
                }
            }

            /// <summary>
            /// 选取号码
            /// </summary>
            /// <returns></returns>
            private List<String[]> SaveCheckedState()
            {
                // 最大 1 组号码
                List<String[]> nLstOutput = new List<String[]>();

                List<String> nLstTmpChkValue = new List<String>(); // 每注号码

                NumericUpDown nTmpNumber_;
                CheckBox nTmpCheckBox_;

                // 第一行
                Int32 numberLine = 0;
                String strTogether = "";

                // 选取第一决定区
                nTmpNumber_ = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (numberLine), true).FirstOrDefault() as NumericUpDown;

                if (nTmpNumber_.Visible)
                {
                    numberLine++;
                }

                for (Int32 v = 0; v < numberLine; v++)
                {
                    switch (v)
                    {
                        // Row 0 maps to the chkNumber checkboxes.
                        case 0: // 号码
                            strTogether = "chkNumber";
                            break;
                    }

                    for (Int32 i0 = 0; i0 < 6; i0++)
                    {
                        nTmpCheckBox_ = this.m_oMainFormObject.Controls.Find(strTogether + (i0), true).FirstOrDefault() as CheckBox; // 遍历选取

                        if (nTmpCheckBox_.Checked)
                        {
                            // Values are "1" to "6" from the checkbox index, not the caption.
                            nLstTmpChkValue.Add((i0+1).ToString()); // 保存当前选中值
                        }
                    }

                    nLstOutput.Add(nLstTmpChkValue.ToArray());
                    nLstTmpChkValue.Clear();
                }


                return nLstOutput;
            }

            /// <summary>
            /// 检查用户选取个数
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private Boolean CheckCheckBoxCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown nNudNumber0_ = this.m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown; // 选取个数

                for (Int32 i0 = 0; i0 < p_nLnAstCheckedState.Count; i0++)
                {
                    // Minimum is 2 here, so a single checked box fails this check and leads to the
                    // two-number alert.
                    if (p_nLnAstCheckedState[i0].Length < nNudNumber0_.Minimum)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// 检查随机选取个数
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private Boolean CheckSelectCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown nTmpNumber_;

                for (Int32 i0 = 0; i0 < p_nLnAstCheckedState.Count; i0++)
                {
                    nTmpNumber_ = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i0, true).FirstOrDefault() as NumericUpDown;

                    if (nTmpNumber_.Value > p_nLnAstCheckedState[i0].Length)
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// 随机选数字
            /// </summary>
            /// <param name="p_nLnAstCheckedState"></param>
            /// <returns></returns>
            private List<String[]> RandSelectNumber(List<String[]> p_nLnAstCheckedState)
            {
                List<String[]> nLstOutput = new List<String[]>();

                Random nTmpRandom_ = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstNumericUpDown_ = new List<NumericUpDown>();

                List<String> nLstTmpRandnubmer_ = new List<String>();
                Int32 nTmpSeedNumber_ = 0;

                for (Int32 i0 = 0; i0 < p_nLnAstCheckedState.Count; i0++)
                {
                    nLstNumericUpDown_.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + i0, true).FirstOrDefault() as NumericUpDown);
                }

                for (Int32 i0 = 0; i0 < p_nLnAstCheckedState.Count; i0++)
                {
                    for (Int32 i1 = 0; i1 < nLstNumericUpDown_[i0].Value; i1++)
                    {
                        // Same draw without replacement as the other plays.
                        nTmpSeedNumber_ = nTmpRandom_.Next(0, p_nLnAstCheckedState[i0].Length);

                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i0][nTmpSeedNumber_]);

                        p_nLnAstCheckedState[i0] = p_nLnAstCheckedState[i0].Where(val => val != nLstTmpRandnubmer_[i1]).ToArray();
                    }

                    nLstOutput.Add(nLstTmpRandnubmer_.ToArray());

                    nLstTmpRandnubmer_.Clear();
                }

                return nLstOutput;
            }

            /// <summary>
            /// 号码统计
            /// </summary>
            /// <param name="p_nLstCombinations"></param>
            private void CountNoteAmount(List<String> p_nLstCombinations)
            {
                Int32 nTmpConut_ = 0;

                // Only the item count of the first line matters.
                String[] nArrTmpConut_ = p_nLstCombinations[0].Split(' ');

                // m drawn numbers give m*(m-1)/2 pairs; the case comments show m*(m-1) before
                // halving, e.g. 4 numbers give 12 / 2 = 6 注.
                switch (nArrTmpConut_.Length)
                {
                    case 2: // 2 * 1 = 2
                        nTmpConut_ = 1;
                        break;

                    case 3: // 3 * 2 = 6
                        nTmpConut_ = 3;
                        break;

                    case 4: // 4 * 3 = 12
                        nTmpConut_ = 6;
                        break;

                    case 5: // 5 * 4 = 20
                        nTmpConut_ = 10;
                        break;

                    case 6: // 6 * 5 = 30
                        nTmpConut_ = 15;
                        break;

                    // Any other length, including 1, counts as 1 注.
                    default:
                        nTmpConut_ = 1;
                        break;
                }

                Label nLabNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                nLabNoteNumberCount.Text = nTmpConut_.ToString() + " 注";
            }
        }
    }
}
