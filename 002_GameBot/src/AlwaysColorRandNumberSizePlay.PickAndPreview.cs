/*
 * Supplies the pick, count and preview steps of the big/small count plays over five, four or three
 * positions. Check box chkSizeNumberN stands for the Nth label in PlayCombinations' table, and
 * nudRandNumber1 gives how many distinct checked labels to draw. SaveCheckedState's single-column
 * list feeds the two checks and RandSelectNumber. The drawn column sets the note count in
 * CountNoteAmount, is mapped to labels by PlayCombinations and is listed by DisplayPreviewNumber,
 * while ClearPreviewNumber resets both. SaveCheckedState and PlayCombinations branch on the same
 * denomination texts, so their cases must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        //五星、四星、前三、中三、后三大小个数，随机号码+玩法设定
        public partial class AlwaysColorRandNumberSizePlay : iPlayGameStrategy
        {
            //将用户在视图层勾选的选项暂存数据转存为二维数组
            private List<String[]> SaveCheckedState()
            {
                ComboBox cboDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<String[]> nLnAstCheckedState_ = new List<String[]>();
                List<String> nLstCheckedState_ = new List<String>();
                String sHeader_ = "chkSizeNumber";
                NumericUpDown nudNumber;
                CheckBox chkTmp;
                nudNumber = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                int iMaxRange_ = 0;

                //检查版本性质为预设五星、四星或者三星
                switch (cboDenomination_.SelectedItem.ToString())
                {
                    case "五星大小个数":
                        iMaxRange_ = 5;
                        break;
                    case "四星大小个数":
                        iMaxRange_ = 4;
                        break;
                    case "前三大小个数":
                    case "中三大小个数":
                    case "后三大小个数":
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
                ComboBox cboDenomination_ = m_oMainFormObject.Controls.Find("cboPlayDenomination", true).FirstOrDefault() as ComboBox;
                List<String> nLstPlayCombinations_ = new List<String>();
                List<Int32> nLstRandNumber_ = new List<Int32>();
                List<String> nLstCombinationString_ = new List<String>();
                Int32 indexInP_nLstCombinationString_ = 0;

                //依据不同的版本性质去匹配对应的字符暂存数据
                switch (cboDenomination_.SelectedItem.ToString())
                {
                    case "五星大小个数":
                        nLstCombinationString_.Clear();
                        nLstCombinationString_.Add("全大");
                        nLstCombinationString_.Add("4大1小");
                        nLstCombinationString_.Add("3大2小");
                        nLstCombinationString_.Add("2大3小");
                        nLstCombinationString_.Add("1大4小");
                        nLstCombinationString_.Add("全小");
                        break;
                    case "四星大小个数":
                        nLstCombinationString_.Clear();
                        nLstCombinationString_.Add("全大");
                        nLstCombinationString_.Add("3大1小");
                        nLstCombinationString_.Add("2大2小");
                        nLstCombinationString_.Add("1大3小");
                        nLstCombinationString_.Add("全小");
                        break;
                    case "前三大小个数":
                    case "中三大小个数":
                    case "后三大小个数":
                        nLstCombinationString_.Clear();
                        nLstCombinationString_.Add("全大");
                        nLstCombinationString_.Add("2大1小");
                        nLstCombinationString_.Add("1大2小");
                        nLstCombinationString_.Add("全小");
                        break;
                    default:
                        break;
                }

                for (int i = 0; i < p_iNoteAmount; i++)
                {
                    // A string that fails to parse leaves index 0, which selects 全大.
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
                    if (i < p_nLstCombinations.Count - 1)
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
