/*
 * Supports a bet entry form whose inputs are target sums. SaveCheckedState takes the indexes of
 * the visible, checked boxes chkAddedValue0 to chkAddedValue18 as the sums. BetNumber joins them
 * into an ampersand-separated bet string. PlayCombinations lists every pair of digits 0 to 9 that
 * adds up to each sum, and ComputeNoteCount totals those lists. ClearCheckBoxValue resets the same
 * boxes plus the select-all box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace GameBot
{
    internal partial class AlwaysColorCodeTransform
    {
        #region AlwaysColorCodeTransformTheDirectElectionAddesValue
        public partial class AlwaysColorCodeTransformTheDirectElectionAddesValue : iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Each sum is the checkbox index itself, so a checked chkAddedValue5 gives "5". Hidden
            /// boxes are skipped even when checked. The list always holds exactly one array, which
            /// the other methods read as element [0].
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> l_nLnAstRtn = new List<string[]>();
                List<string> l_nLnAstCheckValue = new List<string>();
                for (int i = 0; i <= 18; i++)
                {
                    CheckBox l_oChkObject = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + i.ToString(), true).FirstOrDefault();

                    if (l_oChkObject.Visible)
                    {   
                        if (l_oChkObject.Checked)
                        {
                            l_nLnAstCheckValue.Add(i.ToString());
                        }
                    }
                }
                l_nLnAstRtn.Add(l_nLnAstCheckValue.ToArray());

                return l_nLnAstRtn;
            }

            /// <summary>
            /// Puts "&amp;" between items but not at the ends, so ["3","10"] gives "3&amp;10". An
            /// empty selection gives an empty string.
            /// </summary>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string l_stRtn = "";

                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    l_stRtn += p_nLnAstSelectedNumber[0][i];
                    if (i < p_nLnAstSelectedNumber[0].Length - 1)
                    {
                        l_stRtn += "&";
                    }
                }

                return l_stRtn;
            }
            private void ClearCheckBoxValue()
            {
                CheckBox l_oChkObject = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault();
                l_oChkObject.Checked = false;

                for (int i = 0; i <= 18; i++)
                {
                    l_oChkObject = (CheckBox)m_oMainFormObject.Controls.Find("chkAddedValue" + i.ToString(), true).FirstOrDefault();
                    l_oChkObject.Checked = false;
                }
            }

            /// <summary>
            /// For each sum, keeps only the pairs from the two digit arrays whose total matches.
            /// Each pair becomes a line "n  _  d1  d2", with n counted from 0 within that sum. Sum
            /// 3 yields four lines (0+3, 1+2, 2+1, 3+0) and sum 18 yields one. The 1000-slot buffer
            /// is trimmed to the real count. The result is a List&lt;string[]&gt; typed as Object,
            /// with one array per sum in selection order.
            /// </summary>
            private Object PlayCombinations(List<string[]> p_nLnAstSelectedNumber)
            {
                List<string[]> l_nLnAstRtn = new List<string[]>();
                List<int[]> l_nLnArrays = new List<int[]>();
                int[] l_nLnFirstBallDigits = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                int[] l_nLnSecondBallDigits = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
                l_nLnArrays.Add(l_nLnFirstBallDigits);
                l_nLnArrays.Add(l_nLnSecondBallDigits);
                for (int jj = 0; jj < p_nLnAstSelectedNumber[0].Length; jj++)
                {
                    List<int[]> l_nLnStructSeq = new List<int[]>();
                    foreach (int[] l in l_nLnArrays)
                        l_nLnStructSeq.Add(l);
                    var l_oQuery = from combo in Matrix.CartesianProduct(l_nLnStructSeq) where combo.Sum() == Convert.ToInt32(p_nLnAstSelectedNumber[0][jj]) && combo.Sum() >= 0 select combo;
                    int i = 0;
                    string[] l_nLnStTable = new string[1000];

                    foreach (IEnumerable<int> combo in l_oQuery)
                    {
                        string l_nLnStline = string.Join("  ", combo);
                        l_nLnStTable[i] = i.ToString() + "  _  " + string.Join("  ", combo);
                        i++;
                    }
                    System.Array.Resize(ref l_nLnStTable, i);
                    l_nLnAstRtn.Add(l_nLnStTable);
                }
                return l_nLnAstRtn;
            }

            /// <summary>
            /// Adds up the lengths of all arrays, so on PlayCombinations output it gives the total
            /// pair count: sums 3 and 18 give 4 + 1 = 5. An empty list gives 0.
            /// </summary>
            private int ComputeNoteCount(List<string[]> p_nLnAiCombination)
            {
                int j = 0;
                for (var i = 0; i < p_nLnAiCombination.Count; i++)
                {
                    j += p_nLnAiCombination[i].Length;    
                }
                return j;
            }
        }
        #endregion
    }
}
