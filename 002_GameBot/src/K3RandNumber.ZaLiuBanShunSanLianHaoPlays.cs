/*
 * Builds a random number-pick preview on the main form for several play modes. Each strategy class
 * handles the same Execute flow. SaveCheckedState reads the checked boxes. CheckCheckBoxCount and
 * CheckSelectCount validate them against the nudRandNumber spinners. RandSelectNumber draws
 * distinct picks, and PlayCombinations expands those picks into lines that CountNoteAmount and
 * DisplayPreviewNumber write to a label and a rich text box. The form is the only shared state:
 * every method looks its controls up by name on each call rather than holding them. When a check
 * fails, the preview is cleared before the alert is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Compression;
namespace GameBot
{
    internal partial class K3RandNumber
    {

        #region  一般投註的演算法
        public partial class K3RandNumberZaLiuGeneralPlay : iPlayGameStrategy
        {
            /// <summary>
            /// //////////////////////////////////////////////// // 紀錄勾選號碼
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                // One string array per visible row, holding the Text of each checked box in that
                // row, in box order.
                List<string[]> nLnAstCheckedState = new List<string[]>();

                List<string> nLstSelectValues = new List<string>();

                NumericUpDown nudRandNumber;
                CheckBox chkRadioButton;

                // Row count is 0 or 1, since only nudRandNumber0 is tested below.
                int row_number = 0;
                string chkRadioButton_name = "";

                // 判斷target panelRadioButton是不是顯示, 如果顯示, row數才+1, 負責讀取此panelRadioButton勾選的資訊
                nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // When the spinner is hidden, no row is read and an empty list is returned, so
                // both checks below loop zero times and pass.
                if (nudRandNumber.Visible) row_number++; else ;

                for (int j = 0; j < row_number; j++)
                {
                    // Only case 0 sets a name, which is enough because j never exceeds 0 here.
                    switch (j)
                    {
                        case 0: chkRadioButton_name = "chkRadioButton"; break;
                        default: break;
                    }

                    // 每個號碼的狀態, 勾選(CheckBox)或沒勾選(CheckBox)
                    for (int i = 0; i < 1; i++)
                    {
                        // This mode reads a single box, chkRadioButton0. Find with true searches
                        // nested containers too. If no control of that name and type exists, the
                        // cast gives null and the Checked read throws.
                        chkRadioButton = m_oMainFormObject.Controls.Find(chkRadioButton_name + i, true).FirstOrDefault() as CheckBox;
                        if (chkRadioButton.Checked)
                        {
                            // The box's caption is the value that is picked and shown later, so
                            // captions must be the numbers themselves.
                            nLstSelectValues.Add(chkRadioButton.Text.ToString());
                        }
                    }
                    // ToArray snapshots the row before Clear, so the stored array keeps its values
                    // while the list is reused.
                    nLnAstCheckedState.Add(nLstSelectValues.ToArray());
                    nLstSelectValues.Clear();
                }
                return nLnAstCheckedState;
            }

            /// <summary>
            /// Passes only if every row has at least nudRandNumber0.Minimum checked entries.
            /// Example: with Minimum 1 and nothing checked, the length is 0 &lt; 1, so it returns
            /// false and Execute raises the "0注" alert.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudRandNumber.Minimum)
                    {
                        return false;
                    }
                    else ;
                }
                return true;
            }

            /// <summary>
            /// Row i is paired with spinner nudRandNumber{i}. Fails when the spinner asks for more
            /// picks than there are checked entries, e.g. Value 3 with two boxes checked gives
            /// false.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                    else ;
                }
                return true;
            }


            /// <summary>
            /// Draws nudRandNumber{i}.Value distinct entries from row i in random order. It writes
            /// shortened arrays back into the caller's list, so afterwards the caller's rows hold
            /// only the entries not picked.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstRandNumber = new List<string[]>();
                // Each call seeds from a new Guid's hash code, so rapid repeated clicks do not
                // share a seed.
                Random rndNumber = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nudSelectedNumberAmount = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int index = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Spinners are gathered up front, one per row, in row order, so index i
                    // matches row i below.
                    nudSelectedNumberAmount.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Value is a decimal, so j is compared after conversion. Because
                    // CheckSelectCount passed, Value never exceeds the row length and the row
                    // still has entries at every draw.
                    for (int j = 0; j < nudSelectedNumberAmount[i].Value; j++)
                    {
                        // The upper bound of Next is exclusive, so index is always a valid
                        // position in the current row.
                        index = rndNumber.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][index]);
                        // Removing every entry equal to the pick keeps it from being drawn again.
                        // ToArray runs the filter at once, while j still points at the pick just
                        // added; the temp list is cleared per row, so j lines up with it.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }// 第幾個號碼

                    // The row's picks are snapshotted before Clear, so the next row starts from an
                    // empty list.
                    nLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }// 有幾行號碼 

                return nLnAstRandNumber;
            }

            /// <summary>
            /// Shows the number of preview lines followed by " 注". One combination line counts as
            /// one note.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                labNoteNumberCount.Text = p_nLstCombinations.Count.ToString() + " 注";
            }

            /// <summary>
            /// Lists every k-combination of row 0 in ascending index order, with k =
            /// nudRandNumber0.Value and n = the length of row 0. Only row 0 is used. The results go
            /// to the count label and then to the preview box.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLstCombinations = new List<string>();
                List<string[]> nLnAstCombinations = new List<string[]>();

                NumericUpDown nudNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // Convert.ToInt32 turns the spinner's decimal into the combination size k.
                int used_num = Convert.ToInt32(nudNumber.Value);

                // n is the number of picks in row 0, which RandSelectNumber made equal to the
                // spinner's Value.
                int word_len = p_nLnAstRandNumber[0].Length;

                // x always holds k strictly ascending indices into row 0. Starting at 0..k-1 gives
                // the first combination.
                int[] x = new int[used_num];              //数组a用来存组合数的索引下标值，
                int s = used_num - 1;
                string str = "";

                for (int i = 0; i < used_num; i++)
                {
                    x[i] = i;
                }

                // Each pass emits the current combination, then advances x; the loop ends only
                // through the break below.
                while (true)
                {
                    List<string> temp = new List<string>();
                    for (int i = 0; i < used_num; i++)
                    {
                         // Entries are joined with single spaces, with no trailing space after the
                         // last one.
                         str += p_nLnAstRandNumber[0][x[i]];

                        if (i < used_num - 1)
                        {
                            str += " ";
                        }   
                    }
                    nLstCombinations.Add(str);
                    str = "";
                    // If the last index still has room, it is bumped. Example with n=4 and k=2:
                    // [0,1] becomes [0,2], then [0,3].
                    if (x[s] < word_len - 1)
                    { //若 a[s]值域未达到上界，直接加1，通过不断加1列出所有组合。e.g. abc, abd
                        x[s]++;
                    }
                    else
                    {
                        //a[s]值域达到上界不能再加了，向前面的位置索引即s-1，方向推进，前移以后如果a[s-1]没有达到a[s]-1（自然上界为n-1)那么a[s]可以继续加1了,这里考虑了连续进位的情况，依次
                        //向前推进。
                        //怎么知道a[s-1]是否已经穷尽了其值域？一种方法是设置约束条件，使不会超出其取值范围。例如:if(a[0]>n-1),看a[s-1]达到上界时，a[0]有没有越界。这种方式，第一次for循环需要执行
                        //s次，然后ret=++a[s-1];++循环ret次。发现不对，重来，前后共用了s-1+s*s-1次。而下面采用的这种方式，只需执行1+s-1次。
                        int tmptaild = s;
                        // Walks left past indices that sit right below their neighbour, to find
                        // the slot that can still grow. Example: at [0,3] with n=4, x[0]=0 is not
                        // 3-1, so tmptaild stays 1.
                        while (tmptaild > 0 && x[tmptaild - 1] == x[tmptaild] - 1)
                        {
                            tmptaild--;
                        }
                        // Reaching 0 means x is [n-k..n-1], the last combination, so enumeration
                        // stops. Here n equals k, so the first pass already ends here and one line
                        // is produced; with n=4 and k=2 it would stop at [2,3] after 6 lines.
                        if (tmptaild == 0)
                        {//循环到a[0]==n-1时，a[1]一直向前推进了s-1次，那么a[1]==n-1，即组合穷尽了，当前穷尽的这组组合是 abc，在这之前为何没按abd末位a[2]0
                            break;
                        }

                        // The slot left of tmptaild grows by one, and every slot after it is reset
                        // to consecutive values. Example: [0,3] becomes [1,2].
                        x[tmptaild - 1]++;//把需要前移的数a[s-1]加上1，并开始重建a[s]后面下标的值，让进一位的索引加上1，如a[s-1]原本为b,那变成了c，按上边else分支的度(1+s-1)，这时a[s-1]已经不能继续加1
                        //了，直接执行下一条语句，回到while开头，从a[s]循环向前查询a[s-1]。
                        for (int k = tmptaild; k < used_num; k++)
                        {
                            x[k] = x[k - 1] + 1;
                        }
                    }
                }
                // The count is written before the preview text, and both are replaced, not
                // appended.
                CountNoteAmount(nLstCombinations);
                DisplayPreviewNumber(nLstCombinations);
            }

            /// <summary>
            /// Rebuilds the preview with one combination per line and no newline after the last.
            /// Each += reassigns the whole Text of the box.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                    else ;
                }

            }

            /// <summary>
            /// Resets the label to "0 注" and empties the preview so no earlier result stays on
            /// screen beside an alert.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }
        #endregion

        #region 選號小遊戲
        /// <summary>
        /// Play mode with up to twelve selectable numbers, set up through nudRandNumber0 and
        /// chkRadioButton0 to chkRadioButton11.
        /// </summary>
        public class K3RandNumberBanShunSinglePlay : iPlayGameStrategy
        {
            /// <summary>
            /// Form whose controls are looked up by name on every call. It is set once in the
            /// constructor.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Sets the spinner range to 1..12 before assigning Value 1. NumericUpDown rejects a
            /// Value outside Minimum..Maximum, so the range has to be in place first.
            /// </summary>
            public K3RandNumberBanShunSinglePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                nudRandNumber.Maximum = 12;
                nudRandNumber.Minimum = 1;
                nudRandNumber.Value = 1;
            }

            /// <summary>
            /// Order matters here: the checked entries are read first, then checked for being
            /// non-empty, then for covering the requested count, and only then picked and expanded.
            /// Each failure clears the preview and shows its own alert.
            /// </summary>
            public void Execute(object sender, System.EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();

                nLnAstCheckedState = SaveCheckedState();
                // The first check fails when a row has fewer checked boxes than the spinner's
                // Minimum, which is 1 here.
                if (CheckCheckBoxCount(nLnAstCheckedState) == true)
                {
                    // The second check fails when the spinner's Value exceeds the number of boxes
                    // checked.
                    if (CheckSelectCount(nLnAstCheckedState) == true)
                    {
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);
                        PlayCombinations(nLnAstRandNumber);
                    }
                    else
                    {
                        // The preview is cleared before the alert so the old result does not stay
                        // visible.
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    // Same clearing order for the case of no boxes checked.
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }
            /// <summary>
            /// //////////////////////////////////////////////// // 紀錄勾選號碼
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();

                List<string> nLstSelectValues = new List<string>();

                NumericUpDown nudRandNumber;
                CheckBox chkRadioButton;

                int row_number = 0;
                string chkRadioButton_name = "";

                // 判斷target panelRadioButton是不是顯示, 如果顯示, row數才+1, 負責讀取此panelRadioButton勾選的資訊
                nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // If nudRandNumber0 is hidden, the returned list is empty and both checks in
                // Execute pass without looking at any box.
                if (nudRandNumber.Visible) row_number++; else ;

                for (int j = 0; j < row_number; j++)
                {
                    switch (j)
                    {
                        case 0: chkRadioButton_name = "chkRadioButton"; break;
                        default: break;
                    }

                    // 每個號碼的狀態, 勾選(CheckBox)或沒勾選(CheckBox)
                    for (int i = 0; i < 12; i++)
                    {
                        // Reads chkRadioButton0 to chkRadioButton11. Each missing or wrongly typed
                        // control gives null here, and the Checked read then throws.
                        chkRadioButton = m_oMainFormObject.Controls.Find(chkRadioButton_name + i, true).FirstOrDefault() as CheckBox;
                        if (chkRadioButton.Checked)
                        {
                            nLstSelectValues.Add(chkRadioButton.Text.ToString());
                        }
                    }
                    // Snapshot before Clear, so the stored row is not emptied along with the list.
                    nLnAstCheckedState.Add(nLstSelectValues.ToArray());
                    nLstSelectValues.Clear();
                }
                return nLnAstCheckedState;
            }

            /// <summary>
            /// True only if each row's checked count is at least nudRandNumber0.Minimum. With
            /// Minimum 1, any empty row fails.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudRandNumber.Minimum)
                    {
                        return false;
                    }
                    else ;
                }
                return true;
            }

            /// <summary>
            /// Compares row i's checked count with nudRandNumber{i}.Value. Example: Value 5 with
            /// three boxes checked returns false.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                    else ;
                }
                return true;
            }


            /// <summary>
            /// Picks Value distinct entries per row and writes the shortened arrays back into the
            /// caller's list.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstRandNumber = new List<string[]>();
                Random rndNumber = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nudSelectedNumberAmount = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int index = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudSelectedNumberAmount.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < nudSelectedNumberAmount[i].Value; j++)
                    {
                        // Next excludes its upper bound, so the index stays inside the current,
                        // shrinking row.
                        index = rndNumber.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][index]);
                        // The pick and any equal entries are filtered out at once by ToArray, so
                        // the next draw cannot repeat it.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }// 第幾個號碼

                    nLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }// 有幾行號碼 

                return nLnAstRandNumber;
            }

            /// <summary>
            /// Counts the space-separated entries in the first preview line, not the number of
            /// lines. Example: picks 1, 5 and 9 give the first line "1 5 9", three tokens, so the
            /// label shows "3 注". PlayCombinations adds a line before it can stop, so index 0
            /// exists.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                string[] temp = p_nLstCombinations[0].Split(' ');
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                labNoteNumberCount.Text = temp.Length.ToString() + " 注";
            }

            /// <summary>
            /// Same index enumeration as the other modes, over row 0 with k = nudRandNumber0.Value.
            /// Here k equals the number of picks, so one line of all picks is produced.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLstCombinations = new List<string>();
                List<string[]> nLnAstCombinations = new List<string[]>();

                NumericUpDown nudNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                int used_num = Convert.ToInt32(nudNumber.Value);
                int word_len = p_nLnAstRandNumber[0].Length;

                // Indices start at 0..k-1 and stay strictly ascending.
                int[] x = new int[used_num];              //数组a用来存组合数的索引下标值，
                int s = used_num - 1;
                string str = "";

                for (int i = 0; i < used_num; i++)
                {
                    x[i] = i;
                }

                while (true)
                {
                    List<string> temp = new List<string>();

                    for (int i = 0; i < used_num; i++)
                    {
                        // Picks are joined in the order RandSelectNumber drew them, separated by
                        // single spaces.
                        str += p_nLnAstRandNumber[0][x[i]];
                        if (i < used_num - 1)
                        {
                            str += " ";
                        }
                    }
                    nLstCombinations.Add(str);
                    str = "";
                    // Only the last index is bumped while it is below n-1.
                    if (x[s] < word_len - 1)
                    { //若 a[s]值域未达到上界，直接加1，通过不断加1列出所有组合。e.g. abc, abd
                        x[s]++;
                    }
                    else
                    {
                        //a[s]值域达到上界不能再加了，向前面的位置索引即s-1，方向推进，前移以后如果a[s-1]没有达到a[s]-1（自然上界为n-1)那么a[s]可以继续加1了,这里考虑了连续进位的情况，依次
                        //向前推进。
                        //怎么知道a[s-1]是否已经穷尽了其值域？一种方法是设置约束条件，使不会超出其取值范围。例如:if(a[0]>n-1),看a[s-1]达到上界时，a[0]有没有越界。这种方式，第一次for循环需要执行
                        //s次，然后ret=++a[s-1];++循环ret次。发现不对，重来，前后共用了s-1+s*s-1次。而下面采用的这种方式，只需执行1+s-1次。
                        int tmptaild = s;
                        // Steps left over every index that is exactly one below its right
                        // neighbour.
                        while (tmptaild > 0 && x[tmptaild - 1] == x[tmptaild] - 1)
                        {
                            tmptaild--;
                        }
                        // A walk ending at 0 means all indices are consecutive and end at n-1.
                        // That is the final combination, which is already emitted.
                        if (tmptaild == 0)
                        {//循环到a[0]==n-1时，a[1]一直向前推进了s-1次，那么a[1]==n-1，即组合穷尽了，当前穷尽的这组组合是 abc，在这之前为何没按abd末位a[2]0
                            break;
                        }

                        // After the bump, the tail is refilled so it stays ascending. Example:
                        // with n=5, [0,1,4] becomes [0,2,3].
                        x[tmptaild - 1]++;//把需要前移的数a[s-1]加上1，并开始重建a[s]后面下标的值，让进一位的索引加上1，如a[s-1]原本为b,那变成了c，按上边else分支的度(1+s-1)，这时a[s-1]已经不能继续加1
                        //了，直接执行下一条语句，回到while开头，从a[s]循环向前查询a[s-1]。
                        for (int k = tmptaild; k < used_num; k++)
                        {
                            x[k] = x[k - 1] + 1;
                        }
                    }
                }
                // The count uses this mode's token-based CountNoteAmount, so the label shows the
                // number of picks.
                CountNoteAmount(nLstCombinations);
                DisplayPreviewNumber(nLstCombinations);
            }

            /// <summary>
            /// One combination per line. Text is cleared first so earlier results do not remain.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                    else ;
                }

            }

            /// <summary>
            /// Used on both validation failures in Execute.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }
        #endregion

        #region  一般投註的演算法
        /// <summary>
        /// Play mode with a single selectable box, chkRadioButton0, and a pick count fixed at one.
        /// </summary>
        public class K3RandNumberBanShunGeneralPlay : iPlayGameStrategy
        {
            /// <summary>
            /// Form set once in the constructor and searched by control name on every call.
            /// </summary>
            MainForm m_oMainFormObject;
            /// <summary>
            /// Minimum and Maximum are both 1, so the spinner can only hold 1 and exactly one pick
            /// is always requested.
            /// </summary>
            public K3RandNumberBanShunGeneralPlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                nudRandNumber.Maximum = 1;
                nudRandNumber.Minimum = 1;
                nudRandNumber.Value = 1;
            }

            /// <summary>
            /// Runs the same read, check, pick and expand chain. With one box, the result is either
            /// one line holding that box's text or one of the two alerts.
            /// </summary>
            public void Execute(object sender, System.EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();

                nLnAstCheckedState = SaveCheckedState();
                // Fails when chkRadioButton0 is not checked, because the row length is then 0,
                // below the Minimum of 1.
                if (CheckCheckBoxCount(nLnAstCheckedState) == true)
                {
                    // With Value fixed at 1 and the first check passed, this check is met whenever
                    // the single box is checked.
                    if (CheckSelectCount(nLnAstCheckedState) == true)
                    {
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);
                        PlayCombinations(nLnAstRandNumber);
                    }
                    else
                    {
                        // The preview and count are reset before alerting.
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    // The preview and count are reset before the "0注" alert.
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }
            /// <summary>
            /// //////////////////////////////////////////////// // 紀錄勾選號碼
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();

                List<string> nLstSelectValues = new List<string>();

                NumericUpDown nudRandNumber;
                CheckBox chkRadioButton;

                int row_number = 0;
                string chkRadioButton_name = "";

                // 判斷target panelRadioButton是不是顯示, 如果顯示, row數才+1, 負責讀取此panelRadioButton勾選的資訊
                nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // The row is read only while nudRandNumber0 is visible; otherwise the list comes
                // back empty.
                if (nudRandNumber.Visible) row_number++; else ;

                for (int j = 0; j < row_number; j++)
                {
                    switch (j)
                    {
                        case 0: chkRadioButton_name = "chkRadioButton"; break;
                        default: break;
                    }

                    // 每個號碼的狀態, 勾選(CheckBox)或沒勾選(CheckBox)
                    for (int i = 0; i < 1; i++)
                    {
                        // Only chkRadioButton0 is examined in this mode.
                        chkRadioButton = m_oMainFormObject.Controls.Find(chkRadioButton_name + i, true).FirstOrDefault() as CheckBox;
                        if (chkRadioButton.Checked)
                        {
                            nLstSelectValues.Add(chkRadioButton.Text.ToString());
                        }
                    }
                    // Snapshot before Clear so the stored array stays intact.
                    nLnAstCheckedState.Add(nLstSelectValues.ToArray());
                    nLstSelectValues.Clear();
                }
                return nLnAstCheckedState;
            }

            /// <summary>
            /// Compares each row's checked count with nudRandNumber0.Minimum, which is 1 here.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudRandNumber.Minimum)
                    {
                        return false;
                    }
                    else ;
                }
                return true;
            }

            /// <summary>
            /// Row i is checked against nudRandNumber{i}; only row 0 exists, so only nudRandNumber0
            /// is consulted.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                    else ;
                }
                return true;
            }


            /// <summary>
            /// With one checked box and Value 1, the single draw always takes index 0 and leaves
            /// row 0 empty in the caller's list.
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstRandNumber = new List<string[]>();
                Random rndNumber = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nudSelectedNumberAmount = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int index = 0;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudSelectedNumberAmount.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < nudSelectedNumberAmount[i].Value; j++)
                    {
                        // Row length is 1 here, so Next(0, 1) returns 0.
                        index = rndNumber.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][index]);
                        // Every entry equal to the pick is dropped, which here leaves an empty
                        // row.
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }// 第幾個號碼

                    nLnAstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }// 有幾行號碼 

                return nLnAstRandNumber;
            }

            /// <summary>
            /// Shows the line count, which is 1 when the box is checked.
            /// </summary>
            private void CountNoteAmount(List<string> p_nLstCombinations)
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                labNoteNumberCount.Text = p_nLstCombinations.Count.ToString() + " 注";
            }

            /// <summary>
            /// Enumerates k-combinations of row 0 with k from nudRandNumber0. Here k = n = 1, so x
            /// = [0], the walk ends at 0 at once and one line results.
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber)
            {
                List<string> nLstCombinations = new List<string>();
                List<string[]> nLnAstCombinations = new List<string[]>();

                NumericUpDown nudNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                int used_num = Convert.ToInt32(nudNumber.Value);

                int word_len = p_nLnAstRandNumber[0].Length;

                // Holds ascending indices into row 0, starting from 0..k-1.
                int[] x = new int[used_num];              //数组a用来存组合数的索引下标值，
                int s = used_num - 1;
                string str = "";

                for (int i = 0; i < used_num; i++)
                {
                    x[i] = i;
                }

                while (true)
                {
                    List<string> temp = new List<string>();
                    for (int i = 0; i < used_num; i++)
                    {
                        str += p_nLnAstRandNumber[0][x[i]];

                        if (i < used_num - 1)
                        {
                            str += " ";
                        }
                    }
                    nLstCombinations.Add(str);
                    str = "";
                    // Bump the last index while it is below n-1; with n = 1 this branch is never
                    // taken.
                    if (x[s] < word_len - 1)
                    { //若 a[s]值域未达到上界，直接加1，通过不断加1列出所有组合。e.g. abc, abd
                        x[s]++;
                    }
                    else
                    {
                        //a[s]值域达到上界不能再加了，向前面的位置索引即s-1，方向推进，前移以后如果a[s-1]没有达到a[s]-1（自然上界为n-1)那么a[s]可以继续加1了,这里考虑了连续进位的情况，依次
                        //向前推进。
                        //怎么知道a[s-1]是否已经穷尽了其值域？一种方法是设置约束条件，使不会超出其取值范围。例如:if(a[0]>n-1),看a[s-1]达到上界时，a[0]有没有越界。这种方式，第一次for循环需要执行
                        //s次，然后ret=++a[s-1];++循环ret次。发现不对，重来，前后共用了s-1+s*s-1次。而下面采用的这种方式，只需执行1+s-1次。
                        int tmptaild = s;
                        // Walk left while each index is one below its right neighbour, to find a
                        // slot with room.
                        while (tmptaild > 0 && x[tmptaild - 1] == x[tmptaild] - 1)
                        {
                            tmptaild--;
                        }
                        // A walk ending at 0 means the combination just emitted was the last one.
                        if (tmptaild == 0)
                        {//循环到a[0]==n-1时，a[1]一直向前推进了s-1次，那么a[1]==n-1，即组合穷尽了，当前穷尽的这组组合是 abc，在这之前为何没按abd末位a[2]0
                            break;
                        }

                        // Advance the found slot and rebuild the following slots as consecutive
                        // values.
                        x[tmptaild - 1]++;//把需要前移的数a[s-1]加上1，并开始重建a[s]后面下标的值，让进一位的索引加上1，如a[s-1]原本为b,那变成了c，按上边else分支的度(1+s-1)，这时a[s-1]已经不能继续加1
                        //了，直接执行下一条语句，回到while开头，从a[s]循环向前查询a[s-1]。
                        for (int k = tmptaild; k < used_num; k++)
                        {
                            x[k] = x[k - 1] + 1;
                        }
                    }
                }
                // The note count is set before the preview text is filled.
                CountNoteAmount(nLstCombinations);
                DisplayPreviewNumber(nLstCombinations);
            }

            /// <summary>
            /// Writes each combination on its own line, with no trailing newline.
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumber.Text = "";
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < p_nLstCombinations.Count - 1)
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                    else ;
                }

            }

            /// <summary>
            /// Resets the count label to "0 注" and empties the preview box.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }
        #endregion

        #region 選號小遊戲
        public partial class K3RandNumberSanLianHaoSinglePlay : iPlayGameStrategy
        {
            /// <summary>
            /// Form set in the constructor; its controls are looked up by name.
            /// </summary>
            MainForm m_oMainFormObject;

            /// <summary>
            /// Sets the spinner range to 1..4 before Value, because a Value outside the range is
            /// rejected.
            /// </summary>
            public K3RandNumberSanLianHaoSinglePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                nudRandNumber.Maximum = 4;
                nudRandNumber.Minimum = 1;
                nudRandNumber.Value = 1;
            }

            /// <summary>
            /// Reads the four boxes and validates them. It passes the picks on to PlayCombinations,
            /// or clears the preview and alerts on failure.
            /// </summary>
            public void Execute(object sender, System.EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();
                List<string[]> nLnAstRandNumber = new List<string[]>();

                nLnAstCheckedState = SaveCheckedState();
                // Fails when no box is checked, as the row length 0 is below the Minimum of 1.
                if (CheckCheckBoxCount(nLnAstCheckedState) == true)
                {
                    // Fails when the spinner's Value is above the number of boxes checked, e.g.
                    // Value 3 with two checked.
                    if (CheckSelectCount(nLnAstCheckedState) == true)
                    {
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);
                        PlayCombinations(nLnAstRandNumber);
                    }
                    else
                    {
                        // The preview is cleared first so it does not show stale lines beside the
                        // alert.
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    // Same reset before the "0注" alert.
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请至少勾选一个号码。");
                }
            }
            /// <summary>
            /// //////////////////////////////////////////////// // 紀錄勾選號碼
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();

                List<string> nLstSelectValues = new List<string>();

                NumericUpDown nudRandNumber;
                CheckBox chkRadioButton;

                int row_number = 0;
                string chkRadioButton_name = "";

                // 判斷target panelRadioButton是不是顯示, 如果顯示, row數才+1, 負責讀取此panelRadioButton勾選的資訊
                nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                // A hidden nudRandNumber0 yields no rows, and both checks then pass with nothing
                // to test.
                if (nudRandNumber.Visible) row_number++; else ;

                for (int j = 0; j < row_number; j++)
                {
                    switch (j)
                    {
                        case 0: chkRadioButton_name = "chkRadioButton"; break;
                        default: break;
                    }

                    // 每個號碼的狀態, 勾選(CheckBox)或沒勾選(CheckBox)
                    for (int i = 0; i < 4; i++)
                    {
                        // Reads chkRadioButton0 to chkRadioButton3. A missing control gives null
                        // and the Checked read throws.
                        chkRadioButton = m_oMainFormObject.Controls.Find(chkRadioButton_name + i, true).FirstOrDefault() as CheckBox;
                        if (chkRadioButton.Checked)
                        {
                            nLstSelectValues.Add(chkRadioButton.Text.ToString());
                        }
                    }
                    // Snapshot before Clear keeps the stored row intact.
                    nLnAstCheckedState.Add(nLstSelectValues.ToArray());
                    nLstSelectValues.Clear();
                }
                return nLnAstCheckedState;
            }

            /// <summary>
            /// Each row must hold at least nudRandNumber0.Minimum checked entries.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber0", true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudRandNumber.Minimum)
                    {
                        return false;
                    }
                    else ;
                }
                return true;
            }

            /// <summary>
            /// Row i's checked count must be at least nudRandNumber{i}.Value for the picks to be
            /// drawn without repeats.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudRandNumber = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                    else ;
                }
                return true;
            }
        }
        #endregion
    }
}
