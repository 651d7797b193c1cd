/*
 * Generates random picks for the odd/even count plays over five, four or three positions. Check
 * box chkSingleDoubleNumberN stands for the Nth outcome label, and nudRandNumber1 says how many
 * distinct checked outcomes to draw. Execute reads the checked indices into a one-column list and
 * rejects an empty column or a draw count above the checked count. It then draws without repeats,
 * writes the note count to labNoteNumberCount, maps each drawn index to its label and lists the
 * labels in rtfPreviewNumber. The constructor and PlayCombinations both branch on the
 * cboPlayDenomination text, so their cases must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        //五星、四星、前三、中三、后三单双个数，随机号码+玩法设定
        public class AlwaysColorRandNumberSingleDoublePlay : iPlayGameStrategy
        {
            /// <summary>
            /// Form owning every control this strategy reads or writes by name.
            /// </summary>
            private MainForm m_oMainFormObject;

            //重制该版本所需要的设置
            public AlwaysColorRandNumberSingleDoublePlay(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudKeepSize_ = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                ComboBox cboDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;

                //修改视图层所需重制的组件及其数据结构
                switch (cboDenomination_.SelectedItem.ToString())
                {
                    case "五星单双个数":
                        nudKeepSize_.Maximum = 6;
                        nudKeepSize_.Minimum = 1;
                        break;
                    case "四星单双个数":
                        nudKeepSize_.Maximum = 5;
                        nudKeepSize_.Minimum = 1;
                        break;
                    case "前三单双个数":
                    case "中三单双个数":
                    case "后三单双个数":
                        nudKeepSize_.Maximum = 4;
                        nudKeepSize_.Minimum = 1;
                        break;
                    default:
                        break;
                }
                nudKeepSize_.Value = 1;
            }

            /// <summary>
            /// Handler wired to the refresh and save buttons. A failed check clears the preview and
            /// note count before the alert, so no result from an earlier click stays on screen next
            /// to the message.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<String[]> nLnAstCheckedState_;
                List<String[]> nLnAstRandNumber_;
                Int32 iNoteAmount_ = 0;

                //将用户在视图层勾选的选项暂存数据
                nLnAstCheckedState_ = SaveCheckedState();

                //检查是否至少勾选的数量大于1
                if (!CheckCheckBoxCount(nLnAstCheckedState_))
                {
                    //重制并询问是否至少勾选的数量大于1
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("0注，请每一列至少勾选一个号码。");
                    return;
                }
                //检查用户输入的总数是否大于勾选的总数
                if (!CheckSelectCount(nLnAstCheckedState_))
                {
                    //重制并询问是否用户输入的总数是否大于勾选的总数
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    return;
                }

                // RandSelectNumber shrinks the arrays inside nLnAstCheckedState_ while drawing, so
                // that list no longer holds the full checked set after this call.
                nLnAstRandNumber_ = RandSelectNumber(nLnAstCheckedState_);
                iNoteAmount_ = CountNoteAmount(nLnAstRandNumber_);
                PlayCombinations(nLnAstRandNumber_, iNoteAmount_);
            }

            //将用户在视图层勾选的选项暂存数据转存为二维数组
            private List<String[]> SaveCheckedState()
            {
                ComboBox cboPlayDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<String[]> nLnAstCheckedState_ = new List<String[]>();
                List<String> nLstCheckedState_ = new List<String>();
                String sHeader_ = "chkSingleDoubleNumber";
                NumericUpDown nudNumber;
                CheckBox chkTmp;
                nudNumber = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                int iMaxRange_ = 0;

                //检查版本性质为预设五星、四星或者三星
                switch (cboPlayDenomination_.SelectedItem.ToString())
                {
                    case "五星单双个数":
                        iMaxRange_ = 5;
                        break;
                    case "四星单双个数":
                        iMaxRange_ = 4;
                        break;
                    case "前三单双个数":
                    case "中三单双个数":
                    case "后三单双个数":
                        iMaxRange_ = 3;
                        break;
                }

                for (int i = 0; i <= iMaxRange_; i++)
                {
                    chkTmp = m_oMainFormObject.Controls.Find(sHeader_ + i, true).FirstOrDefault() as CheckBox;

                    if (chkTmp.Checked)
                    {
                        nLstCheckedState_.Add(i.ToString()); 
                    }
                }

                nLnAstCheckedState_.Add(nLstCheckedState_.ToArray());
                nLstCheckedState_.Clear();

                return nLnAstCheckedState_;
            }

            //判断每列勾选的数量，至少1个
            private bool CheckCheckBoxCount(List<String[]> p_nLnAstCheckedState)
            {
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < 1)
                        return false;
                }
                return true;
            }

            //判断LargeNubmer控件所输入的数量是否比勾选的数量还要大
            private bool CheckSelectCount(List<String[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudCurrent_;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    nudCurrent_ = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;

                    if (nudCurrent_.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }

            //随机选择号码
            private List<String[]> RandSelectNumber(List<String[]> p_nLnAstCheckedState)
            {
                List<String[]> nLnAstSelectedNumber_ = new List<String[]>();
                // Seeding from a new Guid's hash gives each call its own seed.
                Random rRandom = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstRandNumberControl_ = new List<NumericUpDown>();
                List<String> nLstTmpRandnubmer_ = new List<String>();
                int iRandValue_ = 0;

                //从原始数据结构中找到对应的物件放入List
                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    nLstRandNumberControl_.Add(m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }


                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    //以nud的数值去判断要在原始数据结构中随机选择多少个物件
                    for (int j = 0; j < nLstRandNumberControl_[i].Value; j++)
                    {
                        //每次都从勾选的每个列表中随机产生一个数值抓取
                        iRandValue_ = rRandom.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][iRandValue_]);
                        //去掉已被选择的项目
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }

                    nLnAstSelectedNumber_.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }

                return nLnAstSelectedNumber_;
            }

            //计算出注数
            private Int32 CountNoteAmount(List<String[]> p_nLnAstRandNumber)
            {
                Int32 iNoteAmount_ = 1;
                Label labNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    iNoteAmount_ *= p_nLnAstRandNumber[i].Length;
                }

                labNumberCount_.Text = iNoteAmount_ + " 注";

                return iNoteAmount_;
            }

            //产生玩法排列组合
            private void PlayCombinations(List<String[]> p_nLnAstRandNumber, Int32 p_iNoteAmount)
            {
                ComboBox cboDenomination_=m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<String> nLstPlayCombinations_=new List<String>();
                List<Int32> nLstRandNumber_=new List<Int32>();
                List<String> nLstCombinationString_=new List<String>();
                Int32 indexInP_nLstCombinationString_ = 0;

                //依据不同的版本性质去匹配对应的字符暂存数据
                switch (cboDenomination_.SelectedItem.ToString())
                {
                    case "五星单双个数":
                        nLstCombinationString_.Clear();
                        nLstCombinationString_.Add("全单");
                        nLstCombinationString_.Add("4单1双");
                        nLstCombinationString_.Add("3单2双");
                        nLstCombinationString_.Add("2单3双");
                        nLstCombinationString_.Add("1单4双");
                        nLstCombinationString_.Add("全双");
                        break;
                    case "四星单双个数":
                        nLstCombinationString_.Clear();
                        nLstCombinationString_.Add("全单");
                        nLstCombinationString_.Add("3单1双");
                        nLstCombinationString_.Add("2单2双");
                        nLstCombinationString_.Add("1单3双");
                        nLstCombinationString_.Add("全双");
                        break;
                    case "前三单双个数":
                    case "中三单双个数":
                    case "后三单双个数":
                        nLstCombinationString_.Clear();
                        nLstCombinationString_.Add("全单");
                        nLstCombinationString_.Add("2单1双");
                        nLstCombinationString_.Add("1单2双");
                        nLstCombinationString_.Add("全双");
                        break;
                    default:
                        break;
                }

                for(int i = 0; i < p_iNoteAmount; i++)
                {
                    // TryParse sets the index to 0 when parsing fails, which selects the first
                    // label.
                    Int32.TryParse(p_nLnAstRandNumber[0][i],out indexInP_nLstCombinationString_);
                    nLstPlayCombinations_.Add(nLstCombinationString_[indexInP_nLstCombinationString_]);
                }

                DisplayPreviewNumber(nLstPlayCombinations_);
            }

            //将生成好的所有玩法排列组合展示在视图层中
            private void DisplayPreviewNumber(List<String> p_nLstCombinations)
            {
                RichTextBox rtbShowResult_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtbShowResult_.Text = "";

                for (Int32 i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtbShowResult_.Text += p_nLstCombinations[i];
                    if (i != p_nLstCombinations.Count - 1)
                    {
                        rtbShowResult_.Text += "\n";
                    }
                }
            }

            //初始化购买结果
            private void ClearPreviewNumber()
            {
                Label labNumberCount_ = m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtbShowResult_ = m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                labNumberCount_.Text = 0 + " 注";

                rtbShowResult_.Text = "";
            }
        }
    }
}
