/*
 * Builds the 任选 random pick from the first row of eleven checkboxes. The constructor reads the
 * play chosen in cboPlayDenomination and sets nudRandNumber1 so the draw size can never be below
 * that play's number. Execute collects the checked numbers and draws nudRandNumber1's value of
 * them at random. It sorts them and expands them into every combination of the size
 * SelectOptionalNumber returns for the same play. It then writes the total and up to 50 rows to
 * the preview. A failed check clears the preview or raises an alert instead.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

namespace GameBot
{
    #region 任选玩法
    partial class FiveOfElevenRandNumber
    {
        public partial class FiveOfElevenRandNumberOptional : iPlayGameStrategy
        {
            /// <summary>
            /// Runs when this play is chosen. It leaves the picker at the smallest draw size the
            /// selected play allows.
            /// </summary>
            public FiveOfElevenRandNumberOptional(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                NumericUpDown nudRandNumber1_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                int minimumValue = 1;

                // Maps the play text to its number, e.g. 任选六中五 gives 6; text matching no case
                // keeps the default 1. SelectOptionalNumber uses the same mapping.
                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    case "任选一中一":
                        minimumValue = 1;
                        break;
                    case "任选二中二":
                        minimumValue = 2;
                        break;
                    case "任选三中三":
                        minimumValue = 3;
                        break;
                    case "任选四中四":
                        minimumValue = 4;
                        break;
                    case "任选五中五":
                        minimumValue = 5;
                        break;
                    case "任选六中五":
                        minimumValue = 6;
                        break;
                    case "任选七中五":
                        minimumValue = 7;
                        break;
                    case "任选八中五":
                        minimumValue = 8;
                        break;
                }
                // Sets the range to [minimumValue, 11] and then moves the value to the bottom of
                // it, so the first draw uses the smallest valid size.
                nudRandNumber1_.Maximum = new decimal(new int[] { 11, 0, 0, 0 });
                nudRandNumber1_.Minimum = new decimal(new int[] { minimumValue, 0, 0, 0 });
                nudRandNumber1_.Value = new decimal(minimumValue);

            }

            public void Execute(object sender, EventArgs e)
            {
                NumericUpDown nudRandNumber1_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                // 用来保存 使用者 要选取几个随机号码来组合
                int nChoiceNumberAmount = 0;

                // 用來保存 所有选号码按鈕 被点击顺序的号码
                List<string> nLstAddSelectNumber = new List<string>();

                List<string[]> nLnAstAllCombination = new List<string[]>();

                // 暂存 随机号码组合 集合
                List<string> temp = new List<string>();

                // 转成数组
                string[] strAddSelectNumberArray;

                // 要玩几个选1
                nChoiceNumberAmount = Convert.ToInt32(nudRandNumber1_.Value);

                // 几中几
                int selectOptionalCount = SelectOptionalNumber();

                // 用來保存 所有选号码按鈕 选中状态
                nLstAddSelectNumber = SaveCheckedState();
                // At least the play's minimum must be checked. For 任选三中三 (minimum 3), two checked
                // numbers give the zero-ticket alert.
                if (nLstAddSelectNumber.Count >= nudRandNumber1_.Minimum)
                {
                    // The draw size may not exceed the checked count, since numbers are drawn
                    // without repeats: drawing 5 from 4 checked numbers is refused.
                    if (nudRandNumber1_.Value <= nLstAddSelectNumber.Count)
                    {
                        // 产生随机数开始
                        temp = ProduceRandNumber(nLstAddSelectNumber, nChoiceNumberAmount);

                        // 对集合中的字符串进行排序
                        temp.Sort();

                        // 转成数组
                        strAddSelectNumberArray = temp.ToArray();

                        //组成全部随机好的组合
                        nLnAstAllCombination = GetAllArrange(strAddSelectNumberArray, selectOptionalCount);

                        // 将产生的随机号 显示、预览出来
                        DisplayPreviewNumber(nLnAstAllCombination);
                    }
                    else
                    {
                        ClearPreviewNumber();
                        m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("0注，请至少勾选" + nudRandNumber1_.Minimum + "个号码。");
                }

            }


            // 用來保存 所有选号码按鈕 选中状态
            private List<string> SaveCheckedState()
            {
                // 用來保存 所有选号码按鈕 被点击顺序的号码
                List<string> nLstCheckedNumber = new List<string>();

                for (int i = 1; i <= 11; i++)
                {
                    CheckBox chkRandNumber = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    if (chkRandNumber.Checked)
                    {
                        nLstCheckedNumber.Add(i.ToString());
                    }
                }

                return nLstCheckedNumber;
            }


            // 产生随机数开始
            private List<string> ProduceRandNumber(List<string> p_nLstAddSelectNumber, int p_iRandSelectCount)
            {
                int iLstAddSelectNumberIndex = 0;

                // A new generator is created on each call, seeded from a fresh Guid's hash code.
                Random random = new Random(Guid.NewGuid().GetHashCode());

                // 暂存 随机号码组合 集合
                List<string> temp = new List<string>();

                // Draws without replacement: each picked entry is removed from the caller's list.
                // After the call, the list Execute passed in holds only the undrawn numbers. The
                // count must not exceed the list size, which Execute checks first.
                while (p_iRandSelectCount > 0)
                {
                    // Next's upper bound is exclusive, so the index always falls inside the
                    // shrinking list.
                    iLstAddSelectNumberIndex = random.Next(0, p_nLstAddSelectNumber.Count);
                    // 加入 随机产生的号码组合 到集合中
                    temp.Add(p_nLstAddSelectNumber[iLstAddSelectNumberIndex]);

                    // 被抽选过的号码要设定为已选过, 在未来的下一个号码抽选时，就不会抽选到相同号码。
                    p_nLstAddSelectNumber.RemoveAt(iLstAddSelectNumberIndex);

                    p_iRandSelectCount--;
                }


                return temp;
            }

            // 是哪种奖金玩法 几选 xx奖金
            private int SelectOptionalNumber()
            {
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                // Matching the constructor's mapping makes the combination size equal
                // nudRandNumber1.Minimum. The drawn array is therefore never shorter than the size
                // GetAllArrange needs.
                int selectOptionalCount = 1;

                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    case "任选一中一":
                        selectOptionalCount = 1;
                        break;
                    case "任选二中二":
                        selectOptionalCount = 2;
                        break;
                    case "任选三中三":
                        selectOptionalCount = 3;
                        break;
                    case "任选四中四":
                        selectOptionalCount = 4;
                        break;
                    case "任选五中五":
                        selectOptionalCount = 5;
                        break;
                    case "任选六中五":
                        selectOptionalCount = 6;
                        break;
                    case "任选七中五":
                        selectOptionalCount = 7;
                        break;
                    case "任选八中五":
                        selectOptionalCount = 8;
                        break;
                }

                return selectOptionalCount;
            }


            // 组合全部可能性
            private List<string[]> GetAllArrange(string[] lsArray, int selectCount)
            {
                //存储所有的结果
                List<string[]> resultList = new List<string[]>();
                // Enumerates every selectCount-sized subset of lsArray in ascending index order,
                // holding the current subset as increasing indices in result. It needs 1 ≤
                // selectCount ≤ m. With m = 4 and selectCount = 2 it yields [0,1] [0,2] [0,3]
                // [1,2] [1,3] [2,3], which is C(4,2) = 6 rows. With 8 drawn numbers under 任选六中五,
                // it yields C(8,6) = 28.
                int m = lsArray.Length;
                //存储中间结果
                int[] result = new int[selectCount];
                //当前的索引
                int currentindex = selectCount - 1;
                for (int i = 0; i < selectCount; i++)
                {
                    result[i] = i;
                }
                do
                {
                    List<string> list = new List<string>();
                    for (int i = 0; i < selectCount; i++)
                    {
                        list.Add(lsArray[result[i]]);
                    }
                    resultList.Add(list.ToArray());
                    // While the last index can still move right, only it advances, e.g. [0,1] to
                    // [0,2].
                    if (result[currentindex] < m - 1)
                    {
                        result[currentindex]++;
                    }
                    else
                    {
                        //寻找可以前进的位置
                        int k = currentindex;
                        // Steps left past indices that sit right behind their neighbour and so
                        // cannot move. In [1,3] with m = 4, k stays 1 because result[0] = 1 is not
                        // 2, so index 0 will advance.
                        while (k > 0 && result[k - 1] == result[k] - 1)
                        {
                            k--;
                        }

                        //如果都不可以前进了说明结束了
                        if (k == 0)
                        {
                            // k reaches 0 only when the indices fill the last selectCount
                            // positions, such as [2,3] for m = 4, so every subset has been added.
                            return resultList;
                        }

                        //piror位置加1
                        result[k - 1]++;
                        //然后把后面的依次设置为其前一位置+1
                        for (int j = k; j < selectCount; j++)
                        {
                            // After the earlier index advances, the following ones restart packed
                            // right behind it: [1,3] becomes [2,3].
                            result[j] = result[j - 1] + 1;
                        }
                    }
                } while (true);
            }


            // 将产生的随机号 显示、预览出来
            private void DisplayPreviewNumber(List<string[]> p_nLnAstAllCombination_)
            {
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                // 预览组合的注数
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                rtfPreviewNumber.Text = "";
                // The label shows the full total, even though only the first 50 rows are written
                // below.
                labNoteNumberCount.Text = p_nLnAstAllCombination_.Count + " 注";


                int displayNumberAmount = 50;
                // 只显示前50注
                if (p_nLnAstAllCombination_.Count <= 50)
                {
                    displayNumberAmount = p_nLnAstAllCombination_.Count;
                }

                // 用richtext预览 生成的随机数
                for (int i = 0; i < displayNumberAmount; i++)
                {
                    for (int j = 0; j < p_nLnAstAllCombination_[i].Length; j++)
                    {
                        // Numbers below 10 get a leading zero, so "3" is shown as "03" and "11"
                        // stays as it is.
                        if (Convert.ToInt32(p_nLnAstAllCombination_[i][j]) < 10)
                        {
                            rtfPreviewNumber.Text += ("0" + p_nLnAstAllCombination_[i][j] + " ");
                        }
                        else
                        {
                            rtfPreviewNumber.Text += (p_nLnAstAllCombination_[i][j] + " ");
                        }
                    }
                    // Cuts the trailing space left after the row's last number before the newline
                    // is added.
                    rtfPreviewNumber.Text = rtfPreviewNumber.Text.Substring(0, rtfPreviewNumber.Text.LastIndexOf(" "));

                    rtfPreviewNumber.Text += "\n";
                }
                // Removes the final newline. This relies on at least one row, which GetAllArrange
                // always returns.
                rtfPreviewNumber.Text = rtfPreviewNumber.Text.Substring(0, rtfPreviewNumber.Text.LastIndexOf("\n"));

            }


            // 清空 显示预览组合
            private void ClearPreviewNumber()
            {
                // 预览组合的注数
                Label labNoteNumberCount = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;


                // Resets to the same empty state as ClearContent in the 胆拖 layout.
                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }


        }
    }
    #endregion
}
