/*
 * Builds random picks for several play modes on the main form. Each strategy class sets the limits
 * of the nudRandNumber0 spinner in its constructor. Its Execute reads checked number boxes into
 * groups, checks them against that spinner, draws numbers at random without replacement, then
 * enumerates combinations of the drawn numbers and writes the count label and the preview text
 * box. The classes keep no state of their own besides the form, and every control is looked up by
 * name on each call. The constructor must therefore run before Execute, because the validation
 * reads the Minimum and Value that the constructor set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace GameBot
{
    /*
     * 快赔随机生成号码
    */
    internal partial class K3RandNumber
    {
        public partial class K3RandNumberKuaDu : iPlayClass
        {
            //清除内容
            private void ClearContent()
            {
                // Looks up three controls by name anywhere in the form tree; the true argument
                // makes Find search nested containers too. Each control must exist with exactly
                // this name and type, because the result is used without a check.
                Label labPreview = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label; ;
                RichTextBox rtfPreview = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                CheckBox chkBox = m_oMainFormObject.Controls.Find("chkNumberAllSelect", true).FirstOrDefault() as CheckBox;

                // Puts the count label, the preview and the all-select box back to their empty
                // state before the individual number boxes are unchecked below.
                labPreview.Text = "0 注";
                rtfPreview.Text = "";
                chkBox.Checked = false;

                // Unchecks chkNumber0 through chkNumber5 and reuses chkBox for each one, so the
                // form is expected to hold six check boxes named this way.
                for (int i = 0; i < 6; i++)
                {
                    chkBox = m_oMainFormObject.Controls.Find("chkNumber" + i, true).FirstOrDefault() as CheckBox;
                    chkBox.Checked = false;
                }
            }
        }
        //玩法策略
        //快赔红球随机
        public class K3RandNumberRedPlay : iPlayGameStrategy
        {
            /// <summary>
            /// The only field. Every method reads its input from this form's controls and writes
            /// its output back to them, so each Execute works from the current UI state.
            /// </summary>
            MainForm m_oMainFormObject;
            public K3RandNumberRedPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                // Locks the draw-count spinner at 1: with Maximum, Minimum and Value all 1 the
                // user cannot change it. CheckCheckBoxCount, CheckSelectCount, RandSelectNumber
                // and PlayCombinations all read this same spinner.
                NumericUpDown nudValue = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                //设置初始值
                nudValue.Maximum = 1;
                nudValue.Minimum = 1;
                nudValue.Value = 1;
            }

            /// <summary>
            /// Entry point. Its (object, EventArgs) signature lets it be attached directly as an
            /// event handler. Runs read, at-least-Minimum check, not-more-than-checked check, draw,
            /// then combine and display.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnGetCheckedState_ = new List<string[]>();
                List<string[]> nLnAstRandNumber_ = new List<string[]>();
                nLnGetCheckedState_ = SaveCheckedState();

                // Fails when a group holds fewer checked numbers than the spinner's Minimum (1
                // here), which is the case when nothing is ticked. Clearing the preview before the
                // alert keeps an old result from staying on screen next to the error.
                if (CheckCheckBoxCount(nLnGetCheckedState_))
                {
                    // The spinner Value must not exceed the number of checked boxes, because
                    // RandSelectNumber draws without replacement and would run out of candidates.
                    if (CheckSelectCount(nLnGetCheckedState_)){
                        // RandSelectNumber replaces the arrays inside nLnGetCheckedState_ as it
                        // draws, so after this call that list no longer holds the full checked
                        // set.
                        nLnAstRandNumber_ = RandSelectNumber(nLnGetCheckedState_);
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
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }
            //储存被勾选的号码
            private List<string[]> SaveCheckedState()
            {
                // Returns one array per group with the captions of that group's checked boxes, in
                // box order. There is one group when nudRandNumber0 is visible and none otherwise,
                // in which case an empty list is returned.
                List<string[]> nLnAstCheckedState_ = new List<string[]>();
                List<string> nLstRedCheckedNumber_ = new List<string>();

                NumericUpDown nudREDCount = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                CheckBox chkBox;

                int iLoopGroup = 0;
                string sCheckBoxName = "";

                //根据组数进行循环
                if (nudREDCount.Visible)
                {
                    iLoopGroup++;
                }

                for (int i = 0; i < iLoopGroup; i++)
                {
                    switch (i)
                    {
                        case 0: //red check box name
                            // Group 0 reads boxes named chkRadioButton followed by an index.
                            sCheckBoxName = "chkRadioButton";
                            break;
                    }

                    //对不同组进行勾选读取
                    for (int j = 0; j < 1; j++)
                    {
                        // The loop bound of 1 reads only chkRadioButton0, so the group holds zero
                        // or one number.
                        chkBox = m_oMainFormObject.Controls.Find(sCheckBoxName + j, true).FirstOrDefault() as CheckBox;
                        if (chkBox.Checked)
                        {
                            // The caption text, not the control name, is what gets drawn and later
                            // shown in the preview.
                            nLstRedCheckedNumber_.Add(chkBox.Text.ToString());
                        }
                    }
                    //将结果存入暂存器
                    nLnAstCheckedState_.Add(nLstRedCheckedNumber_.ToArray());
                    // ToArray has already copied the items into the stored array, so clearing the
                    // buffer leaves that array unchanged and readies the buffer for the next
                    // group.
                    nLstRedCheckedNumber_.Clear();
                }

                return nLnAstCheckedState_;
            }
            //检查勾选个数
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Compares each group's length with nudRandNumber0.Minimum, which the constructor
                // set to 1. An empty group list passes, because the loop body never runs.
                NumericUpDown nudMinCountObj = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudMinCountObj.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            //检查下拉是否大于勾选个数
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudSelectCountObj;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Pairs group i with spinner nudRandNumber + i. For example, Value 1 with one
                    // checked box passes, while Value 2 with one checked box fails and Execute
                    // shows the alert.
                    nudSelectCountObj = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nudSelectCountObj.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            //随机
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            { 
                //存储号码
                List<string[]> nLnAstRandNumber_ = new List<string[]>();
                //随机数物件
                Random nRand = new Random(Guid.NewGuid().GetHashCode());
                //胆码、红球、翻倍、危险值选值object
                List<NumericUpDown> nLstSelectNumberObject_ = new List<NumericUpDown>();

                // Buffer for the current group's draws; it is cleared after every group, so its
                // index j always matches the inner loop counter.
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int iRandCount = 0;


                // Collects each group's spinner up front so the draw loop can read group i's count
                // by index.
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    //以对应 nud 物件依序添加
                    nLstSelectNumberObject_.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                //p_nLnAstCheckedState 是以号码码数进行外循环
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    //nLstSelectNumberObject_ 为对应 p_nLnAstCheckedState
                    for (int j = 0; j < nLstSelectNumberObject_[i].Value; j++)
                    {
                        //取出随机号码，置换号码位置的同时将随机过的号码移除
                        iRandCount = nRand.Next(0, p_nLnAstCheckedState[i].Length);
                        // Next(0, Length) returns an index from 0 up to Length - 1, so every
                        // remaining candidate can be picked.
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][iRandCount]);
                        // Rebuilds the group array without the drawn caption so it cannot be drawn
                        // twice. ToArray runs the filter immediately, so j is read at its current
                        // value. All entries equal to that caption are removed. Example: group
                        // {1,2,3} with Value 2; index 1 draws "2" and leaves {1,3}; index 0 draws
                        // "1" and leaves {3}; the result is {2,1}.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    //回存结果
                    nLnAstRandNumber_.Add(nLstTmpRandnubmer_.ToArray());
                    //清除暂存
                    nLstTmpRandnubmer_.Clear();
                }

                //回传结果
                return nLnAstRandNumber_;
            }

            //随机生成的号码计算
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                // Shows the number of combination lines followed by "注". When reached through
                // Execute, exactly one line exists here, so the label reads "1 注".
                Label labPreview = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label; ;
                labPreview.Text = p_nLstCombinations.Count.ToString() + " 注";
            }

            //根据结果重组号码
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                // Lists every k-element subset of group 0's drawn numbers in lexicographic index
                // order, joining each subset with spaces. k is nudRandNumber0.Value and only group
                // 0 is used.
                List<string> nLstCombinations_ = new List<string>();
                List<string[]> nLnAstCombinations_ = new List<string[]>();
                int[] iArry_;
                int iLoopLength_;

                NumericUpDown nudChangeCountObj = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                // k, the subset size, taken from the same spinner that set how many numbers were
                // drawn.
                int iReDan = Convert.ToInt32(nudChangeCountObj.Value);
                // n, the pool size. RandSelectNumber drew exactly Value numbers for group 0, so
                // when called from Execute n equals k and the loop yields a single line holding
                // every drawn number.
                int i_RedArryLength_ = p_nLnAstRandNumber[0].Length;

                iArry_ = new int[iReDan];
                iLoopLength_ = iReDan - 1;

                string sTmptext_ = "";

                // Starts at the first subset, indices 0 to k-1. The indices stay strictly
                // increasing throughout, which rules out repeated numbers and reordered copies of
                // the same subset.
                for (int i = 0; i < iReDan; i++)
                {
                    //设置每个数列的有效范围
                    iArry_[i] = i;
                }

                // Each pass emits the current subset, then advances to the next one or breaks.
                // Example with k=2, n=4: [0,1], [0,2], [0,3], [1,2], [1,3], [2,3], giving 6 lines,
                // which is C(4,2).
                while (true)
                {
                    //创建临时组合用的容器
                    List<string> nLstTmpCombinations = new List<string>();

                    //先设置胆码
                    for (int i = 0; i < iReDan; i++)
                    {
                        // Appends the caption at each chosen index, with a space between items and
                        // none after the last.
                        sTmptext_ += p_nLnAstRandNumber[0][iArry_[i]];
                        if (i < iReDan - 1)
                        {
                            sTmptext_ += " ";
                        }
                    }

                    // Stores the finished line and resets the text buffer for the next subset.
                    nLstCombinations_.Add(sTmptext_);
                    sTmptext_ = "";

                    //判断是否还可以递增索引
                    if (iArry_[iLoopLength_] < i_RedArryLength_ - 1)
                    {
                        //递增
                        iArry_[iLoopLength_]++;
                    }
                    else
                    {
                        //进行调整
                        int _index = iLoopLength_;
                        // Reached when the last index sits at n-1. Walks left past indices that
                        // sit one below their right neighbour, because those cannot grow either.
                        // In [1,3] with n=4, index 1 holds 1, which is not 3-1, so _index stays 1.
                        // When k equals n, every index is packed, so _index falls to 0 on the
                        // first pass and the loop ends after one line.
                        while (_index > 0 && iArry_[_index - 1] == iArry_[_index] - 1)
                        {
                            //如果后面的数已经无法递增，则向前找到可以递增的数
                            _index--;
                        }

                        //找到可以递增的数
                        if (_index == 0)
                        {
                            //如果不存在则考虑下一个元素
                            break;
                        }

                        //进行递增
                        iArry_[_index - 1]++;
                        //更新后续的数
                        for (int i = _index; i < iReDan; i++)
                        {
                            // After position _index-1 is bumped, refills the positions to its
                            // right with consecutive values, the smallest increasing tail, so no
                            // subset is skipped. With n=4, [0,3] becomes [1,2].
                            iArry_[i] = iArry_[i - 1] + 1;
                        }
                    }
                }
                //计算组合数目
                CountNoteAmount(nLstCombinations_);
                //显示结果
                DisplayPreviewNumber(nLstCombinations_);
            }

            //显示预投注完整号码
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {

                // Empties the preview, then appends the lines separated by "\n" with none after
                // the last, so the preview shows one line per combination.
                RichTextBox rtfPreview = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                rtfPreview.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfPreview.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtfPreview.Text += "\n";
                    }
                }

            }

            //清除内容
            private void ClearPreviewNumber()
            {
                // Resets only the count label and the preview; the check boxes keep their ticks so
                // the user can adjust the input and run again.
                Label labPreview = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreview = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                labPreview.Text = "0 注";
                rtfPreview.Text = "";
            }
        }
        //快赔黑球随机
        public class K3RandNumberBlackPlay : iPlayGameStrategy
        {
            /// <summary>
            /// The code of this class matches K3RandNumberRedPlay line for line. It uses the same
            /// spinner, the same chkRadioButton0 box and the same preview controls.
            /// </summary>
            MainForm m_oMainFormObject;
            public K3RandNumberBlackPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                // Locks nudRandNumber0 at 1, so one number is drawn from the single box read
                // below.
                NumericUpDown nudValue = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                //设置初始值
                nudValue.Maximum = 1;
                nudValue.Minimum = 1;
                nudValue.Value = 1;
            }

            /// <summary>
            /// Same sequence as the other plays: read, check Minimum, check Value against the
            /// checked count, draw, combine. Each failure clears the preview before its alert.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnGetCheckedState_ = new List<string[]>();
                List<string[]> nLnAstRandNumber_ = new List<string[]>();
                nLnGetCheckedState_ = SaveCheckedState();

                if (CheckCheckBoxCount(nLnGetCheckedState_))
                {
                    if (CheckSelectCount(nLnGetCheckedState_))
                    {
                        nLnAstRandNumber_ = RandSelectNumber(nLnGetCheckedState_);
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
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }
            //储存被勾选的号码
            private List<string[]> SaveCheckedState()
            {
                // Returns one group built from chkRadioButton0 when nudRandNumber0 is visible, and
                // an empty list otherwise.
                List<string[]> nLnAstCheckedState_ = new List<string[]>();
                List<string> nLstRedCheckedNumber_ = new List<string>();

                NumericUpDown nudREDCount = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                CheckBox chkBox;

                int iLoopGroup = 0;
                string sCheckBoxName = "";

                //根据组数进行循环
                if (nudREDCount.Visible)
                {
                    iLoopGroup++;
                }

                for (int i = 0; i < iLoopGroup; i++)
                {
                    switch (i)
                    {
                        case 0: //red check box name
                            sCheckBoxName = "chkRadioButton";
                            break;

                    }

                    //对不同组进行勾选读取
                    for (int j = 0; j < 1; j++)
                    {
                        // Only index 0 is read, so the group has length zero or one.
                        chkBox = m_oMainFormObject.Controls.Find(sCheckBoxName + j, true).FirstOrDefault() as CheckBox;
                        if (chkBox.Checked)
                        {
                            nLstRedCheckedNumber_.Add(chkBox.Text.ToString());
                        }
                    }
                    //将结果存入暂存器
                    nLnAstCheckedState_.Add(nLstRedCheckedNumber_.ToArray());
                    nLstRedCheckedNumber_.Clear();
                }

                return nLnAstCheckedState_;
            }
            //检查勾选个数
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Passes only when every group has at least Minimum (1) checked numbers.
                NumericUpDown nudMinCountObj = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudMinCountObj.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            //检查下拉是否大于勾选个数
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudSelectCountObj;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Fails when spinner i asks for more numbers than group i holds.
                    nudSelectCountObj = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nudSelectCountObj.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            //随机
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                //存储号码
                List<string[]> nLnAstRandNumber_ = new List<string[]>();
                //随机数物件
                Random nRand = new Random(Guid.NewGuid().GetHashCode());
                //胆码、红球、翻倍、危险值选值object
                List<NumericUpDown> nLstSelectNumberObject_ = new List<NumericUpDown>();

                List<string> nLstTmpRandnubmer_ = new List<string>();
                int iRandCount = 0;


                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    //以对应 nud 物件依序添加
                    nLstSelectNumberObject_.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                //p_nLnAstCheckedState 是以号码码数进行外循环
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    //nLstSelectNumberObject_ 为对应 p_nLnAstCheckedState
                    for (int j = 0; j < nLstSelectNumberObject_[i].Value; j++)
                    {
                        //取出随机号码，置换号码位置的同时将随机过的号码移除
                        iRandCount = nRand.Next(0, p_nLnAstCheckedState[i].Length);
                        // Draws a caption at a random index in the current group.
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][iRandCount]);
                        // Removes every entry equal to the drawn caption so the next draw cannot
                        // repeat it. nLstTmpRandnubmer_[j] is the caption just added, because the
                        // buffer is cleared per group.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    //回存结果
                    nLnAstRandNumber_.Add(nLstTmpRandnubmer_.ToArray());
                    //清除暂存
                    nLstTmpRandnubmer_.Clear();
                }

                //回传结果
                return nLnAstRandNumber_;
            }

            //随机生成的号码计算
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                // Writes the line count plus "注"; with the spinner locked at 1, this is one line.
                Label labPreview = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label; ;
                labPreview.Text = p_nLstCombinations.Count.ToString() + " 注";
            }

            //根据结果重组号码
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLstCombinations_ = new List<string>();
                List<string[]> nLnAstCombinations_ = new List<string[]>();
                int[] iArry_;
                int iLoopLength_;

                NumericUpDown nudChangeCountObj = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                // k equals the number of drawn numbers, so the enumeration below emits exactly one
                // line.
                int iReDan = Convert.ToInt32(nudChangeCountObj.Value);
                int i_RedArryLength_ = p_nLnAstRandNumber[0].Length;

                iArry_ = new int[iReDan];
                iLoopLength_ = iReDan - 1;

                string sTmptext_ = "";

                for (int i = 0; i < iReDan; i++)
                {
                    //设置每个数列的有效范围
                    iArry_[i] = i;
                }

                while (true)
                {
                    //创建临时组合用的容器
                    List<string> nLstTmpCombinations = new List<string>();

                    //先设置胆码
                    for (int i = 0; i < iReDan; i++)
                    {
                        sTmptext_ += p_nLnAstRandNumber[0][iArry_[i]];
                        if (i < iReDan - 1)
                        {
                            sTmptext_ += " ";
                        }
                    }

                    nLstCombinations_.Add(sTmptext_);
                    sTmptext_ = "";

                    //判断是否还可以递增索引
                    if (iArry_[iLoopLength_] < i_RedArryLength_ - 1)
                    {
                        //递增
                        iArry_[iLoopLength_]++;
                    }
                    else
                    {
                        //进行调整
                        int _index = iLoopLength_;
                        // Moves left past packed indices. _index reaching 0 means no index can
                        // grow, and the loop breaks.
                        while (_index > 0 && iArry_[_index - 1] == iArry_[_index] - 1)
                        {
                            //如果后面的数已经无法递增，则向前找到可以递增的数
                            _index--;
                        }

                        //找到可以递增的数
                        if (_index == 0)
                        {
                            //如果不存在则考虑下一个元素
                            break;
                        }

                        //进行递增
                        iArry_[_index - 1]++;
                        //更新后续的数
                        for (int i = _index; i < iReDan; i++)
                        {
                            // Fills the tail with consecutive indices after the bump, keeping the
                            // order strictly increasing.
                            iArry_[i] = iArry_[i - 1] + 1;
                        }
                    }
                }
                //计算组合数目
                CountNoteAmount(nLstCombinations_);
                //显示结果
                DisplayPreviewNumber(nLstCombinations_);
            }

            //显示预投注完整号码
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {

                // Writes combinations one per line, with no trailing newline.
                RichTextBox rtfPreview = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                rtfPreview.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfPreview.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtfPreview.Text += "\n";
                    }
                }

            }

            //清除内容
            private void ClearPreviewNumber()
            {
                // Clears the label and preview only; the ticks on the check boxes stay.
                Label labPreview = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreview = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                labPreview.Text = "0 注";
                rtfPreview.Text = "";
            }
        }
        //快赔杂六三同号单注
        public class K3RandNumberZaLiuSinglePlay : iPlayGameStrategy
        {
            /// <summary>
            /// Same flow as the other plays, but the spinner allows up to four draws from four
            /// boxes, and the count label counts numbers rather than lines.
            /// </summary>
            MainForm m_oMainFormObject;
            public K3RandNumberZaLiuSinglePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                // Range 1 to 4 with a start of 1. The upper bound matches the four boxes
                // SaveCheckedState reads, so CheckSelectCount can still reject a Value above the
                // number of boxes actually ticked.
                NumericUpDown nudValue = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                //设置初始值
                nudValue.Maximum = 4;
                nudValue.Minimum = 1;
                nudValue.Value = 1;
            }

            /// <summary>
            /// Same read, check, draw and combine sequence as the other plays, with the preview
            /// cleared on either failure.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnGetCheckedState_ = new List<string[]>();
                List<string[]> nLnAstRandNumber_ = new List<string[]>();
                nLnGetCheckedState_ = SaveCheckedState();

                if (CheckCheckBoxCount(nLnGetCheckedState_))
                {
                    if (CheckSelectCount(nLnGetCheckedState_))
                    {
                        nLnAstRandNumber_ = RandSelectNumber(nLnGetCheckedState_);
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
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }
            //储存被勾选的号码
            private List<string[]> SaveCheckedState()
            {
                // Returns at most one group, holding the captions of the ticked boxes among
                // chkRadioButton0 to chkRadioButton3.
                List<string[]> nLnAstCheckedState_ = new List<string[]>();
                List<string> nLstRedCheckedNumber_ = new List<string>();

                NumericUpDown nudREDCount = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                CheckBox chkBox;

                int iLoopGroup = 0;
                string sCheckBoxName = "";

                //根据组数进行循环
                if (nudREDCount.Visible)
                {
                    iLoopGroup++;
                }

                for (int i = 0; i < iLoopGroup; i++)
                {
                    switch (i)
                    {
                        case 0: //red check box name
                            sCheckBoxName = "chkRadioButton";
                            break;
                    }

                    //对不同组进行勾选读取
                    for (int j = 0; j < 4; j++)
                    {
                        // Reads chkRadioButton0 through chkRadioButton3; for example, ticking
                        // boxes 0 and 2 yields a group of those two captions, in that order.
                        chkBox = m_oMainFormObject.Controls.Find(sCheckBoxName + j, true).FirstOrDefault() as CheckBox;
                        if (chkBox.Checked)
                        {
                            nLstRedCheckedNumber_.Add(chkBox.Text.ToString());
                        }
                    }
                    //将结果存入暂存器
                    nLnAstCheckedState_.Add(nLstRedCheckedNumber_.ToArray());
                    nLstRedCheckedNumber_.Clear();
                }

                return nLnAstCheckedState_;
            }
            //检查勾选个数
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // The Minimum of 1 means at least one of the four boxes must be ticked.
                NumericUpDown nudMinCountObj = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudMinCountObj.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }

            //检查下拉是否大于勾选个数
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudSelectCountObj;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudSelectCountObj = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    // For example, Value 3 with only two boxes ticked returns false, and Execute
                    // shows the alert instead of drawing.
                    if (nudSelectCountObj.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            //随机
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                //存储号码
                List<string[]> nLnAstRandNumber_ = new List<string[]>();
                //随机数物件
                Random nRand = new Random(Guid.NewGuid().GetHashCode());
                //胆码、红球、翻倍、危险值选值object
                List<NumericUpDown> nLstSelectNumberObject_ = new List<NumericUpDown>();

                List<string> nLstTmpRandnubmer_ = new List<string>();
                int iRandCount = 0;


                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    //以对应 nud 物件依序添加
                    nLstSelectNumberObject_.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                //p_nLnAstCheckedState 是以号码码数进行外循环
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    //nLstSelectNumberObject_ 为对应 p_nLnAstCheckedState
                    for (int j = 0; j < nLstSelectNumberObject_[i].Value; j++)
                    {
                        //取出随机号码，置换号码位置的同时将随机过的号码移除
                        iRandCount = nRand.Next(0, p_nLnAstCheckedState[i].Length);
                        // Picks a random remaining caption. The group shrinks by one per draw, so
                        // Value draws need at least Value distinct captions.
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][iRandCount]);
                        // Drops the drawn caption from the group so later draws in this click
                        // cannot repeat it.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    //回存结果
                    nLnAstRandNumber_.Add(nLstTmpRandnubmer_.ToArray());
                    //清除暂存
                    nLstTmpRandnubmer_.Clear();
                }

                //回传结果
                return nLnAstRandNumber_;
            }

            //杂六三同号单注计算
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                // Unlike the other plays, this counts the space-separated numbers in the first
                // line rather than the lines. With Value 3 the single line holds three numbers, so
                // the label shows "3 注".
                Label labPreview = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                //将第一组号码按空格拆分
                string[] sTempMergeNumber = p_nLstCombinations[0].Split(' ');

                labPreview.Text = sTempMergeNumber.Length.ToString() + " 注";
            }

            //根据结果重组号码
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLstCombinations_ = new List<string>();
                List<string[]> nLnAstCombinations_ = new List<string[]>();
                int[] iArry_;
                int iLoopLength_;

                NumericUpDown nudChangeCountObj = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;

                // k is up to 4 here. With Value 3 and all four boxes ticked, three numbers are
                // drawn, so k = n = 3 and one line results.
                int iReDan = Convert.ToInt32(nudChangeCountObj.Value);
                int i_RedArryLength_ = p_nLnAstRandNumber[0].Length;

                iArry_ = new int[iReDan];
                iLoopLength_ = iReDan - 1;

                string sTmptext_ = "";

                for (int i = 0; i < iReDan; i++)
                {
                    //设置每个数列的有效范围
                    iArry_[i] = i;
                }

                // Emits the current subset, then advances; with k equal to n this runs once.
                while (true)
                {
                    //创建临时组合用的容器
                    List<string> nLstTmpCombinations = new List<string>();

                    //先设置胆码
                    for (int i = 0; i < iReDan; i++)
                    {
                        sTmptext_ += p_nLnAstRandNumber[0][iArry_[i]];
                        if (i < iReDan - 1)
                        {
                            sTmptext_ += " ";
                        }
                    }

                    nLstCombinations_.Add(sTmptext_);
                    sTmptext_ = "";

                    //判断是否还可以递增索引
                    if (iArry_[iLoopLength_] < i_RedArryLength_ - 1)
                    {
                        //递增
                        iArry_[iLoopLength_]++;
                    }
                    else
                    {
                        //进行调整
                        int _index = iLoopLength_;
                        // Skips left past indices that sit directly below their neighbour; _index
                        // reaching 0 ends the enumeration.
                        while (_index > 0 && iArry_[_index - 1] == iArry_[_index] - 1)
                        {
                            //如果后面的数已经无法递增，则向前找到可以递增的数
                            _index--;
                        }

                        //找到可以递增的数
                        if (_index == 0)
                        {
                            //如果不存在则考虑下一个元素
                            break;
                        }
                        //进行递增
                        iArry_[_index - 1]++;
                        //更新后续的数
                        for (int i = _index; i < iReDan; i++)
                        {
                            // Resets the positions after the bumped one to consecutive values, the
                            // smallest tail that keeps the indices increasing.
                            iArry_[i] = iArry_[i - 1] + 1;
                        }
                    }
                }
                //计算组合数目
                CountNoteAmount(nLstCombinations_);
                //显示结果
                DisplayPreviewNumber(nLstCombinations_);
            }

            //显示预投注完整号码
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {

                // Rebuilds the preview text one line per combination, with no newline after the
                // last.
                RichTextBox rtfPreview = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                rtfPreview.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfPreview.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtfPreview.Text += "\n";
                    }
                }

            }

            //清除内容
            private void ClearPreviewNumber()
            {
                // Same reset as the other plays: count label to "0 注" and an empty preview, with
                // the check boxes left untouched.
                Label labPreview = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreview = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                labPreview.Text = "0 注";
                rtfPreview.Text = "";
            }
        }
        //快赔杂六三同号通选
        public partial class K3RandNumberZaLiuGeneralPlay : iPlayGameStrategy
        {
            /// <summary>
            /// Holds the main form; the Execute below gets all its input from that form's controls.
            /// </summary>
            MainForm m_oMainFormObject;
            public K3RandNumberZaLiuGeneralPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                // Locks nudRandNumber0 at 1, like the single-box plays above.
                NumericUpDown nudValue = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                //设置初始值
                nudValue.Maximum = 1;
                nudValue.Minimum = 1;
                nudValue.Value = 1;
            }

            /// <summary>
            /// Runs the same check, draw and combine sequence as the other plays, with the same
            /// alerts and preview clearing on failure.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnGetCheckedState_ = new List<string[]>();
                List<string[]> nLnAstRandNumber_ = new List<string[]>();
                nLnGetCheckedState_ = SaveCheckedState();

                if (CheckCheckBoxCount(nLnGetCheckedState_))
                {
                    if (CheckSelectCount(nLnGetCheckedState_))
                    {
                        nLnAstRandNumber_ = RandSelectNumber(nLnGetCheckedState_);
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
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }
        }
    }
}
