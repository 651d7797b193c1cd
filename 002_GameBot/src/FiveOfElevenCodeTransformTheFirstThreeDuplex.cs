/*
 * Helpers for the three-position direct play. They clear the three rows of number boxes and turn
 * the selected numbers into a bet string and a bet count. The selection arrives as a
 * List<string[]> whose indexes 0, 1 and 2 hold the numbers for the first, second and third
 * position, and BetNumber and CountNoteAmount both read it. The count comes from
 * NotRepeatAssemble, which lists every pick across the three positions and keeps only those
 * without a repeated number; GetConvertIndex supplies the step sizes for that listing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    public partial class FiveOfElevenCodeTransform
    {
        public partial class FiveOfElevenCodeTransformTheFirstThreeDuplex : iPlayGameStrategy , iCodeTransformCellClick
        {
            /// <summary>
            /// 清除Checkbox的勾選
            /// </summary>
            private void ClearCheckBoxValue()
            {
                //取得checkbox
                CheckBox chk_ = m_oMainFormObject.Controls.Find("chkFirstBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                chk_ = m_oMainFormObject.Controls.Find("chkSecondBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                chk_ = m_oMainFormObject.Controls.Find("chkThirdBarAllSelect", true).FirstOrDefault() as CheckBox;
                chk_.Checked = false;

                for (int i = 1; i <= 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkFirstBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;
                }

                for (int i = 1; i <= 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkSecondBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;
                }

                for (int i = 1; i <= 11; i++)
                {
                    chk_ = m_oMainFormObject.Controls.Find("chkThirdBarRandNumber" + i, true).FirstOrDefault() as CheckBox;
                    chk_.Checked = false;
                }
            }

            /// <summary>
            /// 投注號碼
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                string stBetNumber = "";

                // Expects at least three arrays. Numbers under 10 get a leading zero, numbers
                // within a position are joined by & and positions by |, so [1,5],[11],[3] gives
                // 01&05|11|03.
                for (int i = 0; i < 3; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        if (Convert.ToInt32(p_nLnAstSelectedNumber[i][j]) < 10)
                        {
                            stBetNumber = stBetNumber + "0" + p_nLnAstSelectedNumber[i][j];
                        }
                        else
                        {
                            stBetNumber = stBetNumber + p_nLnAstSelectedNumber[i][j];
                        }
                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            stBetNumber = stBetNumber + "&";
                        }
                    }

                    if (i < 2)
                    {
                        stBetNumber = stBetNumber + "|";
                    }
                }

                return stBetNumber;
            }

            /// <summary>
            /// 計算注數
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private int CountNoteAmount(List<string[]> p_nLnAstSelectedNumber)
            {
                int iNodeAmount = 0;
                List<string> lnStAssembleNumber = new List<string>();
                List<string> lnStResult = new List<string> ();

                // The count is the number of ordered picks with three different numbers, not the
                // plain product of the row sizes.
                lnStResult = NotRepeatAssemble(p_nLnAstSelectedNumber);

                iNodeAmount = lnStResult.Count;

                return iNodeAmount;
            }

            /// <summary>
            /// 取得排除重複數字的組合
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <returns></returns>
            private List<string> NotRepeatAssemble(List<string[]> p_nLnAstSelectedNumber)
            {
                int iSumValue = 1;
                string stBetNumber;
                List<string> lnStAssembleNumber = new List<string>();
                List<string> lnStResult = new List<string>();

                for (int i = 0; i < p_nLnAstSelectedNumber.Count; i++)
                {
                    // Product of all row sizes. An empty row makes it 0, so nothing is listed and
                    // the count is 0.
                    iSumValue *= p_nLnAstSelectedNumber[i].Length;
                }

                for (int i = 0; i < iSumValue; i++)
                {
                    stBetNumber = "";

                    for (int j = 0; j < 3; j++)
                    {
                        // With sizes a, b, c and total N = abc, GetConvertIndex gives a, ab and
                        // abc. In integer arithmetic the indexes become (i/(bc)) % a, (i/c) % b
                        // and i % c, a mixed-radix count in which the first position changes
                        // slowest. For rows [1,2],[2],[3,4] the picks are 1 2 3, 1 2 4, 2 2 3 and
                        // 2 2 4.
                        stBetNumber += p_nLnAstSelectedNumber[j][(i * GetConvertIndex(p_nLnAstSelectedNumber, j) / iSumValue) % p_nLnAstSelectedNumber[j].Length];
                        if (j < 2)
                        {
                            stBetNumber = stBetNumber + " ";
                        }
                    }
                    lnStAssembleNumber.Add(stBetNumber);
                }

                for (int i = 0; i < lnStAssembleNumber.Count; i++)
                {
                    string[] arrStSplit = lnStAssembleNumber[i].Split(' ');
                    int iIndex = -1;
                    bool blRepeat = true;

                    for (int j = 0; j < arrStSplit.Length; j++)
                    {
                        // IndexOf returns the first match, so a later position holding the same
                        // text as an earlier one yields a different index. blRepeat is then false
                        // and the pick is dropped. In the example above, 2 2 3 and 2 2 4 go,
                        // leaving a count of 2.
                        iIndex = Array.IndexOf(arrStSplit, arrStSplit[j]);
                        if (iIndex != j)
                        {
                            blRepeat = false;
                        }
                    }

                    if (blRepeat)
                    {
                        lnStResult.Add(lnStAssembleNumber[i]);
                    }
                }

                return lnStResult;
            }

            /// <summary>
            /// 取得此號碼區間隔的數量
            /// </summary>
            /// <param name="p_nLnAstSelectedNumber"></param>
            /// <param name="p_iIndex"></param>
            /// <returns></returns>
            private int GetConvertIndex(List<string[]> p_nLnAstSelectedNumber, int p_iIndex)
            {
                // Product of the row sizes up to and including p_iIndex; for example, sizes 2, 1,
                // 2 give 2, 2 and 4 for indexes 0, 1 and 2.
                int iSumValue=1;

                for (int i = 0; i < p_nLnAstSelectedNumber.Count; i++)
                {
                    if (i <= p_iIndex)
                    {
                        iSumValue *= p_nLnAstSelectedNumber[i].Length;
                    }
                    else
                    {
                        break;
                    }
                }

                return iSumValue;
            }
        }
    }
}
