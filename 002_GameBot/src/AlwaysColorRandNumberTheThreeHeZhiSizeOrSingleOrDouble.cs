/*
 * Builds a random bet preview from a single group of four checkboxes. The text of each checked box
 * is collected and validated, and a random subset sized by the first nudRandNumber spinner is
 * drawn. Execute runs the steps in order and either writes the note count and one preview line per
 * drawn choice, or clears the preview and alerts. The data is a list holding one array, so every
 * per-column loop here runs once.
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
        /// 自动化玩投机取巧0.1後三碼和值複式-定大小、定單雙玩法型態
        /// </summary>
        public class AlwaysColorRandNumberTheThreeHeZhiSizeOrSingleOrDouble : iPlayGameStrategy
        {
            /// <summary>
            /// The form whose controls every method looks up by name.
            /// </summary>
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberTheThreeHeZhiSizeOrSingleOrDouble(MainForm p_oMainFormObject)
            {
                this.m_oMainFormObject = p_oMainFormObject;
                NumericUpDown nudRandNumber;
                // Covers only spinner 1. Its range 1..4 matches the four checkboxes, since the
                // Decimal bits {4,0,0,0} and {1,0,0,0} are 4 and 1.
                for (int i = 1; i <= 1; i++)
                {
                    nudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    nudRandNumber.Maximum = new Decimal(new Int32[] { 4, 0, 0, 0 });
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

                // Empty selection is reported first. CheckSelectCount would also fail on it,
                // because the spinner's minimum is 1.
                if (this.CheckCheckBoxCount(lnAstCheckedState))
                {
                    if (this.CheckSelectCount(lnAstCheckedState))
                    {
                        // RandSelectNumber replaces the array inside lnAstCheckedState as it
                        // draws.
                        lnAstRandNumber = this.RandSelectNumber(lnAstCheckedState);
                        iNoteAmount = this.CountNoteAmount(lnAstRandNumber);
                        this.PlayCombinations(lnAstRandNumber, iNoteAmount);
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
            /// <summary>
            /// 保存已勾选项目
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> lstCheckedState = new List<string[]>();
                List<string> lstTmp = new List<string>();
                CheckBox chkNumber;

                // 大,小,单,双
                for (Int32 i = 1; i < 5; i++)
                {
                    // Boxes are named chkSizeOrSingleOrDouble1 to 4. The box's displayed Text is
                    // stored instead of its number, so the preview lines show that text.
                    chkNumber = this.m_oMainFormObject.Controls.Find("chkSizeOrSingleOrDouble" + i, true).FirstOrDefault() as CheckBox;
                    if (chkNumber.Checked)
                    {
                        lstTmp.Add(chkNumber.Text);
                    }
                }
                // All choices go into one array, forming a one-column list that the column-based
                // checks and draw loop handle unchanged.
                lstCheckedState.Add(lstTmp.ToArray());
                lstTmp.Clear();

                return lstCheckedState;
            }
            /// <summary>
            /// 每一列至少勾选一个
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                for (Int32 i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // With one column, this fails only when no box is checked.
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
                    nudRandNumber = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;

                    // Fails when spinner 1 asks for more choices than are checked, e.g. 3
                    // requested with 2 checked.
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
                        // Draws without repeats: each pick is filtered out of the remaining array.
                        // With three checked and spinner 2, the result is two distinct texts in
                        // draw order.
                        tmpRandIndex = randInstance.Next(0, p_nLnAstCheckedState[i].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[i][tmpRandIndex]);
                        p_nLnAstCheckedState[i] = p_nLnAstCheckedState[i].Where(val => val != nLstTmpRandnubmer_[j]).ToArray();
                    }
                    lstRandNumber.Add(nLstTmpRandnubmer_.ToArray());
                    nLstTmpRandnubmer_.Clear();
                }
                return lstRandNumber;
            }
            /// <summary>
            /// 组合
            /// </summary>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber, Int32 p_iNoteAmount)
            {
                List<string> lstCombinations = new List<string>();
                List<Int32> lstState = new List<Int32>();
                Int32[] iarrIndex = new Int32[p_nLnAstRandNumber.Count];
                Int32 offsetIndex = 0;

                for (int j = 0; j < p_nLnAstRandNumber.Count; j++)
                {
                    iarrIndex[j] = 0;
                }

                for (int i = 0; i < p_iNoteAmount; i++)
                {
                    // Each note is a single drawn choice, and iarrIndex[0] steps through the only
                    // column. The loop count equals that column's length, so each drawn entry
                    // appears exactly once.
                    lstCombinations.Add((p_nLnAstRandNumber[offsetIndex][iarrIndex[0]]));

                    iarrIndex[0]++;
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
                // Caps the preview at 50 lines, which this layout never reaches because at most
                // four choices can be drawn.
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
            /// 计算可选注数
            /// </summary>
            private Int32 CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;

                // The note count is just the number of drawn choices, e.g. spinner 2 gives "2 注".
                // The same number drives PlayCombinations.
                labNoteNumberCount.Text = p_nLnAstRandNumber[0].Length + " 注";

                return p_nLnAstRandNumber[0].Length;
            }
            /// <summary>
            /// 预览号码无主旨移除
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumber = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;

                // Puts the label and preview back to the zero-note state shown after a failed
                // check.
                labNoteNumberCount.Text = "0 注";
                rtfPreviewNumber.Text = "";
            }
        }
    }
}
