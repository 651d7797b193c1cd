/*
 * Builds a random three-column digit bet preview. The checked digit boxes of each visible column
 * are read as strings, validated, trimmed to random subsets sized by the column spinners, and
 * expanded into every three-digit combination. Execute runs the steps in order and fills
 * labNoteNumberCount and rtfPreviewNumber, or clears them and alerts on bad input. The label shows
 * three times the combination count, while the preview loop uses the plain product.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        /// <summary>
        /// 自动化玩投机取巧0.1後三碼組選玩法型態
        /// </summary>
        public class AlwaysColorRandNumberTheThreeMaTzuHe : iPlayGameStrategy
        {
            /// <summary>
            /// The form whose named controls hold all input and output.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberTheThreeMaTzuHe(MainForm p_oMainFormObject)
            {
                // Sets spinners 1 to 3 to the range 1..10 with a starting value of 1. The Decimal
                // bits {10,0,0,0} and {1,0,0,0} are the values 10 and 1.
                this.m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudRandNumber;
                for (int i = 1; i <= 3; i++)
                {
                    nudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    nudRandNumber.Maximum = new Decimal(new Int32[] { 10, 0, 0, 0 });
                    nudRandNumber.Minimum = new Decimal(new Int32[] { 1, 0, 0, 0 });
                    nudRandNumber.Value = Decimal.One;
                }

            }

            public void Execute(object sender, EventArgs e)
            {
                List<string[]> lnAstCheckedState = new List<string[]>();
                List<string[]> lnAstRandNumber = new List<string[]>();
                Int32 iNoteAmount = 0;

                lnAstCheckedState = this.SaveCheckedState();

                // An empty column is reported before the requested counts are compared.
                if (this.CheckCheckBoxCount(lnAstCheckedState))
                {
                    if (this.CheckSelectCount(lnAstCheckedState))
                    {
                        // The draw rewrites the arrays in lnAstCheckedState, so the checked state
                        // is consumed by this step.
                        lnAstRandNumber = this.RandSelectNumber(lnAstCheckedState);
                        iNoteAmount = this.CountNoteAmount(lnAstRandNumber);
                        // Passes the plain product, not the tripled figure shown in the label.
                        this.PlayCombinations(lnAstRandNumber, iNoteAmount);
                    }
                    else
                    {
                        // Clears any earlier preview so the alert is not shown beside stale
                        // numbers.
                        this.ClearPreviewNumber();
                        this.m_oMainFormObject.Alert("选取个数请勿大于勾选个数。");
                    }
                }
                else
                {
                    this.ClearPreviewNumber();
                    this.m_oMainFormObject.Alert("0注，请每一列至少勾选一个号码。");
                }
            }
            /// <summary>
            /// 保存已勾选项目
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> lstCheckedState = new List<string[]>();
                List<string> lstTmp = new List<string>();
                NumericUpDown nudRandNumber;
                CheckBox chkNumber;
                Int32 iColumnAmount = 0;
                string sNumberType = "";

                // 计算要选几列
                for (int i = 1; i <= 5; i++)
                {
                    // Counts visible spinners among 1 to 5; that count decides how many column
                    // lists are built.
                    nudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nudRandNumber.Visible)
                    {
                        iColumnAmount++;
                    }
                }

                for (int j = 0; j < iColumnAmount; j++)
                {
                    // Maps column j to a checkbox prefix in order chkMillon, chkThousand,
                    // chkHundred, chkTen, chkDigits; the ten boxes are that prefix plus 0..9.
                    switch (j)
                    {
                        case 0:
                            sNumberType = "chkMillon";
                            break;
                        case 1:
                            sNumberType = "chkThousand";
                            break;
                        case 2:
                            sNumberType = "chkHundred";
                            break;
                        case 3:
                            sNumberType = "chkTen";
                            break;
                        case 4:
                            sNumberType = "chkDigits";
                            break;
                    }

                    for (Int32 i = 0; i < 10; i++)
                    {
                        chkNumber = this.m_oMainFormObject.Controls.Find(sNumberType + i, true).FirstOrDefault() as CheckBox;
                        if (chkNumber.Checked)
                        {
                            // Stores checked digits as ascending strings, e.g. boxes 0 and 9 give
                            // {"0","9"}.
                            lstTmp.Add(i.ToString());
                        }
                    }
                    // ToArray copies the buffer so Clear can reuse it for the next column.
                    lstCheckedState.Add(lstTmp.ToArray());
                    lstTmp.Clear();
                }

                return lstCheckedState;
            }
            /// <summary>
            /// 每一列至少勾选一个
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                for (Int32 i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Any column with nothing checked fails at once; a list with no columns
                    // passes.
                    if (p_nLnAstCheckedState[i].Length < 1)
                    {
                        return false;
                    }
                }
                return true;
            }
            /// <summary>
            /// 检查选择个数
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudRandNumber;

                for (Int32 i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Spinner i+1 pairs with column i. Passing ensures each column has enough
                    // distinct digits for its draw.
                    nudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;

                    if (nudRandNumber.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }
            /// <summary>
            /// 随机选取号码
            /// </summary>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> lstRandNumber = new List<string[]>();
                // A new Guid hash seeds the generator on every call.
                Random randInstance = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> lstSelectColumnAmount = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                Int32 tmpRandIndex = 0;

                // 列选择数
                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    lstSelectColumnAmount.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }

                // 随机数
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    for (int j = 0; j < lstSelectColumnAmount[i].Value; j++)
                    {
                        // Picks a random remaining index, records that digit, then filters it out
                        // and stores the shorter array, so draws never repeat. Example:
                        // {"2","3","6"} with spinner 2 might yield {"6","2"}.
                        tmpRandIndex = randInstance.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][tmpRandIndex]);
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    // Drawn digits stay in draw order.
                    lstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return lstRandNumber;
            }
            /// <summary>
            /// 计算注数
            /// </summary>
            private Int32 CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                // Multiplies the kept column sizes starting from 1.
                Int32 iNoteAmount = 1;
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                for (int i = 0; i < p_nLnAstRandNumber.Count; i++)
                {
                    iNoteAmount *= p_nLnAstRandNumber[i].Length;
                }
                // Sizes 2, 2, 1 give a product of 4: the label reads "12 注", while 4 is returned
                // and PlayCombinations makes 4 lines.
                labNoteNumberCount.Text = (iNoteAmount * 3) + " 注";
                return iNoteAmount;
            }
            /// <summary>
            /// 组合
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, Int32 p_iNoteAmount)
            {
                List<string> lstCombinations = new List<string>();
                List<Int32> lstState = new List<Int32>();
                // iarrIndex is an odometer over the first three columns, with the last index
                // turning fastest.
                Int32[] iarrIndex = new Int32[p_nLnAstRandNumber.Count];
                Int32 offsetIndex = 0;

                for (int j = 0; j < p_nLnAstRandNumber.Count; j++)
                {
                    iarrIndex[j] = 0;
                }

                for (int i = 0; i < p_iNoteAmount; i++)
                {
                    // Joins one digit from each of the first three columns with spaces.
                    lstCombinations.Add((p_nLnAstRandNumber[offsetIndex][iarrIndex[0]])
                        + " " + (p_nLnAstRandNumber[offsetIndex + 1][iarrIndex[1]])
                        + " " + (p_nLnAstRandNumber[offsetIndex + 2][iarrIndex[2]]));
                    // When index 2 passes its column's end it resets and carries into index 1,
                    // which may reset and carry into index 0. Sizes 1, 2, 2 give a0 b0 c0, a0 b0
                    // c1, a0 b1 c0, a0 b1 c1.
                    iarrIndex[2]++;
                    if (iarrIndex[2] > (p_nLnAstRandNumber[offsetIndex + 2].Length - 1))
                    {
                        iarrIndex[1]++;
                        iarrIndex[2] = 0;
                    }
                    if (iarrIndex[1] > (p_nLnAstRandNumber[offsetIndex + 1].Length - 1))
                    {
                        iarrIndex[0]++;
                        iarrIndex[1] = 0;
                    }
                }
                this.DisplayPreviewNumber(lstCombinations);
            }
            /// <summary>
            /// 显示预览号码,若组合超过50注,则显示50注
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                rtfPreviewNumber.Text = "";
                // Limits the preview to the first 50 combinations, newline-separated with none
                // after the last.
                Int32 iPartPreviewNumberAmount = 50;
                if (p_nLstCombinations.Count > 50)
                {
                    iPartPreviewNumberAmount = 50;
                }
                else
                {
                    iPartPreviewNumberAmount = p_nLstCombinations.Count;
                }

                for (int i = 0; i < iPartPreviewNumberAmount; i++)
                {
                    rtfPreviewNumber.Text += p_nLstCombinations[i];
                    if (i < (iPartPreviewNumberAmount - 1))
                    {
                        rtfPreviewNumber.Text += "\n";
                    }
                }
            }
            /// <summary>
            /// 预览号码无主旨移除
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // Sets the zero-note state used by both failure branches.
                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }
    }
}
