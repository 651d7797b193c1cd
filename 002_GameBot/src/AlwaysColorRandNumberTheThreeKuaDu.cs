/*
 * Picks numbers at random for a lottery play from the pools of numbers the user has ticked, and
 * shows the result on the main form. Each pool is a string array in a list, and the counters
 * nudRandNumber1, nudRandNumber2 and so on give how many picks each pool needs, matched by
 * position. CheckCheckBoxCount and CheckSelectCount test the pools against those counters.
 * RandSelectNumber draws the picks, CountNoteAmount writes a total to labNoteNumberCount, and
 * PlayCombinations passes the first pool's picks to DisplayPreviewNumber. ClearPreviewNumber
 * resets both outputs, and controls are found by name on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LitJson;
namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberTheThreeKuaDu : iPlayGameStrategy
        {
            /// <summary>
            /// 檢查每一個注子是否复合條件。
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // Only the first counter's Minimum is used as the bound for every pool; for
                // example, with Minimum 2, pools of lengths 3 and 1 give false at the second pool.
                // An empty list gives true.
                NumericUpDown nud_ = this.m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if ((decimal)p_nLnAstCheckedState[i].Length < nud_.Minimum)
                    {
                        return false;
                    }
                }
                return true;
            }
            /// <summary>
            /// 檢查有丟選取數字的數量是否足以隨機選號。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">整個選號畫面。</param>
            /// <returns>回傳結果 [false : 數量不足] , [true : 數量充足]。</returns>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nud_;
                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    // Pool i is matched with counter i+1, so pool 0 uses nudRandNumber1. The
                    // result is false as soon as a counter asks for more picks than its pool
                    // holds; a pool exactly as long as the count passes.
                    nud_ = this.m_oMainFormObject.Controls.Find("nudRandNumber" + (i+1) , true).FirstOrDefault() as NumericUpDown;
                    if (nud_.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }
                return true;
            }
            /// <summary>
            /// 隨機選號，並剩下沒選到的號碼。
            /// </summary>
            /// <param name="p_nLnAstCheckedState">每個選號題項中丟選取的號碼</param>
            /// <returns>回傳隨機選號完的結果</returns>
            private List<string[]> RandSelectNumber(List<string[]> p_nLnAstCheckedState)
            {
                List<string[]> nLnAstReturn_ = new List<string[]>();
                // Seeding from a fresh Guid's hash gives each call its own sequence even when
                // calls come in quick succession.
                Random oRand_ = new Random(Guid.NewGuid().GetHashCode());
                List<NumericUpDown> nLstNud_ = new List<NumericUpDown>();
                List<string> nLstTmpRandnubmer_ = new List<string>();
                int iRandIndex_ = 0;
                for (int i = 1; i <= p_nLnAstCheckedState.Count; i++)
                {
                    nLstNud_.Add(this.m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown);
                }
                for (int o = 0; o < p_nLnAstCheckedState.Count; o++)
                {
                    // Draws without replacement, because each pick is removed from its pool before
                    // the next draw, so a pool must hold at least Value entries, which is what
                    // CheckSelectCount tests. The pool arrays are replaced inside the caller's
                    // list, so afterwards it holds only the numbers that were not chosen.
                    for (int w = 0; w < nLstNud_[o].Value; w++)
                    {
                        iRandIndex_ = oRand_.Next(0, p_nLnAstCheckedState[o].Length);
                        nLstTmpRandnubmer_.Add(p_nLnAstCheckedState[o][iRandIndex_]);
                        //從選取陣列中，移除選顆號碼。
                        p_nLnAstCheckedState[o] = p_nLnAstCheckedState[o].Where(val => val != nLstTmpRandnubmer_[w]).ToArray();
                    }
                    nLnAstReturn_.Add(nLstTmpRandnubmer_.ToArray());
                    //集合清空。
                    nLstTmpRandnubmer_.Clear();
                }
                return nLnAstReturn_;
            }
            /// <summary>
            /// 計算注數。
            /// </summary>
            /// <param name="p_nLnAstRandNumber">隨機選完的號碼</param>
            /// <returns>共幾注</returns>
            private int CountNoteAmount(List<string[]> p_nLnAstRandNumber)
            {
                int iNoteAmounts_ = 0;
                //直選跨度
                int[] iaMoneyAmount_ = {10,54,96,126,144,150,144,126,96,54}; 
                Label oLab_ = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                // Each pick in the first pool is converted to an integer and used as an index into
                // the table, so picks must be digits 0 to 9. For picks "0" and "3" the label reads
                // 10 + 126, giving "136 注".
                for (int o = 0; o < p_nLnAstRandNumber[0].Length; o++)
                {
                    iNoteAmounts_ += iaMoneyAmount_[Convert.ToInt32(p_nLnAstRandNumber[0][o])];
                }
                oLab_.Text = iNoteAmounts_ + " 注";
                // Returns the number of picks, which is 2 in that example, and not the sum shown
                // on the label.
                return p_nLnAstRandNumber[0].Length;
            }
            /// <summary>
            /// 點選預覽號碼按鈕。
            /// </summary>
            /// <param name="p_nLnAstRandNumber">隨機選完的號碼</param>
            /// <param name="p_iNoteAmount">總共有幾注</param>
            private void PlayCombinations(List<string[]> p_nLnAstRandNumber , int p_iNoteAmount)
            {
                List<string> nLstCombinations_ = new List<string>();
                for(int i = 0 ; i < p_nLnAstRandNumber[0].Length ; i++)
                {
                    // Only the first pool is previewed, one pick per line.
                    nLstCombinations_.Add(p_nLnAstRandNumber[0][i]);
                }
                DisplayPreviewNumber(nLstCombinations_);
            }
            /// <summary>
            /// 重整顯示區。
            /// </summary>
            private void DisplayPreviewNumber(List<string> p_nLstCombinations)
            {
                RichTextBox rtfPreviewNumb_ = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                rtfPreviewNumb_.Text = "";
                // A newline goes between entries but not after the last, so ["3","7"] gives
                // "3\n7"; an empty list leaves the box blank.
                for (int i = 0; i < p_nLstCombinations.Count; i++)
                {
                    rtfPreviewNumb_.Text += p_nLstCombinations[i];
                    if (i < (p_nLstCombinations.Count - 1))
                    {
                        rtfPreviewNumb_.Text += "\n";
                    }
                }
            }
            /// <summary>
            /// Undoes what CountNoteAmount and DisplayPreviewNumber write by setting the count back
            /// to zero and emptying the preview.
            /// </summary>
            private void ClearPreviewNumber()
            {
                Label labNoteNumberCount_ = this.m_oMainFormObject.Controls.Find("labNoteNumberCount", true).FirstOrDefault() as Label;
                RichTextBox rtfPreviewNumb_ = this.m_oMainFormObject.Controls.Find("rtfPreviewNumber", true).FirstOrDefault() as RichTextBox;
                labNoteNumberCount_.Text = "0 注";
                rtfPreviewNumb_.Text = "";
            }
        }
    }
}
